/*
 * Builds a request for the current date range and passes the model's result through
 * RaporSablonOrtak.Tablo to get the table the host shows. Init must run first, because Listele
 * hands over the form it stores.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZallaNix.SatınAlmaYonetimi.Raporlar;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of the purchase invoice list (178): the invoices between two dates.
    /// </summary>
    public partial class AlisFaturaListesi : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;

        public AlisFaturaListesi()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            // Defaults the range to the month so far, from the first day of today's month through
            // today.
            dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtSonTarih.DateTime = DateTime.Today;
        }

        public DataTable Listele()
        {
            var mdl = new mdl_178_AlisFaturaListesi(o, o.session);
            // .Date drops any time of day the editors hold, so only calendar days are sent.
            var rapor = new mdl_178_AlisFaturaListesi.Rapor { IlkTarih = dtIlkTarih.DateTime.Date, SonTarih = dtSonTarih.DateTime.Date };
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(rapor));
        }
    }
}
