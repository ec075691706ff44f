/*
 * Handles the user actions on a quick-sale document form: resetting barcode entry, saving the grid
 * layout, exporting the grid to Excel, toggling the search panel, opening the account movement
 * sheet and the collection form, and applying a discount to the whole document. The discount steps
 * share state through labels and must run in order. btnIskonto_Click copies the grand total into
 * lblEvrakToplami and shows the dock. clcIskonto_ValueChanged previews the net amount, percentage
 * and discount amount. btnİskonto_Click then reads those labels, writes a percentage into every
 * row of _dataSource, refreshes the grid and hides the dock.
 */
using DevExpress.XtraEditors;
using BririLix.SatisYonetimi.Foyler;
using BririLix.Sistem;
using static ZallaNix.SatisYonetimi.Kartlar.mdl_1058_hizlisatis;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.API.SatisYonetimi.Evraklar
{
    public partial class frm1058Add : DevExpress.XtraEditors.XtraForm
    {

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets the entry line to quantity 1 and an empty barcode, then moves focus back to
            // the barcode box so the next scan lands there.
            clcMiktar.EditValue = 1;
            txtBarkod.Text = string.Empty;
            txtBarkod.Select();
        }

        private void btnGorunumKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                int FormTag = TeldaRia.Tools.Tamsayi(this.Tag);
                // Builds a separate layout file for each form tag, user and grid, for example
                // "1058_7_gridViewData.xml" for tag 1058 and user 7, so users do not overwrite
                // each other's layouts.
                string filePath = TeldaRia.Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + FormTag + "_" + TeldaRia.Utilities.Oturum.o.session.userid + "_" + gridViewData.Name + ".xml";
                gridViewData.SaveLayoutToXml(filePath);
                _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedildi!");
            }
            catch (Exception)
            {
            }
        }

        private void chkArama_CheckedChanged(object sender, EventArgs e)
        {
            if (chkArama.Checked)
            {
                gridViewData.ShowFindPanel();
            }
            else
            {
                gridViewData.HideFindPanel();
            }
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var dosyaAc = new SaveFileDialog();
                dosyaAc.Filter = "Excel|*.xlsx";
                if (dosyaAc.ShowDialog() == DialogResult.OK)
                {
                    string Dosya2 = "";
                    // The extension is appended to whatever name the dialog returns, and this same
                    // path is the one opened afterwards.
                    Dosya2 = dosyaAc.FileName + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    // Turning off AutoWidth makes the WYSIWYG export keep the column widths shown
                    // on screen instead of squeezing them to the page.
                    gridViewData.OptionsPrint.AutoWidth = false;
                    gridViewData.ExportToXlsx(Dosya2, exportOptions);
                    var sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sonuc == DialogResult.Yes)
                    {
                        // Passing a file path to Process.Start opens it with the program
                        // associated with that extension.
                        System.Diagnostics.Process.Start(Dosya2);
                    }
                }
                dosyaAc.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var dosyaAc = new SaveFileDialog();
                dosyaAc.Filter = "Excel|*.xls";
                if (dosyaAc.ShowDialog() == DialogResult.OK)
                {
                    string Dosya2 = "";
                    Dosya2 = dosyaAc.FileName + ".xls";
                    DevExpress.XtraPrinting.XlsExportOptionsEx exportOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx
                    {
                        ExportType = DevExpress.Export.ExportType.WYSIWYG,
                        SheetName = "ÖRNEK YAZILIM"
                    };
                    gridViewData.OptionsPrint.AutoWidth = false;
                    // Follows the same steps as the xlsx export, but writes the older binary Excel
                    // format.
                    gridViewData.ExportToXls(Dosya2, exportOptions);
                    var sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sonuc == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(Dosya2);
                    }
                }
                dosyaAc.Dispose();
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private void btnFoy_Click(object sender, EventArgs e)
        {

        }

        private void btnCariFoy_Click(object sender, EventArgs e)
        {
            // The sheet needs a default account code, so an empty or null code only produces a
            // warning.
            if (!string.IsNullOrEmpty(_varsayilanCariKod))
            {
                frm_92_CariStokHareketFoyu frm = new frm_92_CariStokHareketFoyu(_varsayilanCariKod);
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
                // Forms shown with ShowDialog are not disposed when they close, so the form is
                // disposed here once it returns.
                frm.Dispose();
            }
            else
            {
                _tl.ShowWarningMessage(this, this.Text, "Geçersiz Cari!" + Environment.NewLine + "Cari Seçiniz!");
            }

        }

        private void btnIskonto_Click(object sender, EventArgs e)
        {
            // Saves the current grand total as the base. The preview and the apply step both parse
            // this label, not txtgeneltoplam.
            lblEvrakToplami.Text = txtgeneltoplam.Text;
            dockIskonto.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
        }

        private void clcIskonto_ValueChanged(object sender, EventArgs e)
        {
            // A discount of zero or less leaves the preview labels unchanged.
            if (TeldaRia.Tools.getdeci(clcIskonto.Value) > 0)
            {
                if (TeldaRia.Tools.getstring(IskontoTipi.EditValue) == "TUTAR")
                {
                    // For a fixed amount with a total of 200 and a discount of 50: net 150.00,
                    // percentage 100 - 150*100/200 = 25.00, discount amount 50.00.
                    lblTutar.Text = (TeldaRia.Tools.getdeci(lblEvrakToplami.Text) - TeldaRia.Tools.getdeci(clcIskonto.Value)).ToString("N2");
                    lblIskontoYuzde.Text = (100 - (TeldaRia.Tools.getdeci(lblTutar.Text) * 100) / TeldaRia.Tools.getdeci(lblEvrakToplami.Text)).ToString("N2");
                    lblIskontoTutar.Text = TeldaRia.Tools.getdeci(clcIskonto.Value).ToString("N2");
                }
                else if (TeldaRia.Tools.getstring(IskontoTipi.EditValue) == "YUZDE")
                {
                    lblIskontoYuzde.Text = TeldaRia.Tools.getdeci(clcIskonto.Value).ToString("N2");
                    // For a percentage with a total of 200 and 10%: net 200*90/100 = 180.00, and
                    // the discount amount is 200 - 180 = 20.00.
                    lblTutar.Text = (TeldaRia.Tools.getdeci(lblEvrakToplami.Text) * (100 - clcIskonto.Value) / 100).ToString("N2");
                    lblIskontoTutar.Text = (TeldaRia.Tools.getdeci(lblEvrakToplami.Text) - TeldaRia.Tools.getdeci(lblTutar.Text)).ToString("N2");
                }
            }
        }

        private void btnİskonto_Click(object sender, EventArgs e)
        {
            foreach (var item in _dataSource)
            {
                if (TeldaRia.Tools.getstring(IskontoTipi.EditValue) == "TUTAR")
                {
                    // A fixed-amount discount becomes one percentage that every row shares. It is
                    // computed from the net label, which was rounded to two decimals, so the
                    // example above gives 25 on each row.
                    item.Iskonto1Yuzde = 100 - (TeldaRia.Tools.getdeci(lblTutar.Text) * 100 / TeldaRia.Tools.getdeci(lblEvrakToplami.Text));
                }
                else if (TeldaRia.Tools.getstring(IskontoTipi.EditValue) == "YUZDE")
                {
                    // In percentage mode every row gets the entered value directly. With any other
                    // type, rows are left unchanged.
                    item.Iskonto1Yuzde = clcIskonto.Value;
                }
            }
            // Rows are changed in the data source, so the grid has to be refreshed to show the new
            // discounts and totals.
            RefreshGrid();
            dockIskonto.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void dockIskonto_Click(object sender, EventArgs e)
        {

        }

        private void IskontoTipi_EditValueChanged(object sender, EventArgs e)
        {
            // Switching between amount and percentage recalculates the preview with the same
            // entered value. The handler does not use its arguments, so null is passed.
            clcIskonto_ValueChanged(null, null);
        }

        private void btnTahsilat_Click(object sender, EventArgs e)
        {
            // Opens the collection form modally with no data from this form, and disposes it once
            // it closes.
            frm1058Tahsilat frm = new frm1058Tahsilat();
            frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
            frm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is null when the designer added
            // none, so it is checked before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
