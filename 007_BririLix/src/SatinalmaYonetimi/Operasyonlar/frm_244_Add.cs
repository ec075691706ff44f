/*
 * A ribbon form that creates a new record or edits an existing one, chosen by whether the Guid
 * given to the constructor is empty. The constructor builds the model objects, binds the dsStok
 * list to gridControlEvrak and calls SetParameters, which fills the series, responsibility-centre
 * and depot editors from per-user parameters. After that, the Load handler either loads the stored
 * record through GetByGuid or sets today's dates. Server calls go through the model objects and
 * return a Basarili flag plus a Sonuc string, which is a JSON payload on success and the message
 * shown on failure. The user picks a seller and then appends lines from that seller's open order
 * documents to dsStok. Clicking a positive EksikMiktar cell shows a depot list in a docked panel.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using ReelClassLibrary;
using TeldaRia;
using ZallaNix.SatınAlmaYonetimi.Operasyonlar;
using DalleDex;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using JalmeRia;
using ZallaNix.MIKRO.MDL;
using WelmeVia.MIKRO.Ortak;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public partial class frm_244_Add : RibbonForm
    {
        Sistem.Tools _tl;
        /// <summary>
        /// Main model for this form; its calls feed the record loading, seller lookup, open-order
        /// listing, line detail and depot listing.
        /// </summary>
        mdl_244_YurticiMalKabul _mdl;
        REEL_OSR_MDL _mdlosr;
        CARI_HESAPLAR_MDL _mdlcari;
        PROJELER_MDL _mdlproje;
        SORUMLULUK_MERKEZLERI_MDL _mdlsrmmerkezi;
        DEPOLAR_MDL _mdldepo;
        ODEME_PLANLARI_MDL _mdlodemeplani;
        CARI_PERSONEL_TANIMLARI_MDL _mdlcaripers;
        /// <summary>
        /// Guid.Empty means a new record; both the constructor title and the Load handler branch on
        /// this value.
        /// </summary>
        Guid _Guid;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControlEvrak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEvrak;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSorumlulukMerkezi;
        private DevExpress.XtraGrid.Columns.GridColumn colProjeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colProjeAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colStokIsmi;
        private DevExpress.XtraGrid.Columns.GridColumn colProformaMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colTeslimMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colKabulMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn colEksikMiktar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit clcEksikMiktar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.DateEdit dtEvrakTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit txtSeri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ButtonEdit txtDepoNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TimeEdit timeGiris;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup a;
        private DevExpress.XtraEditors.ButtonEdit txtCariUnvan;
        private DevExpress.XtraLayout.LayoutControlItem lytCariUnvan;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit txtCepTel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private BririLix.UserControl.UC_SelectYesNo IsEirsaliye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.DateEdit dtBelgeTarihi;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem lytBelgeNo;
        private DevExpress.XtraEditors.ButtonEdit txtYükTipi;
        private DevExpress.XtraEditors.ButtonEdit txtPlasiyer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.ButtonEdit txtPlasiyerAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ButtonEdit txtSrmMerkezikodu;
        private DevExpress.XtraEditors.ButtonEdit txtSrmMerkeziadi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.TextEdit txtPlaka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.ButtonEdit txtAracTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraEditors.ButtonEdit txtCariKodu;
        private DevExpress.XtraLayout.LayoutControlItem lytCariKodu;
        private DevExpress.XtraBars.BarHeaderItem lblID;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ButtonEdit txtdepoismi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtTcvergi;
        private DevExpress.XtraEditors.TextEdit txtSurucuAdsoyad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnyazdir;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.TextEdit txtSira;
        private DevExpress.XtraEditors.TextEdit txtRampa;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TimeEdit timeCikis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockeksikdepo;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.SimpleButton btneksikdepo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraBars.BarButtonItem btnQRCode;
        private DevExpress.XtraBars.Docking.DockPanel dockQRCode;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraRichEdit.RichEditControl txtQRCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        /// <summary>
        /// Reads the per-user parameter values for form number 244 that SetParameters puts into the
        /// header editors.
        /// </summary>
        Params p = new Params();
        /// <summary>
        /// Backing list of gridControlEvrak. Lines are appended in btnsatirekle_ItemClick and the
        /// whole list is replaced in GetByGuid; RefreshGrid must follow both so the grid shows the
        /// current contents.
        /// </summary>
        List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR> dsStok = new List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR>();
        /// <summary>
        /// Used to build the window title: "Yeni " is placed before it for a new record and "
        /// Düzenle" after it when editing.
        /// </summary>
        string _formAdi = "Yurt İçi Mal Kabul";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sets up the form for the given record Guid; pass Guid.Empty to start a new record.
        /// </summary>
        public frm_244_Add(Guid Guid)
        {
            InitializeComponent();

            ribbon.Manager.UseF10KeyForMenu = false;

            this._Guid = Guid;

            if (this._Guid == Guid.Empty)
            {
                this.Text = "Yeni " + _formAdi;
            }
            else
            {
                this.Text = _formAdi + " Düzenle";
            }

            // All model objects are created before SetParameters runs. SetParameters uses
            // _mdlsrmmerkezi and _mdldepo, and _mdlosr through txtSeri_Leave, so moving that call
            // above these lines would leave those fields null when it runs.
            _mdl = new mdl_244_YurticiMalKabul(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlosr = new REEL_OSR_MDL();
            _mdlcari = new CARI_HESAPLAR_MDL();
            _mdlsrmmerkezi = new SORUMLULUK_MERKEZLERI_MDL();
            _mdldepo = new DEPOLAR_MDL();
            _mdlcaripers = new CARI_PERSONEL_TANIMLARI_MDL();
            _mdlodemeplani = new ODEME_PLANLARI_MDL();
            _mdlproje = new PROJELER_MDL();
            _tl = new Sistem.Tools();
            ribbon.Manager.UseF10KeyForMenu = false;

            // The grid is bound to the list object itself, so after a change RefreshGrid has to
            // rebind it.
            gridControlEvrak.DataSource = dsStok;
            // Supplies values for the unbound RowNumber column; see
            // GridViewEvrak_CustomUnboundColumnData.
            gridViewEvrak.CustomUnboundColumnData += GridViewEvrak_CustomUnboundColumnData;
            SetParameters();

            // With the text editor hidden, the EksikMiktar cell takes clicks instead of typing,
            // and the Click handler below reacts to them.
            clcEksikMiktar.TextEditStyle = TextEditStyles.HideTextEditor;
            clcEksikMiktar.Click += ClcEksikMiktar_Click;
        }

        /// <summary>
        /// Reads EksikMiktar from the focused row of gridViewEvrak. Only a value above zero shows
        /// dockeksikdepo and loads the depot list from _mdl.DepoListele into the grid inside it.
        /// For zero, a negative value, or a cell that converts to zero, nothing happens.
        /// </summary>
        private void ClcEksikMiktar_Click(object sender, EventArgs e)
        {
            string alanadi = "EksikMiktar";
            decimal miktar = Tools.getdeci(gridViewEvrak.GetRowCellValue(gridViewEvrak.FocusedRowHandle, gridViewEvrak.Columns[alanadi]));
            if (miktar > 0)
            {
                this.dockeksikdepo.Visibility = DockVisibility.Visible;
                dockeksikdepo.Visibility = DockVisibility.Visible;

                var fatura = _mdl.DepoListele();
                // On failure the Loading overlay is closed and the server's message is shown. The
                // form is disabled while the message box is open and enabled again afterwards, and
                // the panel stays visible but is not refilled.
                if (!fatura.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, fatura.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;

                }
                // The JSON payload becomes a DataTable. PopulateColumns then rebuilds the columns
                // from that table on every click, which is why the formats below are applied again
                // each time.
                DataTable dtLojstik = JsonConvert.DeserializeObject<DataTable>(fatura.Sonuc);
                gridControl.DataSource = dtLojstik;
                gridView.PopulateColumns();
                // Dates are shown as day.month.year. Decimal, float and double columns get N2, so
                // with an en-US culture 1234.5 shows as 1,234.50; the separators follow the
                // current culture.
                for (int i = 0; i < gridView.Columns.Count; i++)
                {
                    if (gridView.Columns[i].ColumnType == typeof(DateTime))
                    {
                        gridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridView.Columns[i].DisplayFormat.FormatString = "dd.MM.yyyy";
                    }
                    else if (gridView.Columns[i].ColumnType == typeof(decimal) ||
                                gridView.Columns[i].ColumnType == typeof(float) || gridView.Columns[i].ColumnType == typeof(double))
                    {
                        gridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridView.Columns[i].DisplayFormat.FormatString = "N2";
                    }
                }
                gridView.BestFitColumns();






            }

        }

        /// <summary>
        /// The row number is the row's visible position plus one, not its index in dsStok. For
        /// example, if the list item at index 3 is sorted to the top, GetRowHandle returns 0 and
        /// the cell shows 1.
        /// </summary>
        private void GridViewEvrak_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "RowNumber" && e.IsGetData)
            {
                e.Value = view.GetRowHandle(e.ListSourceRowIndex) + 1;
            }
        }

        /// <summary>
        /// Fills the header from three parameters stored for form 244 and the current session user:
        /// the document series, the responsibility-centre code and the depot number. For the centre
        /// and the depot it then looks up the display name.
        /// </summary>
        public void SetParameters()
        {
            var parseri = p.ParametreOku(Utilities.Oturum.o, 244, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.YuklemeSeri);
            txtSeri.Text = Tools.getstring(parseri.sonuc);

            var parsrmmerkezi = p.ParametreOku(Utilities.Oturum.o, 244, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.SorumlulukMerkezi);
            txtSrmMerkezikodu.Text = Tools.getstring(parsrmmerkezi.sonuc);
            // If this lookup fails, the centre name editor keeps its current text and no message
            // is shown.
            var srmmerkezi = _mdlsrmmerkezi.ReadData(Utilities.Oturum.o, txtSrmMerkezikodu.Text);
            if (srmmerkezi.Basarili)
            {
                var srmmerkeData = JsonConvert.DeserializeObject<SORUMLULUK_MERKEZLERI>(srmmerkezi.Sonuc);
                txtSrmMerkeziadi.Text = srmmerkeData.som_isim;

            }
            // Calls the Leave handler directly with null arguments so txtSira gets the next
            // sequence number for the series just loaded; the handler does not use sender or e.
            txtSeri_Leave(null, null);


            var pardepo = p.ParametreOku(Utilities.Oturum.o, 244, Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.IrsaliyeDepo);
            txtDepoNo.Text = pardepo.sonuc.ToString();
            // The depot number text is converted with Tools.Tamsayi before the lookup. As with the
            // centre, a failed lookup leaves the name editor unchanged and shows nothing.
            var depo = _mdldepo.ReadData(Utilities.Oturum.o, Tools.Tamsayi(txtDepoNo.Text));
            if (depo.Basarili)
            {
                var depoData = JsonConvert.DeserializeObject<DEPOLAR>(depo.Sonuc);
                txtdepoismi.Text = depoData.dep_adi;

            }

        }
        /// <summary>
        /// Setting DataSource to null and then back to dsStok makes the grid bind again to whatever
        /// list the field now points to. This covers both a list replaced in GetByGuid and items
        /// appended to the same list.
        /// </summary>
        void RefreshGrid()
        {
            gridControlEvrak.DataSource = null;
            gridControlEvrak.DataSource = dsStok;
            gridViewEvrak.RefreshData();
        }

        /// <summary>
        /// For an existing record the stored data is loaded. Otherwise the ID caption is cleared,
        /// both date editors are set to today with no time part, and the document date editor gets
        /// focus.
        /// </summary>
        private async void frm_244_Add_Load(object sender, EventArgs e)
        {
            if (this._Guid != Guid.Empty)
            {
                await GetByGuid();

            }
            else
            {
                lblID.Caption = string.Empty;
                dtEvrakTarihi.EditValue = DateTime.Now.Date;
                dtBelgeTarihi.EditValue = DateTime.Now.Date;

                dtEvrakTarihi.Select();

            }
            // The depot panel starts hidden in both cases and is shown only from the EksikMiktar
            // cell click.
            this.dockeksikdepo.Visibility = DockVisibility.Hidden;
        }

        /// <summary>
        /// Loads the record for _Guid through YuklemeEvrakGetir and deserializes it into a header
        /// (Evrak) and a list of lines (Detay). The header values are copied into the editors and
        /// the lines replace dsStok. If the server reports failure, its message is shown and the
        /// form is left as it is.
        /// </summary>
        private async Task GetByGuid()
        {
            try
            {
                var sonuc = _mdl.YuklemeEvrakGetir(_Guid);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;

                }
                mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME evrak = JsonConvert.DeserializeObject<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME>(sonuc.Sonuc);
                if (evrak != null)
                {

                    lblID.Caption = evrak.Evrak.KayitGuid.ToString();
                    this.dtEvrakTarihi.EditValue = evrak.Evrak.EvrakTarihi;
                    this.txtCariKodu.Text = evrak.Evrak.SaticiCariKodu;
                    // Runs the seller code KeyDown handler with Return, the same call
                    // txtCariKodu_ButtonClick makes after a seller is picked.
                    this.txtCariKodu_KeyDown(null, new KeyEventArgs(Keys.Return));
                    // The seller fields are disabled once a record is loaded, just as they are
                    // after lines are added in btnsatirekle_ItemClick.
                    this.lytCariKodu.Enabled = false;
                    this.lytCariUnvan.Enabled = false;
                    // The stored seller title is assigned after the KeyDown call, so the saved
                    // title is what the editor holds afterwards.
                    this.txtCariUnvan.Text = evrak.Evrak.SaticiCariUnvan;
                    this.txtSeri.Text = evrak.Evrak.EvrakSeri;
                    this.txtSira.Text = Tools.getstring(evrak.Evrak.EvrakSira);
                    this.txtPlaka.Text = Tools.getstring(evrak.Evrak.AracPlaka);
                    this.txtRampa.Text = Tools.getstring(evrak.Evrak.Rampa);
                    this.txtYükTipi.Text = Tools.getstring(evrak.Evrak.Yuktipi);
                    this.txtAracTipi.Text = Tools.getstring(evrak.Evrak.AracTipi);
                    // The stored ramp entry and exit values are converted with Tools.getdate
                    // before they go into the time editors.
                    this.timeGiris.Time = Tools.getdate(evrak.Evrak.RampaGirisSaati);
                    this.timeCikis.Time = Tools.getdate(evrak.Evrak.RampaCikisSaati);
                    this.txtSurucuAdsoyad.Text = evrak.Evrak.SurucuAdSoyad;
                    this.txtTcvergi.Text = Tools.getstring(evrak.Evrak.SurucuTc);
                    this.txtCepTel.Text = Tools.getstring(evrak.Evrak.SurucuCepTelefon);
                    // The field now points to the loaded line list, which is why RefreshGrid has
                    // to run next.
                    dsStok = evrak.Detay;
                    RefreshGrid();


                }

            }
            catch (Exception)
            {


            }


        }

        /// <summary>
        /// Adds lines from the selected seller's open order documents. A seller code is required
        /// first. The documents are listed in a dialog with an auto-filter row, and for each
        /// selected row its ID column is read as a Guid, its lines are fetched with
        /// StokDetayBilgisi and they are appended to dsStok. Picking two documents with 3 and 2
        /// lines adds 5 rows.
        /// </summary>
        private void btnsatirekle_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With no seller code the user is told to choose a seller, focus moves to the code
                // editor and nothing is fetched.
                if (string.IsNullOrEmpty(txtCariKodu.Text))
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, "Satıcı Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    txtCariKodu.Focus();
                    return;

                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                var sonuc = _mdl.AcikSiparisEvrakListesi(txtCariKodu.Text);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                UserControl.F10 f10ap = new UserControl.F10(dt, this.Size, this.Location, true, false);
                f10ap.gridviewf10.OptionsView.ShowAutoFilterRow = true;

                SharedForms.Loading.Close();
                Enabled = false;



                // The form stays disabled while the dialog is open. If the user closes it without
                // a selection, nothing is added and only the rebind and focus steps run.
                f10ap.ShowDialog();
                if (f10ap.selected)
                {
                    int[] selRows = f10ap.GetSelectedRows();
                    for (int i = 0; i < selRows.Count(); i++)
                    {

                        Guid evrakguid = Tools.getguid(f10ap.GetRowCellValue(selRows[i], "ID"));

                        sonuc = _mdl.StokDetayBilgisi(evrakguid);
                        // A failure here returns at once. Lines from documents handled earlier in
                        // the loop stay in dsStok and appear at the next RefreshGrid.
                        if (!sonuc.Basarili)
                        {
                            SharedForms.Loading.Close();
                            Enabled = false;
                            _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Enabled = true;
                            return;

                        }
                        List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR> evrakline = JsonConvert.DeserializeObject<List<mdl_244_YurticiMalKabul.REEL_OSR_YUKLEME_SATIR>>(sonuc.Sonuc);
                        // Lines already in the grid are not checked, so choosing the same document
                        // again appends its lines a second time.
                        foreach (var item in evrakline)
                        {
                            dsStok.Add(item);
                        }
                        // After the first document's lines are added, the seller can no longer be
                        // changed on this form.
                        lytCariUnvan.Enabled = false;
                        lytCariKodu.Enabled = false;

                    }


                }
                f10ap.Dispose();

                Enabled = true;
                RefreshGrid();
                GridFocus();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        /// <summary>
        /// Focuses the line grid. When it has rows, it also moves to the first row and first
        /// visible column and opens the editor there; with an empty grid only focus is set.
        /// </summary>
        public void GridFocus()
        {
            gridViewEvrak.Focus();
            if (gridViewEvrak.RowCount > 0)
            {
                gridViewEvrak.FocusedRowHandle = 0;
                gridViewEvrak.FocusedColumn = gridViewEvrak.GetVisibleColumn(0);
                gridViewEvrak.ShowEditor();
            }
        }

        /// <summary>
        /// Asks _mdlosr for the next sequence number for the series in txtSeri and writes it into
        /// txtSira. It runs when the series editor loses focus and once from SetParameters. On
        /// failure the server's message is shown and txtSira keeps its old value.
        /// </summary>
        private void txtSeri_Leave(object sender, EventArgs e)
        {
            try
            {
                var sira = _mdlosr.YuklemeEvrakSirasiAl(Utilities.Oturum.o, txtSeri.Text);
                if (!sira.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, sira.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;

                }
                txtSira.Text = sira.Sonuc;
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }

        }

        /// <summary>
        /// Gets the seller list from _mdl.SaticiCariListesi, passing the current text of
        /// txtCariKodu, and shows it in a dialog. On a selection, the value in the first column
        /// becomes the seller code and the KeyDown handler is run with Return, as GetByGuid also
        /// does. The form stays disabled while the dialog is open.
        /// </summary>
        private void txtCariKodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                var sonuc = _mdl.SaticiCariListesi(txtCariKodu.Text);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    _tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);
                UserControl.F10 f10ap = new UserControl.F10(dt, this.Size, this.Location);

                SharedForms.Loading.Close();

                Enabled = false;

                f10ap.ShowDialog();
                if (f10ap.selected)
                {

                    txtCariKodu.Text = Tools.getstring(f10ap.GetValue(0));
                    txtCariKodu_KeyDown(null, new KeyEventArgs(Keys.Return));

                }
                f10ap.Dispose();

                Enabled = true;




            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
    }
}
