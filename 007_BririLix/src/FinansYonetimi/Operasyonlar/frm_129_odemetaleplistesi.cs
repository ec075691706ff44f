/*
 * Lists payment request rows in a DevExpress ribbon form and lets the user act on the rows ticked
 * in the grid. The constructor loads the currency list, creates the data models, binds the empty
 * `dsUrun` list to the grid and builds the button editors. `btnlistele_ItemClick` reads the date
 * range and status filter, deserializes the JSON from `mdl.GetAll` into a new `dsUrun` and rebinds
 * the grid; the save and delete actions call it again after they succeed so the grid shows fresh
 * data. Payment document creation, customs document data and receipt uploads act on rows whose
 * `Sec` flag is set, while attachments, receipt matching and the customs dialog's prefill read the
 * focused row. `gwUrun_CustomRowCellEdit` chooses an enabled or a disabled button editor for each
 * row.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ReelClassLibrary.MIKRO.ORTAK;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.SharedForms;
using BririLix.Sistem.Kartlar;
using BririLix.UserControl;
using ZallaNix.FinansYonetimi.Operasyonlar;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Evraklar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.FinansYonetimi.Operasyonlar.mdl_129_odemetaleplistesi;

namespace BririLix.FinansYonetimi.Operasyonlar
{
    /// <summary>
    /// Ribbon form that holds the filter panel, a grid on the first tab and one ribbon button for
    /// each action; all actions share `dsUrun` and the `mdl` model.
    /// </summary>
    public class frm_129_odemetaleplistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Data model for this list; it is used for listing, payment document creation, customs
        /// data and receipt storage, and each call returns a `DefaultReturn` with `Basarili` and
        /// `Sonuc`.
        /// </summary>
        private mdl_129_odemetaleplistesi mdl;
        /// <summary>
        /// Used here only to fetch the upload document GUIDs that `btndosyaekleri_ItemClick` adds
        /// to the attachment list.
        /// </summary>
        private mdl_107_osrsiparis _mdlosr;
        /// <summary>
        /// Rows shown in the grid; the listing replaces this whole list, so handlers always read
        /// the current instance, and the `Sec` flag edited in the grid marks the rows an action
        /// applies to.
        /// </summary>
        private List<UrunOdemesi> dsUrun;
        /// <summary>
        /// Setup order matters: the currency list must load first, because the customs dialog needs
        /// it, and the grid columns must exist before the summary and button columns are
        /// configured.
        /// </summary>
        public frm_129_odemetaleplistesi()
        {
            InitializeComponent();
            _mdlDoviz = new DOVIZLER_MDL();
            _dataDovizList = new List<DOVIZLER>();
            // The currency list comes back as JSON text in `Sonuc` when `Basarili` is true.
            DefaultReturn deger = _mdlDoviz.DovizListesi(Utilities.Oturum.o);
            if (!deger.Basarili)
            {
                // On failure the constructor shows the message and returns at once, so nothing
                // below this point runs.
                tl.ShowWarningMessage(this, this.Text, deger.Sonuc);
                return;
            }
            // This list is handed later to `GumrukBelgeIDUserControl` as the data source for its
            // currency lookup.
            _dataDovizList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DOVIZLER>>(deger.Sonuc);

            mdl = new mdl_129_odemetaleplistesi(Utilities.Oturum.o, Utilities.Oturum.o.session);

            _mdlosr = new mdl_107_osrsiparis(Utilities.Oturum.o, Utilities.Oturum.o.session);
            dsUrun = new List<UrunOdemesi>();
            // Binding the empty list lets `PopulateColumns` create a column for each `UrunOdemesi`
            // property, so the `Columns["..."]` lookups that follow can find their columns.
            gcUrun.DataSource = dsUrun;
            gwUrun.PopulateColumns();
            // Footer summaries count the rows through the `ProjeKodu` column and add up `Tutar`;
            // the designer turns on `ShowFooter`, which makes them visible.
            gwUrun.Columns["ProjeKodu"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            gwUrun.Columns["ProjeKodu"].SummaryItem.DisplayFormat = "{0:n0}";

            gwUrun.Columns["Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gwUrun.Columns["Tutar"].SummaryItem.DisplayFormat = "{0:n2}";
            gwUrun.BestFitColumns();

            // Each button column has an enabled editor and a disabled editor;
            // `gwUrun_CustomRowCellEdit` chooses one per row, so a row with nothing to show gets a
            // greyed button.
            btnShowDescription = new RepositoryItemButtonEdit();
            btnShowDescription.ButtonClick += BtnShowDescription_ButtonClick;
            btnShowDescription.TextEditStyle = TextEditStyles.HideTextEditor;
            btnShowDescription.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnShowDescription.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/miscellaneous/comment_16x16.png");
            // `btnShowDescription` is not a property of `UrunOdemesi`, so this is an unbound
            // column; its field name is the key that `gwUrun_CustomRowCellEdit` and
            // `RefreshUrunGrid` look up.
            var btnAciklama = gwUrun.Columns.AddVisible("btnShowDescription", "Açıklama");
            btnAciklama.ColumnEdit = btnShowDescription;
            btnAciklama.Width = 50;
            btnAciklama.VisibleIndex = 1;

            // The disabled variant has no `ButtonClick` handler and its button is turned off, so
            // clicks on rows without comments do nothing.
            btnShowDescriptionDisabled = new RepositoryItemButtonEdit();
            btnShowDescriptionDisabled.TextEditStyle = TextEditStyles.HideTextEditor;
            btnShowDescriptionDisabled.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnShowDescriptionDisabled.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/miscellaneous/comment_16x16.png");
            btnShowDescriptionDisabled.Buttons[0].Enabled = false;

            btnAttachment = new RepositoryItemButtonEdit();
            btnAttachment.ButtonClick += BtnAttachment_ButtonClick;
            btnAttachment.TextEditStyle = TextEditStyles.HideTextEditor;
            btnAttachment.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnAttachment.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/inbox_16x16.png");
            // Unbound column for the receipt file; `gwUrun_CustomRowCellEdit` switches it to the
            // disabled editor when `FileURL` is empty.
            var btnDosya = gwUrun.Columns.AddVisible("btnAttachment", "Dekont/Swift");
            btnDosya.ColumnEdit = btnAttachment;
            btnDosya.Width = 100;
            btnDosya.VisibleIndex = 2;


            btnAttachmentDisabled = new RepositoryItemButtonEdit();
            btnAttachmentDisabled.TextEditStyle = TextEditStyles.HideTextEditor;
            btnAttachmentDisabled.Buttons[0].Kind = ButtonPredefines.Glyph;
            btnAttachmentDisabled.Buttons[0].ImageOptions.Image = DevExpress.Images.ImageResourceCache.Default.GetImage("images/mail/inbox_16x16.png");
            btnAttachmentDisabled.Buttons[0].Enabled = false;
        }

        /// <summary>
        /// Opens the focused row's `FileURL` through the Windows shell, which hands it to the
        /// default handler for that path or URL; an empty value does nothing, and any failure is
        /// shown in an error box.
        /// </summary>
        private void BtnAttachment_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var seciliSatir = gwUrun.GetFocusedRow() as UrunOdemesi;
                if (seciliSatir != null)
                {
                    if (!string.IsNullOrEmpty(seciliSatir.FileURL))
                    {
                        Process.Start(seciliSatir.FileURL);
                    }
                }
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }
        private RepositoryItemButtonEdit btnShowDescription;
        private RepositoryItemButtonEdit btnShowDescriptionDisabled;
        private RepositoryItemButtonEdit btnAttachment;
        private RepositoryItemButtonEdit btnAttachmentDisabled;
        /// <summary>
        /// Shows the focused row's `Comments` in an `F10` dialog, which has the auto filter row
        /// turned on.
        /// </summary>
        private void BtnShowDescription_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                // The loading overlay is closed before `ShowDialog` so it does not stay over the
                // modal dialog.
                Loading.Show(Utilities.Oturum.o, this);
                UrunOdemesi seciliSatir = gwUrun.GetFocusedRow() as UrunOdemesi;
                if (seciliSatir != null)
                {
                    var f10 = new F10(seciliSatir.Comments);
                    Loading.Close();
                    // The form is disabled while the dialog is open and enabled again after
                    // `Dispose`; the catch block follows the same disable, show, enable pattern
                    // around its message.
                    this.Enabled = false;
                    f10.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                    f10.ShowDialog();
                    f10.Dispose();
                    this.Enabled = true;


                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }
        /// <summary>
        /// Rebinds the grid to the current `dsUrun`. Setting the source to null first makes the
        /// grid drop its old binding even if the same list instance is assigned again. The fixed
        /// widths are set again after `BestFitColumns` because best fit would otherwise resize the
        /// button and checkbox columns.
        /// </summary>
        private void RefreshUrunGrid()
        {
            gcUrun.DataSource = null;
            gcUrun.DataSource = dsUrun;
            gwUrun.RefreshData();
            gwUrun.BestFitColumns();
            gwUrun.Columns["btnShowDescription"].Width = 50;
            gwUrun.Columns["btnAttachment"].Width = 85;
            gwUrun.Columns["Sec"].Width = 25;

        }

        /// <summary>
        /// Message helper shared by all handlers for warning, information and error boxes.
        /// </summary>
        private Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Loads the rows for the current filter. Besides the ribbon button, this handler is called
        /// with null arguments by the status radio group and after each successful save, so it is
        /// the single refresh path. On failure `dsUrun` stays unchanged.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);

                Filter filter = new Filter();
                // `.Date` drops the time part, so for example 15.03 at 14:20 is sent as 15.03 at
                // 00:00.
                filter.IlkTarih = dtIlkTarih.DateTime.Date;
                filter.SonTarih = dtSonTarih.DateTime.Date;
                // The status filter is passed as the radio index: 0 is "Onaysız", 1 is "Onaylı"
                // and 2 is "Hepsi", in the order the designer adds the items.
                filter.Durumu = radiotalepdurum.SelectedIndex;


                DefaultReturn deger = mdl.GetAll(filter);
                if (!deger.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                dsUrun = new List<UrunOdemesi>();
                // The list created on the line before is replaced right away by the deserialized
                // list, and the grid is then rebound to that new instance.
                dsUrun = Newtonsoft.Json.JsonConvert.DeserializeObject<List<UrunOdemesi>>(deger.Sonuc);
                RefreshUrunGrid();
                Loading.Close();


            }
            catch (Exception ex)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the default range to the whole current year, for example 01.01 to 31.12 of that
        /// year; the form does not list anything until the user asks for it.
        /// </summary>
        private void frm_129_odemetaleplistesi_Load(object sender, EventArgs e)
        {
            dtIlkTarih.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dtSonTarih.EditValue = new DateTime(DateTime.Now.Year, 12, 31);
            dtIlkTarih.Focus();
        }

        /// <summary>
        /// Creates a payment document from the ticked rows. `PostEditor` first commits a checkbox
        /// edit still open in the grid, so `Sec` includes the user's last click. The rows must all
        /// share one `CariKod`; on success the list is reloaded.
        /// </summary>
        private void btnodemeolustur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gwUrun.PostEditor();
            if (!dsUrun.Any(x => x.Sec))
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            var seciliUrunler = new List<UrunOdemesi>();
            foreach (var item in dsUrun.Where(x => x.Sec))
            {
                seciliUrunler.Add(item);
            }
            if (seciliUrunler.Count == 0)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Kayıt Edilecek Veri Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            // Grouping by `CariKod` counts the distinct accounts: ticked rows with codes A, A and
            // B make 2 groups, so the user is warned and nothing is saved.
            if (seciliUrunler.GroupBy(x => x.CariKod).Count() > 1)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Aynı Carileri Seçerek Birleştirme Yapınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }


            Loading.Show(Utilities.Oturum.o, this);
            var deger = mdl.UrunOdemeKaydet(seciliUrunler);
            if (!deger.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, deger.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading replaces `dsUrun`, and the listing closes the loading overlay opened
            // above.
            btnlistele_ItemClick(null, null);
        }

        /// <summary>
        /// Opens the attachment form for the focused row. It lists the row's own record in
        /// `DRADEFEN_OSR_EVRAK` and then one entry in `DRADEFEN_OSR_YUKLEME_EVRAK` for each upload
        /// document GUID returned for that record.
        /// </summary>
        private void btndosyaekleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!gwUrun.IsValidRowHandle(gwUrun.FocusedRowHandle))
            {
                this.Enabled = false;
                tl.MesajGoster(this.Text, "Satır Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            UrunOdemesi seciliSatir = gwUrun.GetFocusedRow() as UrunOdemesi;
            var files = new List<DosyaEkTipleri>();
            files.Add(new DosyaEkTipleri()
            {

                TableName = "DRADEFEN_OSR_EVRAK",
                TableKayitGuid = seciliSatir.OsrEvrakID,
            });

            List<Guid> yuklemeEvrak = new List<Guid>();
            yuklemeEvrak = _mdlosr.GetYuklemeGuidList(seciliSatir.OsrEvrakID);
            foreach (var item in yuklemeEvrak)
            {
                files.Add(new DosyaEkTipleri()
                {
                    TableName = "DRADEFEN_OSR_YUKLEME_EVRAK",
                    TableKayitGuid = item,
                });
            }
            // The form's `Tag` is converted to an integer with `Tools.Tamsayi` and passed on
            // together with `false` and the table and GUID list.
            frmAttachments frm = new frmAttachments(false, Tools.Tamsayi(this.Tag), files);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the receipt matching form for the focused row's `CariKod`. It runs only when the
        /// focused row is also ticked; otherwise the click does nothing.
        /// </summary>
        private void btnTahsilat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            gwUrun.PostEditor();
            UrunOdemesi seciliSatir = gwUrun.GetFocusedRow() as UrunOdemesi;
            if (seciliSatir != null && seciliSatir.Sec)
            {
                frm_129_TahsilatEsleme frm = new frm_129_TahsilatEsleme(seciliSatir.CariKod);
                frm.ShowDialog();
                frm.Dispose();
            }





        }
        /// <summary>
        /// Changing the status option lists the rows again right away with the new filter.
        /// </summary>
        private void radiotalepdurum_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnlistele_ItemClick(null, null);
        }

        /// <summary>
        /// Edits customs document data. The dialog is prefilled from the focused row, but the saved
        /// values are written to every ticked row. The checks run in `FormClosing`, so a failed
        /// check keeps the dialog open with its values. They apply only to accounts whose code
        /// starts with "320.02"; other accounts can save with empty fields.
        /// </summary>
        private void btnGumrukBelgeID_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gwUrun.PostEditor();
            if (!dsUrun.Any(x => x.Sec))
            {
                tl.ShowWarningMessage(this, this.Text, "İşlem Yapılacak Satırı Seçiniz!");
                this.Enabled = true;
                return;
            }
            // The prefill source is the focused row, which can differ from the ticked rows that
            // receive the values.
            var row = gwUrun.GetFocusedRow() as UrunOdemesi;
            var userControl = new GumrukBelgeIDUserControl(_dataDovizList, row.CariKod, Tools.getstring(row.GumrukBelgeID), row.GumrukBelgeToplamTutar, row.GumrukBelgeDovizNo, row.FinansAciklama);
            var dialogArgs = new XtraDialogArgs(caption: "Gümrük Belge İşlemleri", content: userControl, buttons: new DialogResult[] { DialogResult.Cancel, DialogResult.OK });
            // Two `Showing` handlers are attached: one relabels the OK and Cancel buttons, and the
            // other hooks the dialog form's closing event.
            dialogArgs.Showing += (senderDialog, eDialog) =>
            {
                eDialog.Buttons[DialogResult.OK].Text = "KAYDET";
                eDialog.Buttons[DialogResult.Cancel].Text = "KAPAT";
            };
            dialogArgs.Showing += (senderDialog, eDialog) =>
            {
                // Validation happens here rather than after `XtraDialog.Show` returns, because
                // setting `fe.Cancel` is what keeps the dialog open for correction.
                eDialog.Form.FormClosing += (s, fe) =>
                {
                    Form frm = (Form)s;
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        if (row.CariKod.StartsWith("320.02"))
                        {
                            if (string.IsNullOrEmpty(userControl.GumrukBelgeId))
                            {
                                tl.ShowWarningMessage(frm, this.Text, "Gümrük Belge Id Zorunlu!");
                                fe.Cancel = true;
                                return;
                            }
                            // The editor allows at most 23 characters and only digits from the
                            // keyboard, so an ID that passes this check is normally 23 digits.
                            if (userControl.GumrukBelgeId.Length != 23)
                            {
                                tl.ShowWarningMessage(frm, this.Text, "Gümrük Belge Id 23 Karakter Olmalı!");
                                fe.Cancel = true;
                                return;
                            }
                            if (userControl.ToplamTutar <= 0)
                            {
                                tl.ShowWarningMessage(frm, this.Text, "ID Toplam Tutar Zorunlu!");
                                fe.Cancel = true;//prevent to close
                                return;
                            }
                            if (userControl.DovizNo == null)
                            {
                                tl.ShowWarningMessage(frm, this.Text, "Döviz Zorunlu!");
                                fe.Cancel = true;//prevent to close
                                return;
                            }
                        }




                    }
                };
            };
            // Only an OK close that passed the checks above gets this far with `DialogResult.OK`.
            DialogResult result = XtraDialog.Show(dialogArgs);
            if (result == DialogResult.OK)
            {
                // All ticked rows receive the same ID, total, currency and note in a single model
                // call.
                var seciliUrunler = dsUrun.Where(x => x.Sec).ToList();
                var deger = mdl.GumrukBelgeKaydet(userControl.GumrukBelgeId, userControl.ToplamTutar, userControl.DovizNo, userControl.Aciklama, seciliUrunler);
                if (!deger.Basarili)
                {
                    tl.ShowWarningMessage(this, this.Text, deger.Sonuc);
                    return;

                }
                tl.ShowInformationMessage(this, this.Text, "Gümrük Bilgileri güncellendi!");
                btnlistele_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Dialog content for the customs data. It builds its four editors in code inside a
        /// `LayoutControl`, fills them from the constructor arguments and exposes the entered
        /// values through read-only properties.
        /// </summary>
        public class GumrukBelgeIDUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            private DevExpress.XtraEditors.TextEdit txtGumrukBelgeId;
            private DevExpress.XtraEditors.GridLookUpEdit lookupDoviz;
            private DevExpress.XtraEditors.CalcEdit calcToplamTutar;
            private DevExpress.XtraEditors.MemoEdit memoAciklama;

            public GumrukBelgeIDUserControl(List<DOVIZLER> dovizler, string cariKod, string gumrukBelgeId, decimal? tutar, int? dovizNo, string aciklama)
            {
                var layoutControl = new DevExpress.XtraLayout.LayoutControl { Dock = DockStyle.Fill };
                this.txtGumrukBelgeId = new DevExpress.XtraEditors.TextEdit();
                this.lookupDoviz = new DevExpress.XtraEditors.GridLookUpEdit();
                this.calcToplamTutar = new DevExpress.XtraEditors.CalcEdit();
                this.memoAciklama = new DevExpress.XtraEditors.MemoEdit();
                // Together with the `KeyPress` filter below, this limits typed input to at most 23
                // digits.
                this.txtGumrukBelgeId.Properties.MaxLength = 23;
                this.txtGumrukBelgeId.KeyPress += (sender, e) =>
                {
                    // Character code 8 is backspace; it is let through so the user can still
                    // delete characters.
                    if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                };
                // The lookup stores `DovizNo` as its edit value and shows `DovizSembolu`, which
                // the `DovizNo` property reads back.
                this.lookupDoviz.Properties.DataSource = dovizler;
                this.lookupDoviz.Properties.ValueMember = "DovizNo";
                this.lookupDoviz.Properties.DisplayMember = "DovizSembolu";
                this.lookupDoviz.Properties.View.PopulateColumns();
                this.lookupDoviz.Properties.View.OptionsView.ShowColumnHeaders = true;
                this.lookupDoviz.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                this.lookupDoviz.Properties.NullText = "Döviz Seçiniz!";
                // `PopulateColumns` creates a column for every `DOVIZLER` property; these two are
                // hidden each time the popup opens.
                this.lookupDoviz.QueryPopUp += (sender, e) =>
                {
                    this.lookupDoviz.Properties.PopupView.Columns["DovizSebolveAdi"].Visible = false;
                    this.lookupDoviz.Properties.PopupView.Columns["DovizAdi"].Visible = false;
                };
                this.calcToplamTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                this.calcToplamTutar.Properties.Mask.EditMask = "n2";
                this.calcToplamTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                this.calcToplamTutar.Properties.DisplayFormat.FormatString = "n2";
                // Removing the buttons and handling `Spin` stops the mouse wheel and arrow keys
                // from changing the amount.
                this.calcToplamTutar.Properties.Buttons.Clear();
                this.calcToplamTutar.Spin += (sender, e) =>
                {
                    e.Handled = true;
                };
                var gumrukBelgeIDItem = layoutControl.AddItem("Gümrük Belge ID", this.txtGumrukBelgeId);
                gumrukBelgeIDItem.TextLocation = DevExpress.Utils.Locations.Left;

                var toplamTutarItem = layoutControl.AddItem("ID Toplam Tutar", this.calcToplamTutar);
                toplamTutarItem.TextLocation = DevExpress.Utils.Locations.Left;

                var dovizItem = layoutControl.AddItem("Döviz", this.lookupDoviz);
                dovizItem.TextLocation = DevExpress.Utils.Locations.Left;

                var aciklamaItem = layoutControl.AddItem("Finans Açıklama", this.memoAciklama);
                aciklamaItem.TextLocation = DevExpress.Utils.Locations.Left;
                // The note item is given a fixed height of 100 so the memo editor shows several
                // lines.
                aciklamaItem.Size = new System.Drawing.Size(aciklamaItem.Size.Width, 100);


                this.Controls.Add(layoutControl);
                this.Height = 250;
                this.Dock = DockStyle.Top;
                // Only values that are present are filled in; an empty value leaves the editor
                // blank, and the lookup then shows its `NullText` prompt.
                if (!string.IsNullOrEmpty(gumrukBelgeId))
                {
                    this.txtGumrukBelgeId.EditValue = gumrukBelgeId;
                }
                if (tutar != null)
                {
                    this.calcToplamTutar.EditValue = tutar.Value;
                }
                if (dovizNo != null)
                {
                    this.lookupDoviz.EditValue = dovizNo.Value;
                }
                if (!string.IsNullOrEmpty(aciklama))
                {
                    this.memoAciklama.EditValue = aciklama;
                }
                // Puts the caret in the ID box so the user can type as soon as the dialog opens.
                this.txtGumrukBelgeId.Select();
            }

            public string GumrukBelgeId
            {
                get
                {
                    return this.txtGumrukBelgeId.Text;
                }
            }
            /// <summary>
            /// Returns null when no currency is selected, which the validation reports as a missing
            /// currency; otherwise the edit value is converted with `Tools.Tamsayi`.
            /// </summary>
            public int? DovizNo
            {
                get
                {
                    return lookupDoviz.EditValue != null ? Tools.Tamsayi(lookupDoviz.EditValue) : (int?)null;
                }
            }
            /// <summary>
            /// Returns the calculator editor's decimal value; the validation requires it to be
            /// greater than 0 for "320.02" accounts.
            /// </summary>
            public decimal ToplamTutar
            {
                get
                {
                    return this.calcToplamTutar.Value;
                }
            }
            public string Aciklama
            {
                get { return this.memoAciklama.Text;}
            }
        }

        /// <summary>
        /// Accepts digits and backspace (code 8) and swallows every other key by setting `Handled`
        /// to true.
        /// </summary>
        private void TxtGumrukBelgeID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || Convert.ToInt32(e.KeyChar) == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs for each cell the grid draws. The description button is disabled when the row has
        /// no comments, and the receipt button is disabled when `FileURL` is empty. Other columns
        /// keep their own editors.
        /// </summary>
        private void gwUrun_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            UrunOdemesi seciliSatir = (UrunOdemesi)view.GetRow(e.RowHandle);
            if (e.Column.FieldName == "btnShowDescription")
            {

                if (seciliSatir != null)
                {
                    if (seciliSatir.Comments.Count == 0)
                    {
                        e.RepositoryItem = btnShowDescriptionDisabled;
                    }
                    else
                    {
                        e.RepositoryItem = btnShowDescription;

                    }
                }
            }
            else if (e.Column.FieldName == "btnAttachment")
            {
                if (seciliSatir != null)
                {
                    if (string.IsNullOrEmpty(seciliSatir.FileURL))
                    {
                        e.RepositoryItem = btnAttachmentDisabled;
                    }
                    else
                    {
                        e.RepositoryItem = btnAttachment;

                    }
                }
            }
        }
        /// <summary>
        /// Currency list loaded in the constructor and passed to each customs dialog.
        /// </summary>
        private List<DOVIZLER> _dataDovizList;
        private DOVIZLER_MDL _mdlDoviz;
        /// <summary>
        /// Clears customs data on the ticked rows by saving an empty ID, a total of 0, currency -1
        /// and an empty note through the same `GumrukBelgeKaydet` call used for editing.
        /// </summary>
        private void btnGumrukBelgeIDSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gwUrun.PostEditor();
                if (!dsUrun.Any(x => x.Sec))
                {
                    tl.ShowWarningMessage(this, this.Text, "İşlem Yapılacak Satırı Seçiniz!");
                    this.Enabled = true;
                    return;
                }
                // `Button2` makes "No" the default button, so pressing Enter does not clear the
                // data.
                var msgResult = XtraMessageBox.Show("Satıra Ait Gümrük Bilgileri Silinecektir! İptal Etmek İstediğinize Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (msgResult == DialogResult.No)
                {
                    return;
                }

                var seciliSatirlar = dsUrun.Where(x => x.Sec).ToList();
                var delete = mdl.GumrukBelgeKaydet(string.Empty, 0, -1, string.Empty, seciliSatirlar);
                if (!delete.Basarili)
                {
                    tl.ShowWarningMessage(this, this.Text, delete.Sonuc);
                    return;
                }
                tl.ShowInformationMessage(this, this.Text, "Gümrük Bilgileri Silindi!");
                btnlistele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Uploads one PDF file as the receipt for every ticked row. The file is read into memory
        /// and sent together with its extension. On success the loading overlay is closed by the
        /// listing that runs afterwards.
        /// </summary>
        private void btnAddSwift_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gwUrun.PostEditor();
                if (!dsUrun.Any(x => x.Sec))
                {
                    tl.ShowWarningMessage(this, this.Text, "İşlem Yapılacak Satırı Seçiniz!");
                    this.Enabled = true;
                    return;
                }
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openFileDialog.Filter = "Pdf Dosyası |*.pdf";
                openFileDialog.FilterIndex = 2;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Loading.Show(Utilities.Oturum.o, this);
                    var seciliSatirlar = dsUrun.Where(x => x.Sec).ToList();
                    // The whole file is read into memory before the model call, and the same bytes
                    // are used for every ticked row.
                    var file = File.ReadAllBytes(openFileDialog.FileName);

                    var swiftDekontSave = mdl.DekontSwiftKaydet(seciliSatirlar, file, Path.GetExtension(openFileDialog.FileName));
                    if (!swiftDekontSave.Basarili)
                    {
                        Loading.Close();
                        tl.ShowWarningMessage(this, this.Text, swiftDekontSave.Sonuc);
                        return;
                    }

                    tl.ShowInformationMessage(this, this.Text, "Dekont/Swift Yüklendi!");
                    btnlistele_ItemClick(null, null);

                }
            }
            catch (Exception ex)
            {
                Loading.Close();
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        /// <summary>
        /// Deletes the receipt of every ticked row after the user confirms; the default answer is
        /// "No".
        /// </summary>
        private void btnDeleteSwift_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gwUrun.PostEditor();
                if (!dsUrun.Any(x => x.Sec))
                {
                    tl.ShowWarningMessage(this, this.Text, "İşlem Yapılacak Satırı Seçiniz!");
                    this.Enabled = true;
                    return;
                }
                var msgResult = XtraMessageBox.Show("Satırı İptal Etmek İstediğinize Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (msgResult == DialogResult.No)
                {
                    return;
                }

                var seciliSatirlar = dsUrun.Where(x => x.Sec).ToList();
                var delete = mdl.DekontSwiftSil(seciliSatirlar);
                if (!delete.Basarili)
                {
                    tl.ShowWarningMessage(this, this.Text, delete.Sonuc);
                    return;
                }
                tl.ShowInformationMessage(this, this.Text, "Dekont/Swift Silindi!");
                btnlistele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Exports the grid as it appears on screen to an .xlsx file and offers to open the file
        /// through the shell.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "Excel|*.xlsx",
                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    var exportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    // `WYSIWYG` exports the grid's visible layout, including the button columns.
                    exportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    exportOptions.SheetName = "DRADEFEN ÇÖZÜM";
                    // With `AutoWidth` off, the exported columns keep their grid widths instead of
                    // being squeezed to the page width.
                    gwUrun.OptionsPrint.AutoWidth = false;
                    gwUrun.ExportToXlsx(saveFileDialog.FileName, exportOptions);
                    var msgResult = XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msgResult == DialogResult.Yes)
                    {
                        Process.Start(saveFileDialog.FileName);
                    }
                }
                saveFileDialog.Dispose();

            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gcUrun;
        private DevExpress.XtraGrid.Views.Grid.GridView gwUrun;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageurunodeme;
        private DevExpress.XtraTab.XtraTabPage pagegumrukodeme;
        private DevExpress.XtraBars.BarButtonItem btnodemeolustur;
        private DevExpress.XtraBars.BarButtonItem btndosyaekleri;
        private DevExpress.XtraBars.BarButtonItem btnTahsilat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.RadioGroup radiotalepdurum;
        private DevExpress.XtraBars.BarButtonItem btnGumrukBelgeID;
        private DevExpress.XtraBars.BarButtonItem btnGumrukBelgeIDSil;
        private DevExpress.XtraBars.BarButtonItem btnAddSwift;
        private DevExpress.XtraBars.BarButtonItem btnDeleteSwift;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the ribbon with nine action buttons wired to their handlers, a top
        /// panel with the date editors and the status radio group, and a tab control whose first
        /// tab holds `gcUrun`.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_129_odemetaleplistesi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnodemeolustur = new DevExpress.XtraBars.BarButtonItem();
            this.btndosyaekleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnTahsilat = new DevExpress.XtraBars.BarButtonItem();
            this.btnGumrukBelgeID = new DevExpress.XtraBars.BarButtonItem();
            this.btnGumrukBelgeIDSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddSwift = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteSwift = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.radiotalepdurum = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.gcUrun = new DevExpress.XtraGrid.GridControl();
            this.gwUrun = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageurunodeme = new DevExpress.XtraTab.XtraTabPage();
            this.pagegumrukodeme = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radiotalepdurum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwUrun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageurunodeme.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btnodemeolustur,
            this.btndosyaekleri,
            this.btnTahsilat,
            this.btnGumrukBelgeID,
            this.btnGumrukBelgeIDSil,
            this.btnAddSwift,
            this.btnDeleteSwift,
            this.btnxlsx});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1380, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlistele.ImageOptions.SvgImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnodemeolustur
            // 
            this.btnodemeolustur.Caption = "Ödeme Evrakı Oluştur";
            this.btnodemeolustur.Id = 2;
            this.btnodemeolustur.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnodemeolustur.ImageOptions.SvgImage")));
            this.btnodemeolustur.Name = "btnodemeolustur";
            this.btnodemeolustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnodemeolustur_ItemClick);
            // 
            // btndosyaekleri
            // 
            this.btndosyaekleri.Caption = "Dosya Ekleri";
            this.btndosyaekleri.Id = 5;
            this.btndosyaekleri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndosyaekleri.ImageOptions.SvgImage")));
            this.btndosyaekleri.Name = "btndosyaekleri";
            this.btndosyaekleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndosyaekleri_ItemClick);
            // 
            // btnTahsilat
            // 
            this.btnTahsilat.Caption = "Tahsilat Eşleştir";
            this.btnTahsilat.Id = 6;
            this.btnTahsilat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTahsilat.ImageOptions.SvgImage")));
            this.btnTahsilat.Name = "btnTahsilat";
            this.btnTahsilat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTahsilat_ItemClick);
            // 
            // btnGumrukBelgeID
            // 
            this.btnGumrukBelgeID.Caption = "Gümrük Belge ID";
            this.btnGumrukBelgeID.Id = 7;
            this.btnGumrukBelgeID.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGumrukBelgeID.ImageOptions.SvgImage")));
            this.btnGumrukBelgeID.Name = "btnGumrukBelgeID";
            this.btnGumrukBelgeID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGumrukBelgeID_ItemClick);
            // 
            // btnGumrukBelgeIDSil
            // 
            this.btnGumrukBelgeIDSil.Caption = "Gümrük Belge ID Sil";
            this.btnGumrukBelgeIDSil.Id = 8;
            this.btnGumrukBelgeIDSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGumrukBelgeIDSil.ImageOptions.SvgImage")));
            this.btnGumrukBelgeIDSil.Name = "btnGumrukBelgeIDSil";
            this.btnGumrukBelgeIDSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGumrukBelgeIDSil_ItemClick);
            // 
            // btnAddSwift
            // 
            this.btnAddSwift.Caption = "Swift/Dekont Yükle";
            this.btnAddSwift.Id = 9;
            this.btnAddSwift.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddSwift.ImageOptions.SvgImage")));
            this.btnAddSwift.Name = "btnAddSwift";
            this.btnAddSwift.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddSwift_ItemClick);
            // 
            // btnDeleteSwift
            // 
            this.btnDeleteSwift.Caption = "Swift/Dekont Sil";
            this.btnDeleteSwift.Id = 10;
            this.btnDeleteSwift.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteSwift.ImageOptions.SvgImage")));
            this.btnDeleteSwift.Name = "btnDeleteSwift";
            this.btnDeleteSwift.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteSwift_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnxlsx.Id = 11;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnodemeolustur);
            this.ribbonPageGroup1.ItemLinks.Add(this.btndosyaekleri);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTahsilat);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGumrukBelgeID);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGumrukBelgeIDSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddSwift);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteSwift);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1027);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1380, 36);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.radiotalepdurum);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 231);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1380, 50);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(651, 16);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 21);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Durumu";
            // 
            // radiotalepdurum
            // 
            this.radiotalepdurum.Location = new System.Drawing.Point(726, 7);
            this.radiotalepdurum.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.radiotalepdurum.MenuManager = this.ribbon;
            this.radiotalepdurum.Name = "radiotalepdurum";
            this.radiotalepdurum.Properties.AllowFocused = false;
            this.radiotalepdurum.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radiotalepdurum.Properties.Appearance.Options.UseBackColor = true;
            this.radiotalepdurum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radiotalepdurum.Properties.Columns = 3;
            this.radiotalepdurum.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Onaysız"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Onaylı"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Hepsi", true, null, "hepsi")});
            this.radiotalepdurum.Size = new System.Drawing.Size(429, 35);
            this.radiotalepdurum.TabIndex = 9;
            this.radiotalepdurum.SelectedIndexChanged += new System.EventHandler(this.radiotalepdurum_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(338, 13);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 21);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Son Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.EnterMoveNextControl = true;
            this.dtSonTarih.Location = new System.Drawing.Point(462, 9);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtSonTarih.Size = new System.Drawing.Size(144, 28);
            this.dtSonTarih.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 13);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 21);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "İlk Tarih";
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.EnterMoveNextControl = true;
            this.dtIlkTarih.Location = new System.Drawing.Point(141, 9);
            this.dtIlkTarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtIlkTarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtIlkTarih.Size = new System.Drawing.Size(144, 28);
            this.dtIlkTarih.TabIndex = 5;
            // 
            // gcUrun
            // 
            this.gcUrun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUrun.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcUrun.Location = new System.Drawing.Point(0, 0);
            this.gcUrun.MainView = this.gwUrun;
            this.gcUrun.Margin = new System.Windows.Forms.Padding(4);
            this.gcUrun.MenuManager = this.ribbon;
            this.gcUrun.Name = "gcUrun";
            this.gcUrun.Size = new System.Drawing.Size(1378, 711);
            this.gcUrun.TabIndex = 3;
            this.gcUrun.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwUrun});
            // 
            // gwUrun
            // 
            this.gwUrun.DetailHeight = 512;
            this.gwUrun.FixedLineWidth = 3;
            this.gwUrun.GridControl = this.gcUrun;
            this.gwUrun.Name = "gwUrun";
            this.gwUrun.OptionsDetail.EnableMasterViewMode = false;
            this.gwUrun.OptionsView.ColumnAutoWidth = false;
            this.gwUrun.OptionsView.ShowAutoFilterRow = true;
            this.gwUrun.OptionsView.ShowFooter = true;
            this.gwUrun.OptionsView.ShowGroupPanel = false;
            this.gwUrun.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gwUrun_CustomRowCellEdit);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 281);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageurunodeme;
            this.xtraTabControl1.Size = new System.Drawing.Size(1380, 746);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageurunodeme,
            this.pagegumrukodeme});
            // 
            // pageurunodeme
            // 
            this.pageurunodeme.Controls.Add(this.gcUrun);
            this.pageurunodeme.Margin = new System.Windows.Forms.Padding(4);
            this.pageurunodeme.Name = "pageurunodeme";
            this.pageurunodeme.Size = new System.Drawing.Size(1378, 711);
            this.pageurunodeme.Text = "Ürün Ödemesi";
            // 
            // pagegumrukodeme
            // 
            this.pagegumrukodeme.Margin = new System.Windows.Forms.Padding(4);
            this.pagegumrukodeme.Name = "pagegumrukodeme";
            this.pagegumrukodeme.Size = new System.Drawing.Size(1378, 711);
            this.pagegumrukodeme.Text = "Gümrük Ödemesi";
            // 
            // frm_129_odemetaleplistesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1380, 1063);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_129_odemetaleplistesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_129_odemetaleplistesi";
            this.Load += new System.EventHandler(this.frm_129_odemetaleplistesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radiotalepdurum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwUrun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageurunodeme.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
