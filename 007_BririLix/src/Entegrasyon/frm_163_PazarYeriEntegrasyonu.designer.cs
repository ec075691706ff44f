using DevExpress.Utils.Svg;
using DevExpress.XtraBars;

namespace BririLix.Entegrasyon
{
    partial class frm_163_PazarYeriEntegrasyonu
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_163_PazarYeriEntegrasyonu));
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnTrendYolYeniSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrendYolSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnPazaryeriTanimlari = new DevExpress.XtraBars.BarButtonItem();
            this.btntrendyolsec = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrendyolExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrendyolTedarikEdilemiyor = new DevExpress.XtraBars.BarButtonItem();
            this.btntrendyolstoklistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btntrendyolstokfiyatgonder = new DevExpress.XtraBars.BarButtonItem();
            this.btntrendyolstokfiyatsonuc = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiBurdaSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiBurdaSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnhepsiburadasec = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiBuradaExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnCicekSepetiListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnCicekSepetiSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnciceksepetisec = new DevExpress.XtraBars.BarButtonItem();
            this.btnCicekSepetiExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnN11Listele = new DevExpress.XtraBars.BarButtonItem();
            this.btnN11SiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAmazonSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnAmazonSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPazaramaSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnPazaramaSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.btntrndfaturabildirim = new DevExpress.XtraBars.BarButtonItem();
            this.btnodemevefaturalari = new DevExpress.XtraBars.BarButtonItem();
            this.btntrndyoliptalsiparisler = new DevExpress.XtraBars.BarButtonItem();
            this.btntrendyoliadeonayla = new DevExpress.XtraBars.BarButtonItem();
            this.btntrndyolmuhasebe = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrendyolIslemeAlindi = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrendyolFaturaBildirimi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnhepsiburadaurunlistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiburadaSecilenleriPaketle = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiBuradaPaketListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiBuradaFaturaLinkiGonderme = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderHepsiburada = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleHepsiburada = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderHepsiburada = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiBuradaIptalSiparisler = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiBuradaMusteriTalepler = new DevExpress.XtraBars.BarButtonItem();
            this.btntrendyolurunlistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnAmazonurunlistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnn11urunlistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleN11 = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderN11 = new DevExpress.XtraBars.BarButtonItem();
            this.btnN11FaturaLinkiGonderme = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListelePazarama = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderPazarama = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderPazarama = new DevExpress.XtraBars.BarButtonItem();
            this.btntpazaramaurunlistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnIdeaSoftSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnIdeaSoftSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnIdeaSoftTumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btnIdeaSoftExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.btnideasofturunlistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleIdeaSoft = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderIdeaSoft = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderIdeaSoft = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleAmazon = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderAmazon = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderAmazon = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisDetayBilgileri = new DevExpress.XtraBars.BarButtonItem();
            this.btnXMLGonderimi = new DevExpress.XtraBars.BarButtonItem();
            this.btnXmlGonderimiLastikBorsası = new DevExpress.XtraBars.BarButtonItem();
            this.btnTicimaxSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnTicimaxSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnTicimaxTumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btnTicimaxAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleTicimax = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderTicimax = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderTicimax = new DevExpress.XtraBars.BarButtonItem();
            this.btnticimaxurunlistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeymenSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoctasSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeymenSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeymenTumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeymenAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnBeymenUrunListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleBeymen = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderBeymen = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderBeymen = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoctasSiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoctasTumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoctasAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnBozulanPaketlerHepsiBurada = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoctasUrunListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleKoctas = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderKoctas = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderKoctas = new DevExpress.XtraBars.BarButtonItem();
            this.btnShopifySiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnShopifySiparisAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnShopifyTumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btnshopyfurunlistesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleShopify = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderSpofy = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderSpofy = new DevExpress.XtraBars.BarButtonItem();
            this.btnCiceksepetiUrunListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiListeleCicekSepeti = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokFiyatBilgisiGonderCicekSepeti = new DevExpress.XtraBars.BarButtonItem();
            this.btnStokBilgisiGonderCicekSepeti = new DevExpress.XtraBars.BarButtonItem();
            this.btnUrunListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnİkasStokGonder = new DevExpress.XtraBars.BarButtonItem();
            this.btnIkasSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnIkasStokListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiyatBilgisiGonderSpofy = new DevExpress.XtraBars.BarButtonItem();
            this.btnN11IptalSiparisler = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup28 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage8 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage13 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage9 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage14 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage15 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage16 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup27 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage17 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup29 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup30 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage10 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage11 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage12 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbSiparisDurumu = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.grdsrc = new DevExpress.XtraGrid.GridControl();
            this.vwsrc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dtilktarih = new DevExpress.XtraEditors.DateEdit();
            this.dtsontarih = new DevExpress.XtraEditors.DateEdit();
            this.cmbTip = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraSaveFileDialog1 = new DevExpress.XtraEditors.XtraSaveFileDialog(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnKategoriÖzelikleriOlusturma = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSiparisDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwsrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 737);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1822, 30);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnTrendYolYeniSiparisListele,
            this.btnTrendYolSiparisAktar,
            this.btnPazaryeriTanimlari,
            this.btntrendyolsec,
            this.btnTrendyolExcelAktar,
            this.btnTrendyolTedarikEdilemiyor,
            this.btntrendyolstoklistesi,
            this.btntrendyolstokfiyatgonder,
            this.btntrendyolstokfiyatsonuc,
            this.btnHepsiBurdaSiparisListele,
            this.btnHepsiBurdaSiparisAktar,
            this.btnhepsiburadasec,
            this.btnHepsiBuradaExcelAktar,
            this.btnCicekSepetiListele,
            this.btnCicekSepetiSiparisAktar,
            this.btnciceksepetisec,
            this.btnCicekSepetiExcelAktar,
            this.btnN11Listele,
            this.btnN11SiparisAktar,
            this.barButtonItem3,
            this.barButtonItem4,
            this.btnAmazonSiparisListele,
            this.btnAmazonSiparisAktar,
            this.barButtonItem7,
            this.barButtonItem8,
            this.btnPazaramaSiparisListele,
            this.btnPazaramaSiparisAktar,
            this.barButtonItem11,
            this.barButtonItem12,
            this.btntrndfaturabildirim,
            this.btnodemevefaturalari,
            this.btntrndyoliptalsiparisler,
            this.btntrendyoliadeonayla,
            this.btntrndyolmuhasebe,
            this.btnTrendyolIslemeAlindi,
            this.btnTrendyolFaturaBildirimi,
            this.barButtonItem1,
            this.btnhepsiburadaurunlistesi,
            this.btnHepsiburadaSecilenleriPaketle,
            this.btnHepsiBuradaPaketListele,
            this.btnHepsiBuradaFaturaLinkiGonderme,
            this.btnStokFiyatBilgisiGonderHepsiburada,
            this.btnStokFiyatBilgisiListeleHepsiburada,
            this.btnStokBilgisiGonderHepsiburada,
            this.btnHepsiBuradaIptalSiparisler,
            this.btnHepsiBuradaMusteriTalepler,
            this.btntrendyolurunlistesi,
            this.btnAmazonurunlistesi,
            this.btnn11urunlistesi,
            this.btnStokFiyatBilgisiListeleN11,
            this.btnStokBilgisiGonderN11,
            this.btnN11FaturaLinkiGonderme,
            this.btnStokFiyatBilgisiListelePazarama,
            this.btnStokFiyatBilgisiGonderPazarama,
            this.btnStokBilgisiGonderPazarama,
            this.btntpazaramaurunlistesi,
            this.btnIdeaSoftSiparisListele,
            this.btnIdeaSoftSiparisAktar,
            this.btnIdeaSoftTumunusec,
            this.btnIdeaSoftExcelAktar,
            this.barButtonItem9,
            this.btnideasofturunlistesi,
            this.btnStokFiyatBilgisiListeleIdeaSoft,
            this.btnStokFiyatBilgisiGonderIdeaSoft,
            this.btnStokBilgisiGonderIdeaSoft,
            this.btnStokFiyatBilgisiListeleAmazon,
            this.btnStokFiyatBilgisiGonderAmazon,
            this.btnStokBilgisiGonderAmazon,
            this.btnSiparisDetayBilgileri,
            this.btnXMLGonderimi,
            this.btnXmlGonderimiLastikBorsası,
            this.btnTicimaxSiparisListele,
            this.btnTicimaxSiparisAktar,
            this.btnTicimaxTumunusec,
            this.btnTicimaxAktar,
            this.btnStokFiyatBilgisiListeleTicimax,
            this.btnStokFiyatBilgisiGonderTicimax,
            this.btnStokBilgisiGonderTicimax,
            this.btnticimaxurunlistesi,
            this.btnBeymenSiparisListele,
            this.btnKoctasSiparisListele,
            this.btnBeymenSiparisAktar,
            this.btnBeymenTumunusec,
            this.btnBeymenAktar,
            this.btnBeymenUrunListesi,
            this.btnStokFiyatBilgisiListeleBeymen,
            this.btnStokFiyatBilgisiGonderBeymen,
            this.btnStokBilgisiGonderBeymen,
            this.btnKoctasSiparisAktar,
            this.btnKoctasTumunusec,
            this.btnKoctasAktar,
            this.btnBozulanPaketlerHepsiBurada,
            this.btnKoctasUrunListesi,
            this.btnStokFiyatBilgisiListeleKoctas,
            this.btnStokFiyatBilgisiGonderKoctas,
            this.btnStokBilgisiGonderKoctas,
            this.btnShopifySiparisListele,
            this.btnShopifySiparisAktar,
            this.btnShopifyTumunusec,
            this.btnshopyfurunlistesi,
            this.btnStokFiyatBilgisiListeleShopify,
            this.btnStokFiyatBilgisiGonderSpofy,
            this.btnStokBilgisiGonderSpofy,
            this.btnCiceksepetiUrunListesi,
            this.btnStokFiyatBilgisiListeleCicekSepeti,
            this.btnStokFiyatBilgisiGonderCicekSepeti,
            this.btnStokBilgisiGonderCicekSepeti,
            this.btnUrunListesi,
            this.btnİkasStokGonder,
            this.btnIkasSiparisListele,
            this.btnIkasStokListele,
            this.btnFiyatBilgisiGonderSpofy,
            this.btnN11IptalSiparisler,
            this.btnKategoriÖzelikleriOlusturma});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbon.MaxItemId = 121;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage3,
            this.ribbonPage4,
            this.ribbonPage5,
            this.ribbonPage7,
            this.ribbonPage6,
            this.ribbonPage8,
            this.ribbonPage13,
            this.ribbonPage9,
            this.ribbonPage14,
            this.ribbonPage15,
            this.ribbonPage16,
            this.ribbonPage17,
            this.ribbonPage10,
            this.ribbonPage11,
            this.ribbonPage12});
            this.ribbon.Size = new System.Drawing.Size(1822, 235);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnTrendYolYeniSiparisListele
            // 
            this.btnTrendYolYeniSiparisListele.Caption = "Yeni Siparis Listele";
            this.btnTrendYolYeniSiparisListele.Id = 1;
            this.btnTrendYolYeniSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTrendYolYeniSiparisListele.ImageOptions.Image")));
            this.btnTrendYolYeniSiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTrendYolYeniSiparisListele.ImageOptions.LargeImage")));
            this.btnTrendYolYeniSiparisListele.Name = "btnTrendYolYeniSiparisListele";
            this.btnTrendYolYeniSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrendYolYeniSiparisListele_ItemClick);
            // 
            // btnTrendYolSiparisAktar
            // 
            this.btnTrendYolSiparisAktar.Caption = "Siparis Aktar";
            this.btnTrendYolSiparisAktar.Id = 2;
            this.btnTrendYolSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTrendYolSiparisAktar.ImageOptions.Image")));
            this.btnTrendYolSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTrendYolSiparisAktar.ImageOptions.LargeImage")));
            this.btnTrendYolSiparisAktar.Name = "btnTrendYolSiparisAktar";
            this.btnTrendYolSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrendYolSiparisAktar_ItemClick);
            // 
            // btnPazaryeriTanimlari
            // 
            this.btnPazaryeriTanimlari.Caption = "Pazaryeri Tanımları";
            this.btnPazaryeriTanimlari.Id = 3;
            this.btnPazaryeriTanimlari.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPazaryeriTanimlari.ImageOptions.Image")));
            this.btnPazaryeriTanimlari.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPazaryeriTanimlari.ImageOptions.LargeImage")));
            this.btnPazaryeriTanimlari.Name = "btnPazaryeriTanimlari";
            this.btnPazaryeriTanimlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPazaryeriTanimlari_ItemClick);
            // 
            // btntrendyolsec
            // 
            this.btntrendyolsec.Caption = "Tümünü Seç";
            this.btntrendyolsec.Id = 4;
            this.btntrendyolsec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntrendyolsec.ImageOptions.Image")));
            this.btntrendyolsec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntrendyolsec.ImageOptions.LargeImage")));
            this.btntrendyolsec.Name = "btntrendyolsec";
            this.btntrendyolsec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrendyolsec_ItemClick);
            // 
            // btnTrendyolExcelAktar
            // 
            this.btnTrendyolExcelAktar.Caption = "Excele Aktar";
            this.btnTrendyolExcelAktar.Id = 5;
            this.btnTrendyolExcelAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTrendyolExcelAktar.ImageOptions.Image")));
            this.btnTrendyolExcelAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTrendyolExcelAktar.ImageOptions.LargeImage")));
            this.btnTrendyolExcelAktar.Name = "btnTrendyolExcelAktar";
            this.btnTrendyolExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrendyolExcelAktar_ItemClick);
            // 
            // btnTrendyolTedarikEdilemiyor
            // 
            this.btnTrendyolTedarikEdilemiyor.Caption = "Tedarik Edilemiyor";
            this.btnTrendyolTedarikEdilemiyor.Id = 6;
            this.btnTrendyolTedarikEdilemiyor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTrendyolTedarikEdilemiyor.ImageOptions.Image")));
            this.btnTrendyolTedarikEdilemiyor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTrendyolTedarikEdilemiyor.ImageOptions.LargeImage")));
            this.btnTrendyolTedarikEdilemiyor.Name = "btnTrendyolTedarikEdilemiyor";
            this.btnTrendyolTedarikEdilemiyor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrendyolTedarikEdilemiyor_ItemClick);
            // 
            // btntrendyolstoklistesi
            // 
            this.btntrendyolstoklistesi.Caption = "Stok Listesi";
            this.btntrendyolstoklistesi.Id = 7;
            this.btntrendyolstoklistesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntrendyolstoklistesi.ImageOptions.Image")));
            this.btntrendyolstoklistesi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntrendyolstoklistesi.ImageOptions.LargeImage")));
            this.btntrendyolstoklistesi.Name = "btntrendyolstoklistesi";
            this.btntrendyolstoklistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrendyolstoklistesi_ItemClick);
            // 
            // btntrendyolstokfiyatgonder
            // 
            this.btntrendyolstokfiyatgonder.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btntrendyolstokfiyatgonder.Id = 8;
            this.btntrendyolstokfiyatgonder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntrendyolstokfiyatgonder.ImageOptions.Image")));
            this.btntrendyolstokfiyatgonder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntrendyolstokfiyatgonder.ImageOptions.LargeImage")));
            this.btntrendyolstokfiyatgonder.Name = "btntrendyolstokfiyatgonder";
            this.btntrendyolstokfiyatgonder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrendyolstokfiyatgonder_ItemClick);
            // 
            // btntrendyolstokfiyatsonuc
            // 
            this.btntrendyolstokfiyatsonuc.Caption = "Stok Gönderim Sonucları";
            this.btntrendyolstokfiyatsonuc.Id = 9;
            this.btntrendyolstokfiyatsonuc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntrendyolstokfiyatsonuc.ImageOptions.Image")));
            this.btntrendyolstokfiyatsonuc.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntrendyolstokfiyatsonuc.ImageOptions.LargeImage")));
            this.btntrendyolstokfiyatsonuc.Name = "btntrendyolstokfiyatsonuc";
            this.btntrendyolstokfiyatsonuc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrendyolstokfiyatsonuc_ItemClick);
            // 
            // btnHepsiBurdaSiparisListele
            // 
            this.btnHepsiBurdaSiparisListele.Caption = "Listele";
            this.btnHepsiBurdaSiparisListele.Id = 10;
            this.btnHepsiBurdaSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHepsiBurdaSiparisListele.ImageOptions.Image")));
            this.btnHepsiBurdaSiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHepsiBurdaSiparisListele.ImageOptions.LargeImage")));
            this.btnHepsiBurdaSiparisListele.Name = "btnHepsiBurdaSiparisListele";
            this.btnHepsiBurdaSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiBurdaSiparisListele_ItemClick);
            // 
            // btnHepsiBurdaSiparisAktar
            // 
            this.btnHepsiBurdaSiparisAktar.Caption = "Siparis Aktar";
            this.btnHepsiBurdaSiparisAktar.Id = 11;
            this.btnHepsiBurdaSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHepsiBurdaSiparisAktar.ImageOptions.Image")));
            this.btnHepsiBurdaSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHepsiBurdaSiparisAktar.ImageOptions.LargeImage")));
            this.btnHepsiBurdaSiparisAktar.Name = "btnHepsiBurdaSiparisAktar";
            this.btnHepsiBurdaSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiBurdaSiparisAktar_ItemClick);
            // 
            // btnhepsiburadasec
            // 
            this.btnhepsiburadasec.Caption = "Tümünü Seç";
            this.btnhepsiburadasec.Id = 12;
            this.btnhepsiburadasec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnhepsiburadasec.ImageOptions.Image")));
            this.btnhepsiburadasec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnhepsiburadasec.ImageOptions.LargeImage")));
            this.btnhepsiburadasec.Name = "btnhepsiburadasec";
            this.btnhepsiburadasec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnhepsiburadasec_ItemClick);
            // 
            // btnHepsiBuradaExcelAktar
            // 
            this.btnHepsiBuradaExcelAktar.Caption = "Excele Aktar";
            this.btnHepsiBuradaExcelAktar.Id = 13;
            this.btnHepsiBuradaExcelAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHepsiBuradaExcelAktar.ImageOptions.Image")));
            this.btnHepsiBuradaExcelAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnHepsiBuradaExcelAktar.ImageOptions.LargeImage")));
            this.btnHepsiBuradaExcelAktar.Name = "btnHepsiBuradaExcelAktar";
            this.btnHepsiBuradaExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiBuradaExcelAktar_ItemClick);
            // 
            // btnCicekSepetiListele
            // 
            this.btnCicekSepetiListele.Caption = "Listele";
            this.btnCicekSepetiListele.Id = 14;
            this.btnCicekSepetiListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCicekSepetiListele.ImageOptions.Image")));
            this.btnCicekSepetiListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCicekSepetiListele.ImageOptions.LargeImage")));
            this.btnCicekSepetiListele.Name = "btnCicekSepetiListele";
            this.btnCicekSepetiListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCicekSepetiListele_ItemClick);
            // 
            // btnCicekSepetiSiparisAktar
            // 
            this.btnCicekSepetiSiparisAktar.Caption = "Siparis Aktar";
            this.btnCicekSepetiSiparisAktar.Id = 15;
            this.btnCicekSepetiSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCicekSepetiSiparisAktar.ImageOptions.Image")));
            this.btnCicekSepetiSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCicekSepetiSiparisAktar.ImageOptions.LargeImage")));
            this.btnCicekSepetiSiparisAktar.Name = "btnCicekSepetiSiparisAktar";
            this.btnCicekSepetiSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCicekSepetiSiparisAktar_ItemClick);
            // 
            // btnciceksepetisec
            // 
            this.btnciceksepetisec.Caption = "Tümünü Seç";
            this.btnciceksepetisec.Id = 16;
            this.btnciceksepetisec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnciceksepetisec.ImageOptions.Image")));
            this.btnciceksepetisec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnciceksepetisec.ImageOptions.LargeImage")));
            this.btnciceksepetisec.Name = "btnciceksepetisec";
            this.btnciceksepetisec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnciceksepetisec_ItemClick);
            // 
            // btnCicekSepetiExcelAktar
            // 
            this.btnCicekSepetiExcelAktar.Caption = "Excele Aktar";
            this.btnCicekSepetiExcelAktar.Id = 17;
            this.btnCicekSepetiExcelAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCicekSepetiExcelAktar.ImageOptions.Image")));
            this.btnCicekSepetiExcelAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCicekSepetiExcelAktar.ImageOptions.LargeImage")));
            this.btnCicekSepetiExcelAktar.Name = "btnCicekSepetiExcelAktar";
            this.btnCicekSepetiExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCicekSepetiExcelAktar_ItemClick);
            // 
            // btnN11Listele
            // 
            this.btnN11Listele.Caption = "Listele";
            this.btnN11Listele.Id = 18;
            this.btnN11Listele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnN11Listele.ImageOptions.Image")));
            this.btnN11Listele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnN11Listele.ImageOptions.LargeImage")));
            this.btnN11Listele.Name = "btnN11Listele";
            this.btnN11Listele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnN11Listele_ItemClick);
            // 
            // btnN11SiparisAktar
            // 
            this.btnN11SiparisAktar.Caption = "Siparis Aktar";
            this.btnN11SiparisAktar.Id = 19;
            this.btnN11SiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnN11SiparisAktar.ImageOptions.Image")));
            this.btnN11SiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnN11SiparisAktar.ImageOptions.LargeImage")));
            this.btnN11SiparisAktar.Name = "btnN11SiparisAktar";
            this.btnN11SiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnN11SiparisAktar_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Tümünü Seç";
            this.barButtonItem3.Id = 20;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Excele Aktar";
            this.barButtonItem4.Id = 21;
            this.barButtonItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.Image")));
            this.barButtonItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.ImageOptions.LargeImage")));
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // btnAmazonSiparisListele
            // 
            this.btnAmazonSiparisListele.Caption = "Listele";
            this.btnAmazonSiparisListele.Id = 22;
            this.btnAmazonSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAmazonSiparisListele.ImageOptions.Image")));
            this.btnAmazonSiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAmazonSiparisListele.ImageOptions.LargeImage")));
            this.btnAmazonSiparisListele.Name = "btnAmazonSiparisListele";
            this.btnAmazonSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAmazonSiparisListele_ItemClick);
            // 
            // btnAmazonSiparisAktar
            // 
            this.btnAmazonSiparisAktar.Caption = "Siparis Aktar";
            this.btnAmazonSiparisAktar.Id = 23;
            this.btnAmazonSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAmazonSiparisAktar.ImageOptions.Image")));
            this.btnAmazonSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnAmazonSiparisAktar.ImageOptions.LargeImage")));
            this.btnAmazonSiparisAktar.Name = "btnAmazonSiparisAktar";
            this.btnAmazonSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAmazonSiparisAktar_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Tümünü Seç";
            this.barButtonItem7.Id = 24;
            this.barButtonItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.Image")));
            this.barButtonItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.ImageOptions.LargeImage")));
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Excele Aktar";
            this.barButtonItem8.Id = 25;
            this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
            this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // btnPazaramaSiparisListele
            // 
            this.btnPazaramaSiparisListele.Caption = "Listele";
            this.btnPazaramaSiparisListele.Id = 26;
            this.btnPazaramaSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPazaramaSiparisListele.ImageOptions.Image")));
            this.btnPazaramaSiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPazaramaSiparisListele.ImageOptions.LargeImage")));
            this.btnPazaramaSiparisListele.Name = "btnPazaramaSiparisListele";
            this.btnPazaramaSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPazaramaSiparisListele_ItemClick);
            // 
            // btnPazaramaSiparisAktar
            // 
            this.btnPazaramaSiparisAktar.Caption = "Siparis Aktar";
            this.btnPazaramaSiparisAktar.Id = 27;
            this.btnPazaramaSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPazaramaSiparisAktar.ImageOptions.Image")));
            this.btnPazaramaSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnPazaramaSiparisAktar.ImageOptions.LargeImage")));
            this.btnPazaramaSiparisAktar.Name = "btnPazaramaSiparisAktar";
            this.btnPazaramaSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPazaramaSiparisAktar_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Tümünü Seç";
            this.barButtonItem11.Id = 28;
            this.barButtonItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.ImageOptions.Image")));
            this.barButtonItem11.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem11.ImageOptions.LargeImage")));
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Excele Aktar";
            this.barButtonItem12.Id = 29;
            this.barButtonItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.Image")));
            this.barButtonItem12.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem12.ImageOptions.LargeImage")));
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // btntrndfaturabildirim
            // 
            this.btntrndfaturabildirim.Caption = "Fatura Bildirimi";
            this.btntrndfaturabildirim.Id = 30;
            this.btntrndfaturabildirim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntrndfaturabildirim.ImageOptions.Image")));
            this.btntrndfaturabildirim.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntrndfaturabildirim.ImageOptions.LargeImage")));
            this.btntrndfaturabildirim.Name = "btntrndfaturabildirim";
            this.btntrndfaturabildirim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrndfaturabildirim_ItemClick);
            // 
            // btnodemevefaturalari
            // 
            this.btnodemevefaturalari.Caption = "Ödeme Ve Faturalar";
            this.btnodemevefaturalari.Id = 31;
            this.btnodemevefaturalari.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnodemevefaturalari.ImageOptions.Image")));
            this.btnodemevefaturalari.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnodemevefaturalari.ImageOptions.LargeImage")));
            this.btnodemevefaturalari.Name = "btnodemevefaturalari";
            this.btnodemevefaturalari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnodemevefaturalari_ItemClick);
            // 
            // btntrndyoliptalsiparisler
            // 
            this.btntrndyoliptalsiparisler.Caption = "İade Edilen Siparişler";
            this.btntrndyoliptalsiparisler.Id = 32;
            this.btntrndyoliptalsiparisler.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntrndyoliptalsiparisler.ImageOptions.Image")));
            this.btntrndyoliptalsiparisler.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntrndyoliptalsiparisler.ImageOptions.LargeImage")));
            this.btntrndyoliptalsiparisler.Name = "btntrndyoliptalsiparisler";
            this.btntrndyoliptalsiparisler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrndyoliptalsiparisler_ItemClick);
            // 
            // btntrendyoliadeonayla
            // 
            this.btntrendyoliadeonayla.Caption = "Seçilen İadeleri Onayla";
            this.btntrendyoliadeonayla.Id = 33;
            this.btntrendyoliadeonayla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntrendyoliadeonayla.ImageOptions.Image")));
            this.btntrendyoliadeonayla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntrendyoliadeonayla.ImageOptions.LargeImage")));
            this.btntrendyoliadeonayla.Name = "btntrendyoliadeonayla";
            this.btntrendyoliadeonayla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrendyoliadeonayla_ItemClick);
            // 
            // btntrndyolmuhasebe
            // 
            this.btntrndyolmuhasebe.Caption = "Muhasebe İşlemleri";
            this.btntrndyolmuhasebe.Id = 34;
            this.btntrndyolmuhasebe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntrndyolmuhasebe.ImageOptions.Image")));
            this.btntrndyolmuhasebe.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntrndyolmuhasebe.ImageOptions.LargeImage")));
            this.btntrndyolmuhasebe.Name = "btntrndyolmuhasebe";
            this.btntrndyolmuhasebe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrndyolmuhasebe_ItemClick);
            // 
            // btnTrendyolIslemeAlindi
            // 
            this.btnTrendyolIslemeAlindi.Caption = "Toplanmaya Başlandı Bildirimi";
            this.btnTrendyolIslemeAlindi.Id = 36;
            this.btnTrendyolIslemeAlindi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTrendyolIslemeAlindi.ImageOptions.SvgImage")));
            this.btnTrendyolIslemeAlindi.Name = "btnTrendyolIslemeAlindi";
            this.btnTrendyolIslemeAlindi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrendyolIslemeAlindi_ItemClick);
            // 
            // btnTrendyolFaturaBildirimi
            // 
            this.btnTrendyolFaturaBildirimi.Caption = "Fatura Kesme Bildirimi";
            this.btnTrendyolFaturaBildirimi.Id = 37;
            this.btnTrendyolFaturaBildirimi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTrendyolFaturaBildirimi.ImageOptions.SvgImage")));
            this.btnTrendyolFaturaBildirimi.Name = "btnTrendyolFaturaBildirimi";
            this.btnTrendyolFaturaBildirimi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrendyolFaturaBildirimi_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 41;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnhepsiburadaurunlistesi
            // 
            this.btnhepsiburadaurunlistesi.Caption = "Hepsiburada Ürün Listesi";
            this.btnhepsiburadaurunlistesi.Id = 40;
            this.btnhepsiburadaurunlistesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnhepsiburadaurunlistesi.ImageOptions.SvgImage")));
            this.btnhepsiburadaurunlistesi.Name = "btnhepsiburadaurunlistesi";
            this.btnhepsiburadaurunlistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnhepsiburadaurunlistesi_ItemClick);
            // 
            // btnHepsiburadaSecilenleriPaketle
            // 
            this.btnHepsiburadaSecilenleriPaketle.Caption = "Seçilenleri Paketle";
            this.btnHepsiburadaSecilenleriPaketle.Id = 42;
            this.btnHepsiburadaSecilenleriPaketle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsiburadaSecilenleriPaketle.ImageOptions.SvgImage")));
            this.btnHepsiburadaSecilenleriPaketle.Name = "btnHepsiburadaSecilenleriPaketle";
            this.btnHepsiburadaSecilenleriPaketle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiburadaSecilenleriPaketle_ItemClick);
            // 
            // btnHepsiBuradaPaketListele
            // 
            this.btnHepsiBuradaPaketListele.Caption = "Paketleri Listele";
            this.btnHepsiBuradaPaketListele.Id = 43;
            this.btnHepsiBuradaPaketListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsiBuradaPaketListele.ImageOptions.SvgImage")));
            this.btnHepsiBuradaPaketListele.Name = "btnHepsiBuradaPaketListele";
            this.btnHepsiBuradaPaketListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiBuradaPaketListele_ItemClick);
            // 
            // btnHepsiBuradaFaturaLinkiGonderme
            // 
            this.btnHepsiBuradaFaturaLinkiGonderme.Caption = "Fatura Linki Gönderme";
            this.btnHepsiBuradaFaturaLinkiGonderme.Id = 44;
            this.btnHepsiBuradaFaturaLinkiGonderme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsiBuradaFaturaLinkiGonderme.ImageOptions.SvgImage")));
            this.btnHepsiBuradaFaturaLinkiGonderme.Name = "btnHepsiBuradaFaturaLinkiGonderme";
            this.btnHepsiBuradaFaturaLinkiGonderme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiBuradaFaturaLinkiGonderme_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderHepsiburada
            // 
            this.btnStokFiyatBilgisiGonderHepsiburada.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderHepsiburada.Id = 45;
            this.btnStokFiyatBilgisiGonderHepsiburada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderHepsiburada.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderHepsiburada.Name = "btnStokFiyatBilgisiGonderHepsiburada";
            this.btnStokFiyatBilgisiGonderHepsiburada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisi_ItemClick);
            // 
            // btnStokFiyatBilgisiListeleHepsiburada
            // 
            this.btnStokFiyatBilgisiListeleHepsiburada.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleHepsiburada.Id = 46;
            this.btnStokFiyatBilgisiListeleHepsiburada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleHepsiburada.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleHepsiburada.Name = "btnStokFiyatBilgisiListeleHepsiburada";
            this.btnStokFiyatBilgisiListeleHepsiburada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleHepsiburada_ItemClick);
            // 
            // btnStokBilgisiGonderHepsiburada
            // 
            this.btnStokBilgisiGonderHepsiburada.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderHepsiburada.Id = 47;
            this.btnStokBilgisiGonderHepsiburada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderHepsiburada.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderHepsiburada.Name = "btnStokBilgisiGonderHepsiburada";
            this.btnStokBilgisiGonderHepsiburada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderHepsiburada_ItemClick);
            // 
            // btnHepsiBuradaIptalSiparisler
            // 
            this.btnHepsiBuradaIptalSiparisler.Caption = "İptal Edilen Siparişler";
            this.btnHepsiBuradaIptalSiparisler.Id = 48;
            this.btnHepsiBuradaIptalSiparisler.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsiBuradaIptalSiparisler.ImageOptions.SvgImage")));
            this.btnHepsiBuradaIptalSiparisler.Name = "btnHepsiBuradaIptalSiparisler";
            this.btnHepsiBuradaIptalSiparisler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiBuradaIptalSiparisler_ItemClick);
            // 
            // btnHepsiBuradaMusteriTalepler
            // 
            this.btnHepsiBuradaMusteriTalepler.Caption = "Müşteri Talep Listeleme";
            this.btnHepsiBuradaMusteriTalepler.Id = 49;
            this.btnHepsiBuradaMusteriTalepler.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsiBuradaMusteriTalepler.ImageOptions.SvgImage")));
            this.btnHepsiBuradaMusteriTalepler.Name = "btnHepsiBuradaMusteriTalepler";
            this.btnHepsiBuradaMusteriTalepler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiBuradaMusteriTalepler_ItemClick);
            // 
            // btntrendyolurunlistesi
            // 
            this.btntrendyolurunlistesi.Caption = "Trendyol Ürün Listesi";
            this.btntrendyolurunlistesi.Id = 50;
            this.btntrendyolurunlistesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntrendyolurunlistesi.ImageOptions.SvgImage")));
            this.btntrendyolurunlistesi.Name = "btntrendyolurunlistesi";
            this.btntrendyolurunlistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntrendyolurunlistesi_ItemClick);
            // 
            // btnAmazonurunlistesi
            // 
            this.btnAmazonurunlistesi.Caption = "Amazon Ürün Listesi";
            this.btnAmazonurunlistesi.Id = 51;
            this.btnAmazonurunlistesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAmazonurunlistesi.ImageOptions.SvgImage")));
            this.btnAmazonurunlistesi.Name = "btnAmazonurunlistesi";
            this.btnAmazonurunlistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAmazonurunlistesi_ItemClick);
            // 
            // btnn11urunlistesi
            // 
            this.btnn11urunlistesi.Caption = "N11 Ürün Listesi";
            this.btnn11urunlistesi.Id = 52;
            this.btnn11urunlistesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnn11urunlistesi.ImageOptions.SvgImage")));
            this.btnn11urunlistesi.Name = "btnn11urunlistesi";
            this.btnn11urunlistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnn11urunlistesi_ItemClick);
            // 
            // btnStokFiyatBilgisiListeleN11
            // 
            this.btnStokFiyatBilgisiListeleN11.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleN11.Id = 53;
            this.btnStokFiyatBilgisiListeleN11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleN11.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleN11.Name = "btnStokFiyatBilgisiListeleN11";
            this.btnStokFiyatBilgisiListeleN11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleN11_ItemClick);
            // 
            // btnStokBilgisiGonderN11
            // 
            this.btnStokBilgisiGonderN11.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderN11.Id = 54;
            this.btnStokBilgisiGonderN11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderN11.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderN11.Name = "btnStokBilgisiGonderN11";
            this.btnStokBilgisiGonderN11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderN11_ItemClick);
            // 
            // btnN11FaturaLinkiGonderme
            // 
            this.btnN11FaturaLinkiGonderme.Caption = "Fatura Linki Gönderme";
            this.btnN11FaturaLinkiGonderme.Id = 56;
            this.btnN11FaturaLinkiGonderme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnN11FaturaLinkiGonderme.ImageOptions.SvgImage")));
            this.btnN11FaturaLinkiGonderme.Name = "btnN11FaturaLinkiGonderme";
            this.btnN11FaturaLinkiGonderme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnN11FaturaLinkiGonderme_ItemClick);
            // 
            // btnStokFiyatBilgisiListelePazarama
            // 
            this.btnStokFiyatBilgisiListelePazarama.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListelePazarama.Id = 57;
            this.btnStokFiyatBilgisiListelePazarama.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListelePazarama.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListelePazarama.Name = "btnStokFiyatBilgisiListelePazarama";
            this.btnStokFiyatBilgisiListelePazarama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListelePazarama_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderPazarama
            // 
            this.btnStokFiyatBilgisiGonderPazarama.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderPazarama.Id = 58;
            this.btnStokFiyatBilgisiGonderPazarama.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderPazarama.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderPazarama.Name = "btnStokFiyatBilgisiGonderPazarama";
            this.btnStokFiyatBilgisiGonderPazarama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiGonderPazarama_ItemClick);
            // 
            // btnStokBilgisiGonderPazarama
            // 
            this.btnStokBilgisiGonderPazarama.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderPazarama.Id = 59;
            this.btnStokBilgisiGonderPazarama.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderPazarama.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderPazarama.Name = "btnStokBilgisiGonderPazarama";
            this.btnStokBilgisiGonderPazarama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderPazarama_ItemClick);
            // 
            // btntpazaramaurunlistesi
            // 
            this.btntpazaramaurunlistesi.Caption = "Pazarama Ürün Listesi";
            this.btntpazaramaurunlistesi.Id = 60;
            this.btntpazaramaurunlistesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntpazaramaurunlistesi.ImageOptions.SvgImage")));
            this.btntpazaramaurunlistesi.Name = "btntpazaramaurunlistesi";
            this.btntpazaramaurunlistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntpazaramaurunlistesi_ItemClick);
            // 
            // btnIdeaSoftSiparisListele
            // 
            this.btnIdeaSoftSiparisListele.Caption = "Listele";
            this.btnIdeaSoftSiparisListele.Id = 61;
            this.btnIdeaSoftSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIdeaSoftSiparisListele.ImageOptions.Image")));
            this.btnIdeaSoftSiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIdeaSoftSiparisListele.ImageOptions.LargeImage")));
            this.btnIdeaSoftSiparisListele.Name = "btnIdeaSoftSiparisListele";
            this.btnIdeaSoftSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIdeaSoftSiparisListele_ItemClick);
            // 
            // btnIdeaSoftSiparisAktar
            // 
            this.btnIdeaSoftSiparisAktar.Caption = "Siparis Aktar";
            this.btnIdeaSoftSiparisAktar.Id = 62;
            this.btnIdeaSoftSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIdeaSoftSiparisAktar.ImageOptions.Image")));
            this.btnIdeaSoftSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIdeaSoftSiparisAktar.ImageOptions.LargeImage")));
            this.btnIdeaSoftSiparisAktar.Name = "btnIdeaSoftSiparisAktar";
            this.btnIdeaSoftSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIdeaSoftSiparisAktar_ItemClick);
            // 
            // btnIdeaSoftTumunusec
            // 
            this.btnIdeaSoftTumunusec.Caption = "Tümünü Seç";
            this.btnIdeaSoftTumunusec.Id = 63;
            this.btnIdeaSoftTumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIdeaSoftTumunusec.ImageOptions.Image")));
            this.btnIdeaSoftTumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIdeaSoftTumunusec.ImageOptions.LargeImage")));
            this.btnIdeaSoftTumunusec.Name = "btnIdeaSoftTumunusec";
            this.btnIdeaSoftTumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIdeaSoftTumunusec_ItemClick);
            // 
            // btnIdeaSoftExcelAktar
            // 
            this.btnIdeaSoftExcelAktar.Caption = "Excele Aktar";
            this.btnIdeaSoftExcelAktar.Id = 64;
            this.btnIdeaSoftExcelAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIdeaSoftExcelAktar.ImageOptions.Image")));
            this.btnIdeaSoftExcelAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnIdeaSoftExcelAktar.ImageOptions.LargeImage")));
            this.btnIdeaSoftExcelAktar.Name = "btnIdeaSoftExcelAktar";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Id = 66;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // btnideasofturunlistesi
            // 
            this.btnideasofturunlistesi.Caption = "İdeaSoft Ürün Listesi";
            this.btnideasofturunlistesi.Id = 67;
            this.btnideasofturunlistesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnideasofturunlistesi.ImageOptions.SvgImage")));
            this.btnideasofturunlistesi.Name = "btnideasofturunlistesi";
            this.btnideasofturunlistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnideasofturunlistesi_ItemClick);
            // 
            // btnStokFiyatBilgisiListeleIdeaSoft
            // 
            this.btnStokFiyatBilgisiListeleIdeaSoft.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleIdeaSoft.Id = 68;
            this.btnStokFiyatBilgisiListeleIdeaSoft.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleIdeaSoft.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleIdeaSoft.Name = "btnStokFiyatBilgisiListeleIdeaSoft";
            this.btnStokFiyatBilgisiListeleIdeaSoft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleIdeaSoft_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderIdeaSoft
            // 
            this.btnStokFiyatBilgisiGonderIdeaSoft.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderIdeaSoft.Id = 69;
            this.btnStokFiyatBilgisiGonderIdeaSoft.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderIdeaSoft.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderIdeaSoft.Name = "btnStokFiyatBilgisiGonderIdeaSoft";
            this.btnStokFiyatBilgisiGonderIdeaSoft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiGonderIdeaSoft_ItemClick);
            // 
            // btnStokBilgisiGonderIdeaSoft
            // 
            this.btnStokBilgisiGonderIdeaSoft.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderIdeaSoft.Id = 70;
            this.btnStokBilgisiGonderIdeaSoft.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderIdeaSoft.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderIdeaSoft.Name = "btnStokBilgisiGonderIdeaSoft";
            this.btnStokBilgisiGonderIdeaSoft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderIdeaSoft_ItemClick);
            // 
            // btnStokFiyatBilgisiListeleAmazon
            // 
            this.btnStokFiyatBilgisiListeleAmazon.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleAmazon.Id = 71;
            this.btnStokFiyatBilgisiListeleAmazon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleAmazon.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleAmazon.Name = "btnStokFiyatBilgisiListeleAmazon";
            this.btnStokFiyatBilgisiListeleAmazon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleAmazon_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderAmazon
            // 
            this.btnStokFiyatBilgisiGonderAmazon.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderAmazon.Id = 72;
            this.btnStokFiyatBilgisiGonderAmazon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderAmazon.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderAmazon.Name = "btnStokFiyatBilgisiGonderAmazon";
            this.btnStokFiyatBilgisiGonderAmazon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiGonderAmazon_ItemClick);
            // 
            // btnStokBilgisiGonderAmazon
            // 
            this.btnStokBilgisiGonderAmazon.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderAmazon.Id = 73;
            this.btnStokBilgisiGonderAmazon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderAmazon.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderAmazon.Name = "btnStokBilgisiGonderAmazon";
            this.btnStokBilgisiGonderAmazon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderAmazon_ItemClick);
            // 
            // btnSiparisDetayBilgileri
            // 
            this.btnSiparisDetayBilgileri.Caption = "Siparis Detay Bilgileri Gir";
            this.btnSiparisDetayBilgileri.Id = 74;
            this.btnSiparisDetayBilgileri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSiparisDetayBilgileri.ImageOptions.SvgImage")));
            this.btnSiparisDetayBilgileri.Name = "btnSiparisDetayBilgileri";
            this.btnSiparisDetayBilgileri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisDetayBilgileri_ItemClick);
            // 
            // btnXMLGonderimi
            // 
            this.btnXMLGonderimi.Caption = "XML Gönderimi";
            this.btnXMLGonderimi.Id = 75;
            this.btnXMLGonderimi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXMLGonderimi.ImageOptions.SvgImage")));
            this.btnXMLGonderimi.Name = "btnXMLGonderimi";
            // 
            // btnXmlGonderimiLastikBorsası
            // 
            this.btnXmlGonderimiLastikBorsası.Caption = "XML Gönderimi";
            this.btnXmlGonderimiLastikBorsası.Id = 76;
            this.btnXmlGonderimiLastikBorsası.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXmlGonderimiLastikBorsası.ImageOptions.SvgImage")));
            this.btnXmlGonderimiLastikBorsası.Name = "btnXmlGonderimiLastikBorsası";
            // 
            // btnTicimaxSiparisListele
            // 
            this.btnTicimaxSiparisListele.Caption = "Listele";
            this.btnTicimaxSiparisListele.Id = 77;
            this.btnTicimaxSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTicimaxSiparisListele.ImageOptions.Image")));
            this.btnTicimaxSiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTicimaxSiparisListele.ImageOptions.LargeImage")));
            this.btnTicimaxSiparisListele.Name = "btnTicimaxSiparisListele";
            this.btnTicimaxSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTicimaxSiparisListele_ItemClick);
            // 
            // btnTicimaxSiparisAktar
            // 
            this.btnTicimaxSiparisAktar.Caption = "Siparis Aktar";
            this.btnTicimaxSiparisAktar.Id = 78;
            this.btnTicimaxSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTicimaxSiparisAktar.ImageOptions.Image")));
            this.btnTicimaxSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTicimaxSiparisAktar.ImageOptions.LargeImage")));
            this.btnTicimaxSiparisAktar.Name = "btnTicimaxSiparisAktar";
            this.btnTicimaxSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTicimaxSiparisAktar_ItemClick);
            // 
            // btnTicimaxTumunusec
            // 
            this.btnTicimaxTumunusec.Caption = "Tümünü Seç";
            this.btnTicimaxTumunusec.Id = 79;
            this.btnTicimaxTumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTicimaxTumunusec.ImageOptions.Image")));
            this.btnTicimaxTumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTicimaxTumunusec.ImageOptions.LargeImage")));
            this.btnTicimaxTumunusec.Name = "btnTicimaxTumunusec";
            this.btnTicimaxTumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTicimaxTumunusec_ItemClick);
            // 
            // btnTicimaxAktar
            // 
            this.btnTicimaxAktar.Caption = "Excele Aktar";
            this.btnTicimaxAktar.Id = 80;
            this.btnTicimaxAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTicimaxAktar.ImageOptions.Image")));
            this.btnTicimaxAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTicimaxAktar.ImageOptions.LargeImage")));
            this.btnTicimaxAktar.Name = "btnTicimaxAktar";
            // 
            // btnStokFiyatBilgisiListeleTicimax
            // 
            this.btnStokFiyatBilgisiListeleTicimax.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleTicimax.Id = 81;
            this.btnStokFiyatBilgisiListeleTicimax.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleTicimax.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleTicimax.Name = "btnStokFiyatBilgisiListeleTicimax";
            this.btnStokFiyatBilgisiListeleTicimax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleTicimax_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderTicimax
            // 
            this.btnStokFiyatBilgisiGonderTicimax.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderTicimax.Id = 82;
            this.btnStokFiyatBilgisiGonderTicimax.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderTicimax.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderTicimax.Name = "btnStokFiyatBilgisiGonderTicimax";
            this.btnStokFiyatBilgisiGonderTicimax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiGonderTicimax_ItemClick);
            // 
            // btnStokBilgisiGonderTicimax
            // 
            this.btnStokBilgisiGonderTicimax.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderTicimax.Id = 83;
            this.btnStokBilgisiGonderTicimax.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderTicimax.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderTicimax.Name = "btnStokBilgisiGonderTicimax";
            this.btnStokBilgisiGonderTicimax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderTicimax_ItemClick);
            // 
            // btnticimaxurunlistesi
            // 
            this.btnticimaxurunlistesi.Caption = "Ticimax Ürün Listesi";
            this.btnticimaxurunlistesi.Id = 84;
            this.btnticimaxurunlistesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnticimaxurunlistesi.ImageOptions.SvgImage")));
            this.btnticimaxurunlistesi.Name = "btnticimaxurunlistesi";
            this.btnticimaxurunlistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnticimaxurunlistesi_ItemClick);
            // 
            // btnBeymenSiparisListele
            // 
            this.btnBeymenSiparisListele.Caption = "Listele";
            this.btnBeymenSiparisListele.Id = 85;
            this.btnBeymenSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBeymenSiparisListele.ImageOptions.Image")));
            this.btnBeymenSiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBeymenSiparisListele.ImageOptions.LargeImage")));
            this.btnBeymenSiparisListele.Name = "btnBeymenSiparisListele";
            this.btnBeymenSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeymenSiparisListele_ItemClick);
            // 
            // btnKoctasSiparisListele
            // 
            this.btnKoctasSiparisListele.Caption = "Listele";
            this.btnKoctasSiparisListele.Id = 86;
            this.btnKoctasSiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKoctasSiparisListele.ImageOptions.Image")));
            this.btnKoctasSiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKoctasSiparisListele.ImageOptions.LargeImage")));
            this.btnKoctasSiparisListele.Name = "btnKoctasSiparisListele";
            this.btnKoctasSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKoctasSiparisListele_ItemClick);
            // 
            // btnBeymenSiparisAktar
            // 
            this.btnBeymenSiparisAktar.Caption = "Siparis Aktar";
            this.btnBeymenSiparisAktar.Id = 87;
            this.btnBeymenSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBeymenSiparisAktar.ImageOptions.Image")));
            this.btnBeymenSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBeymenSiparisAktar.ImageOptions.LargeImage")));
            this.btnBeymenSiparisAktar.Name = "btnBeymenSiparisAktar";
            this.btnBeymenSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeymenSiparisAktar_ItemClick);
            // 
            // btnBeymenTumunusec
            // 
            this.btnBeymenTumunusec.Caption = "Tümünü Seç";
            this.btnBeymenTumunusec.Id = 88;
            this.btnBeymenTumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBeymenTumunusec.ImageOptions.Image")));
            this.btnBeymenTumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBeymenTumunusec.ImageOptions.LargeImage")));
            this.btnBeymenTumunusec.Name = "btnBeymenTumunusec";
            this.btnBeymenTumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeymenTumunusec_ItemClick);
            // 
            // btnBeymenAktar
            // 
            this.btnBeymenAktar.Caption = "Excele Aktar";
            this.btnBeymenAktar.Id = 89;
            this.btnBeymenAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBeymenAktar.ImageOptions.Image")));
            this.btnBeymenAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBeymenAktar.ImageOptions.LargeImage")));
            this.btnBeymenAktar.Name = "btnBeymenAktar";
            this.btnBeymenAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeymenAktar_ItemClick);
            // 
            // btnBeymenUrunListesi
            // 
            this.btnBeymenUrunListesi.Caption = "Beymen Ürün Listesi";
            this.btnBeymenUrunListesi.Id = 90;
            this.btnBeymenUrunListesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBeymenUrunListesi.ImageOptions.SvgImage")));
            this.btnBeymenUrunListesi.Name = "btnBeymenUrunListesi";
            this.btnBeymenUrunListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBeymenUrunListesi_ItemClick);
            // 
            // btnStokFiyatBilgisiListeleBeymen
            // 
            this.btnStokFiyatBilgisiListeleBeymen.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleBeymen.Id = 91;
            this.btnStokFiyatBilgisiListeleBeymen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleBeymen.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleBeymen.Name = "btnStokFiyatBilgisiListeleBeymen";
            this.btnStokFiyatBilgisiListeleBeymen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleBeymen_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderBeymen
            // 
            this.btnStokFiyatBilgisiGonderBeymen.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderBeymen.Id = 92;
            this.btnStokFiyatBilgisiGonderBeymen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderBeymen.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderBeymen.Name = "btnStokFiyatBilgisiGonderBeymen";
            this.btnStokFiyatBilgisiGonderBeymen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiGonderBeymen_ItemClick);
            // 
            // btnStokBilgisiGonderBeymen
            // 
            this.btnStokBilgisiGonderBeymen.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderBeymen.Id = 93;
            this.btnStokBilgisiGonderBeymen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderBeymen.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderBeymen.Name = "btnStokBilgisiGonderBeymen";
            this.btnStokBilgisiGonderBeymen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderBeymen_ItemClick);
            // 
            // btnKoctasSiparisAktar
            // 
            this.btnKoctasSiparisAktar.Caption = "Siparis Aktar";
            this.btnKoctasSiparisAktar.Id = 94;
            this.btnKoctasSiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKoctasSiparisAktar.ImageOptions.Image")));
            this.btnKoctasSiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKoctasSiparisAktar.ImageOptions.LargeImage")));
            this.btnKoctasSiparisAktar.Name = "btnKoctasSiparisAktar";
            this.btnKoctasSiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKoctasSiparisAktar_ItemClick);
            // 
            // btnKoctasTumunusec
            // 
            this.btnKoctasTumunusec.Caption = "Tümünü Seç";
            this.btnKoctasTumunusec.Id = 95;
            this.btnKoctasTumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKoctasTumunusec.ImageOptions.Image")));
            this.btnKoctasTumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKoctasTumunusec.ImageOptions.LargeImage")));
            this.btnKoctasTumunusec.Name = "btnKoctasTumunusec";
            // 
            // btnKoctasAktar
            // 
            this.btnKoctasAktar.Caption = "Excele Aktar";
            this.btnKoctasAktar.Id = 96;
            this.btnKoctasAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKoctasAktar.ImageOptions.Image")));
            this.btnKoctasAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKoctasAktar.ImageOptions.LargeImage")));
            this.btnKoctasAktar.Name = "btnKoctasAktar";
            // 
            // btnBozulanPaketlerHepsiBurada
            // 
            this.btnBozulanPaketlerHepsiBurada.Caption = "Bozulan  Paketleri  Listele";
            this.btnBozulanPaketlerHepsiBurada.Id = 97;
            this.btnBozulanPaketlerHepsiBurada.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBozulanPaketlerHepsiBurada.ImageOptions.SvgImage")));
            this.btnBozulanPaketlerHepsiBurada.Name = "btnBozulanPaketlerHepsiBurada";
            this.btnBozulanPaketlerHepsiBurada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBozulanPaketlerHepsiBurada_ItemClick);
            // 
            // btnKoctasUrunListesi
            // 
            this.btnKoctasUrunListesi.Caption = "Koçtas Ürün Listesi";
            this.btnKoctasUrunListesi.Id = 98;
            this.btnKoctasUrunListesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKoctasUrunListesi.ImageOptions.SvgImage")));
            this.btnKoctasUrunListesi.Name = "btnKoctasUrunListesi";
            this.btnKoctasUrunListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKoctasUrunListesi_ItemClick);
            // 
            // btnStokFiyatBilgisiListeleKoctas
            // 
            this.btnStokFiyatBilgisiListeleKoctas.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleKoctas.Id = 99;
            this.btnStokFiyatBilgisiListeleKoctas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleKoctas.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleKoctas.Name = "btnStokFiyatBilgisiListeleKoctas";
            this.btnStokFiyatBilgisiListeleKoctas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleKoctas_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderKoctas
            // 
            this.btnStokFiyatBilgisiGonderKoctas.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderKoctas.Id = 100;
            this.btnStokFiyatBilgisiGonderKoctas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderKoctas.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderKoctas.Name = "btnStokFiyatBilgisiGonderKoctas";
            this.btnStokFiyatBilgisiGonderKoctas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiGonderKoctas_ItemClick);
            // 
            // btnStokBilgisiGonderKoctas
            // 
            this.btnStokBilgisiGonderKoctas.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderKoctas.Id = 101;
            this.btnStokBilgisiGonderKoctas.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderKoctas.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderKoctas.Name = "btnStokBilgisiGonderKoctas";
            this.btnStokBilgisiGonderKoctas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderKoctas_ItemClick);
            // 
            // btnShopifySiparisListele
            // 
            this.btnShopifySiparisListele.Caption = "Listele";
            this.btnShopifySiparisListele.Id = 102;
            this.btnShopifySiparisListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShopifySiparisListele.ImageOptions.Image")));
            this.btnShopifySiparisListele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnShopifySiparisListele.ImageOptions.LargeImage")));
            this.btnShopifySiparisListele.Name = "btnShopifySiparisListele";
            this.btnShopifySiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShopifySiparisListele_ItemClick);
            // 
            // btnShopifySiparisAktar
            // 
            this.btnShopifySiparisAktar.Caption = "Siparis Aktar";
            this.btnShopifySiparisAktar.Id = 103;
            this.btnShopifySiparisAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShopifySiparisAktar.ImageOptions.Image")));
            this.btnShopifySiparisAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnShopifySiparisAktar.ImageOptions.LargeImage")));
            this.btnShopifySiparisAktar.Name = "btnShopifySiparisAktar";
            this.btnShopifySiparisAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShopifySiparisAktar_ItemClick);
            // 
            // btnShopifyTumunusec
            // 
            this.btnShopifyTumunusec.Caption = "Tümünü Seç";
            this.btnShopifyTumunusec.Id = 104;
            this.btnShopifyTumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnShopifyTumunusec.ImageOptions.Image")));
            this.btnShopifyTumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnShopifyTumunusec.ImageOptions.LargeImage")));
            this.btnShopifyTumunusec.Name = "btnShopifyTumunusec";
            // 
            // btnshopyfurunlistesi
            // 
            this.btnshopyfurunlistesi.Caption = "Ürün Listesi";
            this.btnshopyfurunlistesi.Id = 105;
            this.btnshopyfurunlistesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnshopyfurunlistesi.ImageOptions.SvgImage")));
            this.btnshopyfurunlistesi.Name = "btnshopyfurunlistesi";
            this.btnshopyfurunlistesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnshopyfurunlistesi_ItemClick);
            // 
            // btnStokFiyatBilgisiListeleShopify
            // 
            this.btnStokFiyatBilgisiListeleShopify.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleShopify.Id = 106;
            this.btnStokFiyatBilgisiListeleShopify.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleShopify.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleShopify.Name = "btnStokFiyatBilgisiListeleShopify";
            this.btnStokFiyatBilgisiListeleShopify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleShopify_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderSpofy
            // 
            this.btnStokFiyatBilgisiGonderSpofy.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderSpofy.Id = 107;
            this.btnStokFiyatBilgisiGonderSpofy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderSpofy.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderSpofy.Name = "btnStokFiyatBilgisiGonderSpofy";
            this.btnStokFiyatBilgisiGonderSpofy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiGonderSpofy_ItemClick);
            // 
            // btnStokBilgisiGonderSpofy
            // 
            this.btnStokBilgisiGonderSpofy.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderSpofy.Id = 108;
            this.btnStokBilgisiGonderSpofy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderSpofy.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderSpofy.Name = "btnStokBilgisiGonderSpofy";
            this.btnStokBilgisiGonderSpofy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderSpofy_ItemClick);
            // 
            // btnCiceksepetiUrunListesi
            // 
            this.btnCiceksepetiUrunListesi.Caption = "CicekSepeti Ürün Listesi";
            this.btnCiceksepetiUrunListesi.Id = 109;
            this.btnCiceksepetiUrunListesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCiceksepetiUrunListesi.ImageOptions.SvgImage")));
            this.btnCiceksepetiUrunListesi.Name = "btnCiceksepetiUrunListesi";
            this.btnCiceksepetiUrunListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCiceksepetiUrunListesi_ItemClick);
            // 
            // btnStokFiyatBilgisiListeleCicekSepeti
            // 
            this.btnStokFiyatBilgisiListeleCicekSepeti.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnStokFiyatBilgisiListeleCicekSepeti.Id = 110;
            this.btnStokFiyatBilgisiListeleCicekSepeti.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiListeleCicekSepeti.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiListeleCicekSepeti.Name = "btnStokFiyatBilgisiListeleCicekSepeti";
            this.btnStokFiyatBilgisiListeleCicekSepeti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiListeleCicekSepeti_ItemClick);
            // 
            // btnStokFiyatBilgisiGonderCicekSepeti
            // 
            this.btnStokFiyatBilgisiGonderCicekSepeti.Caption = "Fiyat ve Stok Bilgisi Gönder";
            this.btnStokFiyatBilgisiGonderCicekSepeti.Id = 111;
            this.btnStokFiyatBilgisiGonderCicekSepeti.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokFiyatBilgisiGonderCicekSepeti.ImageOptions.SvgImage")));
            this.btnStokFiyatBilgisiGonderCicekSepeti.Name = "btnStokFiyatBilgisiGonderCicekSepeti";
            this.btnStokFiyatBilgisiGonderCicekSepeti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokFiyatBilgisiGonderCicekSepeti_ItemClick);
            // 
            // btnStokBilgisiGonderCicekSepeti
            // 
            this.btnStokBilgisiGonderCicekSepeti.Caption = "Stok Bilgisi Gönder";
            this.btnStokBilgisiGonderCicekSepeti.Id = 112;
            this.btnStokBilgisiGonderCicekSepeti.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStokBilgisiGonderCicekSepeti.ImageOptions.SvgImage")));
            this.btnStokBilgisiGonderCicekSepeti.Name = "btnStokBilgisiGonderCicekSepeti";
            this.btnStokBilgisiGonderCicekSepeti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStokBilgisiGonderCicekSepeti_ItemClick);
            // 
            // btnUrunListesi
            // 
            this.btnUrunListesi.Caption = "Ürün Listesi";
            this.btnUrunListesi.Id = 113;
            this.btnUrunListesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUrunListesi.ImageOptions.SvgImage")));
            this.btnUrunListesi.Name = "btnUrunListesi";
            this.btnUrunListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUrunListesi_ItemClick);
            // 
            // btnİkasStokGonder
            // 
            this.btnİkasStokGonder.Caption = "Stok Bilgisi Gönder";
            this.btnİkasStokGonder.Id = 114;
            this.btnİkasStokGonder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnİkasStokGonder.ImageOptions.SvgImage")));
            this.btnİkasStokGonder.Name = "btnİkasStokGonder";
            this.btnİkasStokGonder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnİkasStokGonder_ItemClick);
            // 
            // btnIkasSiparisListele
            // 
            this.btnIkasSiparisListele.Caption = "Listele";
            this.btnIkasSiparisListele.Id = 115;
            this.btnIkasSiparisListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIkasSiparisListele.ImageOptions.SvgImage")));
            this.btnIkasSiparisListele.Name = "btnIkasSiparisListele";
            // 
            // btnIkasStokListele
            // 
            this.btnIkasStokListele.Caption = "Fiyat ve Stok Gönderim Listesi";
            this.btnIkasStokListele.Id = 117;
            this.btnIkasStokListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIkasStokListele.ImageOptions.SvgImage")));
            this.btnIkasStokListele.Name = "btnIkasStokListele";
            this.btnIkasStokListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIkasStokListele_ItemClick);
            // 
            // btnFiyatBilgisiGonderSpofy
            // 
            this.btnFiyatBilgisiGonderSpofy.Caption = "Fiyat Bilgisi Gönder";
            this.btnFiyatBilgisiGonderSpofy.Id = 118;
            this.btnFiyatBilgisiGonderSpofy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFiyatBilgisiGonderSpofy.ImageOptions.SvgImage")));
            this.btnFiyatBilgisiGonderSpofy.Name = "btnFiyatBilgisiGonderSpofy";
            this.btnFiyatBilgisiGonderSpofy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiyatBilgisiGonderSpofy_ItemClick);
            // 
            // btnN11IptalSiparisler
            // 
            this.btnN11IptalSiparisler.Caption = "İptal Edilen Siparişler";
            this.btnN11IptalSiparisler.Id = 119;
            this.btnN11IptalSiparisler.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnN11IptalSiparisler.ImageOptions.SvgImage")));
            this.btnN11IptalSiparisler.Name = "btnN11IptalSiparisler";
            this.btnN11IptalSiparisler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnN11IptalSiparisler_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.ImageOptions.Image = global::BririLix.Properties.Resources.technology_32x32;
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPazaryeriTanimlari);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup6});
            this.ribbonPage2.ImageOptions.Image = global::BririLix.Properties.Resources.trendyol;
            this.ribbonPage2.Name = "ribbonPage2";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTrendYolYeniSiparisListele);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTrendYolSiparisAktar);
            this.ribbonPageGroup2.ItemLinks.Add(this.btntrendyolsec);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTrendyolExcelAktar);
            this.ribbonPageGroup2.ItemLinks.Add(this.btntrendyolurunlistesi);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTrendyolTedarikEdilemiyor);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTrendyolIslemeAlindi);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTrendyolFaturaBildirimi);
            this.ribbonPageGroup2.ItemLinks.Add(this.btntrndfaturabildirim);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnodemevefaturalari);
            this.ribbonPageGroup2.ItemLinks.Add(this.btntrndyoliptalsiparisler);
            this.ribbonPageGroup2.ItemLinks.Add(this.btntrendyoliadeonayla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btntrndyolmuhasebe);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Trendyol";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btntrendyolstoklistesi);
            this.ribbonPageGroup6.ItemLinks.Add(this.btntrendyolstokfiyatgonder);
            this.ribbonPageGroup6.ItemLinks.Add(this.btntrendyolstokfiyatsonuc);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Stok Fiyat Gönderimi";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup9});
            this.ribbonPage3.ImageOptions.Image = global::BririLix.Properties.Resources.hepsiburada2;
            this.ribbonPage3.Name = "ribbonPage3";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsiBurdaSiparisListele);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsiBurdaSiparisAktar);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnhepsiburadasec);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsiBuradaExcelAktar);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnhepsiburadaurunlistesi);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsiburadaSecilenleriPaketle);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsiBuradaPaketListele);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsiBuradaFaturaLinkiGonderme);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsiBuradaIptalSiparisler);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsiBuradaMusteriTalepler);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnBozulanPaketlerHepsiBurada);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnKategoriÖzelikleriOlusturma);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnStokFiyatBilgisiListeleHepsiburada);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnStokFiyatBilgisiGonderHepsiburada);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnStokBilgisiGonderHepsiburada);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "Stok Fiyat Gönderimi";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup28});
            this.ribbonPage4.ImageOptions.Image = global::BririLix.Properties.Resources.ciceksepeti;
            this.ribbonPage4.Name = "ribbonPage4";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCicekSepetiListele);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCicekSepetiSiparisAktar);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnciceksepetisec);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCicekSepetiExcelAktar);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCiceksepetiUrunListesi);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup28
            // 
            this.ribbonPageGroup28.ItemLinks.Add(this.btnStokFiyatBilgisiListeleCicekSepeti);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnStokFiyatBilgisiGonderCicekSepeti);
            this.ribbonPageGroup28.ItemLinks.Add(this.btnStokBilgisiGonderCicekSepeti);
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup11});
            this.ribbonPage5.ImageOptions.Image = global::BririLix.Properties.Resources.n11;
            this.ribbonPage5.Name = "ribbonPage5";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnN11Listele);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnN11SiparisAktar);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnn11urunlistesi);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnN11IptalSiparisler);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnStokFiyatBilgisiListeleN11);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnStokBilgisiGonderN11);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnN11FaturaLinkiGonderme);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "Stok Fiyat Gönderimi";
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup10,
            this.ribbonPageGroup17});
            this.ribbonPage7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPage7.ImageOptions.Image")));
            this.ribbonPage7.Name = "ribbonPage7";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAmazonSiparisListele);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAmazonSiparisAktar);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnAmazonurunlistesi);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.btnStokFiyatBilgisiListeleAmazon);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnStokFiyatBilgisiGonderAmazon);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnStokBilgisiGonderAmazon);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.btnSiparisDetayBilgileri);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            // 
            // ribbonPage6
            // 
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup12});
            this.ribbonPage6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPage6.ImageOptions.Image")));
            this.ribbonPage6.Name = "ribbonPage6";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnPazaramaSiparisListele);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnPazaramaSiparisAktar);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem11);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem12);
            this.ribbonPageGroup7.ItemLinks.Add(this.btntpazaramaurunlistesi);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.btnStokFiyatBilgisiListelePazarama);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnStokFiyatBilgisiGonderPazarama);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnStokBilgisiGonderPazarama);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "Stok Fiyat Gönderimi";
            // 
            // ribbonPage8
            // 
            this.ribbonPage8.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13,
            this.ribbonPageGroup14});
            this.ribbonPage8.ImageOptions.Image = global::BririLix.Properties.Resources.IdeaSoftLogo;
            this.ribbonPage8.Name = "ribbonPage8";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.btnIdeaSoftSiparisListele);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnIdeaSoftSiparisAktar);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnIdeaSoftTumunusec);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnIdeaSoftExcelAktar);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnideasofturunlistesi);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ImageOptions.Image = global::BririLix.Properties.Resources.BeymenLogo;
            this.ribbonPageGroup14.ItemLinks.Add(this.btnStokFiyatBilgisiListeleIdeaSoft);
            this.ribbonPageGroup14.ItemLinks.Add(this.btnStokFiyatBilgisiGonderIdeaSoft);
            this.ribbonPageGroup14.ItemLinks.Add(this.btnStokBilgisiGonderIdeaSoft);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            // 
            // ribbonPage13
            // 
            this.ribbonPage13.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup20,
            this.ribbonPageGroup23});
            this.ribbonPage13.ImageOptions.Image = global::BririLix.Properties.Resources.ticimax;
            this.ribbonPage13.Name = "ribbonPage13";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.btnTicimaxSiparisListele);
            this.ribbonPageGroup20.ItemLinks.Add(this.btnTicimaxSiparisAktar);
            this.ribbonPageGroup20.ItemLinks.Add(this.btnTicimaxTumunusec);
            this.ribbonPageGroup20.ItemLinks.Add(this.btnTicimaxAktar);
            this.ribbonPageGroup20.ItemLinks.Add(this.btnticimaxurunlistesi);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.btnStokFiyatBilgisiListeleTicimax);
            this.ribbonPageGroup23.ItemLinks.Add(this.btnStokFiyatBilgisiGonderTicimax);
            this.ribbonPageGroup23.ItemLinks.Add(this.btnStokBilgisiGonderTicimax);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            // 
            // ribbonPage9
            // 
            this.ribbonPage9.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup15});
            this.ribbonPage9.Name = "ribbonPage9";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.btnXMLGonderimi);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            // 
            // ribbonPage14
            // 
            this.ribbonPage14.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup21,
            this.ribbonPageGroup24});
            this.ribbonPage14.ImageOptions.Image = global::BririLix.Properties.Resources.BeymenLogo;
            this.ribbonPage14.Name = "ribbonPage14";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.btnBeymenSiparisListele);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnBeymenSiparisAktar);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnBeymenTumunusec);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnBeymenAktar);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnBeymenUrunListesi);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.btnStokFiyatBilgisiListeleBeymen);
            this.ribbonPageGroup24.ItemLinks.Add(this.btnStokFiyatBilgisiGonderBeymen);
            this.ribbonPageGroup24.ItemLinks.Add(this.btnStokBilgisiGonderBeymen);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            // 
            // ribbonPage15
            // 
            this.ribbonPage15.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup22,
            this.ribbonPageGroup25});
            this.ribbonPage15.ImageOptions.Image = global::BririLix.Properties.Resources.KoctasLogo;
            this.ribbonPage15.Name = "ribbonPage15";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.btnKoctasSiparisListele);
            this.ribbonPageGroup22.ItemLinks.Add(this.btnKoctasSiparisAktar);
            this.ribbonPageGroup22.ItemLinks.Add(this.btnKoctasTumunusec);
            this.ribbonPageGroup22.ItemLinks.Add(this.btnKoctasAktar);
            this.ribbonPageGroup22.ItemLinks.Add(this.btnKoctasUrunListesi);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.btnStokFiyatBilgisiListeleKoctas);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnStokFiyatBilgisiGonderKoctas);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnStokBilgisiGonderKoctas);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            // 
            // ribbonPage16
            // 
            this.ribbonPage16.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup26,
            this.ribbonPageGroup27});
            this.ribbonPage16.ImageOptions.Image = global::BririLix.Properties.Resources.Shopify_100x50;
            this.ribbonPage16.Name = "ribbonPage16";
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.btnShopifySiparisListele);
            this.ribbonPageGroup26.ItemLinks.Add(this.btnShopifySiparisAktar);
            this.ribbonPageGroup26.ItemLinks.Add(this.btnShopifyTumunusec);
            this.ribbonPageGroup26.ItemLinks.Add(this.btnshopyfurunlistesi);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            // 
            // ribbonPageGroup27
            // 
            this.ribbonPageGroup27.ItemLinks.Add(this.btnStokFiyatBilgisiListeleShopify);
            this.ribbonPageGroup27.ItemLinks.Add(this.btnStokFiyatBilgisiGonderSpofy);
            this.ribbonPageGroup27.ItemLinks.Add(this.btnStokBilgisiGonderSpofy);
            this.ribbonPageGroup27.ItemLinks.Add(this.btnFiyatBilgisiGonderSpofy);
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            // 
            // ribbonPage17
            // 
            this.ribbonPage17.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup29,
            this.ribbonPageGroup30});
            this.ribbonPage17.Name = "ribbonPage17";
            // 
            // ribbonPageGroup29
            // 
            this.ribbonPageGroup29.ItemLinks.Add(this.btnIkasSiparisListele);
            this.ribbonPageGroup29.ItemLinks.Add(this.btnUrunListesi);
            this.ribbonPageGroup29.Name = "ribbonPageGroup29";
            // 
            // ribbonPageGroup30
            // 
            this.ribbonPageGroup30.ItemLinks.Add(this.btnIkasStokListele);
            this.ribbonPageGroup30.ItemLinks.Add(this.btnİkasStokGonder);
            this.ribbonPageGroup30.Name = "ribbonPageGroup30";
            // 
            // ribbonPage10
            // 
            this.ribbonPage10.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup16});
            this.ribbonPage10.ImageOptions.Image = global::BririLix.Properties.Resources._100xLW_Logo;
            this.ribbonPage10.Name = "ribbonPage10";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.btnXmlGonderimiLastikBorsası);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            // 
            // ribbonPage11
            // 
            this.ribbonPage11.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup18});
            this.ribbonPage11.Name = "ribbonPage11";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "ribbonPageGroup18";
            // 
            // ribbonPage12
            // 
            this.ribbonPage12.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup19});
            this.ribbonPage12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPage12.ImageOptions.Image")));
            this.ribbonPage12.Name = "ribbonPage12";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbSiparisDurumu);
            this.layoutControl1.Controls.Add(this.grdsrc);
            this.layoutControl1.Controls.Add(this.dtilktarih);
            this.layoutControl1.Controls.Add(this.dtsontarih);
            this.layoutControl1.Controls.Add(this.cmbTip);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 235);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1822, 502);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbSiparisDurumu
            // 
            this.cmbSiparisDurumu.Location = new System.Drawing.Point(587, 12);
            this.cmbSiparisDurumu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbSiparisDurumu.MenuManager = this.ribbon;
            this.cmbSiparisDurumu.Name = "cmbSiparisDurumu";
            this.cmbSiparisDurumu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSiparisDurumu.Size = new System.Drawing.Size(290, 22);
            this.cmbSiparisDurumu.StyleController = this.layoutControl1;
            this.cmbSiparisDurumu.TabIndex = 7;
            // 
            // grdsrc
            // 
            this.grdsrc.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdsrc.Location = new System.Drawing.Point(12, 38);
            this.grdsrc.MainView = this.vwsrc;
            this.grdsrc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdsrc.MenuManager = this.ribbon;
            this.grdsrc.Name = "grdsrc";
            this.grdsrc.Size = new System.Drawing.Size(1798, 452);
            this.grdsrc.TabIndex = 6;
            this.grdsrc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.vwsrc});
            // 
            // vwsrc
            // 
            this.vwsrc.GridControl = this.grdsrc;
            this.vwsrc.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.vwsrc.Name = "vwsrc";
            this.vwsrc.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.vwsrc.OptionsView.ColumnAutoWidth = false;
            this.vwsrc.OptionsView.ShowAutoFilterRow = true;
            this.vwsrc.OptionsView.ShowFooter = true;
            this.vwsrc.OptionsView.ShowGroupPanel = false;
            this.vwsrc.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // dtilktarih
            // 
            this.dtilktarih.EditValue = null;
            this.dtilktarih.Location = new System.Drawing.Point(103, 12);
            this.dtilktarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtilktarih.MenuManager = this.ribbon;
            this.dtilktarih.Name = "dtilktarih";
            this.dtilktarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtilktarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtilktarih.Size = new System.Drawing.Size(139, 22);
            this.dtilktarih.StyleController = this.layoutControl1;
            this.dtilktarih.TabIndex = 5;
            // 
            // dtsontarih
            // 
            this.dtsontarih.EditValue = null;
            this.dtsontarih.Location = new System.Drawing.Point(337, 12);
            this.dtsontarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtsontarih.MenuManager = this.ribbon;
            this.dtsontarih.Name = "dtsontarih";
            this.dtsontarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsontarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsontarih.Size = new System.Drawing.Size(155, 22);
            this.dtsontarih.StyleController = this.layoutControl1;
            this.dtsontarih.TabIndex = 4;
            // 
            // cmbTip
            // 
            this.cmbTip.Location = new System.Drawing.Point(972, 12);
            this.cmbTip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTip.Name = "cmbTip";
            this.cmbTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTip.Size = new System.Drawing.Size(321, 22);
            this.cmbTip.StyleController = this.layoutControl1;
            this.cmbTip.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1822, 502);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtsontarih;
            this.layoutControlItem1.Location = new System.Drawing.Point(234, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem1.Text = "Son Tarih";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(88, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dtilktarih;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(234, 26);
            this.layoutControlItem2.Text = "İlk Tarih";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(88, 16);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1285, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(517, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grdsrc;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1802, 456);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbSiparisDurumu;
            this.layoutControlItem4.Location = new System.Drawing.Point(484, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(385, 26);
            this.layoutControlItem4.Text = "Siparis Durumu";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(88, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbTip;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "Siparis Tipi";
            this.layoutControlItem5.Location = new System.Drawing.Point(869, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(416, 26);
            this.layoutControlItem5.Text = "Siparis Durumu";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(88, 16);
            // 
            // xtraSaveFileDialog1
            // 
            this.xtraSaveFileDialog1.FileName = "xtraSaveFileDialog1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Siparis Aktar";
            this.barButtonItem2.Id = 27;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnKategoriÖzelikleriOlusturma
            // 
            this.btnKategoriÖzelikleriOlusturma.Caption = "Kategori Özelliklerini Oluşturma";
            this.btnKategoriÖzelikleriOlusturma.Id = 120;
            this.btnKategoriÖzelikleriOlusturma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKategoriÖzelikleriOlusturma.ImageOptions.SvgImage")));
            this.btnKategoriÖzelikleriOlusturma.Name = "btnKategoriÖzelikleriOlusturma";
            this.btnKategoriÖzelikleriOlusturma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKategoriÖzelikleriOlusturma_ItemClick);
            // 
            // frm_163_PazarYeriEntegrasyonu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1822, 767);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frm_163_PazarYeriEntegrasyonu";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Pazaryeri Entegrasyonu ";
            this.Load += new System.EventHandler(this.frm_163_PazarYeriEntegrasyonu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSiparisDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vwsrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtilktarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsontarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
