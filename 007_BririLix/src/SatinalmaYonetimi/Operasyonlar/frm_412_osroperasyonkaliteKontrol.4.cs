/*
 * Event handlers for an order-tracking ribbon form that shows orders in five tab pages, each
 * backed by its own grid view. Most actions find the focused row's OSRGuid in the grid of the
 * selected tab and use it to open the order form, delete the order, export the grid to Excel, or
 * build shipping-mark labels. Label printing runs in three steps: SaveFileDialog gets a PDF path,
 * then KoliKartonYazdir fetches label data with _mdlosr.ShippingMarkYazdirV2, and finally the user
 * picks a report template before FormYazdir writes the PDF. StatuUpdate and KaliteStatuUpdate send
 * an edited row status to _mdl, and RowCellStyle colours every grid row by its Statu value.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Images;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Events;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet.Utils;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using BririLix.Sistem.PrintOptions;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_412_osroperasyonKaliteKontrol : DevExpress.XtraBars.Ribbon.RibbonForm
        {
            /// <summary>
            /// Opens the order form for the focused row of whichever tab is selected, so each tab
            /// page needs its own branch below that reads OSRGuid from the matching grid view.
            /// </summary>
            private void btnsiparisGoster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                try
                {
                    // Starts as Guid.Empty, so if no tab branch matches, the Guid.Empty check
                    // below shows a warning instead of opening a form.
                    Guid ID = Guid.Empty;

                    if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageIptal)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
                    }

                    // Also catches a focused row whose OSRGuid cell gives an empty Guid, so the
                    // order form is never opened without an id.
                    if (ID == Guid.Empty)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Düzenlenecek Sipariş Satırını Seçiniz!");
                        return;
                    }
                    // Tag is set before Show, so the number 107 is already on the form when it
                    // loads.
                    SatinalmaYonetimi.Evraklar.frm_107_osrsiparis frm = new Evraklar.frm_107_osrsiparis(ID, false, false);
                    frm.Tag = 107;
                    frm.WindowState = FormWindowState.Maximized;
                    frm.Show();
                }
                catch (Exception ex)
                {
                    // Closes any loading overlay first so the error box is not hidden behind it.
                    // The form stays disabled while the modal message is open and is enabled again
                    // afterwards.
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }

            /// <summary>
            /// Reads only the domestic-active grid, whatever tab is selected, and checks the
            /// focused row handle instead of checking for an empty Guid.
            /// </summary>
            private void btnodemesartlari_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                try
                {

                    // An invalid handle means no data row is focused, for example on an empty
                    // grid, so the payment detail form is not opened.
                    if (!gridViewYurticiAktif.IsValidRowHandle(gridViewYurticiAktif.FocusedRowHandle))
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false;
                        _tl.MesajGoster(this.Text, "Gösterilecek Sipariş Satırını Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }

                    Guid ID = TeldaRia.Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));

                    frm_OdemeDetayi frm = new frm_OdemeDetayi(ID);
                    frm.Show();
                }
                catch (Exception ex)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
            }

            private void ribbon_Click(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Exports the grid of the selected tab to an .XLSX file chosen by the user, then
            /// offers to open it.
            /// </summary>
            private void btnexcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                try
                {
                    SaveFileDialog dosyadialog = new SaveFileDialog();
                    dosyadialog.Filter = "Excel|*.xlsx";

                    if (dosyadialog.ShowDialog() == DialogResult.OK)
                    {
                        string kaynakDosyaYolu = "";

                        // Strips any Excel extension and appends ".XLSX". For "C:\r\Rapor.xlsx",
                        // the ".xlsx" replace leaves "C:\r\Rapor", and the result is
                        // "C:\r\Rapor.XLSX". ".XLSX" is replaced before ".XLS" because the other
                        // order would turn "a.XLSX" into "aX".
                        kaynakDosyaYolu = dosyadialog.FileName.Replace(".XLSX", "").Replace(".XLS", "")
                                                              .Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";

                        XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx();

                        // WYSIWYG exports the grid as it is displayed, with its grouping and
                        // formatting, not as raw data.
                        exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                        exportOptions.SheetName = "ÖRNEK YAZILIM";

                        if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                        {
                            // With AutoWidth off, columns keep their on-screen widths instead of
                            // being shrunk to fit a page width.
                            gridViewYurticiAktif.OptionsPrint.AutoWidth = false;
                            gridViewYurticiAktif.ExportToXlsx(kaynakDosyaYolu, exportOptions);
                        }
                        else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                        {
                            gridViewYurtdisiAktif.OptionsPrint.AutoWidth = false;
                            gridViewYurtdisiAktif.ExportToXlsx(kaynakDosyaYolu, exportOptions);
                        }
                        else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                        {
                            gridViewYurtIciTamamlanan.OptionsPrint.AutoWidth = false;
                            gridViewYurtIciTamamlanan.ExportToXlsx(kaynakDosyaYolu, exportOptions);
                        }
                        else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                        {
                            gridViewYurtDisiTamamlanan.OptionsPrint.AutoWidth = false;
                            gridViewYurtDisiTamamlanan.ExportToXlsx(kaynakDosyaYolu, exportOptions);
                        }
                        else if (xtraTabControl1.SelectedTabPage == pageIptal)
                        {
                            gridViewIptal.OptionsPrint.AutoWidth = false;
                            gridViewIptal.ExportToXlsx(kaynakDosyaYolu, exportOptions);
                        }


                        // This question appears even when no tab branch matched and nothing was
                        // exported.
                        DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Process.Start with a file path opens the file in the program linked
                            // to .XLSX files.
                            System.Diagnostics.Process.Start(kaynakDosyaYolu);
                        }
                    }

                    dosyadialog.Dispose();
                }
                catch (Exception ex)
                {
                    this.Enabled = true;
                    SharedForms.Loading.Close();
                    _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// Opens the project change form maximized. It does not depend on any grid selection.
            /// </summary>
            private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                frmProjeDegisimi frm = new frmProjeDegisimi();
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }

            /// <summary>
            /// Opens the project-based sales price list maximized, with a fixed title and the
            /// numeric Tag 94.
            /// </summary>
            private void btnprojesatisfiyati_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                SatisYonetimi.Kartlar.frm_stokprojesatisfiyatiListe frm = new SatisYonetimi.Kartlar.frm_stokprojesatisfiyatiListe();
                frm.Tag = 94;
                frm.Text = "Proje Bazlı Satış Fiyatları";
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }

            /// <summary>
            /// Opens the label designer for the "KOLI" print name. Any exception from the lookup or
            /// the designer is shown as a warning.
            /// </summary>
            private void btnKoliTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                try
                {
                    KoliKartonTasarla("KOLI");
                }
                catch (Exception ex)
                {
                    _tl.ShowWarningMessage(this, this.Text, ex.ToString());
                }
            }

            /// <summary>
            /// Opens the label template designer using live data for the focused order of the
            /// domestic-active grid only. The form's Tag, read as an integer, together with
            /// printName picks the template. The dataset comes from ShippingMarkYazdirV2, and on
            /// failure its Message is shown and the designer does not open.
            /// </summary>
            void KoliKartonTasarla(string printName)
            {
                if (!gridViewYurticiAktif.IsValidRowHandle(gridViewYurticiAktif.FocusedRowHandle))
                {
                    _tl.ShowWarningMessage(this, this.Text, "Shipping Mark Basılacak Projeyi Seçiniz!");
                    return;
                }

                // Only runs after the row-handle check above, so a data row is focused here.
                Guid ID = TeldaRia.Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));

                BririLix.Sistem.PrintOptions.PrintFunctions fun = new BririLix.Sistem.PrintOptions.PrintFunctions();

                var resultDataset = _mdlosr.ShippingMarkYazdirV2(Utilities.Oturum.o, ID);
                if (!resultDataset.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultDataset.Message);
                    return;
                }
                // Passes the fetched dataset to the designer, so the template is edited against
                // the selected order's real fields.
                fun.FormTasarla(Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(this.Tag), printName, resultDataset.Data, this);
            }

            /// <summary>
            /// Deletes the order focused in the selected tab through _mdlosr.SiparisSil. The id
            /// lookup is the same as in btnsiparisGoster.
            /// </summary>
            private void btnSiparisSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                try
                {
                    Guid ID = Guid.Empty;

                    if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageIptal)
                    {
                        ID = TeldaRia.Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
                    }

                    if (ID == Guid.Empty)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "İptal Edilecek Projeyi Seçiniz!");
                        return;
                    }

                    // The loading overlay is shown just before the server call, after the id has
                    // been checked.
                    SharedForms.Loading.Show(Utilities.Oturum.o, this);

                    // The DefaultReturn reports success in Basarili and a message in Sonuc. A
                    // failed delete shows Sonuc as a warning.
                    DefaultReturn result = _mdlosr.SiparisSil(Utilities.Oturum.o, ID);

                    if (!result.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Sonuc);
                        return;
                    }

                    // Only shown after a successful delete. The grids are not reloaded here.
                    _tl.ShowInformationMessage(this, this.Text, "Kayıt Silindi!");
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                }
            }

            /// <summary>
            /// Same as btnKoliTasarla but with the "KARTON" print name.
            /// </summary>
            private void btnKartonTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                try
                {
                    KoliKartonTasarla("KARTON");
                }
                catch (Exception ex)
                {
                    _tl.ShowWarningMessage(this, this.Text, ex.ToString());
                }
            }

            /// <summary>
            /// Asks for a PDF path first. An empty result means the dialog was cancelled, and
            /// nothing is printed.
            /// </summary>
            private void btnKoliYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                var pdfFilePath = SaveFileDialog();

                if (!string.IsNullOrEmpty(pdfFilePath))
                {
                    KoliKartonYazdir("KOLI", pdfFilePath);
                }
            }

            /// <summary>
            /// Returns the chosen file name on OK and string.Empty otherwise, which is why callers
            /// test with IsNullOrEmpty.
            /// </summary>
            string SaveFileDialog()
            {
                string savePath = string.Empty;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "PDF Dosyası|*.pdf";
                // OverwritePrompt asks before replacing an existing file, and CreatePrompt asks
                // before creating a new one, so both a new name and an existing name need a second
                // confirmation.
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.CreatePrompt = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return saveFileDialog.FileName;
                }

                return savePath;
            }
            /// <summary>
            /// Builds an in-grid editor that shows only a glyph button with the "Stok Kartı"
            /// tooltip. The text box and the default button are hidden.
            /// </summary>
            RepositoryItemButtonEdit GetRepositoryItemButtonStokGoster()
            {
                EditorButton button = new EditorButton();
                button.Kind = ButtonPredefines.Glyph;
                button.ImageOptions.Image = ImageResourceCache.Default.GetImage("devav/actions/docking_16x16.png");
                button.ToolTip = "Stok Kartı";

                RepositoryItemButtonEdit ri = new RepositoryItemButtonEdit();
                ri.TextEditStyle = TextEditStyles.HideTextEditor;
                // Hides the button that a new RepositoryItemButtonEdit already has at index 0, so
                // the added glyph button is the only visible one.
                ri.Buttons[0].Visible = false;
                ri.Buttons.Add(button);

                return ri;
            }
            /// <summary>
            /// Writes a shipping-mark label PDF for the order focused in the selected tab. First
            /// the label dataset is loaded, then the print profile and the list of report templates
            /// for this form's Tag and printName, and then the user picks a template in an F10
            /// dialog. The profile is then set to export that template as PDF to pdfFilePath. Each
            /// failed step shows its message and stops.
            /// </summary>
            void KoliKartonYazdir(string printName, string pdfFilePath)
            {
                Guid ID = Guid.Empty;

                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    ID = TeldaRia.Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    ID = TeldaRia.Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                {
                    ID = TeldaRia.Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                {
                    ID = TeldaRia.Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageIptal)
                {
                    ID = TeldaRia.Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
                }

                if (ID == Guid.Empty)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Düzenlenecek Sipariş Satırını Seçiniz!");
                    return;
                }

                // The print model is built from the current session and supplies both the profile
                // and the template list below.
                mdlprintfunctions printModel = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
                BririLix.Sistem.PrintOptions.PrintFunctions fun = new BririLix.Sistem.PrintOptions.PrintFunctions();

                var resultDataset = _mdlosr.ShippingMarkYazdirV2(Utilities.Oturum.o, ID);
                if (!resultDataset.Success)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultDataset.Message);
                    return;
                }

                // The profile comes back as JSON in Sonuc and is turned into a PrintProfile, which
                // is changed later before printing.
                var resultSonuc = printModel.PrintProfile(TeldaRia.Tools.Tamsayi(this.Tag), printName);
                PrintProfile sablonBilgi = JsonConvert.DeserializeObject<PrintProfile>(resultSonuc.Sonuc);

                // resultSonuc is reused. From here on it holds the template list, and later the
                // print result.
                resultSonuc = printModel.RepxListele(TeldaRia.Tools.Tamsayi(this.Tag), printName);
                if (!resultSonuc.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultSonuc.Sonuc);
                    return;
                }

                string reportFormName = string.Empty;
                // The template list arrives as JSON and becomes a DataTable, which feeds the F10
                // picker.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(resultSonuc.Sonuc);
                // The picker opens with this form's size and location, and the loading overlay is
                // closed first so it cannot cover the modal dialog.
                UserControl.F10 frm = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                frm.ShowDialog();

                // Column 1 of the picked row is read as the report form name. If the dialog is
                // closed without a choice, or that cell is empty, the method returns and no PDF is
                // written.
                if (frm.selected)
                {
                    reportFormName = TeldaRia.Tools.getstring(frm.GetValue(1));
                }
                if (string.IsNullOrEmpty(reportFormName))
                {
                    return;
                }

                // These settings replace the stored profile: choose from the report list, export
                // as PDF, and use the user's path and the picked template.
                sablonBilgi.formsecme = PrintFormSec.ReportsIcindenSec;
                sablonBilgi.exp = exportoptions.pdf;
                sablonBilgi.filename = pdfFilePath;
                sablonBilgi.RepxFormName = reportFormName;

                resultSonuc = fun.FormYazdir(Utilities.Oturum.o, sablonBilgi, resultDataset.Data, null, 1);
                if (!resultSonuc.Basarili)
                {
                    _tl.ShowWarningMessage(this, this.Text, resultSonuc.Sonuc);
                    return;
                }

                // Reached only when FormYazdir reported success, so the file at pdfFilePath can be
                // offered for opening.
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(pdfFilePath);
                }
            }

            /// <summary>
            /// Same as btnKoliYazdir but with the "KARTON" print name.
            /// </summary>
            private void btnKartonYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                var pdfFilePath = SaveFileDialog();

                if (!string.IsNullOrEmpty(pdfFilePath))
                {
                    KoliKartonYazdir("KARTON", pdfFilePath);
                }
            }

            /// <summary>
            /// Handles RowCellStyle for one grid and passes it to the shared RowCellStyle method,
            /// so every grid uses the same status colours.
            /// </summary>
            private void gridViewAktif_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
                GridView View = sender as GridView;
                RowCellStyle(View, e);
            }

            /// <summary>
            /// Saves the domestic-active grid's layout to an XML file. For a layout folder "L",
            /// menu number 5 and user id 7, the file is "L\5_7_gridViewYurticiAktif.xml", so each
            /// user has a separate file for each menu.
            /// </summary>
            private void btnGorunumKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                try
                {
                    // The file name uses the grid's Name, so renaming the grid control changes
                    // which file is written and read.
                    string DosyaAdi = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + this.gridViewYurticiAktif.Name + ".xml";
                    this.gridViewYurticiAktif.SaveLayoutToXml(DosyaAdi);

                    _tl.ShowInformationMessage(this, this.Text, "Görünüm Kaydedildi!");
                }
                catch (Exception er)
                {
                }
            }

            /// <summary>
            /// Deletes the saved layout file, built the same way as in btnGorunumKaydet, if it
            /// exists. Any exception is ignored without a message.
            /// </summary>
            private void btnGorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
            {
                try
                {
                    string DosyaAdi = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid.ToString() + "_" + this.gridViewYurticiAktif.Name + ".xml";

                    if (File.Exists(DosyaAdi))
                    {
                        File.Delete(DosyaAdi);
                    }
                }
                catch (Exception er)
                {
                }
            }

            /// <summary>
            /// Sends a status change made in the grid to _mdl.UpdateStatu. args carries the value
            /// from before the edit, which is put back if the user cancels the confirmation.
            /// </summary>
            private void StatuUpdate(GridView gridView, DevExpress.XtraEditors.Controls.ChangingEventArgs args)
            {
                try
                {
                    // A negative handle is not a data row, such as a group row or the new-item
                    // row, so there is no order to update.
                    if (gridView.FocusedRowHandle < 0)
                    { return; }

                    // PostEditor writes the editor's value into the bound row, so selected.Statu
                    // below already holds the new status.
                    gridView.PostEditor();

                    mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView selected = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridView.GetFocusedRow();

                    if (selected == null)
                    {
                        return;
                    }
                    // A status of 110 is refused with a warning, and UpdateStatu is not called.
                    if (selected.Statu == 110)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Siparişin statusunu Otomatik Kapatıldı Yapamazsınız!");
                        return;
                    }

                    // Statuses 100 and 200 need confirmation. On No, the old value is written back
                    // and RefreshEditor shows it again.
                    if (selected.Statu == 100 || selected.Statu == 200)
                    {
                        DialogResult onay = XtraMessageBox.Show("Siparişin statusunu değiştirmek istediğinizden emin misiniz!", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (onay == System.Windows.Forms.DialogResult.No)
                        {
                            // args.OldValue must be a boxed int, because any other type makes this
                            // cast throw, which lands in the catch block.
                            selected.Statu = (int)args.OldValue;
                            gridView.RefreshEditor(true);
                            return;
                        }
                    }


                    // The row's int Statu is cast to OSRStatu, and the update is keyed by the
                    // detail line's OSRDetayGuid, not the order's OSRGuid.
                    TeldaRia.DefaultReturn result = _mdl.UpdateStatu(selected.OSRDetayGuid, (OSRStatu)selected.Statu);
                    if (!result.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Sonuc);
                        return;
                    }

                    _tl.ShowInformationMessage(this, this.Text, "Sipariş statusu güncellendi!");
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                }
            }

            /// <summary>
            /// Same flow as StatuUpdate but for the quality-control status, and with no blocked
            /// values and no confirmation step.
            /// </summary>
            private void KaliteStatuUpdate(GridView gridView, DevExpress.XtraEditors.Controls.ChangingEventArgs args)
            {
                try
                {
                    if (gridView.FocusedRowHandle < 0)
                    { return; }

                    gridView.PostEditor();

                    mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView selected = (mdl_107_osrsiparis.OSRSiparisKaliteKontrolListView)gridView.GetFocusedRow();

                    if (selected == null)
                    {
                        return;
                    }



                    // KaliteKontrolStatu is cast to OSRKaliteStatu and sent for the detail line
                    // given by OSRDetayGuid.
                    TeldaRia.DefaultReturn result = _mdl.UpdateKaliteStatu(selected.OSRDetayGuid, (OSRKaliteStatu)selected.KaliteKontrolStatu);
                    if (!result.Basarili)
                    {
                        _tl.ShowWarningMessage(this, this.Text, result.Sonuc);
                        return;
                    }

                    _tl.ShowInformationMessage(this, this.Text, "Test durumu güncellendi!");
                }
                catch (Exception ex)
                {
                    _tl.ShowErrorMessage(this, this.Text, ex.ToString());
                }
            }

            /// <summary>
            /// Colours a grid cell by its row's Statu value. Statuses not listed in the switch keep
            /// the grid's default appearance.
            /// </summary>
            void RowCellStyle(GridView View, RowCellStyleEventArgs e)
            {

                // Negative handles belong to group and other non-data rows, which have no Statu
                // cell to read.
                if (e.RowHandle < 0) return;

                // Tamsayi turns the cell value into an int, which is cast to OSRStatu. For
                // example, a row in kontrol status gets a yellow background and black text.
                switch ((OSRStatu)TeldaRia.Tools.Tamsayi(View.GetRowCellValue(e.RowHandle, View.Columns["Statu"])))
                {
                    case OSRStatu.devam:
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.FromArgb(0, 0, 255);
                        break;
                    case OSRStatu.test:
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    case OSRStatu.kontrol:
                        e.Appearance.BackColor = Color.FromArgb(255, 255, 0);
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    case OSRStatu.ambalaj:
                        e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    case OSRStatu.test_red:
                        e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                        e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
                        break;
                    case OSRStatu.yuklendi:
                        e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    case OSRStatu.red:
                        e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                        e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
                        break;
                    case OSRStatu.Iptal:
                        e.Appearance.BackColor = Color.FromArgb(255, 0, 0);
                        e.Appearance.ForeColor = Color.Black;
                        break;
                    case OSRStatu.otomatikkapatildi:
                        e.Appearance.BackColor = Color.FromArgb(191, 191, 191);
                        e.Appearance.ForeColor = Color.Black;
                        break;
                }

                // The focused row also gets a bold, italic, underlined font on top of its status
                // colours, so it stands out in every grid that uses this method.
                if (e.RowHandle == View.FocusedRowHandle)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                }
            }

            /// <summary>
            /// The foreign-active grid uses the same shared status colouring.
            /// </summary>
            private void gridViewYurtdisiAktif_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
                GridView View = sender as GridView;
                RowCellStyle(View, e);
            }

            /// <summary>
            /// The domestic-completed grid uses the same shared status colouring.
            /// </summary>
            private void gridViewYurtIciTamamlanan_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
                GridView View = sender as GridView;
                RowCellStyle(View, e);
            }

            /// <summary>
            /// The foreign-completed grid uses the same shared status colouring.
            /// </summary>
            private void gridViewYurtDisiTamamlanan_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {
                GridView View = sender as GridView;
                RowCellStyle(View, e);
            }
        }
}
