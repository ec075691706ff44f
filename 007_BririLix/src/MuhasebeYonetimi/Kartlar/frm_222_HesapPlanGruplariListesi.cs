using System;
using DevExpress.XtraEditors;
using ZallaNix.MIKRO.MDL;

namespace BririLix.MuhasebeYonetimi.Kartlar
{
    /// <summary>The report Tools maps menu 222 to: the accounts' totals of the dates (REPORT_EXCEL_MDL.Get222Data, reelsp_222_Listele) in a report form.</summary>
    public class frm_222_HesapPlanGruplariListesi : BririLix.RaporSablonlar.ExcelRaporu
    {
        public frm_222_HesapPlanGruplariListesi() : this(new DateEdit { Name = "dtIlkTarih", EditValue = new DateTime(DateTime.Today.Year, 1, 1) }, new DateEdit { Name = "dtSonTarih", EditValue = DateTime.Today })
        {
        }

        frm_222_HesapPlanGruplariListesi(DateEdit ilk, DateEdit son)
            : base("Hesap Plan Gruplari Listesi", () => new REPORT_EXCEL_MDL().Get222Data(TeldaRia.Utilities.Oturum.o, ilk.DateTime.Date, son.DateTime.Date))
        {
            Suzgec("İlk Tarih", ilk);
            Suzgec("Son Tarih", son);
        }
    }
}
