/*
 * Sends one date range with the host's menu number to a single module in two ways: Listele asks
 * for the analysis list and IrsaliyeListele for the dispatch list. Both answers go through the
 * shared helper, which gives null after a warning on failure. Init keeps the host form and sets
 * the range from the first of this month to today.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZallaNix.SatisYonetimi.Raporlar;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of the sales analysis (212) and of the monthly dispatch report per account
    /// (467): two dates, sent with the menu number the host passes.
    /// </summary>
    public partial class SatisAnalizRaporu : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;

        public SatisAnalizRaporu()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtSonTarih.DateTime = DateTime.Today;
        }

        public DataTable Listele(int menu)
        {
            var mdl = new mdl_212_satisanalizraporu(o, o.session);
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(Rapor(menu)));
        }

        public DataTable IrsaliyeListele(int menu)
        {
            var mdl = new mdl_212_satisanalizraporu(o, o.session);
            return RaporSablonOrtak.Tablo(_form, this, mdl.IrsaliyeListele(Rapor(menu)));
        }

        mdl_212_satisanalizraporu.SatisRaporu Rapor(int menu)
        {
            // Both calls build this same request; the time part is dropped from both dates and
            // menu goes through as the host passed it.
            return new mdl_212_satisanalizraporu.SatisRaporu { IlkTarih = dtIlkTarih.DateTime.Date, SonTarih = dtSonTarih.DateTime.Date, Menu = menu };
        }
    }
}
