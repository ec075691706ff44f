/*
 * Part of a ribbon form that turns zero-based column and row indexes into cell references on the
 * first worksheet of its spreadsheet control, and releases its component container on disposal.
 */
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpreadsheet;
using ReelClassLibrary;
using JalmeRia;
using TeldaRia;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;

namespace BririLix.FinansYonetimi.Raporlar
{
    public partial class frm_193_KrediListesi : RibbonForm
    {
        private void btnlistele_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private string HucreDegeri(int kolonno, int satirno)
        {
            string deger = "";
            Worksheet worksheet = spreadsheetControl.Document.Worksheets[0];
            // Adds one because rows are zero-based: kolonno 2, satirno 0 gives heading "C" plus
            // "1", so "C1".
            deger = worksheet.Columns[kolonno].Heading + (satirno + 1).ToString();
            return deger;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from the finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
