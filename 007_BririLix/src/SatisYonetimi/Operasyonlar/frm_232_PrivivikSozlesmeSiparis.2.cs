/*
 * Adds a nested data-only class to the form, holding two integer positions, a name, a decimal
 * quantity, a code and a flag.
 */
using ReelClassLibrary;
using TeldaRia;

namespace BririLix.SatisYonetimi.Operasyonlar
{
    public partial class frm_232_PrivivikSozlesmeSiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public class ClipboardBolge
        {
            public int IndexNo { get; set; }
            public int SatirNo { get; set; }
            public string BolgeAdi { get; set; }
            public decimal Miktar { get; set; }
            public string CariKod { get; set; }
            /// <summary>
            /// Plain settable flag; nothing here keeps it in step with CariKod.
            /// </summary>
            public bool CariBulundu { get; set; }
        }
    }
}
