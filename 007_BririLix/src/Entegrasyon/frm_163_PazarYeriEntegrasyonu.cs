/*
 * Lets a user pull Trendyol marketplace orders for a date range and status into a grid, tick rows,
 * and send the ticked orders onward, with helpers to tick every row and export the grid to Excel.
 * The grid's DataSource holds the deserialized List<SiparisListesi>, and the transfer handler
 * reads that same list back, so the grid is the shared state between listing and transfer. The
 * listing handler must run before transfer, because it sets the trendyolaktarabilir flag and fills
 * the list. The form talks to the backend only through the mdl object and shows messages through
 * tl.
 */
using Utilities = TeldaRia.Utilities;
using BririLix.Sistem;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Newtonsoft.Json;
using static ZallaNix.Entegrasyon.mdl_163_PazaryeriEntegrasyon;
using ZallaNix.Entegrasyon.N11;
using DalleDex;
using ZallaNix.Sistem.Operasyonlar;
using System.Data.SqlClient;

namespace BririLix.Entegrasyon
{
    public partial class frm_163_PazarYeriEntegrasyonu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model created in the constructor from the current session; it supplies
        /// trendyolsiparislerilistele for listing and siparisaktar for transfer, and both return a
        /// DefaultReturn whose Basarili flag picks the success or error path.
        /// </summary>
        private mdl_163_PazaryeriEntegrasyon mdl;
        private mdl_3001_n11siparislistesi mdln11;
        /// <summary>
        /// Parameter operations object built from the same session as the other models and exposed
        /// publicly.
        /// </summary>
        public ZallaNix.Sistem.Operasyonlar.mdlparametreler _mdlparametreler;
        /// <summary>
        /// Helper whose MesajGoster shows every message box here and returns the DialogResult that
        /// the transfer handler checks for Cancel.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Starts false and is set to true only by the Trendyol listing handler; until then the
        /// transfer button just shows and closes the loading screen. Once set it stays true, even
        /// after a failed listing or a failed transfer.
        /// </summary>
        bool trendyolaktarabilir = false;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Start of the listing range, set to midnight of today on load and passed as the first
        /// date to trendyolsiparislerilistele.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtilktarih;
        /// <summary>
        /// End of the listing range, set to the current time on load and passed as the second date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtsontarih;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Grid bound to the order list; its columns are built from SiparisListesi each time a
        /// listing binds a new list.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdsrc;
        private DevExpress.XtraGrid.Views.Grid.GridView vwsrc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Save dialog used only by the Excel export handler.
        /// </summary>
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnTrendYolYeniSiparisListele;
        private DevExpress.XtraBars.BarButtonItem btnTrendYolSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem btnPazaryeriTanimlari;
        private DevExpress.XtraBars.BarButtonItem btntrendyolsec;
        private DevExpress.XtraBars.BarButtonItem btnTrendyolExcelAktar;
        private DevExpress.XtraBars.BarButtonItem btnTrendyolTedarikEdilemiyor;
        private DevExpress.XtraBars.BarButtonItem btntrendyolstoklistesi;
        private DevExpress.XtraBars.BarButtonItem btntrendyolstokfiyatgonder;
        private DevExpress.XtraBars.BarButtonItem btntrendyolstokfiyatsonuc;
        private DevExpress.XtraBars.BarButtonItem btnHepsiBurdaSiparisListele;
        private DevExpress.XtraBars.BarButtonItem btnHepsiBurdaSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem btnhepsiburadasec;
        private DevExpress.XtraBars.BarButtonItem btnHepsiBuradaExcelAktar;
        private DevExpress.XtraBars.BarButtonItem btnCicekSepetiListele;
        private DevExpress.XtraBars.BarButtonItem btnCicekSepetiSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem btnciceksepetisec;
        private DevExpress.XtraBars.BarButtonItem btnCicekSepetiExcelAktar;
        private DevExpress.XtraBars.BarButtonItem btnN11Listele;
        private DevExpress.XtraBars.BarButtonItem btnN11SiparisAktar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem btnAmazonSiparisListele;
        private DevExpress.XtraBars.BarButtonItem btnAmazonSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnPazaramaSiparisListele;
        private DevExpress.XtraBars.BarButtonItem btnPazaramaSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem btntrndfaturabildirim;
        private DevExpress.XtraBars.BarButtonItem btnodemevefaturalari;
        private DevExpress.XtraBars.BarButtonItem btntrndyoliptalsiparisler;
        private DevExpress.XtraBars.BarButtonItem btntrendyoliadeonayla;
        private DevExpress.XtraBars.BarButtonItem btntrndyolmuhasebe;
        private DevExpress.XtraBars.BarButtonItem btnTrendyolIslemeAlindi;
        private DevExpress.XtraBars.BarButtonItem btnTrendyolFaturaBildirimi;
        /// <summary>
        /// Holds the trendyol.trenyolStatu values; its EditValue is converted to an integer and
        /// cast back to that enum when listing.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSiparisDurumu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnhepsiburadaurunlistesi;
        private DevExpress.XtraBars.BarButtonItem btnHepsiburadaSecilenleriPaketle;
        private DevExpress.XtraBars.BarButtonItem btnHepsiBuradaPaketListele;
        private DevExpress.XtraBars.BarButtonItem btnHepsiBuradaFaturaLinkiGonderme;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderHepsiburada;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleHepsiburada;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderHepsiburada;
        private DevExpress.XtraBars.BarButtonItem btnHepsiBuradaIptalSiparisler;
        private DevExpress.XtraBars.BarButtonItem btnHepsiBuradaMusteriTalepler;
        private DevExpress.XtraBars.BarButtonItem btntrendyolurunlistesi;
        private DevExpress.XtraBars.BarButtonItem btnAmazonurunlistesi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnn11urunlistesi;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleN11;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderN11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.BarButtonItem btnN11FaturaLinkiGonderme;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListelePazarama;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderPazarama;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderPazarama;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem btntpazaramaurunlistesi;
        private DevExpress.XtraBars.BarButtonItem btnIdeaSoftSiparisListele;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.BarButtonItem btnIdeaSoftSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem btnIdeaSoftTumunusec;
        private DevExpress.XtraBars.BarButtonItem btnIdeaSoftExcelAktar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem btnideasofturunlistesi;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleIdeaSoft;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderIdeaSoft;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderIdeaSoft;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleAmazon;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderAmazon;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderAmazon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.BarButtonItem btnSiparisDetayBilgileri;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.BarButtonItem btnXMLGonderimi;
        private DevExpress.XtraBars.BarButtonItem btnXmlGonderimiLastikBorsası;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem btnTicimaxSiparisListele;
        private DevExpress.XtraBars.BarButtonItem btnTicimaxSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem btnTicimaxTumunusec;
        private DevExpress.XtraBars.BarButtonItem btnTicimaxAktar;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleTicimax;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderTicimax;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderTicimax;
        private DevExpress.XtraBars.BarButtonItem btnticimaxurunlistesi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        private DevExpress.XtraBars.BarButtonItem btnBeymenSiparisListele;
        private DevExpress.XtraBars.BarButtonItem btnKoctasSiparisListele;
        private DevExpress.XtraBars.BarButtonItem btnBeymenSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem btnBeymenTumunusec;
        private DevExpress.XtraBars.BarButtonItem btnBeymenAktar;
        private DevExpress.XtraBars.BarButtonItem btnBeymenUrunListesi;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleBeymen;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderBeymen;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderBeymen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.BarButtonItem btnKoctasSiparisAktar;
        private DevExpress.XtraBars.BarButtonItem btnKoctasTumunusec;
        private DevExpress.XtraBars.BarButtonItem btnKoctasAktar;
        private DevExpress.XtraBars.BarButtonItem btnBozulanPaketlerHepsiBurada;
        private DevExpress.XtraBars.BarButtonItem btnKoctasUrunListesi;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleKoctas;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderKoctas;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderKoctas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
        private DevExpress.XtraBars.BarButtonItem btnShopifySiparisListele;
        private DevExpress.XtraBars.BarButtonItem btnShopifySiparisAktar;
        private DevExpress.XtraBars.BarButtonItem btnShopifyTumunusec;
        private DevExpress.XtraBars.BarButtonItem btnshopyfurunlistesi;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleShopify;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderSpofy;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderSpofy;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.BarButtonItem btnCiceksepetiUrunListesi;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiListeleCicekSepeti;
        private DevExpress.XtraBars.BarButtonItem btnStokFiyatBilgisiGonderCicekSepeti;
        private DevExpress.XtraBars.BarButtonItem btnStokBilgisiGonderCicekSepeti;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.BarButtonItem btnUrunListesi;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage17;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup29;
        private DevExpress.XtraBars.BarButtonItem btnİkasStokGonder;
        private DevExpress.XtraBars.BarButtonItem btnIkasSiparisListele;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup30;
        private DevExpress.XtraBars.BarButtonItem btnIkasStokListele;
        private DevExpress.XtraBars.BarButtonItem btnFiyatBilgisiGonderSpofy;
        private DevExpress.XtraBars.BarButtonItem btnN11IptalSiparisler;
        private DevExpress.XtraBars.BarButtonItem btnKategoriÖzelikleriOlusturma;
        /// <summary>
        /// InitializeComponent has to run first so the designer controls exist; the three models
        /// are then built from TeldaRia.Utilities.Oturum.o and its session, so they all work
        /// against one session.
        /// </summary>
        public frm_163_PazarYeriEntegrasyonu()
        {
            InitializeComponent();

            mdl = new mdl_163_PazaryeriEntegrasyon(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdln11 = new mdl_3001_n11siparislistesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            _mdlparametreler = new ZallaNix.Sistem.Operasyonlar.mdlparametreler(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
        }
        /// <summary>
        /// Sets the default range from the start of today to now; for example, opening at 14:30
        /// gives 00:00 to 14:30 of the same day. Each combo is filled from an enum and set to index
        /// 0, so it starts on the enum's first member.
        /// </summary>
        private void frm_163_PazarYeriEntegrasyonu_Load(object sender, EventArgs e)
        {
            dtilktarih.DateTime = DateTime.Now.Date;
            dtsontarih.DateTime = DateTime.Now;
            cmbSiparisDurumu.Properties.Items.AddEnum<trendyol.trenyolStatu>();
            cmbSiparisDurumu.SelectedIndex = 0;
            cmbTip.Properties.Items.AddEnum<GunlukKayittipler>();
            cmbTip.SelectedIndex = 0;
        }
        /// <summary>
        /// Opens the marketplace definitions form without blocking; each click creates a new
        /// instance.
        /// </summary>
        private void btnPazaryeriTanimlari_ItemClick(object sender, ItemClickEventArgs e)
        {
            frm_163_PazaryeriTanımları frm_163_PazaryeriTanımları = new frm_163_PazaryeriTanımları();
            frm_163_PazaryeriTanımları.Show();
        }
        /// <summary>
        /// Sets the transfer flag before listing, so transfer becomes possible even when the
        /// listing fails. After the list is bound, number columns are formatted.
        /// </summary>
        private void btnTrendYolYeniSiparisListele_ItemClick(object sender, ItemClickEventArgs e)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            trendyolaktarabilir = true;
            // Tamsayi turns the combo's EditValue into an integer, which is then cast to
            // trenyolStatu; this relies on the combo items carrying the enum values added on load.
            trenyolsiparislistele((trendyol.trenyolStatu)TeldaRia.Tools.Tamsayi(cmbSiparisDurumu.EditValue));
            SharedForms.Loading.Close();
            // The listing clears the columns and the grid rebuilds them, so formatting has to be
            // applied again after every listing. Every double or decimal column gets two decimals
            // and a sum footer; for example, rows of 12.5 and 7.25 show as 12.50 and 7.25 with a
            // footer of 19.75.
            for (int i = 0; i < vwsrc.Columns.Count; i++)
            {
                if (vwsrc.Columns[i].ColumnType == typeof(double) || vwsrc.Columns[i].ColumnType == typeof(decimal))
                {
                    vwsrc.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    vwsrc.Columns[i].DisplayFormat.FormatString = "N2";
                    vwsrc.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    vwsrc.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                }
            }
            vwsrc.BestFitColumns();
        }
        /// <summary>
        /// Clears the grid and its columns, asks the model for orders in the chosen date range and
        /// status, and on success deserializes the JSON in drt.Sonuc into a
        /// List&lt;SiparisListesi&gt; and binds it. On failure it shows drt.Sonuc as an error and
        /// leaves the grid empty.
        /// </summary>
        private void trenyolsiparislistele(trendyol.trenyolStatu p)
        {
            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            grdsrc.DataSource = null;
            // Clearing the columns makes the grid generate fresh columns from the newly bound type
            // instead of keeping the columns from an earlier binding.
            vwsrc.Columns.Clear();
            DefaultReturn drt = mdl.trendyolsiparislerilistele(dtilktarih.DateTime, dtsontarih.DateTime, (trendyol.trenyolStatu)p, false);
            if (drt.Basarili)
            {
                // The list object itself becomes the DataSource; the transfer handler casts
                // DataSource back to List<SiparisListesi>, so binding a different type here would
                // make that cast throw.
                List<SiparisListesi> list = JsonConvert.DeserializeObject<List<SiparisListesi>>(drt.Sonuc);
                grdsrc.DataSource = list;
                vwsrc.RefreshData();
                // Fits the columns, forces the grid to finish initializing, then fits again so the
                // widths match the generated columns and loaded rows.
                vwsrc.BestFitColumns(true);
                grdsrc.ForceInitialize();
                vwsrc.BestFitColumns();
            }
            else
            {
                // The form is disabled while the error box is open and enabled again after it
                // closes.
                Enabled = false;
                tl.MesajGoster(Text, drt.Sonuc.ToString(),
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Hand);
                Enabled = true;
                // On failure the grid is emptied, so the transfer handler later finds a null
                // DataSource and reports that nothing was selected.
                grdsrc.DataSource = null;
                vwsrc.Columns.Clear();
                vwsrc.RefreshData();
            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// Sends ticked, not yet transferred rows to mdl.siparisaktar, then lists again so the grid
        /// shows current state. Because one order number can span several rows, it first looks for
        /// rows that share an order number with a ticked row but are not ticked themselves, and
        /// asks before going on. For example, if order A has row A1 ticked and A2 not, slist is
        /// [A], the check finds A2, and the prompt names A.
        /// </summary>
        private void btnTrendYolSiparisAktar_ItemClick(object sender, ItemClickEventArgs e)
        {

            SharedForms.Loading.Show(Utilities.Oturum.o, this);
            if (trendyolaktarabilir == true)
            {
                // Commits a checkbox that is still being edited to the bound list; without this
                // the last tick could be missed by the filters below.
                vwsrc.PostEditor();
                // A null DataSource becomes an empty list, which leads to the "no selection"
                // message rather than an exception.
                List<SiparisListesi> gelenlist = (List<SiparisListesi>)grdsrc.DataSource ?? new List<SiparisListesi>();
                // Order numbers of ticked rows not yet transferred; rows whose aktarildi is true
                // are never sent again, even if ticked.
                List<string> slist = gelenlist.Where(x => x.sec == true && x.aktarildi == false).Select(g => g.siparisNo).ToList();
                // Only the first such row's order number appears in the prompt, even if several
                // orders are partly ticked.
                List<SiparisListesi> seciilmeyensatirlar = gelenlist.Where(x => x.sec == false && x.aktarildi == false && slist.Contains(x.siparisNo)).ToList();
                if (seciilmeyensatirlar.Count > 0)
                {
                    // Cancel closes the loading screen before returning, so it is not left open;
                    // OK carries on with only the ticked rows.
                    if (tl.MesajGoster("Dikkat", "Secilen Siparişin Seçilmeyen Satırı var Devam Etmek İstermisiniz " + Environment.NewLine + seciilmeyensatirlar[0].siparisNo,
                             System.Windows.Forms.MessageBoxButtons.OKCancel,
                             System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Cancel)
                    {
                        SharedForms.Loading.Close();
                        return;
                    }
                }
                if (gelenlist.Where(x => x.sec == true && x.aktarildi == false).ToList().Count() > 0)
                {
                    // Passes only rows that are ticked and not transferred, with the fixed
                    // arguments 1 and 0.
                    DefaultReturn drt = mdl.siparisaktar(gelenlist.Where(x => x.sec == true && x.aktarildi == false).ToList(), 1, 0);
                    if (drt.Basarili)
                    {
                        tl.MesajGoster("Bilgi", "İşlem Başarılı", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Question);
                        // Calling the listing handler with null arguments lists again using the
                        // current dates and status, applies the column formatting again, and keeps
                        // the transfer flag set.
                        btnTrendYolYeniSiparisListele_ItemClick(null, null);
                    }
                    else
                    {
                        tl.MesajGoster(Text, drt.Sonuc.ToString(),
                                     System.Windows.Forms.MessageBoxButtons.OK,
                                     System.Windows.Forms.MessageBoxIcon.Hand);
                        // After a failed transfer the grid is emptied, so the user must list again
                        // before another transfer can find rows.
                        grdsrc.DataSource = null;
                        vwsrc.Columns.Clear();
                        vwsrc.RefreshData();
                    }
                }
                else
                {
                    // Reached when the list is empty or no untransferred row is ticked.
                    tl.MesajGoster(Text, "Aktarilacak Seçim Bulunamadı",
                                     System.Windows.Forms.MessageBoxButtons.OK,
                                     System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
            SharedForms.Loading.Close();
        }
        /// <summary>
        /// Sets "sec" to true for each row handle from 0 to RowCount - 1, meaning only the rows the
        /// view currently shows. Rows that are already transferred get ticked too, but the transfer
        /// filter skips them.
        /// </summary>
        private void btntrendyolsec_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < vwsrc.RowCount; i++)
                vwsrc.SetRowCellValue(i, "sec", true);
        }
        /// <summary>
        /// Exports the view as it is displayed, with its formatting, to the chosen name with
        /// ".xlsx" appended. Nothing is written if the dialog is cancelled or returns an empty
        /// name.
        /// </summary>
        private void btnTrendyolExcelAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DialogResult.OK == xtraSaveFileDialog1.ShowDialog())
            {
                if (!TeldaRia.Tools.isNullorEmpty(xtraSaveFileDialog1.FileName))
                {
                    vwsrc.ExportToXlsx(xtraSaveFileDialog1.FileName + ".xlsx");
                }
            }
        }
    }
}
