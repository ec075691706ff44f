using System.Data;
using DevExpress.XtraEditors;
using ZallaNix.MIKRO.MDL;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    /// <summary>
    /// The report Tools maps menu 252 to: an import file's (declaration's) stock movements (REPORT_EXCEL_MDL.Get252Data,
    /// reelsp_252_Rapor) in a report form, the file picked from the import files (Get252Beyyaname).
    /// </summary>
    public class frm_252_IthalatDetayRapor : BririLix.RaporSablonlar.ExcelRaporu
    {
        public frm_252_IthalatDetayRapor() : this(new ComboBoxEdit { Name = "cmbBeyanname" })
        {
        }

        frm_252_IthalatDetayRapor(ComboBoxEdit beyanname)
            : base("Ithalat Detay Rapor", () => new REPORT_EXCEL_MDL().Get252Data(TeldaRia.Utilities.Oturum.o, beyanname.Text))
        {
            Suzgec("Beyanname", beyanname);
            Load += (s, e) =>
            {
                var dosyalar = new REPORT_EXCEL_MDL().Get252Beyyaname(TeldaRia.Utilities.Oturum.o);
                if (dosyalar != null && dosyalar.Tables.Count > 0)
                    foreach (DataRow r in dosyalar.Tables[0].Rows) beyanname.Properties.Items.Add(TeldaRia.Tools.getstring(r[0]));
            };
        }
    }
}
