// Written for the 341 screen: no file held the load windows that frm341List opens (frm341AddMizan,
// frm341AddMizanSrm, frm341AktarimTablo4). This is what the three share: one period's rows read from an
// Excel sheet, shown in a grid and saved through mdl_341; a period that already holds a load is
// replaced only when the user agrees (the module's DataExist answer).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Reel.Entities.Enums;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.MuhasebeYonetimi.Operasyonlar;

namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    /// <summary>
    /// Base of the period load windows: a subclass supplies T, the row type read from the sheet,
    /// and overrides the abstract Kaydet to send rows to its own mdl_341 call; T needs a
    /// parameterless constructor because ExceldenOku creates one per sheet row.
    /// </summary>
    public abstract class frm341Aktarim<T> : RibbonForm where T : new()
    {
        /// <summary>
        /// Protected so that the subclasses' Kaydet overrides can reach the module; it is built on
        /// the current session.
        /// </summary>
        protected readonly mdl_341 _mdl;
        private readonly Sistem.Tools _tl = new Sistem.Tools();
        /// <summary>
        /// Replaced by a new list on each sheet read, so the grid and Data always see the latest
        /// read and never a merge of two reads.
        /// </summary>
        private List<T> _data = new List<T>();
        private readonly RibbonControl ribbon = new RibbonControl();
        private readonly TextEdit txtYear = new TextEdit();
        private readonly ImageComboBoxEdit cmbMonth = new ImageComboBoxEdit();
        private readonly DevExpress.XtraGrid.GridControl gridControl = new DevExpress.XtraGrid.GridControl();
        private readonly DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();

        protected frm341Aktarim(string title)
        {
            _mdl = new mdl_341(Oturum.o, Oturum.o.session);
            Text = title;
            Size = new System.Drawing.Size(1000, 600);
            var btnExcel = new BarButtonItem { Caption = "Excel'den Yükle", Name = "btnExcel" };
            var btnKaydet = new BarButtonItem { Caption = "Kaydet", Name = "btnKaydet" };
            btnExcel.ItemClick += btnExcel_ItemClick;
            btnKaydet.ItemClick += btnKaydet_ItemClick;
            var group = new RibbonPageGroup { Text = "İşlemler" };
            group.ItemLinks.Add(btnExcel);
            group.ItemLinks.Add(btnKaydet);
            var page = new RibbonPage { Text = "Aktarım" };
            page.Groups.Add(group);
            ribbon.Pages.Add(page);

            // The grid is added before the panel and the ribbon, so WinForms docks the ribbon at
            // the top, the panel under it and the grid into the space left.
            var panel = new PanelControl { Dock = DockStyle.Top, Height = 36 };
            panel.Controls.Add(new LabelControl { Text = "Yıl", Location = new System.Drawing.Point(8, 10), AutoSize = true });
            txtYear.Name = "txtYear";
            txtYear.Location = new System.Drawing.Point(40, 6);
            txtYear.Text = DateTime.Now.Year.ToString();
            panel.Controls.Add(txtYear);
            panel.Controls.Add(new LabelControl { Text = "Dönem", Location = new System.Drawing.Point(160, 10), AutoSize = true });
            cmbMonth.Name = "cmbMonth";
            cmbMonth.Location = new System.Drawing.Point(210, 6);
            // The month combo lists the Months enum; Kaydet later turns its EditValue into an int
            // and accepts only 1 to 12.
            cmbMonth.Properties.Items.AddEnum<Months>();
            cmbMonth.SelectedIndex = 0;
            panel.Controls.Add(cmbMonth);

            gridControl.Name = "gridControl";
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.DataSource = _data;
            gridView.OptionsBehavior.Editable = false;
            gridView.PopulateColumns();
            Controls.Add(gridControl);
            Controls.Add(panel);
            Controls.Add(ribbon);
            Ribbon = ribbon;
        }

        /// <summary>The rows read from the sheet, as the grid shows them.</summary>
        public List<T> Data => _data;

        /// <summary>Saves the rows for the period; mevcutuSil replaces a load the period already holds.</summary>
        protected abstract DefaultReturn Kaydet(int yil, int ay, bool mevcutuSil, List<T> data);

        /// <summary>
        /// Reads the first sheet: its first row names the columns (a property's name or display
        /// name, case and spaces aside), each later row with any value becomes one row; columns no
        /// property has are passed over.
        /// </summary>
        public void ExceldenOku(string path)
        {
            using (var workbook = new DevExpress.Spreadsheet.Workbook())
            {
                workbook.LoadDocument(path);
                var sheet = workbook.Worksheets[0];
                var used = sheet.GetUsedRange();
                var columns = new Dictionary<int, PropertyInfo>();
                // Read-only properties are left out, so a header that names one maps to no column.
                var properties = typeof(T).GetProperties().Where(p => p.CanWrite).ToList();
                for (int c = 0; c < used.ColumnCount; c++)
                {
                    string header = Anahtar(used[0, c].Value.TextValue);
                    // The first matching property wins; with a property named HesapKodu, the
                    // header "Hesap Kodu" becomes "hesapkodu" and matches it.
                    var property = properties.FirstOrDefault(p => Anahtar(p.Name) == header
                        || Anahtar(p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName) == header);
                    if (property != null) columns[c] = property;
                }
                _data = new List<T>();
                for (int r = 1; r < used.RowCount; r++)
                {
                    // A row is skipped when every mapped cell is empty; if no header matched, All
                    // over no columns is true, so every row is skipped and the list stays empty.
                    if (columns.Keys.All(c => used[r, c].Value.IsEmpty)) continue;
                    var row = new T();
                    foreach (var column in columns)
                        column.Value.SetValue(row, Deger(used[r, column.Key].Value, column.Value.PropertyType));
                    _data.Add(row);
                }
            }
            // _data now refers to a different list than the one bound before, so the grid is
            // unbound and bound again to show it.
            gridControl.DataSource = null;
            gridControl.DataSource = _data;
            gridView.BestFitColumns();
        }

        private static string Anahtar(string text)
        {
            return (text ?? "").Replace(" ", "").ToLowerInvariant();
        }

        private static object Deger(DevExpress.Spreadsheet.CellValue value, Type type)
        {
            // Numeric cells are read by type and text cells go through the Tools parsers; a
            // property of any other type receives the cell's text.
            if (type == typeof(DateTime)) return value.IsDateTime || value.IsNumeric ? value.DateTimeValue : Tools.getdate(value.TextValue);
            if (type == typeof(decimal)) return value.IsNumeric ? (decimal)value.NumericValue : Tools.getdeci(value.TextValue);
            if (type == typeof(int)) return value.IsNumeric ? (int)value.NumericValue : Tools.Tamsayi(value.TextValue);
            if (type == typeof(bool)) return value.IsBoolean ? value.BooleanValue : Tools.getbool(value.TextValue);
            return value.TextValue;
        }

        private void btnExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var dialog = new OpenFileDialog { Filter = "Excel|*.xlsx", Title = "Excel Dosyası Seçiniz!" })
                {
                    // Cancelling the dialog leaves the current rows and grid as they were.
                    if (dialog.ShowDialog() == DialogResult.OK) ExceldenOku(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading, such as an unreadable file, is shown with the full
                // exception text, and the rows from the last good read stay.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Saves the rows for the chosen period. When the period already holds a load, the user is
        /// asked before it is replaced. Returns the module's answer (null when nothing was sent).
        /// </summary>
        public DefaultReturn Kaydet(Func<string, bool> degistirilsinMi)
        {
            // With a year of "24", yil is 24, which is below 1900, so the user is warned and
            // nothing is sent.
            int yil = Tools.Tamsayi(txtYear.Text), ay = Tools.Tamsayi(cmbMonth.EditValue);
            if (yil < 1900 || ay < 1 || ay > 12)
            {
                _tl.ShowWarningMessage(this, Text, "Yıl ve Dönem Seçiniz!");
                return null;
            }
            if (_data.Count == 0)
            {
                _tl.ShowWarningMessage(this, Text, "Kayıt Edilecek Veri Bulunmamaktadır!");
                return null;
            }
            // The first attempt never deletes; the module signals an existing load through
            // DataExist in Sonuc rather than overwriting it.
            DefaultReturn result = Kaydet(yil, ay, false, _data);
            if (!result.Basarili && VeriVar(result.Sonuc))
            {
                // If the user declines, the first failed result is returned unchanged, and its
                // DataExist flag lets the caller tell a refusal from a real error.
                if (!degistirilsinMi(yil + "/" + ay + " dönemine ait kayıtlar bulunmaktadır. Silinip yeniden yüklensin mi?")) return result;
                // Only after the user agrees is the same data sent again with mevcutuSil true, so
                // the module can replace the period's existing load.
                result = Kaydet(yil, ay, true, _data);
            }
            return result;
        }

        private static bool VeriVar(string sonuc)
        {
            // A Sonuc that is not a JSON object, or a failure reading DataExist, counts as false,
            // so ordinary error messages fall through to the warning path.
            try { return JObject.Parse(sonuc).Value<bool>("DataExist"); }
            catch (Exception) { return false; }
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The question is asked with a Yes/No box, and only Yes lets the period's load be
                // replaced.
                DefaultReturn result = Kaydet(soru => _tl.MesajGoster(Text, soru, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
                // The method returns silently in two cases: Kaydet already warned and returned
                // null, or the user declined to replace an existing load.
                if (result == null || (!result.Basarili && VeriVar(result.Sonuc))) return;
                if (!result.Basarili)
                {
                    // Any other failure shows the module's Sonuc text as it stands.
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }
                _tl.ShowAddMessage(this, Text, 0);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
