/*
 * Declares two plain data holders nested in the form: one pairs a success flag and error text with
 * a sheet name and a row and column range, and the other pairs a success flag with a result
 * string.
 */
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using ReelClassLibrary;
using ZallaNix;
using TeldaRia;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BririLix.FinansYonetimi.Raporlar
{
    public partial class frm_193_KrediListesi : RibbonForm
    {
        /// <summary>
        /// Holds no logic, so the start and end bounds are stored as given, with no check on their
        /// order.
        /// </summary>
        public class SAYFADETAY
        {
            public bool Basarili { get; set; }
            public string Hataaciklama { get; set; }
            public string sheetname { get; set; }
            public int baslangicsatiri { get; set; }
            public int bitissatiri { get; set; }
            public int baslangickolonu { get; set; }
            public int bitiskolonu { get; set; }
        }

        /// <summary>
        /// Until it is set, basarili is false and sonuc is null, so a new instance reads as an
        /// unsuccessful result.
        /// </summary>
        public class DefaultReturn
        {
            public bool basarili { get; set; }
            public string sonuc { get; set; }
        }
    }
}
