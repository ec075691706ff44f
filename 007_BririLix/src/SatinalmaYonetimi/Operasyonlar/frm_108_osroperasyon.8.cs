/*
 * Handles the ribbon, grid and menu events of an order operations form whose orders are spread
 * over five tab pages, each with its own grid view. Most actions first take the order GUID from
 * the OSRGuid cell of the focused row on the selected tab, then call the _mdlosr or _mdl model and
 * report the outcome through _tl messages. The actions are Excel export, shipping-mark design, PDF
 * printing, order deletion, status updates and saving a grid layout. All five grids share one
 * cell-colouring routine, one row-number routine and one right-click popup menu. A PDF path must
 * be chosen before the shipping-mark data, print profile and report form are fetched.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem.PrintOptions;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_108_osroperasyon : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Row Cell's Style
        /// <summary>
        /// Writes the grid on the selected tab to an .xlsx file in WYSIWYG mode, so the sheet
        /// follows the grid's on-screen layout, then offers to open the file.
        /// </summary>
        private void btnexcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel|*.xlsx";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string exportFilePath = "";
                    // Strips any Excel extension and appends ".XLSX", so the path ends in exactly
                    // one extension; e.g. "rapor.xls" becomes "rapor" and then "rapor.XLSX". The
                    // four-letter forms are removed before the three-letter ones, because removing
                    // ".xls" first would turn "rapor.xlsx" into "raporx".
                    exportFilePath = saveFileDialog.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    advOptions.SheetName = "ÖRNEK FİRMA";
                    if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                    {
                        // With AutoWidth off, columns keep their own widths in the export instead
                        // of being squeezed to one page width.
                        gridViewYurticiAktif.OptionsPrint.AutoWidth = false;
                        gridViewYurticiAktif.ExportToXlsx(exportFilePath, advOptions);
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                    {
                        gridViewYurtdisiAktif.OptionsPrint.AutoWidth = false;
                        gridViewYurtdisiAktif.ExportToXlsx(exportFilePath, advOptions);
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                    {
                        gridViewYurtIciTamamlanan.OptionsPrint.AutoWidth = false;
                        gridViewYurtIciTamamlanan.ExportToXlsx(exportFilePath, advOptions);
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                    {
                        gridViewYurtDisiTamamlanan.OptionsPrint.AutoWidth = false;
                        gridViewYurtDisiTamamlanan.ExportToXlsx(exportFilePath, advOptions);
                    }
                    else if (xtraTabControl1.SelectedTabPage == pageIptal)
                    {
                        gridViewIptal.OptionsPrint.AutoWidth = false;
                        gridViewIptal.ExportToXlsx(exportFilePath, advOptions);
                    }

                    DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // Passing a file path to Process.Start opens it in the program registered
                        // for that file type.
                        Process.Start(exportFilePath);
                    }
                }
                saveFileDialog.Dispose();
            }
            catch (Exception ex)
            {
                // Re-enables the form and closes the loading indicator in case an earlier step
                // left them set, then shows the full exception text.
                Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens frmProjeDegisimi as a separate maximised, non-modal window, so this form stays
        /// usable while it is open.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmProjeDegisimi frmProjeDegisimi = new frmProjeDegisimi();
            frmProjeDegisimi.WindowState = FormWindowState.Maximized;
            frmProjeDegisimi.Show();
        }

        private void btnprojesatisfiyati_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SatisYonetimi.Kartlar.frm_stokprojesatisfiyatiListe frm_Stokprojesatisfiyati = new SatisYonetimi.Kartlar.frm_stokprojesatisfiyatiListe();
            // The child form receives this integer in its Tag; this form passes its own Tag to the
            // print functions through Tools.Tamsayi.
            frm_Stokprojesatisfiyati.Tag = 94;
            frm_Stokprojesatisfiyati.Text = "Proje Bazlı Satış Fiyatları";
            frm_Stokprojesatisfiyati.WindowState = FormWindowState.Maximized;
            frm_Stokprojesatisfiyati.Show();


        }

        /// <summary>
        /// Opens the shipping-mark designer under the "KOLI" print name; any exception is shown as
        /// a warning, not as an error.
        /// </summary>
        private void btnKoliTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                KoliKartonTasarla("KOLI");
            }
            catch (Exception ex) { _tl.ShowWarningMessage(this, Text, ex.ToString()); }


        }

        /// <summary>
        /// Loads the shipping-mark data for one order and opens the report designer on it under
        /// printName ("KOLI" or "KARTON"). Unlike the print and delete actions, it reads the
        /// focused row of gridViewYurticiAktif whatever tab is selected, and it stops with a
        /// warning when that row handle is not valid.
        /// </summary>
        private void KoliKartonTasarla(string printName)
        {
            if (!gridViewYurticiAktif.IsValidRowHandle(gridViewYurticiAktif.FocusedRowHandle))
            {
                _tl.ShowWarningMessage(this, Text, "Shipping Mark Basılacak Projeyi Seçiniz!");
                return;
            }
            Guid osrGuid = Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));

            PrintFunctions prf = new PrintFunctions();
            IDataResult<DataSet> result = _mdlosr.ShippingMarkYazdirV2(Utilities.Oturum.o, osrGuid);
            // A failed data result stops here with the model's own message, so FormTasarla is only
            // reached with a data set.
            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }

            // This form's Tag, as an integer, together with printName selects the stored design
            // that FormTasarla opens.
            prf.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(Tag), printName, result.Data, this);
        }

        /// <summary>
        /// Deletes the order focused on the selected tab through _mdlosr.SiparisSil and reports the
        /// result.
        /// </summary>
        private void btnSiparisSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Starts as Guid.Empty, so the check below stops with a warning when no listed tab
                // is selected or the focused cell yields Guid.Empty.
                Guid osrGuid = Guid.Empty;

                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    osrGuid = Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    osrGuid = Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
                {
                    osrGuid = Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
                {
                    osrGuid = Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
                }
                else if (xtraTabControl1.SelectedTabPage == pageIptal)
                {
                    osrGuid = Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
                }

                if (osrGuid == Guid.Empty)
                {
                    _tl.ShowWarningMessage(this, Text, "İptal Edilecek Projeyi Seçiniz!");
                    return;
                }

                Loading.Show(Utilities.Oturum.o, this);
                DefaultReturn sonuc = _mdlosr.SiparisSil(Utilities.Oturum.o, osrGuid);

                // On failure the model's Sonuc text becomes the warning shown to the user.
                if (!sonuc.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                    return;
                }

                _tl.ShowInformationMessage(this, Text, "Kayıt Silindi!");
            }
            catch (Exception ex) { _tl.ShowErrorMessage(this, Text, ex.ToString()); }
        }

        /// <summary>
        /// Same as the KOLI designer action, using the "KARTON" print name.
        /// </summary>
        private void btnKartonTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                KoliKartonTasarla("KARTON");
            }
            catch (Exception ex) { _tl.ShowWarningMessage(this, Text, ex.ToString()); }


        }

        /// <summary>
        /// Asks for a PDF path first and prints only when one was chosen; a cancelled dialog gives
        /// an empty string.
        /// </summary>
        private void btnKoliYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string pdfFilePath = SaveFileDialog();
            if (!string.IsNullOrEmpty(pdfFilePath))
            {
                KoliKartonYazdir("KOLI", pdfFilePath);
            }
        }

        /// <summary>
        /// Shows a save dialog limited to PDF files and returns the chosen path, or string.Empty
        /// when cancelled; callers test for empty to tell the two cases apart. OverwritePrompt asks
        /// before an existing file is replaced, and CreatePrompt asks before a new one is created.
        /// </summary>
        private string SaveFileDialog()
        {
            string pdfFilePath = string.Empty;
            // The method shares its name with the WinForms type, so the variable's type is written
            // with its full namespace.
            System.Windows.Forms.SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PDF Dosyası|*.pdf";
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CreatePrompt = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            else
                return pdfFilePath;
        }

        /// <summary>
        /// Prints the shipping mark of the order focused on the selected tab to pdfFilePath. The
        /// steps run in a fixed order: order GUID, shipping-mark data set, print profile, list of
        /// stored report forms, a choice made through F10, and finally FormYazdir. Any early return
        /// writes no file.
        /// </summary>
        private void KoliKartonYazdir(string printName, string pdfFilePath)
        {
            Guid osrGuid = Guid.Empty;
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                osrGuid = Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                osrGuid = Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                osrGuid = Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                osrGuid = Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));
            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                osrGuid = Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));
            }

            if (osrGuid == Guid.Empty)
            {
                _tl.ShowWarningMessage(this, Text, "Düzenlenecek Sipariş Satırını Seçiniz!");
                return;
            }

            // mdlprintfunctions, built from the session, answers the profile and report-list
            // queries, while PrintFunctions does the rendering.
            mdlprintfunctions mdlpf = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
            
            PrintFunctions prf = new PrintFunctions();

            IDataResult<DataSet> result = _mdlosr.ShippingMarkYazdirV2(Utilities.Oturum.o, osrGuid);

            if (!result.Success)
            {
                _tl.ShowWarningMessage(this, Text, result.Message);
                return;
            }

            // The profile comes back as JSON in Sonuc and is turned into a PrintProfile; its form,
            // export and file fields are overwritten below before printing.
            DefaultReturn sonuc = mdlpf.PrintProfile(Tools.Tamsayi(Tag), printName);

            PrintProfile print = JsonConvert.DeserializeObject<PrintProfile>(sonuc.Sonuc);

            // RepxListele returns, as a JSON table, the report forms stored for the same Tag and
            // print name; a failed call ends the print with its message.
            sonuc = mdlpf.RepxListele(Tools.Tamsayi(Tag), printName);
            if (sonuc.Basarili == false)
            {
                _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                return;
            }

            string repxFormName = string.Empty;

            DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
            F10 f10 = new F10(dt, this.Size, Location);
            // Closes any loading indicator before the modal F10 dialog opens, so the indicator
            // does not cover it.
            Loading.Close();
            f10.ShowDialog();

            // The value at index 1 is taken as the report form name only when f10.selected is set;
            // an empty name, whether from no selection or a blank value, ends the print without a
            // message.
            if (f10.selected)
            {
                repxFormName = Tools.getstring(f10.GetValue(1));
            }

            if (string.IsNullOrEmpty(repxFormName))
            {
                return;
            }

            // TASARLA, PDF and the file name make FormYazdir render the chosen report form into
            // the PDF at pdfFilePath rather than to another target.
            print.formsecme = enumarations.PrintFormSec.TASARLA;
            print.exp = enumarations.exportoptions.PDF;
            print.filename = pdfFilePath;
            print.RepxFormName = repxFormName;
            sonuc = prf.FormYazdir(Utilities.Oturum.o, print, result.Data, null, 1);
            if (!sonuc.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                return;
            }

            // Same completion prompt as the Excel export; Yes opens the PDF in its registered
            // program.
            DialogResult dialogResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                Process.Start(pdfFilePath);
            }
        }

        /// <summary>
        /// Same as the KOLI print action, using the "KARTON" print name and its own PDF path.
        /// </summary>
        private void btnKartonYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string pdfFilePath = SaveFileDialog();
            if (!string.IsNullOrEmpty(pdfFilePath))
            {
                KoliKartonYazdir("KARTON", pdfFilePath);
            }
        }

        /// <summary>
        /// Each grid forwards to RowCellStyle; casting sender lets one routine colour whichever
        /// grid raised the event.
        /// </summary>
        private void gridViewAktif_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            RowCellStyle(View, e);
        }

        /// <summary>
        /// Saves the layout of gridViewYurticiAktif only, to an XML file named from the layout
        /// folder, _menuNo, the user id and the grid name; e.g. _menuNo 12 and user id 3 give
        /// "&lt;LayOutFolder&gt;\12_3_gridViewYurticiAktif.xml". Any exception, such as a missing
        /// folder, is discarded without a message.
        /// </summary>
        private void btnGorunumKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string dosyaadi = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewYurticiAktif.Name + ".xml";
                gridViewYurticiAktif.SaveLayoutToXml(dosyaadi);
                _tl.ShowInformationMessage(this, Text, "Görünüm Kaydedildi!");
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Deletes the per-user layout file, built with the same name pattern as btnGorunumKaydet,
        /// so both must keep that pattern in step. The grid on screen keeps its current layout, and
        /// errors are discarded.
        /// </summary>
        private void btnGorunumSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                string dosyaadi = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\" + _menuNo.ToString() + "_" + Utilities.Oturum.o.session.userid + "_" + gridViewYurticiAktif.Name + ".xml";
                if (System.IO.File.Exists(dosyaadi))
                {
                    System.IO.File.Delete(dosyaadi);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Applies a status change typed into the focused row of gridView, after confirming changes
        /// to the statuses checked below.
        /// </summary>
        private void StatuUpdate(DevExpress.XtraGrid.Views.Grid.GridView gridView, DevExpress.XtraEditors.Controls.ChangingEventArgs args)
        {
            try
            {
                // A negative handle means no data row is focused, so there is nothing to update.
                if (gridView.FocusedRowHandle < 0)
                    return;

                // PostEditor writes the pending editor value into the row object, so rowView.Statu
                // below already holds the new status.
                gridView.PostEditor();
                // The cast expects OSRSiparisListView rows; a row of another type throws and ends
                // in the catch below.
                mdl_107_osrsiparis.OSRSiparisListView rowView = (mdl_107_osrsiparis.OSRSiparisListView)gridView.GetFocusedRow();
                if (rowView == null) return;

                // A new status of 110 is refused with a warning before anything is saved.
                if (rowView.Statu == 110)
                {
                    _tl.ShowWarningMessage(this, Text, "Siparişin statusunu Otomatik Kapatıldı Yapamazsınız!");
                    return;
                }

                // Moving to 100 or 200 needs confirmation; a No answer restores args.OldValue,
                // which must unbox as int, and redraws the editor so the cell shows the old status
                // again.
                if (rowView.Statu == 100 || rowView.Statu == 200) //kapalı ise veya iptal ise
                {
                    DialogResult dialogResult = XtraMessageBox.Show("Siparişin statusunu değiştirmek istediğinizden emin misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.No)
                    {
                        rowView.Statu = (int)args.OldValue;
                        gridView.RefreshEditor(true);
                        return;
                    }
                }

                // The update is keyed by OSRDetayGuid, so it changes that detail row, with the
                // integer status cast to OSRStatu.
                DefaultReturn sonuc = _mdl.UpdateStatu(rowView.OSRDetayGuid, (OSRStatu)rowView.Statu);

                if (!sonuc.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, sonuc.Sonuc);
                    return;
                }

                _tl.ShowInformationMessage(this, Text, "Sipariş statusu güncellendi!");
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Colours a data cell by its row's Statu value; a status with no case keeps the grid's
        /// default appearance. Negative row handles are skipped, since those rows are not data
        /// rows. Cells of the focused row are also drawn bold, italic and underlined on top of
        /// their status colours.
        /// </summary>
        private void RowCellStyle(DevExpress.XtraGrid.Views.Grid.GridView View, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            // Tools.Tamsayi turns the cell value into an integer before the cast to OSRStatu, and
            // a value matching no case falls to default.
            OSRStatu osrStatu = (OSRStatu)Tools.Tamsayi(View.GetRowCellValue(e.RowHandle, View.Columns["Statu"]));
            switch (osrStatu)
            {
                case OSRStatu.Acik:
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.FromArgb(0, 0, 255);
                    break;
                case OSRStatu.SiparisGirisiYapildi:
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case OSRStatu.SiparisOnaylandi:
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                // The two SoganYildirma statuses share a green (0, 255, 0) background and differ
                // only in text colour; the two Uretim statuses do the same on cyan.
                case OSRStatu.SoganYildirmaApplied:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case OSRStatu.SoganYildirmaOnaylandi:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                    e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
                    break;
                case OSRStatu.UretimOnaylandi:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case OSRStatu.UretimPlanlanacak:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                    e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
                    break;
                case OSRStatu.Iptal:
                    e.Appearance.BackColor = Color.FromArgb(255, 0, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case OSRStatu.Kapali:
                    e.Appearance.BackColor = Color.FromArgb(191, 191, 191);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                default:
                    break;
            }

            if (e.RowHandle == View.FocusedRowHandle)
            {
                // The new font is built from the cell's current font, so family and size stay the
                // same and only the style changes.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            }

        }

        /// <summary>
        /// Same forwarding as gridViewAktif_RowCellStyle, for the cells of gridViewYurtdisiAktif.
        /// </summary>
        private void gridViewYurtdisiAktif_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            RowCellStyle(View, e);
        }

        private void gridViewYurtIciTamamlanan_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            RowCellStyle(View, e);
        }

        private void gridViewYurtDisiTamamlanan_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            RowCellStyle(View, e);
        }

        private void gridViewIptal_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            RowCellStyle(View, e);
        }

        /// <summary>
        /// Each of the five grids hands its display-text event to SatirNo for the RowNumber column.
        /// </summary>
        private void gridViewYurticiAktif_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }

        /// <summary>
        /// Fills the RowNumber column with ListSourceRowIndex + 1; e.g. index 0 shows "1" and index
        /// 41 shows "42". The index is the row's position in the data source, not on screen, so the
        /// numbers follow source order and do not renumber after sorting or filtering. A negative
        /// index leaves the text unchanged, and other columns are never touched.
        /// </summary>
        private void SatirNo(DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs args)
        {
            if (args.Column.FieldName == "RowNumber")
            {
                if (args.ListSourceRowIndex < 0)
                {
                    return;
                }
                args.DisplayText = ((int)args.ListSourceRowIndex + 1).ToString();
            }
        }

        private void gridViewYurtdisiAktif_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }

        private void gridViewYurtIciTamamlanan_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }

        private void gridViewYurtDisiTamamlanan_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }

        private void gridViewIptal_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            SatirNo(e);
        }

        private System.Collections.Generic.List<DosyaEkTipleri> GetAttachmentFileTypes(Guid osrGuid)
        {
            System.Collections.Generic.List<DosyaEkTipleri> dosyaEkTipleris = new System.Collections.Generic.List<DosyaEkTipleri>();

            System.Collections.Generic.List<DosyaEkTipleri> ftpDosyaEkTipleris = new System.Collections.Generic.List<DosyaEkTipleri>();
            ftpDosyaEkTipleris.Add(new DosyaEkTipleri { TableName = "REEL_OSR_EVRAK", TableKayitGuid = osrGuid });

            return dosyaEkTipleris;
        }

        #endregion

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
        }


        #region Right Click
        /// <summary>
        /// Opens the shared popupMenu only when the right button is released over a data cell;
        /// headers, empty space and other areas open nothing. CalcHitInfo takes e.Location in grid
        /// coordinates, while ShowPopup gets Control.MousePosition in screen coordinates. If the
        /// focused view is not a GridView, the cast yields null and no menu opens.
        /// </summary>
        private void gridControlYurticiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurticiAktif.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click rule as gridControlYurticiAktif_MouseUp, for gridControlYurtdisiAktif.
        /// </summary>
        private void gridControlYurtdisiAktif_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurtdisiAktif.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click rule, for gridControlYurtIciTamamlanan.
        /// </summary>
        private void gridControlYurtIciTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurtIciTamamlanan.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click rule, for gridControlYurtDisiTamamlanan.
        /// </summary>
        private void gridControlYurtDisiTamamlanan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlYurtDisiTamamlanan.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Same right-click rule, for gridControlIptal.
        /// </summary>
        private void gridControlIptal_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var view = gridControlIptal.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view != null)
                {
                    var info = view.CalcHitInfo(e.Location);
                    if (info.InRowCell)
                    {
                        popupMenu.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Opens frm_108_osroperasyonVirman as a separate maximised, non-modal window.
        /// </summary>
        private void btnVirman_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frm_108_osroperasyonVirman frm_Virman = new frm_108_osroperasyonVirman();
            frm_Virman.WindowState = FormWindowState.Maximized;
            frm_Virman.Show();
        }
        #endregion

        /// <summary>
        /// When disposing is true the call came from Dispose rather than a finalizer, so the
        /// components container is released before the base form cleans up. components can be null
        /// when the form holds no such components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
