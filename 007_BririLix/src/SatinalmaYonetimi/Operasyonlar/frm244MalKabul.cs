/*
 * Drives a goods-receipt screen for one purchase order whose id is passed to the constructor. The
 * constructor binds the line grid to an empty list and fills the warehouse, responsibility-centre,
 * load-type and vehicle-type lookups. On load the form reads the order and its lines, then reads
 * the menu parameters that decide which ribbon buttons appear. Line rows carry a pallet unit and
 * pallet count, which the user picks before asking the server to create pallets. Print actions
 * then fetch a DataSet for a line or a single pallet and send it to the menu's print profile. The
 * approval buttons post the in-memory lines back to the server.
 */
using AutoUpdaterDotNET;
using DevExpress.Pdf.Native;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ViewModels.Depolar;
using ReelClassLibrary.MIKRO.ViewModels.SorumlulukMerkezleri;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.WMS.MikroOrders;
using ReelClassLibrary.WMS.Pallets;
using BririLix.Sistem;
using BririLix.Sistem.PrintOptions;
using BririLix.UserControl;
using ZallaNix.Business;
using ZallaNix.MIKRO.MDL;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using ZallaNix.Sistem.Operasyonlar;
using ZallaNix.Sistem.PrintOptions;
using static JalmeRia.Params;
using DalleDex.WMS;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm244MalKabul : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        BririLix.Sistem.Tools _tl;
        DEPOLAR_MDL _mdldepo;
        SORUMLULUK_MERKEZLERI_MDL _mdlsrm;
        /// <summary>
        /// Lines shown in the grid; GetById replaces this reference with the order's lines, so code
        /// holding the old list would not see the new rows.
        /// </summary>
        List<MikroOrderDetailAddViewModel> _details;
        mdl_244_YurticiMalKabul _mdl;
        MikroMalKabulBLL _mikroMalKabulBLL;
        MikroOrderBLL _mikroOrderBLL;
        mdlprintfunctions _mdlprint;
        public mdlparametreler _mdlparametreler;
        /// <summary>
        /// Order id given to the constructor; GetById and both approval buttons reuse it.
        /// </summary>
        int _mikroOrderId;
        /// <summary>
        /// Menu number passed to the lookup loaders, the parameter read and the print profile, so
        /// all of them resolve settings for the same screen.
        /// </summary>
        int _menuNo = 244;
        bool SartliKabul = false; // tasarım ve yazdırma yali admine açık

        /// <summary>
        /// Set by SetParameters from parameter 20411; Load shows the extra-pallet button only when
        /// it is true.
        /// </summary>
        bool EkPaletYazdir = false;
        /// <summary>
        /// Prefix from parameter 20378, combined with the current year to build the starting pallet
        /// barcode sent in print requests.
        /// </summary>
        string PaletBaslangicDegeri = string.Empty;
        /// <summary>
        /// Binding the empty list before PopulateColumns gives the grid one column per property of
        /// MikroOrderDetailAddViewModel. The PaletBirimi column must exist by then, or the
        /// assignment of its editor at the end throws. Init runs here, before Load, so the lookups
        /// already have data sources when GetById writes saved values into them.
        /// </summary>
        public frm244MalKabul(int mikroOrderId)
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();
            _mikroOrderId = mikroOrderId;
            _mdldepo = new DEPOLAR_MDL();
            _mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            _mikroMalKabulBLL = new MikroMalKabulBLL();
            _mikroOrderBLL = new MikroOrderBLL();
            _mdl = new mdl_244_YurticiMalKabul(Oturum.o, Oturum.o.session);
            _mdlprint = new mdlprintfunctions(Oturum.o, Oturum.o.session);
            _mdlparametreler = new mdlparametreler(Oturum.o, Oturum.o.session);
            _details = new List<MikroOrderDetailAddViewModel>();
            gridControlLines.DataSource = _details;
            gridViewLines.PopulateColumns();
            gridViewLines.BestFitColumns();
            Init();
            var PaletBirimi = GetRepositoryItemButtonEdit("Palet Birimi");
            PaletBirimi.ButtonClick += RepositoryItemPaletBirimi_ButtonClick;
            gridViewLines.Columns["PaletBirimi"].ColumnEdit = PaletBirimi;
        }

        /// <summary>
        /// Handles both buttons of the pallet unit cell editor and writes the result straight into
        /// the focused row object, then refreshes the grid so the new values appear.
        /// </summary>
        private void RepositoryItemPaletBirimi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The clear button resets every pallet field together, so a row never keeps a
                // pallet count or barcode without a unit.
                if (e.Button.Kind == ButtonPredefines.Clear)
                {
                    var row = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();
                    row.PaletBirimi = null;
                    row.PaletBirimPointer = null;
                    row.PaletSayisi = null;
                    row.StokBirimBarkod = string.Empty;
                    gridViewLines.RefreshEditor(true);
                    gridViewLines.RefreshData();
                }
                else
                {
                    var row = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();
                    XtraInputBoxArgs args = new XtraInputBoxArgs();
                    args.Buttons = new[] { DialogResult.OK };
                    args.Caption = Text;
                    args.Prompt = "Palet Birimi";
                    // A temporary GridLookUpEdit over the row's own unit list is the input box's
                    // editor, so only units of that stock can be picked.
                    args.DefaultButtonIndex = 0; GridLookUpEdit EditValue = new GridLookUpEdit();
                    EditValue.Properties.DataSource = row.Birimler; // birimleri veriyoruz
                    EditValue.Properties.PopulateViewColumns();
                    EditValue.Properties.View.OptionsView.ShowAutoFilterRow = true;
                    // KatSayi and MasterBirimAdi stay in the data but are hidden from the popup,
                    // leaving the unit number, name and any other fields visible.
                    EditValue.Properties.View.Columns["KatSayi"].VisibleIndex = -1;
                    EditValue.Properties.View.Columns["MasterBirimAdi"].VisibleIndex = -1;
                    EditValue.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
                    EditValue.Properties.ValueMember = "BirimNo";
                    EditValue.Properties.DisplayMember = "BirimAdi";
                    EditValue.Properties.NullText = "Palet Birimi Seçiniz..!";

                    // Preselects the unit already stored on the row, so reopening the box shows
                    // the current choice.
                    EditValue.EditValue = row.PaletBirimPointer;

                    args.Editor = EditValue;
                    args.DefaultResponse = row.PaletBirimPointer;
                    var result = XtraInputBox.Show(args);
                    // A null result means no value came back, and the row is left as it was.
                    if (result != null)
                    {
                        // The returned value is matched against BirimNo; if no unit matches,
                        // nothing on the row changes.
                        var seciliBirim = row.Birimler.Where(x => x.BirimNo == (result.Tamsayi())).FirstOrDefault();
                        if (seciliBirim != null)
                        {
                            row.PaletBirimPointer = result.Tamsayi();
                            row.PaletBirimi = seciliBirim.BirimAdi;
                            // Pallet count is the line quantity divided by the row's pallet
                            // factor, rounded up. For example, quantity 250 with factor 100 gives
                            // 2.5, and the ceiling makes 3 pallets. A factor of zero makes the
                            // decimal division throw, and the catch below shows the error.
                            decimal paletMiktar = row.Miktar / row.PaletKatSayisi.getdeci();
                            decimal value = Math.Ceiling(paletMiktar);
                            row.PaletSayisi = (int)value;
                            // The chosen unit's barcode is kept on the row and later sent as
                            // Barkod in the pallet print requests.
                            row.StokBirimBarkod = seciliBirim.Barkod;

                            gridViewLines.RefreshEditor(true);
                            gridViewLines.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        // projede kullanıcak ilk değer set fonksiyonları
        private void Init()
        {
            GetDepo();
            GetSorumlulukMerkezi();
            GetYukTipi();
            GetAracTipi();
        }

        /// <summary>
        /// Builds the cell editor for the pallet unit column. The default button becomes a
        /// drop-down and a clear button is added. Typing is disabled, so the value only changes
        /// through RepositoryItemPaletBirimi_ButtonClick; the toolTip argument is not used.
        /// </summary>
        private RepositoryItemButtonEdit GetRepositoryItemButtonEdit(string toolTip)
        {
            EditorButton ClearButton = new EditorButton();
            ClearButton.Kind = ButtonPredefines.Clear;
            ClearButton.ToolTip = "Temizle";
            RepositoryItemButtonEdit PaletBirimi = new RepositoryItemButtonEdit();
            PaletBirimi.TextEditStyle = TextEditStyles.DisableTextEditor;
            PaletBirimi.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown;
            PaletBirimi.Buttons[0].ToolTip = "Palet Birimi Seçiniz..";
            PaletBirimi.NullText = "Palet Birimi Seçiniz..!";
            PaletBirimi.Buttons.Add(ClearButton);
            return PaletBirimi;
        }

        /// <summary>
        /// Loads the order through _mdl and copies each header field into its editor. On failure it
        /// warns and returns, leaving the form's previous values in place. Lookup values only show
        /// text if the matching loader in Init succeeded, because they resolve against those data
        /// sources.
        /// </summary>
        private void GetById()
        {
            var result = _mdl.GetMikroOrderById(_mikroOrderId);
            if (result.Basarili == false)
            {
                _tl.ShowWarningMessage(this, Text, result.Sonuc);
                return;
            }
            // Sonuc carries the order as JSON; it must deserialize to MikroOrderAddViewModel with
            // Details holding the lines.
            var data = JsonConvert.DeserializeObject<MikroOrderAddViewModel>(result.Sonuc);
            dtCreateDate.EditValue = data.CreatedDate;
            dtBelgeTarihi.EditValue = data.BelgeTarihi;
            txtBelgeNo.Text = data.BelgeNumarasi;
            txtCariKodu.Text = data.CariKod;
            txtCariUnvan.Text = data.CariUnvan;
            IsEirsaliye.EditValue = data.IsEirsaliye;
            gridlookupDepo.EditValue = data.DepoNo;
            spinRampaNo.EditValue = data.RampaNo;
            lookUpEditYukTipi.EditValue = data.YukTipi;
            dtRampaGiris.EditValue = data.RampaGiris;
            dtRampaCikis.EditValue = data.RampaCikis;
            gridLookUpEditIslemYapanSrmMerkezi.EditValue = data.IslemYapanSorumlu;
            gridLookUpEditTeslimAlanSrmMerkezi.EditValue = data.TeslimAlanSorumlu;
            txtSurucuTC.Text = data.SurucuTCNo;
            txtSurucuAd.Text = data.SurucuAdi;
            txtSurucuSoyad.Text = data.SurucuSoyadi;
            txtSurucuCepTel.Text = data.SurucuCep;
            txtAracPlaka.Text = data.AracPlaka;
            lookUpEditAracTipi.EditValue = data.AracTipi;

            _details = new List<MikroOrderDetailAddViewModel>();
            _details = data.Details;

            RefreshGrid();
            // An approved order disables both approval buttons. When OnayDurumu is false this
            // method leaves their enabled state untouched.
            if (data.OnayDurumu == true)
            {
                btnOnay.Enabled = false;
                btnOnayYetkili.Enabled = false;
            }
        }
        /// <summary>
        /// Setting the source to null first forces the grid to rebind even when the same list
        /// reference is assigned again, then the columns are resized to the new content.
        /// </summary>
        private void RefreshGrid()
        {
            gridControlLines.DataSource = null;
            gridControlLines.DataSource = _details;
            gridViewLines.BestFitColumns();
        }
        /// <summary>
        /// Fills the warehouse lookup with ERP warehouses allowed for this menu. ValueMember DepoNo
        /// is what GetById assigns and what print requests read back. The value is cleared so that
        /// nothing is selected until the order is loaded.
        /// </summary>
        private void GetDepo()
        {
            var result = _mdldepo.GetAllErpDepolar(Oturum.o, _menuNo);
            if (result.Success == false)
            {
                // The form is disabled around the warning so it cannot take input while the
                // message is shown, and then enabled again. On failure the lookup keeps no data
                // source.
                Enabled = false;
                _tl.ShowWarningMessage(this, Text, result.Message);
                Enabled = true;
                return;
            }
            var data = result.Data;
            gridlookupDepo.Properties.DataSource = data;
            gridlookupDepo.Properties.ValueMember = "DepoNo";
            gridlookupDepo.Properties.DisplayMember = "DepoNoAdi";
            gridlookupDepo.Properties.View.PopulateColumns();
            gridlookupDepo.Properties.View.OptionsView.ShowColumnHeaders = true;
            gridlookupDepo.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridlookupDepo.EditValue = null;
        }

        /// <summary>
        /// Both responsibility-centre lookups share one result list and the same key and display
        /// fields, so a code saved for either one resolves against the same rows.
        /// </summary>
        private void GetSorumlulukMerkezi()
        {
            var result = _mdlsrm.GetAllErpSorumlulukMerkezleri(Oturum.o, _menuNo);
            if (result.Success == false)
            {
                Enabled = false;
                _tl.ShowWarningMessage(this, Text, result.Message);
                Enabled = true;
                return;
            }
            var data = result.Data;
            gridLookUpEditIslemYapanSrmMerkezi.Properties.DataSource = data;
            gridLookUpEditIslemYapanSrmMerkezi.Properties.ValueMember = "SrmKodu";
            gridLookUpEditIslemYapanSrmMerkezi.Properties.DisplayMember = "SrmAdi";
            gridLookUpEditIslemYapanSrmMerkezi.Properties.View.PopulateColumns();
            gridLookUpEditIslemYapanSrmMerkezi.Properties.View.OptionsView.ShowColumnHeaders = true;
            gridLookUpEditIslemYapanSrmMerkezi.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpEditIslemYapanSrmMerkezi.EditValue = null;

            gridLookUpEditTeslimAlanSrmMerkezi.Properties.DataSource = data;
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.ValueMember = "SrmKodu";
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.DisplayMember = "SrmAdi";
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.View.PopulateColumns();
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.View.OptionsView.ShowColumnHeaders = true;
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpEditTeslimAlanSrmMerkezi.EditValue = null;
        }

        /// <summary>
        /// Binds load types without setting ValueMember or DisplayMember, so the LookUpEdit picks
        /// its columns from the list's own shape.
        /// </summary>
        private void GetYukTipi()
        {
            var result = _mikroMalKabulBLL.GetYukTipi(Oturum.o);
            if (result.Success == false)
            {
                Enabled = false;
                _tl.ShowWarningMessage(this, Text, result.Message);
                Enabled = true;
                return;
            }
            lookUpEditYukTipi.Properties.DataSource = result.Data; // data kaynağına listemizi bind ettik.
            lookUpEditYukTipi.Properties.TextEditStyle = TextEditStyles.DisableTextEditor; // edite yazı yazılmasını engeller
        }


        private void GetAracTipi()
        {
            var result = _mikroMalKabulBLL.GetAracTipi(Oturum.o);
            if (result.Success == false)
            {
                Enabled = false;
                _tl.ShowWarningMessage(this, Text, result.Message);
                Enabled = true;
                return;
            }
            lookUpEditAracTipi.Properties.DataSource = result.Data; // data kaynağına listemizi bind ettik.
            lookUpEditAracTipi.Properties.TextEditStyle = TextEditStyles.DisableTextEditor; // edite yazı yazılmasını engeller
        }

        /// <summary>
        /// DepoNoAdi is the display member shown in the edit box; hiding it in the popup avoids
        /// repeating it next to the other warehouse columns. This runs on every popup, so columns
        /// repopulated later are hidden again.
        /// </summary>
        private void gridlookupDepo_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            gridlookupDepo.Properties.PopupView.Columns["DepoNoAdi"].Visible = false;
        }

        private void spinRampaNo_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            RampaNoSelectAll(sender);
        }

        private void spinRampaNo_Enter(object sender, EventArgs e)
        {
            RampaNoSelectAll(sender);
        }

        /// <summary>
        /// The select-all is queued with BeginInvoke so it runs after the spin editor finishes its
        /// own focus or click handling, which would otherwise move the caret and drop the
        /// selection.
        /// </summary>
        private void RampaNoSelectAll(object sender)
        {
            SpinEdit edit = (SpinEdit)sender;
            this.BeginInvoke(new MethodInvoker(() => { edit.SelectionStart = 0; edit.SelectionLength = edit.Text.Length; }));
        }

        /// <summary>
        /// Supplies the unbound RowNumber column as a 1-based position: list row 0 maps to its row
        /// handle, and handle 0 is shown as 1. Other unbound columns and set-data calls are
        /// ignored.
        /// </summary>
        private void gridViewLines_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "RowNumber" && e.IsGetData)
            {
                e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            }
        }

        private void btnKaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// SetParameters must run before the visibility checks below, because the flags it sets are
        /// still false until then. The correction panel is hidden again on every load.
        /// </summary>
        private void frm244MalKabul_Load(object sender, EventArgs e)
        {
            GetById();
            SetParameters();
            dockDuzetlme.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Design and reprint buttons appear for the ADMIN user code or when SartliKabul is
            // set; otherwise they keep the Never visibility set in the designer.
            if (Oturum.o.session.userkod == "ADMIN" || SartliKabul)
            {
                btnPaletEtiketiTasarla.Visibility = BarItemVisibility.Always;
                btnMalKabulFormuTasarla.Visibility = BarItemVisibility.Always;
                btnTekrarTekYazdir.Visibility = BarItemVisibility.Always;
                btnTekrarTopluYazdir.Visibility = BarItemVisibility.Always;
            }
            if (SartliKabul)
            {
                btnOnayYetkili.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnOnayYetkili.Visibility = BarItemVisibility.Never;
            }

            if (EkPaletYazdir)
            {
                btnEkPaletEtiketiYazdir.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnEkPaletEtiketiYazdir.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Reads this menu's parameters as a JSON list and picks three of them by number. List.Find
        /// returns null for a missing number, so the following member access throws; from Load that
        /// exception is not caught here.
        /// </summary>
        public void SetParameters()
        {
            var parameters = JsonConvert.DeserializeObject<List<Parametre>>(_mdlparametreler.MenuParametreleri(_menuNo).Sonuc);
            var kaldırmaEkipmani = parameters.Find(x => (int)x.parametreno == 20405);
            var EkPaletBasimi = parameters.Find(x => (int)x.parametreno == 20411);
            var paletbaslangíc = parameters.Find(x => (int)x.parametreno == 20378);
            PaletBaslangicDegeri = paletbaslangíc.sonuc.getstring();
            EkPaletYazdir = EkPaletBasimi.sonuc.getbool();
            SartliKabul = kaldırmaEkipmani.sonuc.getbool();
        }

        /// <summary>
        /// Asks the server to create the pallets for the focused line and then prints all of that
        /// line's labels. No focused row, or a null row, returns before anything is sent.
        /// </summary>
        private void btnPaletEtiketiYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewLines.FocusedRowHandle < 0)
                {
                    return;
                }

                var row = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();
                if (row == null) return;
                SharedForms.Loading.Show(Oturum.o, this);
                SharedForms.Loading.Description("Palet Etiketi Oluşturuluyor..");

                // Pallet count, unit pointer and barcode come from the values set in the pallet
                // unit editor. A missing unit is sent as pointer 0, and the warehouse is the one
                // currently selected in the header.
                var request = new PalletPrintRequest
                {
                    MikroOrderDetailId = row.Id,
                    PaletBarkodBaslangic = $"{PaletBaslangicDegeri}{DateTime.Now.Year}",
                    PaletBarkodTipi = "PaletBarkodu",
                    PaletSayisi = row.PaletSayisi.Tamsayi(),
                    DepoNo = gridlookupDepo.EditValue.Tamsayi(),
                    Barkod = row.StokBirimBarkod,
                    StokKodu = row.StokKodu,
                    BirimPointer = (byte)(row.PaletBirimPointer ?? 0),
                    ProjeKodu = row.ProjeKodu,
                    Miktar = row.Miktar,
                    PaletKatSayisi = row.PaletKatSayisi.getdeci()
                };

                var result = _mikroOrderBLL.PaletEtiketiYazdir(Oturum.o, request);
                if (result.Success == false)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }
                // The loading dialog is closed before printing, since PaletYazdir opens the print
                // dialog; an empty barcode asks for every pallet of the line.
                SharedForms.Loading.Close();
                PaletYazdir(row.Id, string.Empty);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Each expanded row gets its own detail view, so the footer totals are set every time a
        /// row expands. They count pallet barcodes and sum both quantity columns, with two decimals
        /// for the sums.
        /// </summary>
        private void gridViewLines_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView detailView = gridViewLines.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
            detailView.Columns["PalletBarcodeNumber"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            detailView.Columns["PalletBarcodeNumber"].SummaryItem.DisplayFormat = "{0:n0}";
            detailView.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            detailView.Columns["Quantity"].SummaryItem.DisplayFormat = "{0:n2}";
            detailView.Columns["Quantity1"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            detailView.Columns["Quantity1"].SummaryItem.DisplayFormat = "{0:n2}";
            detailView.BestFitColumns();
        }

        /// <summary>
        /// Enables the create-and-print button only for lines whose pallets do not exist yet. If no
        /// row is focused, the member access throws and the empty catch keeps the button's previous
        /// state.
        /// </summary>
        private void gridViewLines_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                var focusedRow = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();
                if (focusedRow.IsPalletCreated.getbool())
                {
                    btnPaletEtiketiYazdir.Enabled = false;
                }
                else
                {
                    btnPaletEtiketiYazdir.Enabled = true;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Blocks cell editing on lines whose pallets already exist, so their pallet unit and count
        /// cannot change after creation.
        /// </summary>
        private void gridViewLines_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var result = gridViewLines.GetFocusedRowCellValue(gridViewLines.Columns["IsPalletCreated"]).getbool();
            if (result)
            {
                e.Cancel = true;
            }
        }

        private void btnMalKabulFormuTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Loads the same DataSet used for printing the focused line's labels and opens it in the
        /// report designer for this menu. The result of the design call is not checked.
        /// </summary>
        private void btnPaletEtiketiTasarla_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();
                var result = _mdl.PaletYazdir(row.Id, string.Empty);
                if (result.Basarili == false)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }
                var data = JsonConvert.DeserializeObject<DataSet>(result.Sonuc);
                var print = new PrintFunctions();
                result = print.FormTasarla(Oturum.o, _menuNo, string.Empty, data, this);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Gets the print profile for this menu, then the label data for one line. An empty
        /// paletBarkod requests every pallet of the line; a barcode requests that pallet only.
        /// Either failure warns and stops before printing. The final argument passes 1 to
        /// FormYazdir.
        /// </summary>
        private void PaletYazdir(int mikroOrderDetailId, string paletBarkod)
        {
            try
            {
                SharedForms.Loading.Description("Palet Etiketi Yazdırılıyor..");

                var result = _mdlprint.PrintProfile(_menuNo, string.Empty);
                if (result.Basarili == false)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }
                var profile = JsonConvert.DeserializeObject<PrintProfile>(result.Sonuc);
                result = _mdl.PaletYazdir(mikroOrderDetailId, paletBarkod);
                if (result.Basarili == false)
                {
                    _tl.ShowWarningMessage(this, Text, result.Sonuc);
                    return;
                }
                var data = JsonConvert.DeserializeObject<DataSet>(result.Sonuc);
                var print = new PrintFunctions();
                SharedForms.Loading.Close();
                result = print.FormYazdir(Oturum.o, profile, data, this, 1);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reprints every existing label of the focused line without creating new pallets.
        /// </summary>
        private void btnTekrarTopluYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewLines.FocusedRowHandle < 0)
                {
                    return;
                }
                var row = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();
                PaletYazdir(row.Id, string.Empty);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reprints only the focused pallet in the expanded detail at relation index 1.
        /// GetDetailView returns null when that detail is not open, and then nothing happens. A
        /// missing focused pallet row throws inside the try and is shown as an error.
        /// </summary>
        private void btnTekrarTekYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewLines.FocusedRowHandle < 0)
                {
                    return;
                }
                DevExpress.XtraGrid.Views.Grid.GridView detailView = gridViewLines.GetDetailView(gridViewLines.FocusedRowHandle, 1) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (detailView != null)
                {
                    var focusRow = detailView.GetRow(detailView.FocusedRowHandle) as PalletViewModel;
                    var row = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();
                    PaletYazdir(row.Id, focusRow.PalletBarcodeNumber);
                }
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// PostEditor first commits any open cell edit into _details, so the list sent to the
        /// server includes it. The last argument is true here and false in
        /// btnOnayYetkili_ItemClick; that is the only difference between the two approval calls.
        /// </summary>
        private void btnOnay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewLines.PostEditor();
                SharedForms.Loading.Show(Oturum.o, this);
                var result = _mikroOrderBLL.MalKabulOnayla(Oturum.o, _mikroOrderId, _details, true);
                if (result.Success == false)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, Text, "Mal Kabul Onaylanmıştır!");
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void btnOnayYetkili_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                gridViewLines.PostEditor();
                SharedForms.Loading.Show(Oturum.o, this);
                var result = _mikroOrderBLL.MalKabulOnayla(Oturum.o, _mikroOrderId, _details, false);
                if (result.Success == false)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }
                _tl.ShowInformationMessage(this, Text, "Mal Kabul Onaylanmıştır!");
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Reloads the header and lines from the server, replacing any unsaved edits in the grid.
        /// </summary>
        private void btnYenile_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetById();
        }

        /// <summary>
        /// Like the create-and-print button, but it always requests exactly one pallet and also
        /// passes the order id. It does not check IsPalletCreated, so it works on lines whose
        /// pallets already exist.
        /// </summary>
        private void btnEkPaletEtiketiYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewLines.FocusedRowHandle < 0)
                {
                    return;
                }

                var row = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();
                if (row == null) return;
                SharedForms.Loading.Show(Oturum.o, this);
                SharedForms.Loading.Description("Palet Etiketi Oluşturuluyor..");

                var request = new PalletPrintRequest
                {
                    MikroOrderDetailId = row.Id,
                    PaletBarkodBaslangic = $"{PaletBaslangicDegeri}{DateTime.Now.Year}",
                    PaletBarkodTipi = "PaletBarkodu",
                    PaletSayisi = 1,
                    DepoNo = gridlookupDepo.EditValue.Tamsayi(),
                    Barkod = row.StokBirimBarkod,
                    StokKodu = row.StokKodu,
                    BirimPointer = (byte)(row.PaletBirimPointer ?? 0),
                    ProjeKodu = row.ProjeKodu,
                    Miktar = row.Miktar,
                    PaletKatSayisi = row.PaletKatSayisi.getdeci()
                };

                var result = _mikroOrderBLL.EkPaletEtiketiYazdir(Oturum.o, request, _mikroOrderId);
                if (result.Success == false)
                {
                    _tl.ShowWarningMessage(this, Text, result.Message);
                    return;
                }
                SharedForms.Loading.Close();
                PaletYazdir(row.Id, string.Empty);
            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// Opens the side correction panel and fills it from the focused pallet in the expanded
        /// detail and from its parent line. Unit and stock name come from the line, while barcode,
        /// stock code, expiry, batch and lot come from the pallet. The quantity field is not filled
        /// here. If the detail is not expanded, the panel stays hidden.
        /// </summary>
        private void btnPaletDüzeltme_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (gridViewLines.FocusedRowHandle < 0)
                {
                    return;
                }
                DevExpress.XtraGrid.Views.Grid.GridView detailView = gridViewLines.GetDetailView(gridViewLines.FocusedRowHandle, 1) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (detailView != null)
                {
                    dockDuzetlme.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    var focusRow = detailView.GetRow(detailView.FocusedRowHandle) as PalletViewModel;
                    var row = (MikroOrderDetailAddViewModel)gridViewLines.GetFocusedRow();

                    txtPaletBarkodu.Text = focusRow.PalletBarcodeNumber;
                    txtStokkodu.Text = focusRow.StockCode;
                    dtSKT.DateTime = focusRow.ExpirationDate.getdate();
                    txtPartiKodu.Text = focusRow.PartyCode;
                    // LotNumber is turned into a string with ToString, so a null LotNumber throws
                    // and the catch below shows the error.
                    txtLotNo.Text = focusRow.LotNumber.ToString();
                    txtBirim.Text = row.PaletBirimi.getstring();
                    txtStokAdi.Text = row.StokIsmi.getstring();
                }

            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        private void btnDüzeltme_Click(object sender, EventArgs e)
        {

        }
    }
}
