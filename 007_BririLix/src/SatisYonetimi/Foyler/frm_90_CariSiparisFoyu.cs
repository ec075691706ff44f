/*
 * Hosts a report template control together with a CariSiparisFoyu filter object, and refreshes the
 * report whenever the template's list button is clicked, a key goes down in the account-name field
 * or the status selection changes. Each path fetches a DataTable from the filter object and binds
 * it to the template.
 */
using Utilities = TeldaRia.Utilities;
using BririLix.RaporSablonlar;
using BririLix.UserControl;
 using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BririLix.SatisYonetimi.Foyler
{
    public partial class frm_90_CariSiparisFoyu : XtraForm
    {
        /// <summary>
        /// Created in the constructor so its events can be subscribed before Load calls Init.
        /// </summary>
        CariSiparisFoyu _cariSiparisFoyu = null;
        public frm_90_CariSiparisFoyu()
        {
            InitializeComponent();

            _cariSiparisFoyu = new CariSiparisFoyu();
            _cariSiparisFoyu.DurumuSelectedIndexChanged += _cariSiparisFoyu_DurumuSelectedIndexChanged;
            _cariSiparisFoyu.CariIsmiKeydown += _cariSiparisFoyu_CariIsmiKeydown;
            RaporSablon.ListeleClick += RaporSablon_ListeleClick;
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            // If Listele throws, Close is never reached and the loading indicator stays open.
            Loading.Show(Utilities.Oturum.o, this);
            DataTable dt = _cariSiparisFoyu.Listele();
            RaporSablon.SetDataSource(dt);
            Loading.Close();
        }

        private void _cariSiparisFoyu_CariIsmiKeydown(object sender, EventArgs e)
        {
            // Reuses the list handler, which ignores sender and arguments, so passing nulls is
            // harmless.
            RaporSablon_ListeleClick(null, null);
        }

        private void _cariSiparisFoyu_DurumuSelectedIndexChanged(object sender, System.EventArgs e)
        {
            RaporSablon_ListeleClick(null, null);
        }

        private void frm_90_CariSiparisFoyu_Load(object sender, EventArgs e)
        {
            // Init receives the form first, then Yerlestir places the filter object into the
            // template under the form's title.
            _cariSiparisFoyu.Init(this);
            RaporSablon.Yerlestir(this, _cariSiparisFoyu, this.Text);
        }
    }
}
