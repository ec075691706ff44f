/*
 * Hosts a report template control and a CariHareketFoyu report object on one form. The constructor
 * creates the object and hooks both events, Load initializes it and places it in the template, and
 * each list request fills the template from the object's Listele table behind a loading screen.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using BririLix.SharedForms;
using System;
using System.Data;
using TeldaRia;

namespace BririLix.SatisYonetimi.Foyler
{
    public partial class frm_71_CariHareketFoyu : DevExpress.XtraEditors.XtraForm
    {
        public frm_71_CariHareketFoyu() // Constructor
        {
            InitializeComponent();

            _cariHareketFoyu = new RaporSablonlar.CariHareketFoyu();

            _cariHareketFoyu.SrmMerkeziKeydown += new EventHandler(_cariHareketFoyu_SrmMerkeziKeydown);
            RaporSablon.ListeleClick += new EventHandler(RaporSablon_ListeleClick);
        }

        private void RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(Utilities.Oturum.o,this); // Loading ekranı başlat

            DataTable dt = _cariHareketFoyu.Listele();
            RaporSablon.SetDataSource(dt);

            Loading.Close(); // Loading ekranı sonlandır
        }

        /// <summary>
        /// Reuses the list handler, which ignores its arguments, so passing nulls is harmless.
        /// </summary>
        private void _cariHareketFoyu_SrmMerkeziKeydown(object sender, EventArgs e)
        {
            RaporSablon_ListeleClick(null, null);
        }

        #region Durum Olayları
        /// <summary>
        /// Init runs before Yerlestir, which also receives the form's Text.
        /// </summary>
        private void frm_71_CariHareketFoyu_Load(object sender, EventArgs e)
        {
            _cariHareketFoyu.Init(this);
            RaporSablon.Yerlestir(this, _cariHareketFoyu, this.Text);
        }
        #endregion
    }
}
