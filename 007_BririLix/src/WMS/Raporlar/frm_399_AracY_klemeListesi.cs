/*
 * Runs a set of date-range warehouse reports on one ribbon form, with one tab page per report.
 * Choosing a ribbon page switches the tab control to the matching tab. Each listing handler passes
 * its tab's pair of dates, cut to midnight, to the shared report model. On failure it shows the
 * returned text; on success it reads that text as JSON into a DataTable, binds it to the tab's
 * grid and fits the columns. The model objects are built in the constructor, after
 * InitializeComponent. Load then sets every date editor to today and fills the customer lookup,
 * and the Excel handler writes the loading-list grid to an .xls file the user picks.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.MIKRO.ViewModels.CariHesaplar;
using BririLix.SharedForms;
using ZallaNix;
using ZallaNix.MIKRO.MDL;
using ZallaNix.WMS.Raporlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace BririLix.WMS.Raporlar
{
    public partial class frm_399_AracYüklemeListesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Report model shared by the listing handlers. It is created once in the constructor from
        /// the session object, so every query from this form uses that session.
        /// </summary>
        mdl_399_AracYuklemeListesi mdl;
        PROJELER_MDL mdlproje;
        /// <summary>
        /// Supplies the customer list that GetCari binds to gridLookUpCariUnvan when the form
        /// loads.
        /// </summary>
        CARI_HESAPLAR_MDL mdlcari;
        Sistem.Tools tl = new Sistem.Tools();

        /// <summary>
        /// Ribbon whose SelectedPageChanged handler picks the visible tab of xtraTabControl1. Its
        /// pages and the tab pages are kept in step only through that handler.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Holds one tab page per report. Which tab is shown is set from ribbon_SelectedPageChanged
        /// rather than only by clicking the tab headers.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageYuklemeListesi;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraTab.XtraTabPage pageYuklemeListesiOzet;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem btnExcel;
        private DevExpress.XtraBars.BarButtonItem btnListeleMikroPalet;
        private DevExpress.XtraBars.BarButtonItem btnMikroPaletExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabPage pageMikroPaletListesi;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlMikroPalet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMikroPalet;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.DateEdit dtPaletSonTarih;
        private DevExpress.XtraEditors.DateEdit dtPaletIlkTarih;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl gridControlOzet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOzet;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.DateEdit dtEndDateOzet;
        private DevExpress.XtraEditors.DateEdit dtStartDateOzet;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraBars.BarButtonItem btnListeleOzet;
        private DevExpress.XtraBars.BarButtonItem btnOzetPaletExcel;
        private DevExpress.XtraBars.BarButtonItem btnPaletDesiCıkıs;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraTab.XtraTabPage pagePaletDesiCıkıs;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControlPaletCıkıs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPaletCıkıs;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.DateEdit dtPaletCıkısSon;
        private DevExpress.XtraEditors.DateEdit dtPaletCıkısIlk;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarButtonItem btnPaletDesiExcel;
        private DevExpress.XtraBars.BarButtonItem btnPaletDesiDetay;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraTab.XtraTabPage pagePaletDesiDetay;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraGrid.GridControl gridControlPaletDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPaletDetay;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtPaletBarkodu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraTab.XtraTabPage pagePaletStokDesiCıkıs;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraGrid.GridControl gridControlStokPaletCıkıs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStokPaletCıkıs;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.DateEdit dtPaletStokCıkısSon;
        private DevExpress.XtraEditors.DateEdit dtPaletStokCıkısIlk;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraBars.BarButtonItem btnPaletStokDesiCıkıs;
        private DevExpress.XtraBars.BarButtonItem btnPaletStokDesiExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnPaletHareket;
        private DevExpress.XtraBars.BarButtonItem btnPaletHareketExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraTab.XtraTabPage pageTarihPaletHareket;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraGrid.GridControl gridControlPaletHareket;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPaletHareket;
        private DevExpress.XtraEditors.PanelControl panelControl61;
        private DevExpress.XtraEditors.DateEdit dtPaletHareketSon;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon1;
        private DevExpress.XtraBars.BarButtonItem btnListele1;
        private DevExpress.XtraBars.BarButtonItem btnExcel1;
        private DevExpress.XtraBars.BarButtonItem btnListeleMikroPalet1;
        private DevExpress.XtraBars.BarButtonItem btnMikroPaletExcel1;
        private DevExpress.XtraBars.BarButtonItem btnListeleOzet1;
        private DevExpress.XtraBars.BarButtonItem btnOzetPaletExcel1;
        private DevExpress.XtraBars.BarButtonItem btnPaletDesiCıkıs1;
        private DevExpress.XtraBars.BarButtonItem btnPaletDesiExcel1;
        private DevExpress.XtraBars.BarButtonItem btnPaletDesiDetay1;
        private DevExpress.XtraBars.BarButtonItem btnPaletStokDesiCıkıs1;
        private DevExpress.XtraBars.BarButtonItem btnPaletStokDesiExcel1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage21;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage31;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage41;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup41;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage61;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup61;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage51;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup51;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage71;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup71;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar2;
        private DevExpress.XtraEditors.DateEdit dtPaletHareketIlk;
        private DevExpress.XtraEditors.LabelControl labelControl101;
        private DevExpress.XtraEditors.LabelControl labelControl111;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit2;
        private DevExpress.XtraTab.XtraTabPage pageProjeTeslimDurumu;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraGrid.GridControl gridControlProjeSonDurum;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProjeSonDurum;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit txtprojekodu;
        private DevExpress.XtraBars.BarButtonItem btnProjeSonDurumListele;
        private DevExpress.XtraBars.BarButtonItem btnSonDurumExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem btnDosyaEki;
        private DevExpress.XtraTab.XtraTabPage pageAntrepo;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraGrid.GridControl gridControlAntrepoPaletCıkıs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAntrepoPaletCıkıs;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.DateEdit dtAntrepoPaletSonTarih;
        private DevExpress.XtraEditors.DateEdit dtAntrepoPaletIlkTarih;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraBars.BarButtonItem btnAntrepoPaletCikis;
        private DevExpress.XtraBars.BarButtonItem btnAntrepoPaletCikisExport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraTab.XtraTabPage pageIcNakliyeHareket;
        private DevExpress.XtraBars.BarButtonItem btnListeleIcNakliye;
        private DevExpress.XtraBars.BarButtonItem btnIcNakliyePaletCikisExport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraGrid.GridControl gridControlIcNakiye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIcNakiye;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.DateEdit dtIcNakliyeSon;
        private DevExpress.XtraEditors.DateEdit dtIcNakliyeIlk;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraBars.BarButtonItem btnListeleDepoDolulukOrani;
        private DevExpress.XtraBars.BarButtonItem btnDepoDolulukOraniExport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraTab.XtraTabPage pageDepoDolulukOrani;
        private DevExpress.XtraGrid.GridControl gridControlDepoDoluluk;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDepoDoluluk;
        private DevExpress.XtraBars.BarButtonItem btnListeleDepoDolulukOraniDetay;
        private DevExpress.XtraBars.BarButtonItem btnDepoDolulukOraniExportDetay;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraTab.XtraTabPage pageDepoDolulukDetay;
        private DevExpress.XtraGrid.GridControl gridControlDepoDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDepoDetay;
        private DevExpress.XtraTab.XtraTabPage pageMusteriPalet;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// Customer picker filled by GetCari. Its ValueMember is CariKodu, so EditValue holds a
        /// code and not a whole row, and GetCari leaves it null after loading.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpCariUnvan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.DateEdit dtMusteriSon;
        private DevExpress.XtraEditors.DateEdit dtMusteriIlk;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlMusteriPaletOzet;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMusteriPaletOzet;
        private DevExpress.XtraGrid.GridControl gridControlMusteriPaletDetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMusteriPaletDetay;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraBars.BarButtonItem btnListeleMusteri;
        private DevExpress.XtraBars.BarButtonItem btnMusteriPaletExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.BarButtonItem btnMusteriPaletDetayExcel;
        private DevExpress.XtraBars.BarButtonItem btnYukotoListele;
        private DevExpress.XtraBars.BarButtonItem btnYukotoExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraTab.XtraTabPage pageYukatoSevk;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.DateEdit dtEndYukoto;
        private DevExpress.XtraEditors.DateEdit dtStartYukoto;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run before anything else touches a designer control. The
        /// models are built next, so they exist before Load calls GetCari and before any ribbon
        /// button can fire.
        /// </summary>
        public frm_399_AracYüklemeListesi()
        {
            InitializeComponent();
            // The model gets both TeldaRia.Utilities.Oturum.o and that object's session member,
            // and keeps them for all later Listele and MikroPaletListele calls.
            mdl = new mdl_399_AracYuklemeListesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlproje = new PROJELER_MDL();
            mdlcari = new CARI_HESAPLAR_MDL();
        }

        /// <summary>
        /// Lists the loading list for the dates in dtStartDate and dtEndDate. The call to
        /// mdl.Listele is synchronous, so the form waits for the query before the grid is filled.
        /// </summary>
        private void btnListele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // .Date drops the time of day from both editors. For example, a start picked as 14:35
            // on a given day is sent as 00:00 of that day, and so is the end. How the model treats
            // the end day is decided inside Listele.
            TeldaRia.DefaultReturn sonuc = mdl.Listele(dtStartDate.DateTime.Date, dtEndDate.DateTime.Date);
            // Sonuc carries two kinds of text. On failure it is the message handed to
            // tl.MesajGoster. On success it is the JSON that is deserialized below.
            if (!sonuc.Basarili)
            {
                Loading.Close();

                // The form is disabled before the tl.MesajGoster call and enabled again once it
                // returns. The form therefore takes no clicks or keys for the whole of that call.
                this.Enabled = false;
                tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
            }
            else
            {
                // Newtonsoft.Json turns a JSON array of objects into a DataTable with one column
                // per property and one row per object. For example, [{"A":1},{"A":2}] gives column
                // A with two rows. Column types are taken from the values in the first object.
                DataTable veri = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);

                // Setting DataSource replaces whatever the grid showed before, so each click shows
                // only the latest result. BestFitColumns has to follow the binding, because it
                // sizes columns to the data that is now loaded.
                gridControlList.DataSource = veri;
                gridViewList.BestFitColumns();
            }
        }

        /// <summary>
        /// Sets each of the twenty DateEdit fields to today's date at midnight, one start and one
        /// end for each of the ten dated reports. A first click on any listing button therefore
        /// asks for a single day. GetCari runs last, after the dates are set.
        /// </summary>
        private void frm_399_AracYüklemeListesi_Load(object sender, EventArgs e)
        {
            dtStartDate.EditValue = DateTime.Now.Date;
            dtEndDate.EditValue = DateTime.Now.Date;
            dtPaletIlkTarih.EditValue = DateTime.Now.Date;
            dtPaletSonTarih.EditValue = DateTime.Now.Date;
            dtStartDateOzet.EditValue = DateTime.Now.Date;
            dtEndDateOzet.EditValue = DateTime.Now.Date;
            dtPaletCıkısIlk.EditValue = DateTime.Now.Date;
            dtPaletCıkısSon.EditValue = DateTime.Now.Date;
            dtPaletStokCıkısIlk.EditValue = DateTime.Now.Date;
            dtPaletStokCıkısSon.EditValue = DateTime.Now.Date;
            dtPaletHareketIlk.EditValue = DateTime.Now.Date;
            dtPaletHareketSon.EditValue = DateTime.Now.Date;
            dtAntrepoPaletIlkTarih.EditValue = DateTime.Now.Date;
            dtAntrepoPaletSonTarih.EditValue = DateTime.Now.Date;
            dtIcNakliyeIlk.EditValue = DateTime.Now.Date;
            dtIcNakliyeSon.EditValue = DateTime.Now.Date;
            dtMusteriSon.EditValue = DateTime.Now.Date;
            dtMusteriIlk.EditValue = DateTime.Now.Date;
            dtStartYukoto.EditValue = DateTime.Now.Date;
            dtEndYukoto.EditValue = DateTime.Now.Date;
            // The customer lookup is loaded once here, when the form loads, and is not refreshed
            // by the listing buttons.
            GetCari();
        }

        /// <summary>
        /// Loads the customers for the picker. It passes the session object and the form's Tag,
        /// turned into an integer by TeldaRia.Tools.Tamsayi, to mdlcari.GetAllErpCariles. Tag has
        /// to be set by whoever opens the form before Load runs.
        /// </summary>
        private void GetCari()
        {
            var sonuc = mdlcari.GetAllErpCariler(TeldaRia.Utilities.Oturum.o, TeldaRia.Tools.Tamsayi(Tag));
            // On failure the form is disabled around tl.ShowWarningMessage and the method returns
            // early. gridLookUpCariUnvan then keeps whatever data source it had, which on first
            // load is none.
            if (!sonuc.Success)
            {

                this.Enabled = false;
                tl.ShowWarningMessage(this, this.Text, sonuc.Message);
                this.Enabled = true;
                return;
            }
            else
            {
                // This explicit cast requires Data to be a List<CariHesapGridLookupEditViewModel>
                // at run time. Any other type throws InvalidCastException here, before the picker
                // is touched.
                List<CariHesapGridLookupEditViewModel> cari2 = (List<CariHesapGridLookupEditViewModel>)sonuc.Data;
                gridLookUpCariUnvan.Properties.DataSource = cari2;
                // ValueMember makes EditValue hold the CariKodu of the chosen row, while the text
                // box shows that row's CariKoduUnvan. Both names must match property names on the
                // view model, or binding fails.
                gridLookUpCariUnvan.Properties.ValueMember = "CariKodu";
                gridLookUpCariUnvan.Properties.DisplayMember = "CariKoduUnvan";
                // PopulateColumns builds the popup's columns from the view model's public
                // properties. For that reason it has to run after DataSource is assigned. The
                // headers are then shown, and BestFitResizePopup widens the popup to fit those
                // columns.
                gridLookUpCariUnvan.Properties.View.PopulateColumns();
                gridLookUpCariUnvan.Properties.View.OptionsView.ShowColumnHeaders = true;
                gridLookUpCariUnvan.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
                // Clears any selection, so no customer is picked until the user chooses one.
                gridLookUpCariUnvan.EditValue = null;
            }


        }

        /// <summary>
        /// Writes gridViewList, the loading-list grid, to an .xls file that the user picks, then
        /// offers to open it. This handler exports that grid only, not the other tabs.
        /// </summary>
        private void btnExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dt = new SaveFileDialog();
                // The filter limits the save dialog to .xls files. The extension is still checked
                // below, because the returned name can lack it.
                dt.Filter = "Excel|*.xls";
                if (dt.ShowDialog() == DialogResult.OK)
                {
                    string dosyaYolu = "";
                    // Adds .xls only when the name does not already end with it, ignoring case.
                    // For example, "rapor" becomes "rapor.xls", while "RAPOR.XLS" is kept as
                    // typed.
                    dosyaYolu = dt.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? dt.FileName : dt.FileName + ".xls";

                    // WYSIWYG export keeps the grid's on-screen look, such as column order,
                    // grouping and formatting. The sheet is always given the fixed name in
                    // SheetName.
                    var options = new XlsExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG, SheetName = "DEMO YAZILIM" };
                    // With AutoWidth off, exported columns keep their own widths instead of being
                    // squeezed to fit a printed page width. This setting stays on the view after
                    // the export.
                    gridViewList.OptionsPrint.AutoWidth = false;
                    gridViewList.ExportToXls(dosyaYolu, options);

                    // Once ExportToXls returns without throwing, the user is asked whether to open
                    // the file. Only a Yes answer passes the path to Process.Start.
                    DialogResult link = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (link == DialogResult.Yes)
                    {
                        Process.Start(dosyaYolu);
                    }
                }
                // The dialog is disposed whether or not the user confirmed. This line is only
                // reached when nothing above threw.
                dt.Dispose();
            }
            catch (Exception ex)
            {

                // Any exception from the dialog, the export or Process.Start ends up here.
                // ex.ToString() passes the exception's type, message and stack trace to
                // tl.ShowErrorMessage.
                tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }

        }

        /// <summary>
        /// Same flow as btnListele_ItemClick, but for mdl.MikroPaletListele. It uses the
        /// dtPaletIlkTarih and dtPaletSonTarih pair, with times dropped, and fills
        /// gridControlMikroPalet.
        /// </summary>
        private void btnListeleMikroPalet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both dates are cut to midnight in the same way as the loading-list query. The same
            // model instance, and so the same session, is used.
            TeldaRia.DefaultReturn sonuc = mdl.MikroPaletListele(dtPaletIlkTarih.DateTime.Date, dtPaletSonTarih.DateTime.Date);
            if (!sonuc.Basarili)
            {
                Loading.Close();

                this.Enabled = false;
                tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
            }
            else
            {
                // On success Sonuc is read as a JSON array into a DataTable. Its columns come from
                // the property names in the JSON, not from any columns set on the grid.
                DataTable veri = JsonConvert.DeserializeObject<DataTable>(sonuc.Sonuc);

                gridControlMikroPalet.DataSource = veri;
                gridViewMikroPalet.BestFitColumns();
            }
        }

        private void xtraTabControl1_Selected(object sender, DevExpress.XtraTab.TabPageEventArgs e)
        {

        }

        /// <summary>
        /// Moves xtraTabControl1 to the tab that belongs to the newly selected ribbon page. For
        /// example, picking ribbonPage4 shows pagePaletDesiCıkıs. ribbonPage1 to ribbonPage10 and
        /// ribbonPage12 to ribbonPage15 each map to one tab. Any other page falls through every
        /// branch and leaves the current tab as it was.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // The checks compare object references to the designer's ribbon page fields. Renaming
            // or replacing a page in the designer without updating this chain means its tab no
            // longer follows it.
            if (ribbon.SelectedPage == ribbonPage1)
            {
                xtraTabControl1.SelectedTabPage = pageYuklemeListesi;
            }
            else if (ribbon.SelectedPage == ribbonPage2)
            {
                xtraTabControl1.SelectedTabPage = pageYuklemeListesiOzet;
            }
            else if (ribbon.SelectedPage == ribbonPage3)
            {
                xtraTabControl1.SelectedTabPage = pageMikroPaletListesi;
            }
            else if (ribbon.SelectedPage == ribbonPage4)
            {
                xtraTabControl1.SelectedTabPage = pagePaletDesiCıkıs;
            }
            else if (ribbon.SelectedPage == ribbonPage5)
            {
                xtraTabControl1.SelectedTabPage = pagePaletDesiDetay;
            }
            else if (ribbon.SelectedPage == ribbonPage6)
            {
                xtraTabControl1.SelectedTabPage = pagePaletStokDesiCıkıs;
            }
            else if (ribbon.SelectedPage == ribbonPage7)
            {
                xtraTabControl1.SelectedTabPage = pageTarihPaletHareket;
            }
            else if (ribbon.SelectedPage == ribbonPage8)
            {
                xtraTabControl1.SelectedTabPage = pageProjeTeslimDurumu;
            }
            else if (ribbon.SelectedPage == ribbonPage9)
            {
                xtraTabControl1.SelectedTabPage = pageAntrepo;
            }
            else if (ribbon.SelectedPage == ribbonPage10)
            {
                xtraTabControl1.SelectedTabPage = pageIcNakliyeHareket;
            }
            else if (ribbon.SelectedPage == ribbonPage12)
            {
                // ribbonPage11 is not in this chain, so the pages go straight from ribbonPage10 to
                // ribbonPage12.
                xtraTabControl1.SelectedTabPage = pageDepoDolulukOrani;
            }
            else if (ribbon.SelectedPage == ribbonPage13)
            {
                xtraTabControl1.SelectedTabPage = pageDepoDolulukDetay;
            }
            else if (ribbon.SelectedPage == ribbonPage14)
            {
                xtraTabControl1.SelectedTabPage = pageMusteriPalet;
            }
            else if (ribbon.SelectedPage == ribbonPage15)
            {
                // Last branch of the chain. Selecting ribbonPage15 shows pageYukatoSevk, the tab
                // whose dates are dtStartYukoto and dtEndYukoto.
                xtraTabControl1.SelectedTabPage = this.pageYukatoSevk;
            }
        }
    }
}
