/*
 * Collects WinForms helpers the screens share: DevExpress message boxes, export of a grid view to
 * Excel files, per-user grid layout files, and opening a screen from its menu number. The Show*
 * message methods call SharedForms.Loading.Close, disable the owner form while the modal box is
 * up, and enable it again when the box returns. The three layout methods build the same file path
 * from the session's layout folder, the menu number, the user id and the grid view's Name, so the
 * file one of them writes is the file the others look for. Start and StartGorev turn a menu number
 * into a form type through Setforms, create the form by reflection and put the number into its
 * Tag, which StartSubForm later copies onto sub-screens.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Reel.Core.Constants.Messages;
using Reel.Core.Utilities.Results;
using ZallaNix;
using TeldaRia.Utilities;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using DalleDex;
using ZPLDotNet;
using System.Drawing;
using BririLix.Sistem.Kartlar;
using BririLix.Sistem.Operasyonlar;
using BririLix.Sistem.Raporlar;
using BririLix.SatisYonetimi.Kartlar;
using BririLix.FinansYonetimi.REELFINANS.Kartlar;
using BririLix.FinansYonetimi.REELFINANS.Evraklar;
using BririLix.GorevYonetimi.Kartlar;
using BririLix.SatisYonetimi.Evraklar;
using BririLix.SatisYonetimi.Operasyonlar;
using BririLix.FinansYonetimi.Operasyonlar;
using BririLix.FinansYonetimi.Raporlar;
using BririLix.FinansYonetimi.Kartlar;
using BririLix.StokYonetimi.Evraklar;
using BririLix.StokYonetimi.Raporlar;
using BririLix.MuhasebeYonetimi.Raporlar;
using BririLix.MuhasebeYonetimi.Operasyonlar;
using BririLix.IthalatYonetimi.Operasyonlar;
using BririLix.MuhasebeYonetimi.Kartlar;
using BririLix.UretimYonetimi.Raporlar;
using BririLix.FinansYonetimi.Evraklar;
using BririLix.SatisYonetimi.Raporlar;
using BririLix.SatisYonetimi.Foyler;
using BririLix.StokYonetimi.Kartlar;
using BririLix.SatisYonetimi.Kartlar;
using BririLix.StokYonetimi.Foyler;
using BririLix.SatisYonetimi.Operasyonlar;
using BririLix.IthalatYonetimi.Operasyonlar;
using BririLix.UretimYonetimi.Evraklar;
using BririLix.UretimYonetimi.Operasyonlar;
using BririLix.WMS.Raporlar;
using BririLix.TMS.Operasyon;
using BririLix.Entegrasyon;
using BririLix.SatinalmaYonetimi.Raporlar;
using BririLix.WMS.Kartlar;
using BririLix.SatinalmaYonetimi.Operasyonlar;
using BririLix.WMS.Evraklar;
using BririLix.API.TMS.Kartlar;
using BririLix.API.TeknikServisYonetimi.Kartlar;
using BririLix.API.TeknikServisYonetimi.Operasyonlar;
using BririLix.DisTicaretYonetimi.Operasyonlar;
using BririLix.API.DisTicaretYonetimi.Operasyonlar;
using BririLix.API.PersonelYonetimi.Kartlar;
using BririLix.WMS.Operasyon;
using BririLix.API.SatisYonetimi.Kartlar;
using BririLix.API.SatisYonetimi.Evraklar;
using BririLix.API.TMS.Operasyonlar;
using BririLix.API.SatinAlmaYonetimi.Kartlar;
using BririLix.API.SatinAlmaYonetimi.Evraklar;
using BririLix.API.HizmetMasrafYonetimi.Kartlar;
using BririLix.API.SistemYonetimi.Kartlar;
using BririLix.SatinalmaYonetimi.Evraklar;
using BririLix.TMS.Raporlar;
using BririLix.Valtavo.Kartlar;
using BririLix.Valtavo.Raporlar;
using BririLix.API.TMS.Evraklar;
using BririLix.TMS.Evraklar;
using BririLix.API.TMS.Raporlar;
using BririLix.API.TMS.Operasyonlar;
using BririLix.API.StokYonetimi.Kartlar;
using BririLix.StokYonetimi.Operasyonlar;
using BririLix.ReelBABS;
using BririLix.Evvavo.Anket;
using BririLix.Evvavo.HizmetMasrafYonetimi.Operasyonlar;
using BririLix.Evvavo.OgrenciKayit.Operasyonlar;
using BririLix.Evvavo.OdevTakip.Raporlar;
using BririLix.Evvavo.OlcmeDegerlendirme.Kartlar;
using BririLix.Evvavo.OlcmeDegerlendirme.Operasyon;
using BririLix.Evvavo.OlcmeDegerlendirme.Raporlar;

namespace BririLix.Sistem
{
    public partial class Tools
    {
        /// <summary>
        /// Shows a skinned message box and returns the button the user chose, so callers can branch
        /// on Yes/No or OK/Cancel. Unlike the Show* helpers below, it takes no owner form, does not
        /// close the loading form and disables nothing.
        /// </summary>
        public DialogResult MesajGoster(string title, string mesaj, MessageBoxButtons btnmessage, MessageBoxIcon iconmessage)
        {
            // UserLookAndFeel.Default is passed so the box is painted with the application-wide
            // DevExpress look and feel. XtraMessageBox takes the text before the caption, the
            // reverse of this method's parameter order.
            DialogResult result = XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, mesaj, title, btnmessage, iconmessage);

            return result;
        }

        /// <summary>
        /// Shows a modal warning over the given form. The order of steps: close the loading form,
        /// disable the form, block in the modal box until it is dismissed, then enable the form.
        /// The form argument must not be null, since its Enabled property is set directly.
        /// </summary>
        public void ShowWarningMessage(Form form, string title, string message)
        {
            // Runs before the form is disabled, so the loading form is closed ahead of the modal
            // box.
            SharedForms.Loading.Close();
            // Disabling the owner keeps clicks and keys from reaching it while the box is open.
            // XtraMessageBox.Show is modal, so execution waits there for the user.
            form.Enabled = false;
            XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Reached only after the user dismisses the box, restoring input to the owner.
            form.Enabled = true;
        }

        /// <summary>
        /// Overload for service results. result.Message is not shown as it stands: it is parsed as
        /// JSON into ResponseMessage, and only that object's Message text is displayed. Callers
        /// must pass a result whose Message holds such JSON, since text that is not JSON makes
        /// DeserializeObject throw.
        /// </summary>
        public void ShowWarningMessage(Form form, string title, IResult result)
        {
            // Parsing runs before anything else here. If it throws, the loading form is not closed
            // and the owner's Enabled state is left as it was.
            var response = JsonConvert.DeserializeObject<ResponseMessage>(result.Message).Message;
            SharedForms.Loading.Close();
            form.Enabled = false;
            XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, response, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            form.Enabled = true;
        }

        /// <summary>
        /// Same sequence as the warning helper, but with the Error icon. ExportToXLS and
        /// ExportToXLSX route their exceptions here, with the form's own Text as the caption.
        /// </summary>
        public void ShowErrorMessage(Form form, string title, string message)
        {
            SharedForms.Loading.Close();
            form.Enabled = false;
            XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            form.Enabled = true;
        }

        /// <summary>
        /// Error variant of the IResult overload. It has the same requirement that result.Message
        /// holds JSON that DeserializeObject can read into ResponseMessage.
        /// </summary>
        public void ShowErrorMessage(Form form, string title, IResult result)
        {
            // Only the Message of the deserialized object is shown; any other fields it carries
            // are not used here.
            var response = JsonConvert.DeserializeObject<ResponseMessage>(result.Message).Message;
            SharedForms.Loading.Close();
            form.Enabled = false;
            XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, response, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            form.Enabled = true;
        }

        /// <summary>
        /// Information variant. SaveLayoutToXml uses it for its confirmation when showMessage is
        /// true.
        /// </summary>
        public void ShowInformationMessage(Form form, string title, string message)
        {
            SharedForms.Loading.Close();
            form.Enabled = false;
            XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            form.Enabled = true;
        }

        /// <summary>
        /// Reports the end of a save with one of two fixed texts from InformationMessage, chosen by
        /// id. Zero, which is also the default, selects SaveCompleted; any other value, negative
        /// ones included, selects UpdateCompleted. It follows the same close, disable, show and
        /// enable sequence as the other Show* helpers.
        /// </summary>
        public void ShowAddMessage(Form form, string title, int id = 0)
        {
            SharedForms.Loading.Close();
            form.Enabled = false;
            string mesaj = String.Empty;
            // Example: id 0 gives SaveCompleted, while id 15 or id -1 gives UpdateCompleted.
            if (id == 0)
            {
                mesaj = InformationMessage.SaveCompleted;
            }
            else
            {
                mesaj = InformationMessage.UpdateCompleted;
            }
            // The caption is the title argument, and the icon is Information for both texts.
            XtraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default, mesaj, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            form.Enabled = true;

        }

        /// <summary>What a screen did, for ShowAddMessage: a new record (Kayit) gets the save text, the others the update text.</summary>
        public enum IlemTipi { Kayit = 0, Guncelleme = 1, Islemsiz = 2 }

        /// <summary>
        /// Forwards the enum's numeric value to the int overload: Kayit becomes 0, Guncelleme
        /// becomes 1 and Islemsiz becomes 2. Because only 0 selects the save text, Islemsiz also
        /// shows the update message.
        /// </summary>
        public void ShowAddMessage(Form form, string title, IlemTipi tip)
        {
            ShowAddMessage(form, title, (int)tip);
        }

        /// <summary>
        /// Shows a message box built from XtraMessageBoxArgs that closes itself after Delay, and
        /// returns the DialogResult that Show reports. The title and text go into Caption and Text,
        /// and the switch below picks the buttons.
        /// </summary>
        public DialogResult AutoCloseMessageBox(string title, string mesaj, MessageBoxButtons btnmessage, MessageBoxIcon iconmessage, int Delay)
        {
            XtraMessageBoxArgs args = new XtraMessageBoxArgs();

            // Delay is copied unchanged into AutoCloseOptions.
            args.AutoCloseOptions.Delay = Delay; 
            args.Caption = title;
            args.Text = mesaj;
            switch (btnmessage)
            {
                case MessageBoxButtons.OK:
                    // For MessageBoxButtons.OK, the box gets exactly one button, DialogResult.OK.
                    args.Buttons = new DialogResult[] { DialogResult.OK };
                    break;
                case MessageBoxButtons.OKCancel:
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    break;
                case MessageBoxButtons.YesNoCancel:
                    break;
                case MessageBoxButtons.YesNo:
                    break;
                case MessageBoxButtons.RetryCancel:
                    break;
                default:
                    break;
            }
             // Show blocks until the user clicks or the auto-close fires, and its DialogResult is
             // passed back unchanged.
             DialogResult result = XtraMessageBox.Show(args);

            return result;
        }

        /// <summary>Screens under BririLix.Sistem call the letter swap by this class's name; it is the one TeldaRia.Tools does.</summary>
        public static string TurkishCharacterToEnglish(string text) => TeldaRia.Tools.TurkishCharacterToEnglish(text);

        #region UIInitializeFunctions
        /// <summary>
        /// Returns the top-left point that centres a frmwidth by frmheight window inside a parent
        /// given by its size and location. Each axis adds half of the leftover space to the
        /// parent's corner: X = location.X + (size.Width - frmwidth) / 2, and Y is worked out the
        /// same way from the heights.
        /// </summary>
        public Point EkraniOrtala(System.Drawing.Size size, System.Drawing.Point location, int frmwidth, int frmheight)
        {
            Point loc;
            loc = new Point();

            int Parentwidth = size.Width;
            int Parentheight = size.Height;
            int ParentX = location.X;
            int ParentY = location.Y;

            // Worked example: a parent at (100, 50) sized 800x600 and a 400x300 form give (100 +
            // 200, 50 + 150) = (300, 200). Integer division truncates toward zero, so an odd gap
            // of 401 gives 200. A form wider than the parent gets a negative offset: 300 - 401 =
            // -101 gives -50, placing it left of the parent's corner.
            loc = new Point(ParentX + ((Parentwidth - frmwidth) / 2), ParentY + ((Parentheight - frmheight) / 2));
            return loc;

        }
        /// <summary>
        /// Exports the grid view to an .xls file the user picks, then offers to open it. Nothing is
        /// written if the save dialog is cancelled. Any exception from the dialog, the export or
        /// the launch goes to the catch and is shown through ShowErrorMessage, with the form's Text
        /// as the caption.
        /// </summary>
        public void ExportToXLS(Form form, GridView gridView)
        {
            try
            {
                SaveFileDialog direk = new SaveFileDialog();
                direk.Filter = "Excel|*.xls";
                if (direk.ShowDialog() == DialogResult.OK)
                {
                    // XlsExportOptionsEx carries the export settings. WYSIWYG mode writes the view
                    // as it is laid out on screen, and the sheet takes its name from
                    // InformationMessage.SheetNamePRIRILIA.
                    XlsExportOptionsEx options = new XlsExportOptionsEx();
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = InformationMessage.SheetNamePRIRILIA;
                    // AutoWidth is switched off on the grid view itself, and the method never sets
                    // it back, so it stays false on that view after the export.
                    gridView.OptionsPrint.AutoWidth = false;
                    gridView.ExportToXls(direk.FileName, options);
                    // The question uses the form's Text as its caption, and only Yes opens the
                    // file.
                    DialogResult dialogResult = XtraMessageBox.Show(InformationMessage.ExportCompletedOpenTheFile, form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // The saved path is passed to Process.Start to open the exported file.
                        System.Diagnostics.Process.Start(direk.FileName);
                    }

                }
                // Dispose runs on both the OK and the cancel path once the block completes.
                direk.Dispose();
            }
            catch (Exception exp)
            {
                // exp.ToString() includes the exception type, message and stack trace, so the user
                // sees the full text in the error box.
                ShowErrorMessage(form, form.Text, exp.ToString());
            }
        }
        /// <summary>
        /// Same flow as ExportToXLS, but for the .xlsx format. The filter, the options class and
        /// the export call are the only differences, so a change to one of the two methods usually
        /// belongs in both.
        /// </summary>
        public void ExportToXLSX(Form form, GridView gridView)
        {
            try
            {
                SaveFileDialog direk = new SaveFileDialog();
                direk.Filter = "Excel|*.xlsx";
                if (direk.ShowDialog() == DialogResult.OK)
                {
                    XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = InformationMessage.SheetNamePRIRILIA;
                    gridView.OptionsPrint.AutoWidth = false;
                    // ExportToXlsx writes the workbook using XlsxExportOptionsEx; the WYSIWYG mode
                    // and sheet name match the .xls path.
                    gridView.ExportToXlsx(direk.FileName, options);
                    DialogResult dialogResult = XtraMessageBox.Show(InformationMessage.ExportCompletedOpenTheFile, form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(direk.FileName);
                    }

                }
                direk.Dispose();
            }
            catch (Exception exp)
            {
                ShowErrorMessage(form, form.Text, exp.ToString());
            }
        }
        /// <summary>
        /// Saves the grid view's current layout to a per-user, per-menu XML file. IsLayoutXmlExist
        /// builds the same path, so it finds and restores this file. With showMessage left at true
        /// a confirmation is shown; pass false to save silently.
        /// </summary>
        public void SaveLayoutToXml(Form form, GridView gridView, int menuNo, bool showMessage = true)
        {
            try
            {
                // The path is LayOutFolder, a backslash, then menuNo_userid_gridName.xml. Example:
                // menu 83, user id 5 and a view named gridView1 give
                // <LayOutFolder>\83_5_gridView1.xml. Two grids on one screen need different Names,
                // or they share one file.
                var path = Oturum.o.session.folderpath.LayOutFolder + @"\" + menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridView.Name + ".xml";
                gridView.SaveLayoutToXml(path);
                // The confirmation goes through ShowInformationMessage, so the loading form is
                // closed and the form is disabled while it shows.
                if (showMessage == true)
                    ShowInformationMessage(form, form.Text, InformationMessage.SaveViewComplated);
            }
            catch (Exception ex)
            {
              
            }
        }
        /// <summary>
        /// Does more than test for the file: when the file exists, it also restores the grid view's
        /// layout from it and then returns true. When the file is missing, the grid is left as it
        /// is and false is returned, which lets a caller keep its own default layout.
        /// </summary>
        public bool IsLayoutXmlExist(GridView gridView, int menuNo)
        {
            bool CheckLayoutXmlExist = false;
            // Must stay identical to the path built in SaveLayoutToXml and DeleteViewOptions.
            // Changing the pattern in one place leaves the others looking for a different file.
            string Filepath = Oturum.o.session.folderpath.LayOutFolder + @"\" + menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridView.Name + ".xml";
            if (System.IO.File.Exists(Filepath))
            {
                // The restore happens here rather than in the caller, so a call made only to check
                // for the file still replaces the view's current layout.
                gridView.RestoreLayoutFromXml(Filepath);
                CheckLayoutXmlExist = true;
            }

            return CheckLayoutXmlExist;
        }
        /// <summary>
        /// Removes the saved layout file for this grid, menu and user. The grid view on screen is
        /// not touched, so its current layout stays as it is. After the delete, IsLayoutXmlExist
        /// returns false for the same grid and menu.
        /// </summary>
        public void DeleteViewOptions(Form form, GridView gridView, int menuNo, bool showMessage = true)
        {
            try
            {
                // The inner if is the whole body of this one. The confirmation is asked only when
                // showMessage is true, and No ends the method before the path is built. With
                // showMessage false, the file is removed without asking.
                if (showMessage == true)
                    if (XtraMessageBox.Show(InformationMessage.AreYouSureForDelete, form.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                // Built the same way as in SaveLayoutToXml, so it targets exactly the file that
                // method writes.
                var path = Oturum.o.session.folderpath.LayOutFolder + @"\" + menuNo.ToString() + "_" + Oturum.o.session.userid.ToString() + "_" + gridView.Name + ".xml";
                // A missing file is not treated as an error: nothing is deleted and the method
                // ends normally.
                if (System.IO.File.Exists(path))
                {
                    System.IO.File.Delete(path);
                }
            }
            catch (Exception ex)
            {
              
            }
        }
        #endregion
        #region FormOperations
        /// <summary>
        /// Opens the screen for a menu number. Setforms picks the type, Activator creates the form,
        /// and the new window is titled with menuadi, tagged with the number and shown. With
        /// mdiparent true it becomes an MDI child of main; otherwise it is a separate top-level
        /// window opened maximized.
        /// </summary>
        public void Start(int menuno, string menuadi, Form main, bool mdiparent)
        {
            // CreateInstance with only a type needs a public parameterless constructor, or it
            // throws MissingMethodException. The as cast yields null for a type that is not a
            // Form, and setting StartPosition would then throw NullReferenceException, so each
            // type Setforms returns must derive from Form.
            var frmsave = Activator.CreateInstance(Setforms(menuno)) as System.Windows.Forms.Form;
            frmsave.StartPosition = FormStartPosition.CenterScreen;
            // The menu number is boxed into Tag. StartSubForm copies this Tag, so sub-screens
            // carry the number of the screen that opened them.
            frmsave.Tag = menuno;
            frmsave.Text = menuadi;
            if (mdiparent == true)
            {
                // main must be an MDI container for this assignment to succeed.
                frmsave.MdiParent = main;
            }
            else
            {
                // Only the non-MDI branch maximizes; an MDI child keeps its normal window state.
                frmsave.WindowState = FormWindowState.Maximized;
            }
            // Show is non-modal, so Start returns as soon as the window appears, and the caller
            // keeps no reference to it.
            frmsave.Show();
        }

        /// <summary>
        /// Shows an already-built sub form under the same menu as main: it takes main's Tag and is
        /// placed under main's MDI parent. If main is not an MDI child, its MdiParent is null and
        /// the sub form opens as a top-level window.
        /// </summary>
        public void StartSubForm(string menuadi, Form main, Form subform)
        {
            subform.StartPosition = FormStartPosition.CenterScreen;
            subform.Tag = main.Tag;
            subform.Text = menuadi;
            // The sub form becomes a sibling of main inside the same MDI container, not a child of
            // main itself.
            subform.MdiParent = main.MdiParent;
            subform.Show();
        }
        /// <summary>
        /// Opens a menu's screen for one task id. It works like Start, except that the form is
        /// created with the Guid as its constructor argument. With mdiparent false, nothing here
        /// maximizes the form, so it keeps whatever window state its own code sets.
        /// </summary>
        public void StartGorev(int menuno, string menuadi, Form main, bool mdiparent, Guid gorevid)
        {
            // This CreateInstance overload looks for a public constructor that takes one Guid. A
            // type without such a constructor makes it throw MissingMethodException, so only menu
            // numbers whose forms accept a Guid may be passed here.
            var frmsave = Activator.CreateInstance(Setforms(menuno), new object[] { gorevid }) as System.Windows.Forms.Form;
            frmsave.StartPosition = FormStartPosition.CenterScreen;
            frmsave.Tag = menuno;
            frmsave.Text = menuadi;
            if (mdiparent == true)
            {
                frmsave.MdiParent = main;
            }
            // Non-modal, as in Start; the method returns once the window is shown.
            frmsave.Show();
        }
        /// <summary>
        /// Maps a menu number to the form type that serves it, for Start and StartGorev to create.
        /// Numbers are not contiguous. Any number without a case, such as 5 or 194, falls to the
        /// default and gets the user menus form, the same type as case 3. Several numbers return
        /// one type, so the type alone does not show which menu was chosen; the Tag that Start sets
        /// is what differs between such entries.
        /// </summary>
        public Type Setforms(int menuno)
        {
            switch (menuno)
            {
                // Adding a screen means adding a case here that returns its type. That type needs
                // the constructor that Start or StartGorev will call.
                case 1: return typeof(frm_1_veritabanitanitim);
                case 2: return typeof(frm_2_List);
                case 3: return typeof(frm_3_kullanicimenuleri);
                case 4: return typeof(frm_4_caritanitimkarti);  //Satış yönetimi Cari Tanımı Ekranı
                case 9: return typeof(frm_9_parametreler);// Sistem başlangıç ayarları
                case 25: return typeof(frm_25_firmatanitimkarti);
                case 26: return typeof(frm_26_firmasenetlistesi);
                case 27: return typeof(frm_27_firmaceklistesi);
                case 28: return typeof(frm_28_firmakredikartlistesi);
                case 29: return typeof(frm_29_firmadbslistesi);
                case 30: return typeof(frm_30_musterisenetlistesi);
                case 31: return typeof(frm_31_mustericeklistesi);
                case 32: return typeof(frm_32_musterikredikartlistesi);
                case 33: return typeof(frm_33_musteridbslistesi);
                case 34: return typeof(frm_34_firmaodemeleri);
                case 35: return typeof(frm_35_mizanfoyu);
                case 36: return typeof(frm_36_mizanrapor);
                case 37: return typeof(frm_37_carialacakborcbakiye);
                case 38: return typeof(frm_38_bankakreditaksit);
                case 39: return typeof(frm_39_kasabakiye);
                case 40: return typeof(frm_40_bankabakiye);
                case 45: return typeof(frm_45_gorevtanitimi);
                case 46: return typeof(frm_46_surectanitimkarti);
                case 47: return typeof(frm_47_surecgorevtanımları);
                case 50: return typeof(frm_50_proformasiparis);
                case 52: return typeof(frm_52_cariekstreotomatikmailayarlari);
                case 54: return typeof(frm_54_bankamenzuc);
                case 57: return typeof(frm_57_stokanagruplari);
                case 58: return typeof(frm_58_odemevetahsilatvadeleri);
                case 59: return typeof(frm_59_satishedefleri);
                case 60: return typeof(frm_60_cirohedefkar);
                case 61: return typeof(frm_61_demirbaslistesi);
                case 62: return typeof(frm_63_ilcetanitim);
                case 63: return typeof(frm_63_odemelistesi);
                case 64: return typeof(frm_64_aracyukleme);
                case 66: return typeof(frm_66_siparisuretimraporu);
                case 67: return typeof(frm_67_toplufaturakapama);
                case 68: return typeof(frm_68_finanstablosu);
                case 69: return typeof(frm_69_aktarim);
                case 70: return typeof(frm_70_talimat);
                case 71: return typeof(frm_71_CariHareketFoyu);
                case 72: return typeof(frm_72_hesapsablon);
                case 73: return typeof(frm_73_gelirtablosu);
                case 74: return typeof(frm_74_EslemeKontrolListesi);
                case 75: return typeof(frm_75_primraporu);
                case 76: return typeof(frm_76_siparisaktarim);
                case 77: return typeof(frm_77_primoranlari);
                case 78: return typeof(frm_78_tahminigiderler);
                case 79: return typeof(frm_79_bankalimit);
                case 80: return typeof(frm_80_JOBRaporu);
                case 81: return typeof(frm_81_tcmbizleme);
                case 82: return typeof(frm_82_siparisfisi); //Satış Siparişi Çalışma Ekranı
                case 83: return typeof(frm_83_stokkarti);
                case 84: return typeof(frm_84_yenistokkartıolusturma);
                // Shares frm_82_siparisfisi with case 82; an instance can tell the two apart only
                // by the Tag or Text that Start gives it.
                case 85: return typeof(frm_82_siparisfisi); //Satın alma Siparişi Çalışma Ekranı
                case 86: return typeof(frm_86_stokharfoyu);
                case 87: return typeof(frm_87_StokSiparisFoy);
                case 88: return typeof(frm_88_StokProformaSiparisFoyu);
                case 89: return typeof(frm_89_FinansalStokAnalizFoyu);
                case 90: return typeof(frm_90_CariSiparisFoyu);
                case 91: return typeof(frm_91_CariProformaSiparisFoyu);
                case 92: return typeof(frm_92_CariStokHareketFoyu);
                case 93: return typeof(frm_93_stoksatisfiyati);
                case 94: return typeof(frm_94_DepoSonDurum);
                case 95: return typeof(frm_95_stokkartlariyönetimi);
                case 96: return typeof(frm_96_genelstokhareketraporu);
                case 97: return typeof(frm_97_stokprojekarti);
                case 98: return typeof(frm_98_muh_fis_yazdir);
                case 99: return typeof(frm_99_projekod_degistir);
                case 100: return typeof(frm_100_irsaliye_bilgi_degistir);
                case 101: return typeof(frm_101_ith_mut_aciklama);
                case 102: return typeof(frm_102_dosyano_degistir);
                case 103: return typeof(frm_103_bilanco);
                case 104: return typeof(frm_104_banka_limit);
                // Makes 105 the second of three numbers, with 93 and 430, that open
                // frm_93_stoksatisfiyati.
                case 105: return typeof(frm_93_stoksatisfiyati); //ithalat stok satış fiyatı tanımı
                case 106: return typeof(frmtriggermaker);//triger maker tanımı
                case 107: return typeof(frm_107_osrsiparis);
                case 108: return typeof(frm_108_osroperasyon);
                case 109: return typeof(frm_109_serinoturleri);
                case 110: return typeof(frm_110_osrodeme);
                case 111: return typeof(frm_111_proformasiparis);
                case 112: return typeof(frm_112_irsaliye_aktarim);
                // Cases 111 and 113 return the same proforma order type.
                case 113: return typeof(frm_111_proformasiparis);
                case 114: return typeof(frm_114_parsiyer);
                case 115: return typeof(frm_115_markatanitimkarti);
                case 116: return typeof(frm_116_modeltanitimkarti);
                case 117: return typeof(frm_117_osryukleme);
                case 118: return typeof(frm_118_tcmbizlemeaylik);
                case 119: return typeof(frm_119_gekaprapor);
                case 120: return typeof(frm_120_hdfstokkarti);
                case 121: return typeof(frm_121_pdfbirlestirme);
                case 122: return typeof(frm_122_ithalatyukleme);
                case 123: return typeof(frm_123_UrunReceteRaporu);
                case 124: return typeof(frm_124_stokvirman);
                case 125: return typeof(frm_125_ithyuklemetakip);
                case 126: return typeof(frm_126_deposiparis);
                case 127: return typeof(frm_127_DepoSiparisOperasyon);
                case 128: return typeof(frm_128_DepoNakliyeOperasyon);
                case 129: return typeof(frm_129_odemetaleplistesi);
                // Cases 110 and 130 both open frm_110_osrodeme.
                case 130: return typeof(frm_110_osrodeme);
                case 131: return typeof(frm_131_EvraksizFasonGiris);
                case 132: return typeof(frm_132_ltsentegrasyon);
                case 133: return typeof(frm_133_EvraksizFasonOperasyon);
                case 134: return typeof(frm_134_EvraksizMalKabul);
                case 135: return typeof(frm_135_EvraksizMalKabulOperasyon);
                // Written with its full namespace; there is no using for BririLix.TMS.Kartlar
                // above, only for BririLix.API.TMS.Kartlar.
                case 136: return typeof(BririLix.TMS.Kartlar.frm_136_CariKartRadial);
                case 137: return typeof(frm_137_StokKarti);
                case 138: return typeof(frmBarkodEkle);
                case 139: return typeof(frm_139_DepoTanıtımKartı);
                case 140: return typeof(frm_140_KoridorTanimları);
                case 141: return typeof(frm_141_LokasyonTanimlari);
                case 142: return typeof(frm_142_Sayım);
                case 143: return typeof(frm143List);
                case 144: return typeof(frm144List);
                case 145: return typeof(frm145List);
                case 146: return typeof(frm146List);
                case 147: return typeof(frm147ListYeni);
                case 148: return typeof(frm148List);
                case 149: return typeof(frm_149_karayukleme);
                case 150: return typeof(frm150ListYeni);
                case 151: return typeof(frm151List);
                case 152: return typeof(frm_152_RafDurumDuzeltme);
                case 153: return typeof(frm_153_GirisIrsaliyesi);
                case 154: return typeof(frm_154_RafYerlestirme);
                case 155: return typeof(frm_155_DepolarArasiSevkFisi);
                case 156: return typeof(frm_156_SarfFisi);
                case 157: return typeof(frm_157_Cikisİrsaliyesi);
                case 158: return typeof(frm_158_StokDuzelmeSebebleri);
                case 159: return typeof(frm_159_EvraksizFasonraporu);
                case 160: return typeof(frm_160_EvraksizMalkabulRapor);
                case 161: return typeof(frm_161_serinohareketraporu);
                case 162: return typeof(frm_162_depolararasinakliye);
                case 163: return typeof(frm_163_PazarYeriEntegrasyonu);
                case 164: return typeof(frm_164_SiparisPlanlama);
                case 165: return typeof(frm_165_SiparisToplama);
                case 166: return typeof(frm_166_SiparisKutulama);
                case 167: return typeof(frm_167_MakineBakimRaporu);
                case 168: return typeof(frm168Add);
                case 169: return typeof(frm168List);
                case 170: return typeof(frm_170_SiparisKutulamaSeriNo);
                case 171: return typeof(frm_171_ihtiyaclistesi);
                case 172: return typeof(frm_172_BankaEntegrasyonu);
                case 173: return typeof(frm_173_IsemriSiparis);
                case 174: return typeof(frm_174_IthalatYuklemeListesi);
                case 175: return typeof(frm_175_IthalatDenizYuklemeListesi);
                case 176: return typeof(frm_176_devamkontrolgiris);
                case 177: return typeof(frm_177_stoksatinalmasarti);
                case 178: return typeof(frm_178_AlisFaturaListesi);
                case 179: return typeof(frm_179_İsEmriDevri);
                case 180: return typeof(frm_180_GenelAmacli_Isemri_Olusturma);
                case 181: return typeof(frm_181_caripersonel);
                case 182: return typeof(frm_182_PO_Yazdirma);
                case 183: return typeof(frm_183_SiparisKutulamaTamamlaSeriNo);
                case 184: return typeof(frm_184_IsemriOperasyonlari);
                case 185: return typeof(frm_185_SiparisSeriNoYazdirma);
                case 186: return typeof(frm_186_SiparisKutuBarkoduOlusturma);
                case 187: return typeof(frm_187_DebitCreditNote);
                case 188: return typeof(frm_188_Ithalatmaliyetkalemleri);
                case 189: return typeof(frm_189_Intactarihiguncelleme);
                case 190: return typeof(frm_190_IzinTipleriTanimi);
                case 191: return typeof(frm_191_osrdetay);
                case 192: return typeof(frm_192_IrsaliyeExport);
                case 193: return typeof(frm_193_GunBasiGunSonu);
                case 195: return typeof(frm_195_159kontrol);
                case 196: return typeof(frm_196_fgk);
                // Comes from SharedForms, which also provides the Loading reference that the Show*
                // helpers close.
                case 197: return typeof(SharedForms.BluetoothPrintDesigner);
                case 198: return typeof(frm_198_DagitimListesiOlusturma);
                case 199: return typeof(frm_199_cariesleme);
                case 200: return typeof(frm200List);
                case 201: return typeof(frm201List);
                case 202: return typeof(frm202List);
                case 203: return typeof(frm_203_efaturakontrol);
                case 204: return typeof(frm204List);
                // Reuses the type of case 74.
                case 205: return typeof(frm_74_EslemeKontrolListesi);
                case 206: return typeof(frm_206_TarihAralikliPrimOranlari);
                case 207: return typeof(frm_207_Eırsaliye);
                case 208: return typeof(frm_208_gelenekstre);
                case 209: return typeof(frm_209_Transferrapor);
                case 210: return typeof(frm_210_ihracatlistesi);
                case 211: return typeof(frm_211_KutuKontrolEkrani);
                case 212: return typeof(frm_212_SatisAnalizRaporu);
                case 213: return typeof(frm_213_RutPlani);
                case 214: return typeof(frm_214_BolgePlasiyerleri);
                case 215: return typeof(frm_215_AkınsoftResturant_KartGecis);
                case 216: return typeof(frm_216_GrupFirmalar);
                case 217: return typeof(frm_217_stokmuavin);
                case 218: return typeof(frm_218_HesapPlanGruplari);
                case 219: return typeof(frm219List);
                case 220: return typeof(frm220List);
                case 221: return typeof(frm221List);
                case 222: return typeof(frm_222_HesapPlanGruplariListesi);
                case 223: return typeof(frm_223_FaturaVadeDegistir);
                case 224: return typeof(frm_224_RutRaporu);
                case 225: return typeof(frm_225_PONumrasıRaporu);
                case 226: return typeof(frm_226_RenviLinEntegrasyon);
                case 227: return typeof(frm_227_NamluSevk);
                case 228: return typeof(frm_228_NamluKabul);
                case 229: return typeof(frm_229_NamluTakipRaporu);
                case 230: return typeof(frm_230_PritarexUretim);
                case 231: return typeof(frm_231_ProjeVadeDegistirme);
                case 232: return typeof(frm_232_PrivivikSozlesmeSiparis);
                case 233: return typeof(frm_233_YukPlanlama);
                case 234: return typeof(frm_234_AracPlanlama);
                case 235: return typeof(frm_235_CariBakiyeDonemsel);
                case 236: return typeof(frm_236_AcikSiparis_Listesi);
                case 237: return typeof(frm_237_NakliyeSözlesmesi);
                case 238: return typeof(frm_238_BddkHesaplamaTablosu);
                case 239: return typeof(frm239List);
                case 240: return typeof(frm_240_SatisAlgoritmaRaporu);
                case 241: return typeof(frm_241_SeferListesi);   
                case 242: return typeof(frm242Add);
                case 243: return typeof(frm_243_SatisAlgoritmaGerceklesenRaporu);
                case 244: return typeof(frm244List);
                case 245: return typeof(frm_245_IthalatMasrafIsimleri);
                case 246: return typeof(frm246List);
                case 247: return typeof(frm_247_SatinalmaSiparis);
                case 248: return typeof(frm_248_POSeriNoDurumRaporu);
                // Reuses frm242Add, which case 242 also returns.
                case 249: return typeof(frm242Add);
                case 250: return typeof(frm250List);
                case 251: return typeof(frm_242_AntreDepo);
                case 252: return typeof(frm_252_IthalatDetayRapor);
                case 253: return typeof(frm_253_Paletleme);
                case 254: return typeof(frm_254_AntrepoToplama);
                case 255: return typeof(frm_255_Sevk);
                case 256: return typeof(frm_256_CokKırılımlıSatisRaporu);
                case 257: return typeof(frm_257_CariHesapTanitim);
                case 258: return typeof(frm_258_OtomatikRaporTasarimi);
                case 259: return typeof(frm_212_SatisAnalizRaporu); // copy
                case 260: return typeof(frm_260List);
                case 261: return typeof(frm_233_YukPlanlama); //copy
                case 262: return typeof(frm262DeliveryAdressList);
                case 263: return typeof(frm263AracTanitim);
                case 264: return typeof(frm264List);
                case 265: return typeof(frm265List);
                case 266: return typeof(frm_266_SatisIrsaliyesi);
                case 267: return typeof(frm267List);
                // Cases 241 and 268 both open frm_241_SeferListesi.
                case 268: return typeof(frm_241_SeferListesi);
                case 269: return typeof(frm_269_FiloAracPlanlama);
                case 270: return typeof(frm_270_List);
                case 271: return typeof(frm271List);
                case 272: return typeof(frm_272_List);
                case 273: return typeof(frm273List);
                case 274: return typeof(frm_274_SeferMutabakat);
                case 275: return typeof(frm_275_SeferMutabakatOzeti);
                case 276: return typeof(frm_276_CariDetayliSeferHareketleri);
                case 277: return typeof(frm_277_OdemeListesi);
                case 278: return typeof(frm_242_AntreDepoSevk);
                case 279: return typeof(frm_279List);
                case 280: return typeof(frm280Report);
                case 281: return typeof(frm281Liste);
                case 282: return typeof(frm_155_DepolarArasiSevkFisi); //copy
                case 283: return typeof(frm_283_DepolarArasiNakliyeKabul);
                case 284: return typeof(frm_284_TopluSeferMutabakat);
                case 285: return typeof(frm_285_odemelistesi);
                case 286: return typeof(frm_286_Havale);
                case 287: return typeof(frm_287_TopluSeferMutabakatGeliriAktarma);
                case 288: return typeof(frm_288_ToplamaEmri);
                case 289: return typeof(frm_289_SiparisToplama);
                case 290: return typeof(frm_290_SiparisKutulama);
                case 291: return typeof(frm291List);
                case 292: return typeof(frm271List); //copy
                case 293: return typeof(frm_293_SatisPrimRaporu);
                case 294: return typeof(frm_294_PO_SeriNoYazdirma);
                case 295: return typeof(frm295_CariFihrist);
                case 296: return typeof(frm_296_MuhasebeFisDokumu);
                case 297: return typeof(frm297List);
                case 298: return typeof(frm_298_AntrepoRapor);
                case 299: return typeof(frm299List);
                case 300: return typeof(frm_300_GelirGider);
                case 301: return typeof(frm_301_finanstablosu);
                case 302: return typeof(frm_302_AlisFaturasıYazdirma);
                case 303: return typeof(frm303_SeferGelirGiderRaporu);
                case 304: return typeof(frm_304_StokFiyatYonetimi);
                case 305: return typeof(frm_305List);
                case 306: return typeof(frm_306List);
                case 307: return typeof(frm_307);
                case 308: return typeof(frm308);
                case 309: return typeof(frm_309);
                case 310: return typeof(frm310Rapor);
                case 311: return typeof(frm_311);
                case 312: return typeof(frm_312_SubmittedInvoices);
                case 313: return typeof(frm_274_SeferMutabakat); // copy
                case 314: return typeof(frm_314_MarketPlaceOrders);
                case 315: return typeof(frm315List);
                case 316: return typeof(frm316List);
                case 317: return typeof(frm317List);
                case 318: return typeof(frm318List);
                case 319: return typeof(frm319List);
                case 320: return typeof(frm_320_OsrSiparisOdeme);
                case 321: return typeof(frm321AlsarixDedike);
                case 322: return typeof(frm_322_MarketPlaceOrder_EIslemler);
                case 323: return typeof(frm_323_MarketPlaceOrder_OrtakBarkod);
                case 324: return typeof(frm324List);
                case 325: return typeof(frm325List);
                case 326: return typeof(frm326List);
                case 327: return typeof(frm_327_StokAlternatifleri);
                case 328: return typeof(frm328);
                case 329: return typeof(frm329List);
                case 330: return typeof(frm330List);
                case 331: return typeof(frm331List);
                case 332: return typeof(frm_332_PaketTanitim);
                case 333: return typeof(frm_333_FiyatListesiGuncelleme);
                case 334: return typeof(frm_BBC_334);
                case 335: return typeof(frm335List);
                case 336: return typeof(frm336List);
                case 337: return typeof(frm337Liste);
                case 338: return typeof(frm338List);
                case 339: return typeof(frm339List);
                case 340: return typeof(frm340List);
                case 341: return typeof(frm341List);
                case 342: return typeof(frm342List);
                case 343: return typeof(frm343List);
                case 344: return typeof(frm344List);
                case 345: return typeof(frm_345_Paketleme);
                case 346: return typeof(frm_346_topluevrakkapama);
                case 347: return typeof(frm347List);
                case 348: return typeof(frm348List);
                case 349: return typeof(frm_349_Cargo_FaturaKontrol);
                case 350: return typeof(frm350List);
                case 351: return typeof(frm351AracTanitim);
                case 353: return typeof(frm_353_PaketlemeRapor);
                case 354: return typeof(frm354_DetayliSeferGelirGiderRaporu);
                case 355: return typeof(frm_355_PORezervasyon);
                case 356: return typeof(frm_356_StokVirman);
                case 357: return typeof(frm_357_IrsaliyePaletEtiketiOperasyonu);
                case 358: return typeof(frm_358_DepoPaletSonDurum);
                case 359: return typeof(frm_359_Proje);
                case 360: return typeof(frm360_WmsPlanlama);
                case 361: return typeof(frm361_Wms_Toplama_Etiketi);
                case 362: return typeof(frm362_Wms_Yukleme);
                case 363: return typeof(frm363_Wms_Irsaliyelestirme);
                case 364: return typeof(frm_364_IthMaliyeti);
                case 365: return typeof(frm_365_PORezervRaporu);
                case 366: return typeof(frm_366_VeltatixTMSOrders);
                case 367: return typeof(frm_367_malkabulsiparis);
                case 368: return typeof(frm_368);
                case 369: return typeof(frm_369_List);
                case 370: return typeof(frm_370_EveTeslim);
                case 371: return typeof(frm_370_PORezerveDepo);
                case 372: return typeof(frm_372_NumuneTakip);
                case 373: return typeof(frm_373_Eksik_Fazla_UrunTakibi);
                case 374: return typeof(frm_374_LokasyonHareketleri);
                case 375: return typeof(frm_375_ToplamaEmirleri);
                case 376: return typeof(frm_376_SatisFaturasiYönetimi);
                case 377: return typeof(frm_377_ValtavoNavlunList);
                case 378: return typeof(frm_378_NumuneHareketleri);
                case 379: return typeof(frm_379_EksikFazlaStokHareketi);
                case 380: return typeof(frm_380_Mutabakat);
                case 381: return typeof(frm_381_PazaryeriMutabakat);
                // Cases 381 and 382 return the same type.
                case 382: return typeof(frm_381_PazaryeriMutabakat);
                case 383: return typeof(frm_383_TMSExcelAktarim);
                case 384: return typeof(frm384List);
                case 385: return typeof(frm_385List);
                case 386: return typeof(frm_386_SiparisPlanlamaWms);
                case 388: return typeof(frm_388_PlanlanmisSiparislerWms);
                case 389: return typeof(frm389);
                case 390: return typeof(frm_390_ToplamaEmirleri);
                case 391: return typeof(frm_391_ToplamaKontrol);
                case 392: return typeof(frm_392_BolgeToplamaKontrol);
                case 393: return typeof(frm_393_BolgeToplamaları);
                case 394: return typeof(frm_394_PaletBoz);
                case 395: return typeof(frm_395_PaletLokasyonVirman);
                case 396: return typeof(frm_396_PaketlemeCoklu);
                case 397: return typeof(frm_397_SayimKontrol);
                case 398: return typeof(frm_398_AracYükleme);
                case 399: return typeof(frm_399_AracYüklemeListesi);
                case 400: return typeof(frm400List);
                case 401: return typeof(frm_401_CariRapor);
                case 402: return typeof(frm_402_MarkaTanitimListe);
                case 404: return typeof(frm_404_ModelTanitimListe);
                case 406: return typeof(frm406List);
                case 407: return typeof(frm_407_StokGüncelleme);
                case 408: return typeof(frm_408_RT_ToplamaEmirleri);
                case 409: return typeof(frm_409_OdemeTalepleri);
                case 410: return typeof(frm_410_PaketSetTanitim);
                case 411: return typeof(frm_411_ElleIsleme);
                case 412: return typeof(frm_412_osroperasyonKaliteKontrol);
                case 413: return typeof(Frm_413_AtaSiparisEtiketKontrol);
                case 414: return typeof(frm_414_MarketPlaceOrder_OrtakBarkod);
                case 415: return typeof(frm_415_UrunKartiList);
                case 416: return typeof(frm_416_bjnstokkarti);
                case 417: return typeof(frm417List);
                case 418: return typeof(frm_418_PazaryeriMaliyetleri);
                case 419: return typeof(frm341UrunMaliyet);
                case 420: return typeof(frm_420_PaketlemeOnay);
                case 421: return typeof(frm421List);
                case 422: return typeof(frm_422_iadeirsaliyesi);
                case 423: return typeof(frm_SatisFiyatiListeTanımı);
                case 424: return typeof(frm_424);
                case 425: return typeof(frm_LANVEVIK);
                case 426: return typeof(frm_426_EarsivFaturaListeleme);
                case 427: return typeof(frm_427_UrunKartiList);
                case 428: return typeof(frm_428_ToplamaKontrol_Sayim);
                case 429: return typeof(frm_429_barkodkartlariyönetimi);
                // The third number, after 93 and 105, mapped to frm_93_stoksatisfiyati.
                case 430: return typeof(frm_93_stoksatisfiyati);
                case 431: return typeof(frm_431_EtiketYazdirma);
                case 432: return typeof(frm_432_SiparisToplamaEveTeslim);
                case 433: return typeof(frm_433_SiparisKutulamaEveTeslim);
                case 434: return typeof(frm434List);
                case 435: return typeof(frm435List);
                case 436: return typeof(frm436List);
                case 437: return typeof(frm437List);
                case 438: return typeof(frm438List);
                case 439: return typeof(frm439List);
                case 440: return typeof(frm_440_PazaryerleriStokları);
                case 441: return typeof(frm441List);
                case 442: return typeof(frm_442_PazaryeriSiparisAnaliz);
                case 443: return typeof(frm_443_PaletDetayHareketleri);
                case 444: return typeof(frm_444_PazaryeriKutulamaIptal);
                case 445: return typeof(frm_445_VaryantliStokDurumları);
                case 446: return typeof(frm446List);
                case 447: return typeof(frm_447_AnlikSayimTalep);
                case 448: return typeof(frm_448_AnlikSayım);
                case 449: return typeof(frm449List);
                case 450: return typeof(frm450List);
                case 451: return typeof(frm_451_DepoCariDetay);
                case 452: return typeof(frm452List);
                case 453: return typeof(frm453List);
                case 454: return typeof(frm454SiparisAktarim);
                case 455: return typeof(frm455ZENTARADashboard);
                case 456: return typeof(frm_456_MarketPlaceOrder_OrtakBarkod);
                case 457: return typeof(frm457List);
                case 458: return typeof(frm458List);
                case 459: return typeof(frm459List);
                case 460: return typeof(frm_460_MarketPlaceOrder_OrtakBarkod);
                case 461: return typeof(frm461List);
                case 462: return typeof(frm_462_siparisfisi);
                // Cases 462 to 465 all return frm_462_siparisfisi, so four menu numbers share one
                // form type.
                case 463: return typeof(frm_462_siparisfisi);
                case 464: return typeof(frm_462_siparisfisi);
                case 465: return typeof(frm_462_siparisfisi);
                case 466: return typeof(frm466List);
                case 467: return typeof(frm_467);
                case 998: return typeof(frmMikroTransfer); //Mikro Bilgi transfer tanımı
                case 999: return typeof(frmtablotransfer); //Mikro Bilgi transfer tanımı
                // Four-digit numbers continue the same map. Gaps such as 1019 to 1047 also fall to
                // the default.
                case 1018: return typeof(frm_1018_hizmetsatissozlesmesi);
                case 1048: return typeof(frm_1048_kayityenilemeyenler);
                case 1058: return typeof(frm1058Add);
                case 1084: return typeof(frm_1084_ascaktarim_kart);
                case 1117: return typeof(frm_1117_odevkarnesi);
                case 1118: return typeof(frm_1118_babsfirmatanimlari);
                case 1120: return typeof(frm_1120_optikformlist);
                case 1122: return typeof(frm_1122_puanturleri_liste);
                case 1123: return typeof(frm_1123_sinavtanitim);
                case 1124: return typeof(frm_1124_cevapanahtari);
                case 1125: return typeof(frm_1125_SınavDegerlendirme);
                case 1126: return typeof(frm_1126_cevapanahtaridetay);
                case 1127: return typeof(frm_1127_anket);
                case 1131: return typeof(frm_1131_optiktxt);
                case 1132: return typeof(frm_1132_brans);
                case 1133: return typeof(frm_1133_karneyazdir);
                case 1134: return typeof(frm_1134_yillikplanaktarim);
                case 1135: return typeof(frm_1135_kaynakaktarim);
                case 1136: return typeof(frm_1136_checkup);
                case 1137: return typeof(frm_1137_optikcikti);
                case 1138: return typeof(frm_1138_sinavbirlestirme);
                case 1139: return typeof(frm_1139_sanalatama);
                case 1500: return typeof(frm_1500_sosyalyardim);
                case 1501: return typeof(frm_1501_vergihesaplama);
                case 1502: return typeof(frm_1502_sosyalondegerler);
                case 1505: return typeof(frm_1505_ekkazancondegerler);
                case 1506: return typeof(frm_1506_agi);
                case 1507: return typeof(frm_1507_perkarti);
                case 1508: return typeof(frm_1508_aile);
                case 1510: return typeof(frm_1510_personelonmaliyet);
                case 1511: return typeof(frm_1511_personelmaliyet);
                case 3001: return typeof(frm_3001_n11siparislistesi);
                // The only form type here from BririLix.Terminal, so it is written with its full
                // namespace.
                case 5000: return typeof(BririLix.Terminal.StokYonetimi.Evraklar.frm_5000_konsinyedevirgirisdepofisi);

                // Numbers with no case reach here and return the user menus form instead of
                // throwing, so an unknown menu number opens that screen rather than raising an
                // error.
                default:
                    return typeof(frm_3_kullanicimenuleri);
            }
        }
        #endregion
    }
}
