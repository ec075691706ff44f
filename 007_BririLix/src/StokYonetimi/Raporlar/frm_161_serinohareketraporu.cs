/*
 * Hosts a serial-number movement report in a template control: on Load the report is initialized
 * with this form before the template places it, and each list click fetches a table from the
 * report and binds it to the template while a loading indicator shows.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using BririLix.RaporSablonlar;
using BririLix.SharedForms;
using TeldaRia;
using System;
using System.Windows.Forms;

namespace BririLix.StokYonetimi.Raporlar
{
    public partial class frm_161_serinohareketraporu : DevExpress.XtraEditors.XtraForm
    {
        SeriNoHareketRapor _seriNoHareketRapor;

        public frm_161_serinohareketraporu()
        {
            InitializeComponent();
            _seriNoHareketRapor = new SeriNoHareketRapor();
            uC_RaporSablon.ListeleClick += UC_RaporSablon_ListeleClick;
        }

        #region Olaylar

        /// <summary>
        /// The indicator opens before the fetch and closes only after binding, so it covers both
        /// the query and the grid update.
        /// </summary>
        private void UC_RaporSablon_ListeleClick(object sender, EventArgs e)
        {
            Loading.Show(Utilities.Oturum.o, this);
            var dt = _seriNoHareketRapor.Listele();
            uC_RaporSablon.SetDataSource(dt);
            Loading.Close();
        }

        #endregion

        private void frm_161_serinohareketraporu_Load(object sender, EventArgs e)
        {
            _seriNoHareketRapor.Init(this);
            uC_RaporSablon.Yerlestir(this, _seriNoHareketRapor, this.Text);
        }
    }
}
