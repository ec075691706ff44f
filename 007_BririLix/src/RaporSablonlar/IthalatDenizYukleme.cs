/*
 * Sends a date range to the sea import loading module and returns its list as a table, or null
 * after a warning when the module fails. Init should run first: it keeps the host form for the
 * shared helpers and sets the range from the first of this month to today.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of the sea import loading list (175): the loadings between two dates.
    /// </summary>
    public partial class IthalatDenizYukleme : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;

        public IthalatDenizYukleme()
        {
            InitializeComponent();
        }

        public void Init(Form form)
        {
            _form = form;
            dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtSonTarih.DateTime = DateTime.Today;
        }

        public DataTable Listele()
        {
            var mdl = new mdl_175_IthalatDenizYuklemeListesi(o, o.session);
            var rapor = new mdl_175_IthalatDenizYuklemeListesi.Rapor { IlkTarih = dtIlkTarih.DateTime.Date, SonTarih = dtSonTarih.DateTime.Date };
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(rapor));
        }
    }
}
