using System;
using System.Data;
using System.Windows.Forms;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using ZallaNix.SatisYonetimi.Raporlar;
using static TeldaRia.Utilities.Oturum;

namespace BririLix.RaporSablonlar
{
    /// <summary>
    /// Report filter of two dates: the air import loading list (174) and the open order list (309)
    /// read the records between them.
    /// </summary>
    public partial class IkiTarihArasi : DevExpress.XtraEditors.XtraUserControl
    {
        Form _form;

        public IkiTarihArasi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The range starts as the first day of this month up to today.
        /// </summary>
        public void Init(Form form)
        {
            _form = form;
            dtIlkTarih.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtSonTarih.DateTime = DateTime.Today;
        }

        public DataTable Listele()
        {
            var mdl = new mdl_174_IthalatYuklemeListesi(o, o.session);
            var rapor = new mdl_174_IthalatYuklemeListesi.Rapor { IlkTarih = dtIlkTarih.DateTime.Date, Sontarih = dtSonTarih.DateTime.Date };
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(rapor));
        }

        public DataTable AcikSiparisListele309()
        {
            var mdl = new mdl_309(o, o.session);
            var rapor = new mdl_309.Rapor { IlkTarih = dtIlkTarih.DateTime.Date, Sontarih = dtSonTarih.DateTime.Date };
            return RaporSablonOrtak.Tablo(_form, this, mdl.Listele(rapor));
        }
    }
}
