/*
 * Declares three plain data holders nested in the form: a worksheet range with a success flag and
 * error text, one row's sheet name, number, visibility and period string, and a pair of file and
 * save paths.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Menu;
using DevExpress.XtraSplashScreen;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using TeldaRia;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_118_tcmbizlemeaylik : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public class SAYFADETAY
        {
            /// <summary>
            /// Callers should check this flag before reading the range, since the int bounds
            /// default to 0 and nothing here checks that start precedes end.
            /// </summary>
            public bool Basarili { get; set; }
            public string HataAciklama { get; set; }

            public string sheetname { get; set; }
            public int baslangicsatiri { get; set; }
            public int bitissatiri { get; set; }
            public int baslangickolonu { get; set; }
            public int bitiskolonu { get; set; }
        }

        public class SHEETSATIRDETAY
        {
            public string sheetname { get; set; }
            public int satirno { get; set; }
            public bool visible { get; set; }
            /// <summary>
            /// Held as free text, with no format enforced by this class.
            /// </summary>
            public string donem { get; set; }
        }

        public class SETTINGS
        {
            /// <summary>
            /// Neither path is validated here.
            /// </summary>
            public string filepath { get; set; }
            public string savepath { get; set; }
        }
    }

}
