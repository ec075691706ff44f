/*
 * Takes one proforma order with its detail lines and turns it into an order add request. The
 * constructor binds the order's detail list to the grid and calls Init, which fills the warehouse,
 * responsible-center, load-type and vehicle-type lookups and copies the read-only header values.
 * The Load handler then runs after Init, so its stored warehouse parameter and session user code
 * override the nulls Init set. The vehicle-info button can fill the driver, vehicle and ramp
 * editors from rows fetched for the current account code. Save reads all editors and the lines
 * with a positive Miktar, then sends them to the model and closes the form on success.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.MIKRO.ViewModels.Depolar;
using ReelClassLibrary.MIKRO.ViewModels.SorumlulukMerkezleri;
using ReelClassLibrary.ORTAK.ENUM;
using ReelClassLibrary.WMS.MikroOrders;
using ReelClassLibrary.WMS.MikroProformaOrders;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.MIKRO.MDL;
using ZallaNix.Business;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using JalmeRia;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public class frm244OnMalKabulOperasyon : RibbonForm
    {
        /// <summary>
        /// Shows every warning, error and success message on this form.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Reads stored per-menu, per-user parameters in SetParameters.
        /// </summary>
        Params p = new Params();
        /// <summary>
        /// Menu number passed to the warehouse and responsible-center queries and to the parameter
        /// read, so those results are scoped to this screen.
        /// </summary>
        int _menuNo = 244;
        /// <summary>
        /// Supplies the load-type and vehicle-type string lists.
        /// </summary>
        MikroMalKabulBLL _mikroMalKabulBLL;
        DEPOLAR_MDL _mdldepo;
        SORUMLULUK_MERKEZLERI_MDL _mdlsrm;
        /// <summary>
        /// Source of the header values shown in Init; SiparisCinsi, ETTN, IsEirsaliye and
        /// BeyannameTarihi are copied from it into the saved order unchanged, whatever the editors
        /// show.
        /// </summary>
        MikroProformaOrderOperasyonViewModel _mikroProformaOrder;
        /// <summary>
        /// Holds the same list instance as the order's Details, so quantities typed into the grid
        /// change those detail objects directly and are sent back in ProformaDetails.
        /// </summary>
        List<MikroProformaOrderOperasyonDetailViewModel> _dataSourceLines;

        /// <summary>
        /// Built with the current session; performs the proforma-to-order save and the vehicle-info
        /// query.
        /// </summary>
        mdl_244_YurticiMalKabul _mdl;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit dtBelgeTarihi;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnQRCode;
        private DevExpress.XtraBars.BarButtonItem btnMalKabul;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageYurtici;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageIthalat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtSurucuTC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtSurucuAd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtSurucuSoyad;
        private DevExpress.XtraEditors.TextEdit txtSurucuCepTel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txtAracPlaka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ButtonEdit txtCariKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ButtonEdit txtCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.DateEdit dtRampaCikis;
        private DevExpress.XtraEditors.DateEdit dtRampaGiris;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.DateEdit dtCreateDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.SpinEdit spinRampaNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.GridLookUpEdit gridlookupDepo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditYukTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditTeslimAlanSrmMerkezi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditIslemYapanSrmMerkezi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAracTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrid;
        private DevExpress.XtraGrid.GridControl gridControlLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLines;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSorumlulukMerkezi;
        private DevExpress.XtraGrid.Columns.GridColumn colSorumlulukMerkeziAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colProjeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit clcEksikMiktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colOnMalKabulMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colTeslimMiktar;
        private UC_SelectYesNo IsEirsaliye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.BarButtonItem btnAracBilgileriGetir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.DateEdit dtBeyannameTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBeyannameTarihi;

        /// <summary>
        /// A null argument throws when Details is read below. InitializeComponent must run first
        /// because the grid and editors used here are created there.
        /// </summary>
        public frm244OnMalKabulOperasyon(MikroProformaOrderOperasyonViewModel mikroProformaOrder)
        {
            InitializeComponent();
            _tl = new BririLix.Sistem.Tools();

            _mikroProformaOrder = mikroProformaOrder;

            _mdldepo = new DEPOLAR_MDL();
            _mdlsrm = new SORUMLULUK_MERKEZLERI_MDL();
            _mikroMalKabulBLL = new MikroMalKabulBLL();

            _mdl = new mdl_244_YurticiMalKabul(Oturum.o, Oturum.o.session);

            _dataSourceLines = new List<MikroProformaOrderOperasyonDetailViewModel>();
            _dataSourceLines = _mikroProformaOrder.Details;
            // Binding the list lets the editable Miktar column write straight into each detail
            // object; every other column is read-only in the designer settings.
            gridControlLines.DataSource = _dataSourceLines;
            gridViewLines.BestFitColumns();

            // Init runs before the Load event, so anything Init clears can still be filled by
            // SetParameters afterward.
            Init();
        }

        /// <summary>
        /// Each lookup loader returns early on its own failure, so one failed query leaves only
        /// that editor without data while the header values below are still copied.
        /// </summary>
        void Init()
        {
            GetDepo();
            GetSorumlulukMerkezi();
            GetYukTipi();
            GetAracTipi();

            // Display-only creation time; the editor is read-only and the value is not part of the
            // saved request.
            dtCreateDate.EditValue = DateTime.Now;
            txtBelgeNo.Text = _mikroProformaOrder.BelgeNumarasi;
            dtBelgeTarihi.EditValue = _mikroProformaOrder.BelgeTarihi;
            txtCariKodu.Text = _mikroProformaOrder.CariKod;
            txtCariUnvan.Text = _mikroProformaOrder.CariUnvan;
            IsEirsaliye.EditValue = _mikroProformaOrder.IsEirsaliye;
            dtBeyannameTarihi.EditValue = _mikroProformaOrder.BeyannameTarihi;
            // Load type, ramp number and vehicle type start empty so the user or the vehicle-info
            // button must supply them.
            lookUpEditYukTipi.EditValue = null;
            spinRampaNo.EditValue = null;
            lookUpEditAracTipi.EditValue = null;
            // Puts focus on the warehouse lookup as the first field to fill.
            gridlookupDepo.Select();
        }

        void GetDepo()
        {
            IDataResult<List<DepoGridLookupEditViewModel>> result = _mdldepo.GetAllErpDepolar(Oturum.o, _menuNo);
            // On failure the form is disabled while the warning shows and re-enabled afterward;
            // the lookup is left without a data source.
            if (!result.Success)
            {
                Enabled = false;
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                Enabled = true;
                return;
            }

            var depolar = result.Data;

            gridlookupDepo.Properties.DataSource = depolar;
            // With DepoNo as the value member, EditValue holds the warehouse number, which save
            // converts with Tools.Tamsayi.
            gridlookupDepo.Properties.ValueMember = "DepoNo";
            gridlookupDepo.Properties.DisplayMember = "DepoNoAdi";
            gridlookupDepo.Properties.View.PopulateColumns();
            gridlookupDepo.Properties.View.OptionsView.ShowColumnHeaders = true;
            // Resizes the popup to fit the columns that PopulateColumns created from the view
            // model's properties.
            gridlookupDepo.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridlookupDepo.EditValue = null;
        }

        void GetSorumlulukMerkezi()
        {
            IDataResult<List<SorumlulukMerkeziGridLookupEditViewModel>> result = _mdlsrm.GetAllErpSorumlulukMerkezleri(Oturum.o, _menuNo);
            if (!result.Success)
            {
                Enabled = false;
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                Enabled = true;
                return;
            }

            var sorumluluklar = result.Data;

            // Both responsible-center lookups are bound to the same result list, with SrmKodu as
            // the stored value and SrmAdi as the shown text.
            gridLookUpEditIslemYapanSrmMerkezi.Properties.DataSource = sorumluluklar;
            gridLookUpEditIslemYapanSrmMerkezi.Properties.ValueMember = "SrmKodu";
            gridLookUpEditIslemYapanSrmMerkezi.Properties.DisplayMember = "SrmAdi";
            gridLookUpEditIslemYapanSrmMerkezi.Properties.View.PopulateColumns();
            gridLookUpEditIslemYapanSrmMerkezi.Properties.View.OptionsView.ShowColumnHeaders = true;
            gridLookUpEditIslemYapanSrmMerkezi.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpEditIslemYapanSrmMerkezi.EditValue = null;

            var sorumluluklarTeslimAlan = result.Data;

            gridLookUpEditTeslimAlanSrmMerkezi.Properties.DataSource = sorumluluklarTeslimAlan;
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.ValueMember = "SrmKodu";
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.DisplayMember = "SrmAdi";
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.View.PopulateColumns();
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.View.OptionsView.ShowColumnHeaders = true;
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            gridLookUpEditTeslimAlanSrmMerkezi.EditValue = null;
        }

        void GetYukTipi()
        {
            IDataResult<List<string>> result = _mikroMalKabulBLL.GetYukTipi(Oturum.o);
            if (!result.Success)
            {
                Enabled = false;
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                Enabled = true;
                return;
            }

            lookUpEditYukTipi.Properties.DataSource = result.Data;
            // Hiding the text editor means a load type can only be chosen from the list, not
            // typed.
            lookUpEditYukTipi.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        void GetAracTipi()
        {
            IDataResult<List<string>> result = _mikroMalKabulBLL.GetAracTipi(Oturum.o);
            if (!result.Success)
            {
                Enabled = false;
                _tl.ShowWarningMessage(this, this.Text, result.Message);
                Enabled = true;
                return;
            }

            lookUpEditAracTipi.Properties.DataSource = result.Data;
            lookUpEditAracTipi.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        /// <summary>
        /// PopulateColumns adds a column for every property, so the combined DepoNoAdi column is
        /// hidden in the popup each time it opens while still serving as the display text.
        /// </summary>
        private void gridlookupDepo_QueryPopUp(object sender, CancelEventArgs e)
        {
            gridlookupDepo.Properties.PopupView.Columns["DepoNoAdi"].Visible = false;
        }

        private void spinRampaNo_MouseUp(object sender, MouseEventArgs e)
        {
            RampaNoSelectAll(sender);
        }

        private void spinRampaNo_Enter(object sender, EventArgs e)
        {
            RampaNoSelectAll(sender);
        }

        /// <summary>
        /// Selects the whole ramp number so a new value replaces the old one. BeginInvoke defers
        /// the selection until after the editor has handled the current Enter or MouseUp, which
        /// would otherwise reset the caret.
        /// </summary>
        void RampaNoSelectAll(object sender)
        {
            SpinEdit edit = (SpinEdit)sender;
            BeginInvoke(new MethodInvoker(delegate
            {
                edit.SelectionStart = 0;
                edit.SelectionLength = edit.Text.Length;
            }));
        }

        /// <summary>
        /// Fills the unbound RowNumber column with a 1-based number: list index 0 maps to row
        /// handle 0 and shows 1. Sorting, filtering and grouping are disabled on the view, so the
        /// numbers follow list order.
        /// </summary>
        private void gridViewLines_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "RowNumber" && e.IsGetData)
            {
                e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            }
        }

        /// <summary>
        /// Collects header and line values into an order request and sends it through
        /// ProformaToOrder; on success it shows the add message and closes the form.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a quantity still being edited in a grid cell, so the check below sees
                // the value the user typed.
                gridViewLines.PostEditor();

                // Rejects the save when no line has a quantity above zero; nothing is sent and the
                // button stays enabled.
                if (_dataSourceLines.Any(x => Tools.getdeci(x.Miktar) > 0) == false)
                {
                    _tl.ShowWarningMessage(this, this.Text, "İşlem Yapılacak Satır Bulunamadı!" + Environment.NewLine + "Miktar Giriniz!");
                    return;
                }

                // Disables save and shows the wait indicators before the request, so a second
                // click cannot start another save.
                btnKaydet.Enabled = false;
                Loading.Show(Oturum.o, this);
                Cursor.Current = Cursors.WaitCursor;

                MikroOrderViewModel siparisVM = new MikroOrderViewModel();
                siparisVM.CreatedBy = Oturum.o.session.userid;
                siparisVM.LastModifiedBy = Oturum.o.session.userid;
                siparisVM.SiparisCinsi = _mikroProformaOrder.SiparisCinsi;
                // Document number is trimmed and upper-cased before being sent.
                siparisVM.BelgeNumarasi = Tools.getstringtrimupper(txtBelgeNo.Text);
                siparisVM.BelgeTarihi = dtBelgeTarihi.DateTime;
                siparisVM.CariKod = txtCariKodu.Text;
                siparisVM.DepoNo = Tools.Tamsayi(gridlookupDepo.EditValue);
                siparisVM.ETTN = _mikroProformaOrder.ETTN;
                siparisVM.Aciklama = string.Empty;
                siparisVM.RampaNo = Tools.Tamsayi(spinRampaNo.Value);
                siparisVM.YukTipi = Tools.getstring(lookUpEditYukTipi.EditValue);
                siparisVM.RampaGiris = dtRampaGiris.DateTime;
                siparisVM.RampaCikis = dtRampaCikis.DateTime;
                siparisVM.IslemYapanSorumlu = Tools.getstring(gridLookUpEditIslemYapanSrmMerkezi.EditValue);
                siparisVM.TeslimAlanSorumlu = Tools.getstring(gridLookUpEditTeslimAlanSrmMerkezi.EditValue);
                siparisVM.SurucuTCNo = txtSurucuTC.Text;
                siparisVM.SurucuAdi = txtSurucuAd.Text;
                siparisVM.SurucuSoyadi = txtSurucuSoyad.Text;
                siparisVM.SurucuCep = txtSurucuCepTel.Text;
                siparisVM.AracPlaka = txtAracPlaka.Text;
                siparisVM.AracTipi = Tools.getstring(lookUpEditAracTipi.EditValue);
                siparisVM.IsEirsaliye = _mikroProformaOrder.IsEirsaliye;
                siparisVM.BeyannameTarihi = _mikroProformaOrder.BeyannameTarihi;

                List<MikroOrderDetailViewModel> detailList = new List<MikroOrderDetailViewModel>();

                // Only lines with a positive quantity become order details; zero or negative lines
                // are left out here but remain in ProformaDetails.
                foreach (var line in _dataSourceLines.Where(x => x.Miktar > 0))
                {
                    MikroOrderDetailViewModel detailVM = new MikroOrderDetailViewModel();
                    detailVM.MikroProformaOrderDetailId = line.MikroProformaOrderDetailId;
                    detailVM.SorumlulukMerkezi = line.SorumlulukMerkezi;
                    detailVM.ProjeKodu = line.ProjeKodu;
                    detailVM.StokKodu = line.StokKodu;
                    detailVM.Miktar = line.Miktar;
                    // Remaining quantity ignores the entered amount: ProformaMiktar 100 and
                    // TeslimMiktari 40 give KalanMiktar 60, whether Miktar is 10 or 60.
                    detailVM.KalanMiktar = line.ProformaMiktar - line.TeslimMiktari;
                    detailList.Add(detailVM);
                }

                siparisVM.Details = detailList;
                // The full grid list, including zero-quantity lines, is sent alongside the
                // filtered details.
                siparisVM.ProformaDetails = _dataSourceLines;

                MikroOrderAddRequest siparisAddRequest = new MikroOrderAddRequest();
                siparisAddRequest.MikroOrder = siparisVM;

                DefaultReturn sonuc = _mdl.ProformaToOrder(siparisAddRequest);
                // On a failed result the button is re-enabled and the cursor restored so the user
                // can correct the input and retry; Sonuc carries the message shown.
                if (!sonuc.Basarili)
                {
                    btnKaydet.Enabled = true;
                    Cursor.Current = Cursors.Default;
                    _tl.ShowWarningMessage(this, this.Text, sonuc.Sonuc);
                    return;
                }

                Cursor.Current = Cursors.Default;
                _tl.ShowAddMessage(this, this.Text, siparisVM.Id);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception during building or sending is shown in full as an error message.
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Fetches vehicle and driver rows for the current account code and, if one is chosen,
        /// copies its columns into the driver, vehicle and ramp editors.
        /// </summary>
        private void btnAracBilgileriGetir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Oturum.o, this);

                // Sonuc holds the warning text when Basarili is false and a JSON table otherwise.
                var result = _mdl.AracBilgileriYükle(txtCariKodu.Text.ToString());
                if (!result.Basarili)
                {
                    // Closes the loading indicator before the warning, because the method returns
                    // without reaching the other Close calls.
                    Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // Newtonsoft turns the JSON array of row objects into a DataTable whose columns
                // follow the property names.
                var _table = JsonConvert.DeserializeObject<DataTable>(result.Sonuc);

                // Receives the table along with this form's size and location, and is shown
                // modally below.
                F10 f10 = new F10(_table, Size, Location);
                Loading.Close();
                f10.ShowDialog();

                // Values are copied only when selected is true. They are read by column index: 0
                // to 3 fill the driver fields, 4 vehicle type, 5 load type, 6 plate, 12 ramp
                // number, and 13 and 14 the ramp entry and exit times.
                if (f10.selected == true)
                {
                    txtSurucuTC.Text = Tools.getstring(f10.GetValue(0));
                    txtSurucuAd.Text = Tools.getstring(f10.GetValue(1));
                    txtSurucuSoyad.Text = Tools.getstring(f10.GetValue(2));
                    txtSurucuCepTel.Text = Tools.getstring(f10.GetValue(3));
                    lookUpEditYukTipi.EditValue = Tools.getstring(f10.GetValue(5));
                    lookUpEditAracTipi.EditValue = Tools.getstring(f10.GetValue(4));
                    txtAracPlaka.Text = Tools.getstring(f10.GetValue(6));
                    // Setting Text lets the spin editor parse the string into its numeric value.
                    spinRampaNo.Text = Tools.getstring(f10.GetValue(12));
                    dtRampaGiris.DateTime = Tools.getdate(f10.GetValue(13));
                    dtRampaCikis.DateTime = Tools.getdate(f10.GetValue(14));
                }
                f10.Dispose();
            }
            catch (Exception ex)
            {
                // Also closes the loading indicator and shows the full exception text, re-enabling
                // the form once the message is dismissed.
                Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        /// <summary>
        /// Runs after the constructor and Init, so the parameter values set here are not cleared by
        /// Init.
        /// </summary>
        private void frm244OnMalKabulOperasyon_Load(object sender, EventArgs e)
        {
            SetParameters();

            // The declaration-date item is hidden by default in the layout and shown only for
            // SiparisToIrsaliye orders.
            if (_mikroProformaOrder.SiparisCinsi == MikroProformaOrderSiparisCinsi.SiparisToIrsaliye)
            {
                layoutControlItemBeyannameTarihi.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlItemBeyannameTarihi.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Presets the warehouse from parameter 1001 stored for this menu and user, and the
        /// operator responsible center from the session user code.
        /// </summary>
        public void SetParameters()
        {
            Params.Parametre p_AracKapisi = this.p.ParametreOku(Oturum.o, _menuNo, Oturum.o.session.userid, 0, enumarations.ParametreNo.Parametre_1001);
            try
            {
                // Any exception while converting or assigning these values is swallowed, leaving
                // the lookups as Init set them.
                gridlookupDepo.EditValue = Tools.Tamsayi(p_AracKapisi.sonuc);
                gridLookUpEditIslemYapanSrmMerkezi.EditValue = Oturum.o.session.userkod;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base form
        /// release its own resources.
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
        /// Builds the ribbon, editors, grid and layout groups and wires the event handlers: save
        /// and vehicle-info clicks, row numbering, the warehouse popup, ramp-number selection and
        /// the Load handler. The designer settings make only the Miktar grid column editable, keep
        /// the header editors read-only and start the declaration-date item hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm244OnMalKabulOperasyon));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            btnAracBilgileriGetir = new DevExpress.XtraBars.BarButtonItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            IsEirsaliye = new UC_SelectYesNo();
            gridControlLines = new DevExpress.XtraGrid.GridControl();
            gridViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colSorumlulukMerkezi = new DevExpress.XtraGrid.Columns.GridColumn();
            colSorumlulukMerkeziAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            colProjeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colStokIsmi = new DevExpress.XtraGrid.Columns.GridColumn();
            colOnMalKabulMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            colTeslimMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            colMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            clcEksikMiktar = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            lookUpEditAracTipi = new DevExpress.XtraEditors.LookUpEdit();
            gridLookUpEditTeslimAlanSrmMerkezi = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridLookUpEditIslemYapanSrmMerkezi = new DevExpress.XtraEditors.GridLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            lookUpEditYukTipi = new DevExpress.XtraEditors.LookUpEdit();
            gridlookupDepo = new DevExpress.XtraEditors.GridLookUpEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            spinRampaNo = new DevExpress.XtraEditors.SpinEdit();
            dtCreateDate = new DevExpress.XtraEditors.DateEdit();
            dtRampaCikis = new DevExpress.XtraEditors.DateEdit();
            dtRampaGiris = new DevExpress.XtraEditors.DateEdit();
            txtCariUnvan = new DevExpress.XtraEditors.ButtonEdit();
            txtCariKodu = new DevExpress.XtraEditors.ButtonEdit();
            txtAracPlaka = new DevExpress.XtraEditors.TextEdit();
            txtSurucuSoyad = new DevExpress.XtraEditors.TextEdit();
            txtSurucuCepTel = new DevExpress.XtraEditors.TextEdit();
            txtSurucuAd = new DevExpress.XtraEditors.TextEdit();
            txtSurucuTC = new DevExpress.XtraEditors.TextEdit();
            txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            dtBelgeTarihi = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            dtBeyannameTarihi = new DevExpress.XtraEditors.DateEdit();
            layoutControlItemBeyannameTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(IsEirsaliye.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clcEksikMiktar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditAracTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEditTeslimAlanSrmMerkezi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEditIslemYapanSrmMerkezi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditYukTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridlookupDepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(spinRampaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtCreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtCreateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtRampaCikis.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtRampaCikis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtRampaGiris.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtRampaGiris.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCariUnvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtCariKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAracPlaka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSurucuSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSurucuCepTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSurucuAd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSurucuTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBelgeNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBelgeTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBelgeTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBeyannameTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtBeyannameTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemBeyannameTarihi)).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.AllowMinimizeRibbon = false;
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            ribbon.ExpandCollapseItem,
            ribbon.SearchEditItem,
            btnKaydet,
            btnAracBilgileriGetir});
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbon.MaxItemId = 3;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            ribbonPage1});
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Size = new System.Drawing.Size(1561, 193);
            ribbon.StatusBar = ribbonStatusBar;
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnKaydet
            // 
            btnKaydet.Caption = "Kaydet";
            btnKaydet.Id = 1;
            btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            btnKaydet.Name = "btnKaydet";
            btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnKaydet_ItemClick);
            // 
            // btnAracBilgileriGetir
            // 
            btnAracBilgileriGetir.Caption = "Arac Bilgileri Getir";
            btnAracBilgileriGetir.Id = 2;
            btnAracBilgileriGetir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAracBilgileriGetir.ImageOptions.SvgImage")));
            btnAracBilgileriGetir.Name = "btnAracBilgileriGetir";
            btnAracBilgileriGetir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAracBilgileriGetir_ItemClick);
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroup1,
            ribbonPageGroup3});
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnKaydet);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(btnAracBilgileriGetir);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 852);
            ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(1561, 36);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(dtBeyannameTarihi);
            layoutControl1.Controls.Add(IsEirsaliye);
            layoutControl1.Controls.Add(gridControlLines);
            layoutControl1.Controls.Add(lookUpEditAracTipi);
            layoutControl1.Controls.Add(gridLookUpEditTeslimAlanSrmMerkezi);
            layoutControl1.Controls.Add(gridLookUpEditIslemYapanSrmMerkezi);
            layoutControl1.Controls.Add(lookUpEditYukTipi);
            layoutControl1.Controls.Add(gridlookupDepo);
            layoutControl1.Controls.Add(spinRampaNo);
            layoutControl1.Controls.Add(dtCreateDate);
            layoutControl1.Controls.Add(dtRampaCikis);
            layoutControl1.Controls.Add(dtRampaGiris);
            layoutControl1.Controls.Add(txtCariUnvan);
            layoutControl1.Controls.Add(txtCariKodu);
            layoutControl1.Controls.Add(txtAracPlaka);
            layoutControl1.Controls.Add(txtSurucuSoyad);
            layoutControl1.Controls.Add(txtSurucuCepTel);
            layoutControl1.Controls.Add(txtSurucuAd);
            layoutControl1.Controls.Add(txtSurucuTC);
            layoutControl1.Controls.Add(txtBelgeNo);
            layoutControl1.Controls.Add(dtBelgeTarihi);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 193);
            layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(4657, 460, 975, 600);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1561, 659);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // IsEirsaliye
            // 
            IsEirsaliye.EditValue = EvetHayir.Seciniz;
            IsEirsaliye.Location = new System.Drawing.Point(193, 210);
            IsEirsaliye.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            IsEirsaliye.MenuManager = ribbon;
            IsEirsaliye.Name = "IsEirsaliye";
            IsEirsaliye.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            IsEirsaliye.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seçiniz..", EvetHayir.Seciniz, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Hayır", EvetHayir.Hayir, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Evet", EvetHayir.Evet, 2)});
            IsEirsaliye.Properties.ReadOnly = true;
            IsEirsaliye.Size = new System.Drawing.Size(95, 26);
            IsEirsaliye.StyleController = layoutControl1;
            IsEirsaliye.TabIndex = 19;
            // 
            // gridControlLines
            // 
            gridControlLines.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            gridControlLines.Location = new System.Drawing.Point(32, 270);
            gridControlLines.MainView = gridViewLines;
            gridControlLines.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridControlLines.MenuManager = ribbon;
            gridControlLines.Name = "gridControlLines";
            gridControlLines.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            clcEksikMiktar});
            gridControlLines.Size = new System.Drawing.Size(1508, 335);
            gridControlLines.TabIndex = 6;
            gridControlLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewLines});
            // 
            // gridViewLines
            // 
            gridViewLines.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            gridViewLines.Appearance.Row.Options.UseFont = true;
            gridViewLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colRowNumber,
            colSorumlulukMerkezi,
            colSorumlulukMerkeziAdi,
            colProjeKodu,
            colStokKodu,
            colStokIsmi,
            colOnMalKabulMiktari,
            colTeslimMiktar,
            colMiktar});
            gridViewLines.DetailHeight = 414;
            gridViewLines.FixedLineWidth = 4;
            gridViewLines.GridControl = gridControlLines;
            gridViewLines.Name = "gridViewLines";
            gridViewLines.OptionsCustomization.AllowColumnMoving = false;
            gridViewLines.OptionsCustomization.AllowFilter = false;
            gridViewLines.OptionsCustomization.AllowGroup = false;
            gridViewLines.OptionsCustomization.AllowSort = false;
            gridViewLines.OptionsMenu.EnableColumnMenu = false;
            gridViewLines.OptionsView.ColumnAutoWidth = false;
            gridViewLines.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gridViewLines.OptionsView.ShowGroupPanel = false;
            gridViewLines.OptionsView.ShowIndicator = false;
            gridViewLines.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridViewLines_CustomUnboundColumnData);
            // 
            // colRowNumber
            // 
            colRowNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colRowNumber.AppearanceHeader.Options.UseFont = true;
            colRowNumber.AppearanceHeader.Options.UseTextOptions = true;
            colRowNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colRowNumber.Caption = "#";
            colRowNumber.FieldName = "RowNumber";
            colRowNumber.MinWidth = 30;
            colRowNumber.Name = "colRowNumber";
            colRowNumber.OptionsColumn.AllowEdit = false;
            colRowNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colRowNumber.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            colRowNumber.Visible = true;
            colRowNumber.VisibleIndex = 0;
            colRowNumber.Width = 35;
            // 
            // colSorumlulukMerkezi
            // 
            colSorumlulukMerkezi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colSorumlulukMerkezi.AppearanceHeader.Options.UseFont = true;
            colSorumlulukMerkezi.AppearanceHeader.Options.UseTextOptions = true;
            colSorumlulukMerkezi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSorumlulukMerkezi.Caption = "SRM. MERKEZİ KODU";
            colSorumlulukMerkezi.FieldName = "SorumlulukMerkezi";
            colSorumlulukMerkezi.MinWidth = 105;
            colSorumlulukMerkezi.Name = "colSorumlulukMerkezi";
            colSorumlulukMerkezi.OptionsColumn.AllowEdit = false;
            colSorumlulukMerkezi.OptionsColumn.AllowSize = false;
            colSorumlulukMerkezi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colSorumlulukMerkezi.Visible = true;
            colSorumlulukMerkezi.VisibleIndex = 1;
            colSorumlulukMerkezi.Width = 105;
            // 
            // colSorumlulukMerkeziAdi
            // 
            colSorumlulukMerkeziAdi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colSorumlulukMerkeziAdi.AppearanceHeader.Options.UseFont = true;
            colSorumlulukMerkeziAdi.AppearanceHeader.Options.UseTextOptions = true;
            colSorumlulukMerkeziAdi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSorumlulukMerkeziAdi.Caption = "SRM. MERKEZİ ADI";
            colSorumlulukMerkeziAdi.FieldName = "SorumlulukMerkeziAdi";
            colSorumlulukMerkeziAdi.MinWidth = 30;
            colSorumlulukMerkeziAdi.Name = "colSorumlulukMerkeziAdi";
            colSorumlulukMerkeziAdi.OptionsColumn.AllowEdit = false;
            colSorumlulukMerkeziAdi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colSorumlulukMerkeziAdi.Visible = true;
            colSorumlulukMerkeziAdi.VisibleIndex = 2;
            colSorumlulukMerkeziAdi.Width = 225;
            // 
            // colProjeKodu
            // 
            colProjeKodu.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colProjeKodu.AppearanceHeader.Options.UseFont = true;
            colProjeKodu.AppearanceHeader.Options.UseTextOptions = true;
            colProjeKodu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colProjeKodu.Caption = "PROJE KODU";
            colProjeKodu.FieldName = "ProjeKodu";
            colProjeKodu.MinWidth = 100;
            colProjeKodu.Name = "colProjeKodu";
            colProjeKodu.OptionsColumn.AllowEdit = false;
            colProjeKodu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colProjeKodu.Visible = true;
            colProjeKodu.VisibleIndex = 3;
            colProjeKodu.Width = 150;
            // 
            // colStokKodu
            // 
            colStokKodu.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colStokKodu.AppearanceHeader.Options.UseFont = true;
            colStokKodu.AppearanceHeader.Options.UseTextOptions = true;
            colStokKodu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colStokKodu.Caption = "STOK KODU";
            colStokKodu.FieldName = "StokKodu";
            colStokKodu.MinWidth = 100;
            colStokKodu.Name = "colStokKodu";
            colStokKodu.OptionsColumn.AllowEdit = false;
            colStokKodu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colStokKodu.Visible = true;
            colStokKodu.VisibleIndex = 4;
            colStokKodu.Width = 150;
            // 
            // colStokIsmi
            // 
            colStokIsmi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colStokIsmi.AppearanceHeader.Options.UseFont = true;
            colStokIsmi.AppearanceHeader.Options.UseTextOptions = true;
            colStokIsmi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colStokIsmi.Caption = "STOK İSMİ";
            colStokIsmi.FieldName = "StokIsmi";
            colStokIsmi.MinWidth = 300;
            colStokIsmi.Name = "colStokIsmi";
            colStokIsmi.OptionsColumn.AllowEdit = false;
            colStokIsmi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colStokIsmi.Visible = true;
            colStokIsmi.VisibleIndex = 5;
            colStokIsmi.Width = 375;
            // 
            // colOnMalKabulMiktari
            // 
            colOnMalKabulMiktari.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colOnMalKabulMiktari.AppearanceHeader.Options.UseFont = true;
            colOnMalKabulMiktari.AppearanceHeader.Options.UseTextOptions = true;
            colOnMalKabulMiktari.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colOnMalKabulMiktari.Caption = "İRSALİYE MİKTAR";
            colOnMalKabulMiktari.DisplayFormat.FormatString = "N0";
            colOnMalKabulMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colOnMalKabulMiktari.FieldName = "ProformaMiktar";
            colOnMalKabulMiktari.MinWidth = 30;
            colOnMalKabulMiktari.Name = "colOnMalKabulMiktari";
            colOnMalKabulMiktari.OptionsColumn.AllowEdit = false;
            colOnMalKabulMiktari.OptionsColumn.AllowSize = false;
            colOnMalKabulMiktari.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colOnMalKabulMiktari.Visible = true;
            colOnMalKabulMiktari.VisibleIndex = 6;
            colOnMalKabulMiktari.Width = 100;
            // 
            // colTeslimMiktar
            // 
            colTeslimMiktar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colTeslimMiktar.AppearanceHeader.Options.UseFont = true;
            colTeslimMiktar.AppearanceHeader.Options.UseTextOptions = true;
            colTeslimMiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTeslimMiktar.Caption = "TESLİM ALINAN MİKTAR";
            colTeslimMiktar.DisplayFormat.FormatString = "N0";
            colTeslimMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colTeslimMiktar.FieldName = "TeslimMiktari";
            colTeslimMiktar.MinWidth = 30;
            colTeslimMiktar.Name = "colTeslimMiktar";
            colTeslimMiktar.OptionsColumn.AllowEdit = false;
            colTeslimMiktar.OptionsColumn.AllowSize = false;
            colTeslimMiktar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colTeslimMiktar.Visible = true;
            colTeslimMiktar.VisibleIndex = 7;
            colTeslimMiktar.Width = 100;
            // 
            // colMiktar
            // 
            colMiktar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            colMiktar.AppearanceHeader.Options.UseFont = true;
            colMiktar.AppearanceHeader.Options.UseTextOptions = true;
            colMiktar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colMiktar.Caption = "MİKTAR";
            colMiktar.DisplayFormat.FormatString = "N0";
            colMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colMiktar.FieldName = "Miktar";
            colMiktar.MinWidth = 30;
            colMiktar.Name = "colMiktar";
            colMiktar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colMiktar.Visible = true;
            colMiktar.VisibleIndex = 8;
            colMiktar.Width = 120;
            // 
            // clcEksikMiktar
            // 
            clcEksikMiktar.AutoHeight = false;
            clcEksikMiktar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            clcEksikMiktar.Name = "clcEksikMiktar";
            // 
            // lookUpEditAracTipi
            // 
            lookUpEditAracTipi.EnterMoveNextControl = true;
            lookUpEditAracTipi.Location = new System.Drawing.Point(1364, 210);
            lookUpEditAracTipi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookUpEditAracTipi.MenuManager = ribbon;
            lookUpEditAracTipi.Name = "lookUpEditAracTipi";
            lookUpEditAracTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEditAracTipi.Properties.NullText = "Araç Tipi Seçiniz..";
            lookUpEditAracTipi.Size = new System.Drawing.Size(166, 26);
            lookUpEditAracTipi.StyleController = layoutControl1;
            lookUpEditAracTipi.TabIndex = 6;
            // 
            // gridLookUpEditTeslimAlanSrmMerkezi
            // 
            gridLookUpEditTeslimAlanSrmMerkezi.EditValue = "";
            gridLookUpEditTeslimAlanSrmMerkezi.EnterMoveNextControl = true;
            gridLookUpEditTeslimAlanSrmMerkezi.Location = new System.Drawing.Point(751, 212);
            gridLookUpEditTeslimAlanSrmMerkezi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLookUpEditTeslimAlanSrmMerkezi.Name = "gridLookUpEditTeslimAlanSrmMerkezi";
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.NullText = "Teslim Alan Sorumlu Seçiniz..";
            gridLookUpEditTeslimAlanSrmMerkezi.Properties.PopupView = gridView2;
            gridLookUpEditTeslimAlanSrmMerkezi.Size = new System.Drawing.Size(414, 26);
            gridLookUpEditTeslimAlanSrmMerkezi.StyleController = layoutControl1;
            gridLookUpEditTeslimAlanSrmMerkezi.TabIndex = 23;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridLookUpEditIslemYapanSrmMerkezi
            // 
            gridLookUpEditIslemYapanSrmMerkezi.EditValue = "";
            gridLookUpEditIslemYapanSrmMerkezi.EnterMoveNextControl = true;
            gridLookUpEditIslemYapanSrmMerkezi.Location = new System.Drawing.Point(751, 182);
            gridLookUpEditIslemYapanSrmMerkezi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLookUpEditIslemYapanSrmMerkezi.Name = "gridLookUpEditIslemYapanSrmMerkezi";
            gridLookUpEditIslemYapanSrmMerkezi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gridLookUpEditIslemYapanSrmMerkezi.Properties.NullText = "İşlem Yapan Sorumlu Seçiniz..";
            gridLookUpEditIslemYapanSrmMerkezi.Properties.PopupView = gridView3;
            gridLookUpEditIslemYapanSrmMerkezi.Size = new System.Drawing.Size(414, 26);
            gridLookUpEditIslemYapanSrmMerkezi.StyleController = layoutControl1;
            gridLookUpEditIslemYapanSrmMerkezi.TabIndex = 24;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // lookUpEditYukTipi
            // 
            lookUpEditYukTipi.EnterMoveNextControl = true;
            lookUpEditYukTipi.Location = new System.Drawing.Point(996, 90);
            lookUpEditYukTipi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookUpEditYukTipi.MenuManager = ribbon;
            lookUpEditYukTipi.Name = "lookUpEditYukTipi";
            lookUpEditYukTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookUpEditYukTipi.Properties.NullText = "Yük Tipi Seçiniz..";
            lookUpEditYukTipi.Size = new System.Drawing.Size(169, 26);
            lookUpEditYukTipi.StyleController = layoutControl1;
            lookUpEditYukTipi.TabIndex = 5;
            // 
            // gridlookupDepo
            // 
            gridlookupDepo.EditValue = "";
            gridlookupDepo.EnterMoveNextControl = true;
            gridlookupDepo.Location = new System.Drawing.Point(751, 60);
            gridlookupDepo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridlookupDepo.Name = "gridlookupDepo";
            gridlookupDepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            gridlookupDepo.Properties.NullText = "Depo Seçiniz..";
            gridlookupDepo.Properties.PopupView = gridLookUpEdit1View;
            gridlookupDepo.Size = new System.Drawing.Size(414, 26);
            gridlookupDepo.StyleController = layoutControl1;
            gridlookupDepo.TabIndex = 22;
            gridlookupDepo.QueryPopUp += new System.ComponentModel.CancelEventHandler(gridlookupDepo_QueryPopUp);
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // spinRampaNo
            // 
            spinRampaNo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            spinRampaNo.EnterMoveNextControl = true;
            spinRampaNo.Location = new System.Drawing.Point(751, 90);
            spinRampaNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            spinRampaNo.MenuManager = ribbon;
            spinRampaNo.Name = "spinRampaNo";
            spinRampaNo.Properties.AllowMouseWheel = false;
            spinRampaNo.Properties.DisplayFormat.FormatString = "N0";
            spinRampaNo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinRampaNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinRampaNo.Properties.IsFloatValue = false;
            spinRampaNo.Properties.Mask.EditMask = "N0";
            spinRampaNo.Size = new System.Drawing.Size(175, 26);
            spinRampaNo.StyleController = layoutControl1;
            spinRampaNo.TabIndex = 5;
            spinRampaNo.Enter += new System.EventHandler(spinRampaNo_Enter);
            spinRampaNo.MouseUp += new System.Windows.Forms.MouseEventHandler(spinRampaNo_MouseUp);
            // 
            // dtCreateDate
            // 
            dtCreateDate.EditValue = null;
            dtCreateDate.Location = new System.Drawing.Point(193, 60);
            dtCreateDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            dtCreateDate.Name = "dtCreateDate";
            dtCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtCreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtCreateDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            dtCreateDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtCreateDate.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            dtCreateDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtCreateDate.Properties.ReadOnly = true;
            dtCreateDate.Size = new System.Drawing.Size(169, 26);
            dtCreateDate.StyleController = layoutControl1;
            dtCreateDate.TabIndex = 20;
            // 
            // dtRampaCikis
            // 
            dtRampaCikis.EditValue = null;
            dtRampaCikis.EnterMoveNextControl = true;
            dtRampaCikis.Location = new System.Drawing.Point(751, 152);
            dtRampaCikis.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            dtRampaCikis.Name = "dtRampaCikis";
            dtRampaCikis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtRampaCikis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtRampaCikis.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            dtRampaCikis.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtRampaCikis.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            dtRampaCikis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtRampaCikis.Size = new System.Drawing.Size(175, 26);
            dtRampaCikis.StyleController = layoutControl1;
            dtRampaCikis.TabIndex = 20;
            // 
            // dtRampaGiris
            // 
            dtRampaGiris.EditValue = null;
            dtRampaGiris.EnterMoveNextControl = true;
            dtRampaGiris.Location = new System.Drawing.Point(751, 122);
            dtRampaGiris.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            dtRampaGiris.Name = "dtRampaGiris";
            dtRampaGiris.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtRampaGiris.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtRampaGiris.Properties.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm";
            dtRampaGiris.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dtRampaGiris.Properties.Mask.EditMask = "dd.MM.yyyy HH:mm";
            dtRampaGiris.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtRampaGiris.Size = new System.Drawing.Size(175, 26);
            dtRampaGiris.StyleController = layoutControl1;
            dtRampaGiris.TabIndex = 20;
            // 
            // txtCariUnvan
            // 
            txtCariUnvan.Location = new System.Drawing.Point(193, 180);
            txtCariUnvan.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtCariUnvan.MenuManager = ribbon;
            txtCariUnvan.Name = "txtCariUnvan";
            txtCariUnvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtCariUnvan.Properties.ReadOnly = true;
            txtCariUnvan.Size = new System.Drawing.Size(359, 26);
            txtCariUnvan.StyleController = layoutControl1;
            txtCariUnvan.TabIndex = 6;
            // 
            // txtCariKodu
            // 
            txtCariKodu.Location = new System.Drawing.Point(193, 150);
            txtCariKodu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtCariKodu.MenuManager = ribbon;
            txtCariKodu.Name = "txtCariKodu";
            txtCariKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            txtCariKodu.Properties.ReadOnly = true;
            txtCariKodu.Size = new System.Drawing.Size(169, 26);
            txtCariKodu.StyleController = layoutControl1;
            txtCariKodu.TabIndex = 27;
            // 
            // txtAracPlaka
            // 
            txtAracPlaka.Location = new System.Drawing.Point(1364, 180);
            txtAracPlaka.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtAracPlaka.MenuManager = ribbon;
            txtAracPlaka.Name = "txtAracPlaka";
            txtAracPlaka.Size = new System.Drawing.Size(166, 26);
            txtAracPlaka.StyleController = layoutControl1;
            txtAracPlaka.TabIndex = 8;
            // 
            // txtSurucuSoyad
            // 
            txtSurucuSoyad.Location = new System.Drawing.Point(1364, 120);
            txtSurucuSoyad.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtSurucuSoyad.MenuManager = ribbon;
            txtSurucuSoyad.Name = "txtSurucuSoyad";
            txtSurucuSoyad.Size = new System.Drawing.Size(166, 26);
            txtSurucuSoyad.StyleController = layoutControl1;
            txtSurucuSoyad.TabIndex = 12;
            // 
            // txtSurucuCepTel
            // 
            txtSurucuCepTel.Location = new System.Drawing.Point(1364, 150);
            txtSurucuCepTel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtSurucuCepTel.MenuManager = ribbon;
            txtSurucuCepTel.Name = "txtSurucuCepTel";
            txtSurucuCepTel.Properties.MaxLength = 10;
            txtSurucuCepTel.Size = new System.Drawing.Size(166, 26);
            txtSurucuCepTel.StyleController = layoutControl1;
            txtSurucuCepTel.TabIndex = 5;
            // 
            // txtSurucuAd
            // 
            txtSurucuAd.Location = new System.Drawing.Point(1364, 90);
            txtSurucuAd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtSurucuAd.MenuManager = ribbon;
            txtSurucuAd.Name = "txtSurucuAd";
            txtSurucuAd.Size = new System.Drawing.Size(166, 26);
            txtSurucuAd.StyleController = layoutControl1;
            txtSurucuAd.TabIndex = 11;
            // 
            // txtSurucuTC
            // 
            txtSurucuTC.EditValue = "";
            txtSurucuTC.Location = new System.Drawing.Point(1364, 60);
            txtSurucuTC.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtSurucuTC.MenuManager = ribbon;
            txtSurucuTC.Name = "txtSurucuTC";
            txtSurucuTC.Size = new System.Drawing.Size(166, 26);
            txtSurucuTC.StyleController = layoutControl1;
            txtSurucuTC.TabIndex = 21;
            // 
            // txtBelgeNo
            // 
            txtBelgeNo.EditValue = "";
            txtBelgeNo.Location = new System.Drawing.Point(193, 120);
            txtBelgeNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            txtBelgeNo.MenuManager = ribbon;
            txtBelgeNo.Name = "txtBelgeNo";
            txtBelgeNo.Properties.ReadOnly = true;
            txtBelgeNo.Size = new System.Drawing.Size(169, 26);
            txtBelgeNo.StyleController = layoutControl1;
            txtBelgeNo.TabIndex = 21;
            // 
            // dtBelgeTarihi
            // 
            dtBelgeTarihi.EditValue = null;
            dtBelgeTarihi.Location = new System.Drawing.Point(193, 90);
            dtBelgeTarihi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            dtBelgeTarihi.Name = "dtBelgeTarihi";
            dtBelgeTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtBelgeTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtBelgeTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtBelgeTarihi.Properties.ReadOnly = true;
            dtBelgeTarihi.Size = new System.Drawing.Size(169, 26);
            dtBelgeTarihi.StyleController = layoutControl1;
            dtBelgeTarihi.TabIndex = 19;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup1,
            layoutControlGroup2,
            layoutControlGroup3,
            emptySpaceItem6,
            layoutControlGroupGrid});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1572, 633);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.DarkGray;
            layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem2,
            layoutControlItem1,
            layoutControlItem11,
            layoutControlItem12,
            layoutControlItem17,
            emptySpaceItem5,
            layoutControlItem19,
            emptySpaceItem1,
            layoutControlItemBeyannameTarihi});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(558, 242);
            layoutControlGroup1.Text = "EVRAK BİLGİLERİ";
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtBelgeNo;
            layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(336, 30);
            layoutControlItem2.Text = "İrsaliye No";
            layoutControlItem2.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = dtBelgeTarihi;
            layoutControlItem1.Location = new System.Drawing.Point(0, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(336, 30);
            layoutControlItem1.Text = "İrsaliye Tarihi";
            layoutControlItem1.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = txtCariKodu;
            layoutControlItem11.Location = new System.Drawing.Point(0, 90);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(336, 30);
            layoutControlItem11.Text = "Cari Kod";
            layoutControlItem11.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = txtCariUnvan;
            layoutControlItem12.Location = new System.Drawing.Point(0, 120);
            layoutControlItem12.MaxSize = new System.Drawing.Size(526, 30);
            layoutControlItem12.MinSize = new System.Drawing.Size(526, 30);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(526, 30);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.Text = "Cari Unvan";
            layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem12.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = dtCreateDate;
            layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            layoutControlItem17.MaxSize = new System.Drawing.Size(336, 30);
            layoutControlItem17.MinSize = new System.Drawing.Size(336, 30);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(336, 30);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.Text = "İşlem Zamanı";
            layoutControlItem17.TextSize = new System.Drawing.Size(157, 19);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(336, 90);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(190, 30);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = IsEirsaliye;
            layoutControlItem19.Location = new System.Drawing.Point(0, 150);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(262, 32);
            layoutControlItem19.Text = "E-İrsaliye Mi?";
            layoutControlItem19.TextSize = new System.Drawing.Size(157, 19);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(262, 150);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(264, 32);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceGroup.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            layoutControlGroup2.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            layoutControlGroup2.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            layoutControlGroup2.AppearanceGroup.Options.UseBorderColor = true;
            layoutControlGroup2.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup2.AppearanceGroup.Options.UseForeColor = true;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem3,
            layoutControlItem6,
            layoutControlItem7,
            layoutControlItem8,
            layoutControlItem9,
            layoutControlItem10});
            layoutControlGroup2.Location = new System.Drawing.Point(1171, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(365, 242);
            layoutControlGroup2.Text = "ARAÇ/SÜRÜCÜ BİLGİLERİ";
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txtSurucuTC;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(333, 30);
            layoutControlItem3.MinSize = new System.Drawing.Size(333, 30);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(333, 30);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Sürücü T.C. Kimlik No";
            layoutControlItem3.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txtSurucuAd;
            layoutControlItem6.Location = new System.Drawing.Point(0, 30);
            layoutControlItem6.MaxSize = new System.Drawing.Size(333, 30);
            layoutControlItem6.MinSize = new System.Drawing.Size(333, 30);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(333, 30);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "Sürücü Adı";
            layoutControlItem6.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txtSurucuCepTel;
            layoutControlItem7.Location = new System.Drawing.Point(0, 90);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(333, 30);
            layoutControlItem7.Text = "Sürücü Cep Telefonu";
            layoutControlItem7.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txtSurucuSoyad;
            layoutControlItem8.Location = new System.Drawing.Point(0, 60);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(333, 30);
            layoutControlItem8.Text = "Sürücü Soyadı";
            layoutControlItem8.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = txtAracPlaka;
            layoutControlItem9.Location = new System.Drawing.Point(0, 120);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(333, 30);
            layoutControlItem9.Text = "Araç Plakası";
            layoutControlItem9.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = lookUpEditAracTipi;
            layoutControlItem10.Location = new System.Drawing.Point(0, 150);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(333, 32);
            layoutControlItem10.Text = "Araç Tipi";
            layoutControlItem10.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.AppearanceGroup.BorderColor = System.Drawing.Color.LightSeaGreen;
            layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            layoutControlGroup3.AppearanceGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            layoutControlGroup3.AppearanceGroup.Options.UseBorderColor = true;
            layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup3.AppearanceGroup.Options.UseForeColor = true;
            layoutControlGroup3.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            layoutControlGroup3.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem15,
            layoutControlItem16,
            emptySpaceItem7,
            emptySpaceItem8,
            layoutControlItem20,
            layoutControlItem14,
            layoutControlItem5,
            layoutControlItem13,
            layoutControlItem18});
            layoutControlGroup3.Location = new System.Drawing.Point(558, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(613, 242);
            layoutControlGroup3.Text = "MAL KABUL BİLGİLERİ";
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = dtRampaGiris;
            layoutControlItem15.Location = new System.Drawing.Point(0, 62);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(342, 30);
            layoutControlItem15.Text = "Rampa Giriş Zamanı";
            layoutControlItem15.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = dtRampaCikis;
            layoutControlItem16.Location = new System.Drawing.Point(0, 92);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(342, 30);
            layoutControlItem16.Text = "Rampa Çıkış Zamanı";
            layoutControlItem16.TextSize = new System.Drawing.Size(157, 19);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(342, 62);
            emptySpaceItem7.MaxSize = new System.Drawing.Size(239, 30);
            emptySpaceItem7.MinSize = new System.Drawing.Size(239, 30);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(239, 30);
            emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(342, 92);
            emptySpaceItem8.MaxSize = new System.Drawing.Size(239, 30);
            emptySpaceItem8.MinSize = new System.Drawing.Size(239, 30);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(239, 30);
            emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = spinRampaNo;
            layoutControlItem20.Location = new System.Drawing.Point(0, 30);
            layoutControlItem20.MaxSize = new System.Drawing.Size(342, 32);
            layoutControlItem20.MinSize = new System.Drawing.Size(342, 32);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(342, 32);
            layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem20.Text = "Rampa No";
            layoutControlItem20.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = gridlookupDepo;
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.MinSize = new System.Drawing.Size(239, 30);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(581, 30);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.Text = "Depo";
            layoutControlItem14.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = lookUpEditYukTipi;
            layoutControlItem5.Location = new System.Drawing.Point(342, 30);
            layoutControlItem5.MaxSize = new System.Drawing.Size(239, 32);
            layoutControlItem5.MinSize = new System.Drawing.Size(239, 32);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(239, 32);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Yük Tipi";
            layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem5.TextSize = new System.Drawing.Size(59, 19);
            layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = gridLookUpEditIslemYapanSrmMerkezi;
            layoutControlItem13.Location = new System.Drawing.Point(0, 122);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(581, 30);
            layoutControlItem13.Text = "İşlem Yapan Sorumlu";
            layoutControlItem13.TextSize = new System.Drawing.Size(157, 19);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = gridLookUpEditTeslimAlanSrmMerkezi;
            layoutControlItem18.Location = new System.Drawing.Point(0, 152);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(581, 30);
            layoutControlItem18.Text = "Teslim Alan Sorumlu";
            layoutControlItem18.TextSize = new System.Drawing.Size(157, 19);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(1536, 0);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(10, 242);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupGrid
            // 
            layoutControlGroupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem4});
            layoutControlGroupGrid.Location = new System.Drawing.Point(0, 242);
            layoutControlGroupGrid.Name = "layoutControlGroupGrid";
            layoutControlGroupGrid.Size = new System.Drawing.Size(1546, 367);
            layoutControlGroupGrid.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridControlLines;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1514, 339);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // dtBeyannameTarihi
            // 
            dtBeyannameTarihi.EditValue = null;
            dtBeyannameTarihi.Location = new System.Drawing.Point(368, 83);
            dtBeyannameTarihi.Margin = new System.Windows.Forms.Padding(4);
            dtBeyannameTarihi.Name = "dtBeyannameTarihi";
            dtBeyannameTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtBeyannameTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtBeyannameTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtBeyannameTarihi.Properties.ReadOnly = true;
            dtBeyannameTarihi.Size = new System.Drawing.Size(184, 26);
            dtBeyannameTarihi.StyleController = layoutControl1;
            dtBeyannameTarihi.TabIndex = 20;
            // 
            // layoutControlItemBeyannameTarihi
            // 
            layoutControlItemBeyannameTarihi.Control = dtBeyannameTarihi;
            layoutControlItemBeyannameTarihi.Location = new System.Drawing.Point(336, 0);
            layoutControlItemBeyannameTarihi.MinSize = new System.Drawing.Size(163, 53);
            layoutControlItemBeyannameTarihi.Name = "layoutControlItemBeyannameTarihi";
            layoutControlItemBeyannameTarihi.Size = new System.Drawing.Size(190, 90);
            layoutControlItemBeyannameTarihi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemBeyannameTarihi.Text = "Beyanname Tarihi";
            layoutControlItemBeyannameTarihi.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItemBeyannameTarihi.TextSize = new System.Drawing.Size(157, 19);
            layoutControlItemBeyannameTarihi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // frm244OnMalKabulOperasyon
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1561, 888);
            Controls.Add(layoutControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "frm244OnMalKabulOperasyon";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "frm244OnMalKabulOperasyon";
            Load += new System.EventHandler(frm244OnMalKabulOperasyon_Load);
            ((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(IsEirsaliye.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clcEksikMiktar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditAracTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEditTeslimAlanSrmMerkezi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEditIslemYapanSrmMerkezi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookUpEditYukTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridlookupDepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(spinRampaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtCreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtCreateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtRampaCikis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtRampaCikis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtRampaGiris.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtRampaGiris.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCariUnvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtCariKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtAracPlaka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSurucuSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSurucuCepTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSurucuAd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSurucuTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBelgeNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBelgeTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBelgeTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBeyannameTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtBeyannameTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItemBeyannameTarihi)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
