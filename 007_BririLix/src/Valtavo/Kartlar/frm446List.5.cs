/*
 * Helper routines for a ribbon form that lists order rows in five tabbed grids: domestic and
 * foreign active, domestic and foreign completed, and cancelled. They rebind each grid and add
 * footer totals, build in-cell editors, and find the focused row of whichever tab is selected.
 * They also change a row's status and colour rows by status. Focused-row lookups feed the
 * shipping-mark routines, which fetch label data through _mdlosr and either open a designer or
 * export to PDF. Most routines share the Oturum.o session, _mdlosr, _tl and the order lists held
 * in fields.
 */
using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid;
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using ZallaNix.Valtavo.Kartlar;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using ZallaNix.Sistem.PrintOptions;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel.DataAnnotations;
using ZPLDotNet;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using MsgBox = DevExpress.XtraEditors.XtraMessageBox;
using BririLix.Sistem.PrintOptions;
using TeldaRia.Utilities;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446List : RibbonForm
    {
        #region Fields

        #endregion

        #region Constructors

        #endregion

        #region Methods

        /// <summary>
        /// Sets the footer summary of known columns by FieldName: StockCode gets a row count, and
        /// the quantity and money columns get a sum. Columns with any other name are left
        /// unchanged, and a name missing from the view is skipped. The loop compares every column
        /// against every name, so the order of columns does not matter.
        /// </summary>
        private void AltToplamUygula(GridView gridView)
        {
            for (int i = 0; i < gridView.Columns.Count; i++)
            {
                if (gridView.Columns[i].FieldName == "StockCode")
                {
                    // A count, not a sum, so five StockCode rows show "5" whatever the codes are.
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Count;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[i].FieldName == "TedarikciMiktar")
                {
                    // Quantities use "{0:n0}", with group separators and no decimals.
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[i].FieldName == "TedarikciToplamTutar")
                {
                    // Money columns use "{0:n2}", so values 1234.5 and 10 sum to 1244.5 and show
                    // as "1,244.50" in an English culture.
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[i].FieldName == "YuklemeMiktari")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[i].FieldName == "KalanYuklemeMiktari")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[i].FieldName == "OdemeSayisi")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                }
                if (gridView.Columns[i].FieldName == "ToplamOnOdeme")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[i].FieldName == "ToplamAraOdeme")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[i].FieldName == "ToplamSonOdeme")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[i].FieldName == "ToplamOdeme")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[i].FieldName == "MusteriKdvHaricSatisTutar")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
                if (gridView.Columns[i].FieldName == "MusteriKdvDahilSatisTutar")
                {
                    gridView.Columns[i].SummaryItem.SummaryType = SummaryItemType.Sum;
                    gridView.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
        }
        #region Aktif Sipariş Metot's

        /// <summary>
        /// Rebinds the foreign active grid to _dataOSRYurtDisiAktif and reapplies the footer
        /// totals.
        /// </summary>
        private void RefreshGridYurtDisiAktif()
        {
            // Clearing the source first makes the grid rebind even when the field still holds the
            // same list object it was already showing.
            gridControlYurtdisiAktif.DataSource = null;
            gridControlYurtdisiAktif.DataSource = _dataOSRYurtDisiAktif;
            AltToplamUygula(gridViewYurtdisiAktif);

            // Column widths are fitted to content only while the flag is false. Otherwise the
            // current widths are kept.
            if (!_isAppearanceExistYurtDisiAktif)
            {
                gridViewYurtdisiAktif.BestFitColumns();
            }
        }
        #endregion

        #region Tamamlanan Sipariş Metot's

        /// <summary>
        /// Same rebind, totals and conditional best-fit for the domestic completed grid, using
        /// _dataOSRYurtIciTamamlanan and its own flag.
        /// </summary>
        private void RefreshGridYurtIciTamamlanan()
        {
            gridControlYurtIciTamamlanan.DataSource = null;
            gridControlYurtIciTamamlanan.DataSource = _dataOSRYurtIciTamamlanan;
            AltToplamUygula(gridViewYurtIciTamamlanan);

            if (!_isAppearanceExistYurticiTamamlanan)
            {
                gridViewYurtIciTamamlanan.BestFitColumns();
            }
        }
        /// <summary>
        /// Same steps for the foreign completed grid, driven by _dataOSRYurtDisiTamamlanan and
        /// _isAppearanceExistYurtDisiTamamlanan.
        /// </summary>
        private void RefreshGridYurtDisiTamamlanan()
        {
            gridControlYurtDisiTamamlanan.DataSource = null;
            gridControlYurtDisiTamamlanan.DataSource = _dataOSRYurtDisiTamamlanan;
            AltToplamUygula(gridViewYurtDisiTamamlanan);

            if (!_isAppearanceExistYurtDisiTamamlanan)
            {
                gridViewYurtDisiTamamlanan.BestFitColumns();
            }
        }
        #endregion

        #region Iptal Edilen Sipariş Metot's

        /// <summary>
        /// Same steps for the cancelled-orders grid, driven by _dataOSRIptal and
        /// _isAppearanceExistIptal.
        /// </summary>
        private void RefreshGridIptal()
        {
            gridControlIptal.DataSource = null;
            gridControlIptal.DataSource = _dataOSRIptal;
            AltToplamUygula(gridViewIptal);

            if (!_isAppearanceExistIptal)
            {
                gridViewIptal.BestFitColumns();
            }
        }
        #endregion

        /// <summary>
        /// Asks the user for a PDF target path. It returns the chosen file name, or an empty string
        /// when the dialog is cancelled or closed, so callers must test for empty before exporting.
        /// </summary>
        private string SaveFileDialog()
        {
            string _result = string.Empty;

            var sfd = new SaveFileDialog();
            sfd.Filter = "PDF Dosyası|*.pdf";
            // With both prompts on, the user confirms before replacing an existing file and also
            // before naming a file that does not exist yet.
            sfd.OverwritePrompt = true;
            sfd.CreatePrompt = true;


            if (sfd.ShowDialog() == DialogResult.OK)
            {
                return sfd.FileName;
            }
            else
            {
                _result = string.Empty;
                return _result;
            }
        }

        /// <summary>
        /// Opens the label designer for the focused order's shipping mark under the given print
        /// name. With no focused order it returns without any message.
        /// </summary>
        private void KoliKartonTasarla(string printName)
        {
            Guid osrguid = Guid.Empty;
            // Empty here means no tab matched or the focused row had no readable OSRGuid.
            osrguid = GetFocusedRowOSRGuid();

            if (osrguid == Guid.Empty)
                return;

            PrintFunctions frmPrint = new PrintFunctions();
            // Label data is fetched for the single order guid. On failure the service message is
            // shown and the designer is not opened.
            var _result = _mdlosr.ShippingMarkYazdir(Oturum.o, osrguid);
            if (!_result.Success)
            {
                _tl.ShowWarningMessage(this, Text, _result.Message);
                return;
            }

            // The form's Tag, passed through Tools.Tamsayi, and printName select the design, and
            // the fetched data is bound to it.
            frmPrint.FormTasarla(Oturum.o, Tools.Tamsayi(Tag), printName, _result.Data, this);
        }

        /// <summary>
        /// Exports the focused order's shipping mark to pdfFilePath as a PDF, then offers to open
        /// the file. The steps run in order: the guid check, fetching data, loading the print
        /// profile, overriding it, printing, and the prompt. A failure at any step stops the method
        /// with a warning.
        /// </summary>
        private void KoliKartonYazdir(string printName, string pdfFilePath)
        {
            Guid osrguid = GetFocusedRowOSRGuid();

            // Unlike the designer path, a missing selection here is reported to the user.
            if (osrguid == Guid.Empty)
            {
                _tl.ShowWarningMessage(this, Text, "İşlem Yapılacak Sipariş Satırını Seçiniz!");
                return;
            }

            mdlprintfunctions _mdlPrint = new mdlprintfunctions(Oturum.o, Oturum.o.session);
            PrintFunctions frmPrint = new PrintFunctions();

            var _result = _mdlosr.ShippingMarkYazdir(Oturum.o, osrguid);
            if (!_result.Success)
            {
                _tl.ShowWarningMessage(this, Text, _result.Message);
                return;
            }

            // The stored print profile is looked up by the form's Tag and printName. Its Sonuc
            // holds JSON that is turned into a PrintProfile below.
            DefaultReturn drPrint = _mdlPrint.PrintProfile(Tools.Tamsayi(Tag), printName);

            PrintProfile _printProfile = JsonConvert.DeserializeObject<PrintProfile>(drPrint.Sonuc);
            // These four settings replace whatever the stored profile held: every design, PDF
            // export, the target file and the form name. The output is therefore always a PDF at
            // the given path.
            _printProfile.formsecme = enumarations.PrintFormSec.TUM_TASARIMLAR;
            _printProfile.exp = enumarations.exportoptions.Pdf;
            _printProfile.filename = pdfFilePath;
            _printProfile.RepxFormName = printName;

            // Basarili false means the export did not complete. The message in Sonuc is shown and
            // the open prompt is skipped.
            drPrint = frmPrint.FormYazdir(Oturum.o, _printProfile, _result.Data, null, 1);

            if (!drPrint.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, drPrint.Sonuc);
                return;
            }

            DialogResult dr = MsgBox.Show(string.Format("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Environment.NewLine), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // The path goes to the shell, which opens the PDF with the application associated
                // with that file type.
                System.Diagnostics.Process.Start(pdfFilePath);
            }
        }


        /// <summary>
        /// Opens the designer for a combined label covering every order that shares the focused
        /// row's PaketKodu.
        /// </summary>
        private void CatiKoliKartonTasarla()
        {
            string _projeKodu = string.Empty;

            mdl446.OSRSiparisListView row = GetFocusedRow();
            // A null focused row gives a null code, which is caught by the same empty check as a
            // blank code.
            _projeKodu = row?.PaketKodu;

            if (string.IsNullOrEmpty(_projeKodu))
            {
                _tl.ShowWarningMessage(this, Text, "Çatı Proje Seçiniz!");
                return;
            }

            // Guids come from _dataOSRAll, not only the visible tab, and duplicates are removed.
            // For example, rows (P1,g1), (P1,g1), (P1,g2), (P2,g3) give [g1, g2] for code P1.
            List<Guid> osrlistguid = _dataOSRAll.Where(x => x.PaketKodu == _projeKodu).Select(x => x.OSRGuid).Distinct().ToList();

            PrintFunctions frmPrint = new PrintFunctions();
            var _result = _mdlosr.ShippingMarkCatiYazdir(Oturum.o, osrlistguid, _projeKodu);
            
            if (!_result.Success)
            {
                _tl.ShowWarningMessage(this, Text, _result.Message);
                return;
            }

            // The combined design is always opened under the fixed print name "CATI".
            frmPrint.FormTasarla(Oturum.o, Tools.Tamsayi(Tag), "CATI", _result.Data, this);
        }
        /// <summary>
        /// PDF export of the combined label for all orders sharing the focused row's PaketKodu. It
        /// follows the same steps and failure handling as KoliKartonYazdir.
        /// </summary>
        private void CatiKoliKartonYazdir(string printName, string pdfFilePath)
        {
            string _projeKodu = string.Empty;

            mdl446.OSRSiparisListView row = GetFocusedRow();
            _projeKodu = row?.PaketKodu;

            if (string.IsNullOrEmpty(_projeKodu))
            {
                _tl.ShowWarningMessage(this, Text, "Çatı Proje Seçiniz!");
                return;
            }

            // Built exactly as in CatiKoliKartonTasarla, so both paths cover the same set of
            // orders.
            List<Guid> osrlistguid = _dataOSRAll.Where(x => x.PaketKodu == _projeKodu).Select(x => x.OSRGuid).Distinct().ToList();

            mdlprintfunctions _mdlPrint = new mdlprintfunctions(Oturum.o, Oturum.o.session);
            PrintFunctions frmPrint = new PrintFunctions();

            var _result = _mdlosr.ShippingMarkCatiYazdir(Oturum.o, osrlistguid, _projeKodu);
            if (!_result.Success)
            {
                _tl.ShowWarningMessage(this, Text, _result.Message);
                return;
            }

            // The stored profile is always loaded under "CATI", whatever printName is passed.
            DefaultReturn drPrint = _mdlPrint.PrintProfile(Tools.Tamsayi(Tag), "CATI");

            PrintProfile _printProfile = JsonConvert.DeserializeObject<PrintProfile>(drPrint.Sonuc);
            _printProfile.formsecme = enumarations.PrintFormSec.TUM_TASARIMLAR;
            _printProfile.exp = enumarations.exportoptions.Pdf;
            _printProfile.filename = pdfFilePath;
            // The caller's printName is written into the profile, so it decides which form is
            // printed even though the profile came from "CATI".
            _printProfile.RepxFormName = printName;

            drPrint = frmPrint.FormYazdir(Oturum.o, _printProfile, _result.Data, null, 1);

            if (!drPrint.Basarili)
            {
                _tl.ShowWarningMessage(this, Text, drPrint.Sonuc);
                return;
            }

            DialogResult dr = MsgBox.Show(string.Format("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Environment.NewLine), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(pdfFilePath);
            }
        }

        /// <summary>
        /// Builds a dropdown editor whose list is _dataAktifOrderStatus. Each item exposes Key as
        /// the stored value and Value as the shown text, and typing is disabled so only a list
        /// choice can be made.
        /// </summary>
        private RepositoryItemGridLookUpEdit GetAktifRepositoryItemGridLookUpEdit()
        {
            var _rep = new RepositoryItemGridLookUpEdit();
            _rep.TextEditStyle = TextEditStyles.HideTextEditor;
            _rep.DataSource = _dataAktifOrderStatus;
            _rep.ValueMember = "Key";
            _rep.DisplayMember = "Value";

            // Creates the popup view's columns from the data source. The "Key" column lookup below
            // needs this call first.
            _rep.PopulateViewColumns();
            // Key stays the bound value but is hidden, so the popup shows only the Value text with
            // no header or filter row.
            _rep.View.Columns["Key"].VisibleIndex = -1;
            _rep.View.OptionsView.ShowAutoFilterRow = false;
            _rep.View.OptionsView.ShowColumnHeaders = false;
            _rep.BestFitMode = BestFitMode.BestFitResizePopup;
            return _rep;
        }

        /// <summary>
        /// Builds a date editor whose only visible button is an edit glyph. Typing and the calendar
        /// popup are both disabled, and each call returns a new instance.
        /// </summary>
        private RepositoryItemDateEdit GetRepositoryItemDateEdit()
        {
            EditorButton showButton = new EditorButton();
            showButton.Kind = ButtonPredefines.Glyph;
            showButton.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            showButton.ToolTip = "Düzenle";

            var _rep = new RepositoryItemDateEdit();
            _rep.TextEditStyle = TextEditStyles.HideTextEditor;
            // Never means clicking the editor does not open the calendar. Only the added glyph
            // button stays usable.
            _rep.ShowDropDown = ShowDropDown.Never;
            // Buttons[0] is the built-in dropdown button. Hiding it leaves the edit glyph as the
            // only button.
            _rep.Buttons[0].Visible = false;
            _rep.Buttons.Add(showButton);

            return _rep;
        }

        /// <summary>
        /// The same set-up as the date editor, but for a memo popup: typing and the popup are
        /// disabled, and only the edit glyph button is shown.
        /// </summary>
        private RepositoryItemMemoExEdit GetRepositoryItemMemoExEdit()
        {
            EditorButton showButton = new EditorButton();
            showButton.Kind = ButtonPredefines.Glyph;
            showButton.ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("devav/actions/edit_16x16.png");
            showButton.ToolTip = "Düzenle";

            var _rep = new RepositoryItemMemoExEdit();
            _rep.TextEditStyle = TextEditStyles.HideTextEditor;
            _rep.ShowDropDown = ShowDropDown.Never;
            _rep.Buttons[0].Visible = false;
            _rep.Buttons.Add(showButton);

            return _rep;
        }

        /// <summary>
        /// Returns the OSRGuid of the focused row in the grid on the selected tab. If no tab
        /// matches, it returns Guid.Empty, and Tools.getguid handles the cell value.
        /// </summary>
        private Guid GetFocusedRowOSRGuid()
        {
            Guid _result = Guid.Empty;

            // Each tab page maps to its own grid view, so adding a tab needs a new branch here and
            // in GetFocusedRow.
            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                _result = Tools.getguid(gridViewYurticiAktif.GetFocusedRowCellValue(gridViewYurticiAktif.Columns["OSRGuid"]));

            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _result = Tools.getguid(gridViewYurtdisiAktif.GetFocusedRowCellValue(gridViewYurtdisiAktif.Columns["OSRGuid"]));

            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _result = Tools.getguid(gridViewYurtIciTamamlanan.GetFocusedRowCellValue(gridViewYurtIciTamamlanan.Columns["OSRGuid"]));

            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _result = Tools.getguid(gridViewYurtDisiTamamlanan.GetFocusedRowCellValue(gridViewYurtDisiTamamlanan.Columns["OSRGuid"]));

            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _result = Tools.getguid(gridViewIptal.GetFocusedRowCellValue(gridViewIptal.Columns["OSRGuid"]));

            }

            // Callers treat Guid.Empty as "nothing selected" and stop.
            return _result;
        }


        /// <summary>
        /// Returns the focused row object of the grid on the selected tab. It returns null when no
        /// tab matches or no row is focused.
        /// </summary>
        private mdl446.OSRSiparisListView GetFocusedRow()
        {

            mdl446.OSRSiparisListView _result = null;

            if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
            {
                // A direct cast, so a row object of another type throws instead of returning null.
                _result = (mdl446.OSRSiparisListView)gridViewYurticiAktif.GetFocusedRow();

            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
            {
                _result = (mdl446.OSRSiparisListView)gridViewYurtdisiAktif.GetFocusedRow();

            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtIciTamamlananSiparisler)
            {
                _result = (mdl446.OSRSiparisListView)gridViewYurtIciTamamlanan.GetFocusedRow();

            }
            else if (xtraTabControl1.SelectedTabPage == pageYurtdisiTamamlananSiparisler)
            {
                _result = (mdl446.OSRSiparisListView)gridViewYurtDisiTamamlanan.GetFocusedRow();

            }
            else if (xtraTabControl1.SelectedTabPage == pageIptal)
            {
                _result = (mdl446.OSRSiparisListView)gridViewIptal.GetFocusedRow();

            }

            return _result;
        }

        /// <summary>
        /// Saves a status the user picked in a grid cell. It commits the editor, blocks one status,
        /// and asks for confirmation for closing or cancelling. On cancel it also calls the
        /// payment-term cancellation, then writes the status. Any exception is shown as an error
        /// message instead of propagating.
        /// </summary>
        private void StatuUpdate(GridView gridView, ChangingEventArgs args)
        {
            try
            {
                // A negative handle is a group or special row, with no order behind it.
                if (gridView.FocusedRowHandle < 0)
                    return;

                // Pushes the editor's value into the row, so _row.Statu below already holds the
                // newly chosen status.
                gridView.PostEditor();

                OSRSiparisListView _row = (OSRSiparisListView)gridView.GetFocusedRow();
                if (_row == null)
                    return;

                // Choosing OtomatikKapatma by hand is refused with a warning before anything is
                // saved.
                if (_row.Statu == (int)OSRStatu.OtomatikKapatma)
                {
                    _tl.ShowWarningMessage(this, Text, "Siparişin statusunu Otomatik Kapatıldı Yapamazsınız!");
                    return;
                }

                // Only the new values Kapatildi and IptalEdildi need the user's confirmation.
                if (_row.Statu == (int)OSRStatu.Kapatildi || _row.Statu == (int)OSRStatu.IptalEdildi)
                {
                    DialogResult dr = MsgBox.Show("Siparişin statusunu değiştirmek istediğinizden emin misiniz!", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No)
                    {
                        // On "No" the row is reset to the status held before the edit, and the
                        // editor is redrawn so the cell shows it again.
                        _row.Statu = (int)args.OldValue;
                        gridView.RefreshEditor(true);
                        return;
                    }

                    // Cancelling also calls OdemeSartiİptal for the order's OSRGuid before the
                    // status itself is written.
                    if (_row.Statu == (int)OSRStatu.IptalEdildi)
                    {
                        var drOdemeSartiIptal = _mdlosr.OdemeSartiİptal(Oturum.o, _row.OSRGuid);


                    }
                }

                // The status is saved against OSRDetayGuid, the row's detail guid, not OSRGuid.
                var _result = _mdlosr.UpdateStatu(Oturum.o, _row.OSRDetayGuid, _row.Statu);
                if (!_result.Basarili)
                {
                    _tl.ShowWarningMessage(this, Text, _result.Sonuc);
                    return;
                }

                _tl.ShowInformationMessage(this, Text, "Sipariş statusu güncellendi!");
            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown to the user.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
                return;
            }
        }
        /// <summary>
        /// Colours each data cell by the row's Statu value. Statuses without a case keep their
        /// current colours, and the focused row is further drawn bold, italic and underlined.
        /// </summary>
        private void RowCellStyle(GridView View, RowCellStyleEventArgs e)
        {
            // Group and special rows have negative handles and are not styled.
            if (e.RowHandle < 0)
                return;

            // Some statuses share a background and differ only in text colour. For example, the
            // two completed-and-ready statuses both use green or cyan backgrounds with red text.
            switch (Tools.Tamsayi(View.GetRowCellValue(e.RowHandle, View.Columns["Statu"])))
            {
                case (int)OSRStatu.UretimSiparisiAcildi:
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.FromArgb(0, 0, 255);
                    break;
                case (int)OSRStatu.FizikiUretimBasladi:
                    e.Appearance.BackColor = Color.White;
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case (int)OSRStatu.PlanlamaYapildi:
                    e.Appearance.BackColor = Color.FromArgb(255, 255, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case (int)OSRStatu.KismiUretimYapildi:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case (int)OSRStatu.TamamlandiYurtdisiTeslimatUygun:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 0);
                    e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
                    break;
                case (int)OSRStatu.KismiSevk:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case (int)OSRStatu.TamamlandiYurticiTeslimatUygun:
                    e.Appearance.BackColor = Color.FromArgb(0, 255, 255);
                    e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
                    break;
                case (int)OSRStatu.IptalEdildi:
                    e.Appearance.BackColor = Color.FromArgb(255, 0, 0);
                    e.Appearance.ForeColor = Color.Black;
                    break;
                case (int)OSRStatu.Kapatildi:
                    e.Appearance.BackColor = Color.FromArgb(191, 191, 191);
                    e.Appearance.ForeColor = Color.Black;
                    break;
            }

            // This check runs after the switch, so the focused row keeps its status colours and
            // only the font changes.
            if (e.RowHandle == View.FocusedRowHandle)
            {
                // A new Font is built from the current one, adding bold, italic and underline on
                // top of its style.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            }
        }
        #endregion
    }
}
