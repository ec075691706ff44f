namespace BririLix.API.TMS.Kartlar
{
    partial class frm263AracTanitim
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageCari = new DevExpress.XtraTab.XtraTabPage();
            this.txtTaxNumberAracSahibi = new DevExpress.XtraEditors.TextEdit();
            this.txtUnvan = new DevExpress.XtraEditors.TextEdit();
            this.txtAd = new DevExpress.XtraEditors.TextEdit();
            this.txtSoyad = new DevExpress.XtraEditors.TextEdit();
            this.gridLookupTaxOffice = new BririLix.API.Modules.GridLookupCommon();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.gridLookupCity = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupCounty = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupBolge = new BririLix.API.Modules.GridLookupCommon();
            this.txtTelefon = new DevExpress.XtraEditors.TextEdit();
            this.txtMuhasebeTelefon = new DevExpress.XtraEditors.TextEdit();
            this.txtIBAN = new DevExpress.XtraEditors.TextEdit();
            this.spinVadeAracSahibi = new DevExpress.XtraEditors.SpinEdit();
            this.btnCariIleri = new DevExpress.XtraEditors.SimpleButton();
            this.pageTedarikciBilgileri = new DevExpress.XtraTab.XtraTabPage();
            this.txtTaxNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtUnvanTedarikci = new DevExpress.XtraEditors.TextEdit();
            this.txtAdTedarikci = new DevExpress.XtraEditors.TextEdit();
            this.txtSoyadTedarikci = new DevExpress.XtraEditors.TextEdit();
            this.gridLookupTaxOfficeTedarikci = new BririLix.API.Modules.GridLookupCommon();
            this.txtAdresTedarikci = new DevExpress.XtraEditors.TextEdit();
            this.gridLookupCityTedarikci = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupCountyTedarikci = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupBolgeTedarikci = new BririLix.API.Modules.GridLookupCommon();
            this.txtTelefonTedarikci = new DevExpress.XtraEditors.TextEdit();
            this.txtIBANTedarikci = new DevExpress.XtraEditors.TextEdit();
            this.spinVade = new DevExpress.XtraEditors.SpinEdit();
            this.btnTedarikciGeri = new DevExpress.XtraEditors.SimpleButton();
            this.btnTedarikciIleri = new DevExpress.XtraEditors.SimpleButton();
            this.pageAracBilgileri = new DevExpress.XtraTab.XtraTabPage();
            this.txtRuhsatKarekod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTcVkn = new DevExpress.XtraEditors.TextEdit();
            this.chcRuhsatSahibiAyni = new DevExpress.XtraEditors.CheckEdit();
            this.txtPlaka = new DevExpress.XtraEditors.TextEdit();
            this.txtRuhsatNo = new DevExpress.XtraEditors.TextEdit();
            this.txtSaseNo = new DevExpress.XtraEditors.TextEdit();
            this.txtMotorNo = new DevExpress.XtraEditors.TextEdit();
            this.gridLookupAracTipi = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupAracKasaTipi = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupMarka = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupModel = new BririLix.API.Modules.GridLookupCommon();
            this.clcModelYılı = new DevExpress.XtraEditors.CalcEdit();
            this.cmbcalismasekli = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.clcEn = new DevExpress.XtraEditors.CalcEdit();
            this.clcBoy = new DevExpress.XtraEditors.CalcEdit();
            this.clcYukseklik = new DevExpress.XtraEditors.CalcEdit();
            this.clcTasinabilirAgirlik = new DevExpress.XtraEditors.CalcEdit();
            this.dtMuayeneBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtTrafikBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtYetkiBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnAracGeri = new DevExpress.XtraEditors.SimpleButton();
            this.btnileriArac = new DevExpress.XtraEditors.SimpleButton();
            this.pageDorseBilgiler = new DevExpress.XtraTab.XtraTabPage();
            this.txtDorseRuhsatKarekod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTaxNumberDorseSahibi = new DevExpress.XtraEditors.TextEdit();
            this.txtUnvanDorse = new DevExpress.XtraEditors.TextEdit();
            this.txtAdDorse = new DevExpress.XtraEditors.TextEdit();
            this.txtSoyadDorse = new DevExpress.XtraEditors.TextEdit();
            this.txtDorsePlaka = new DevExpress.XtraEditors.TextEdit();
            this.txtRuhsatNoDorse = new DevExpress.XtraEditors.TextEdit();
            this.gridLookupTreylerTipi = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupDorseKasaTipi = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupDorseMarka = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupDorseModel = new BririLix.API.Modules.GridLookupCommon();
            this.btnDorseGeri = new DevExpress.XtraEditors.SimpleButton();
            this.btnDorseileri = new DevExpress.XtraEditors.SimpleButton();
            this.pageSurucuBilgileri = new DevExpress.XtraTab.XtraTabPage();
            this.txtTc = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuAd = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuSoyad = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuTelefon = new DevExpress.XtraEditors.TextEdit();
            this.txtEhliyetKarekod = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEhliyetNo = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuReferans = new DevExpress.XtraEditors.TextEdit();
            this.txtSurucuReferansTelefon = new DevExpress.XtraEditors.TextEdit();
            this.btnSurucuGeri = new DevExpress.XtraEditors.SimpleButton();
            this.btnAttach = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.lytAracTipiZorunlugu = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageCari,
            this.pageTedarikciBilgileri,
            this.pageAracBilgileri,
            this.pageDorseBilgiler,
            this.pageSurucuBilgileri});
            // 
            // pageCari
            // 
            this.pageCari.Controls.Add(this.txtTaxNumberAracSahibi);
            this.pageCari.Controls.Add(this.txtUnvan);
            this.pageCari.Controls.Add(this.txtAd);
            this.pageCari.Controls.Add(this.txtSoyad);
            this.pageCari.Controls.Add(this.gridLookupTaxOffice);
            this.pageCari.Controls.Add(this.txtAdres);
            this.pageCari.Controls.Add(this.gridLookupCity);
            this.pageCari.Controls.Add(this.gridLookupCounty);
            this.pageCari.Controls.Add(this.gridLookupBolge);
            this.pageCari.Controls.Add(this.txtTelefon);
            this.pageCari.Controls.Add(this.txtMuhasebeTelefon);
            this.pageCari.Controls.Add(this.txtIBAN);
            this.pageCari.Controls.Add(this.spinVadeAracSahibi);
            this.pageCari.Controls.Add(this.btnCariIleri);
            this.pageCari.Name = "pageCari";
            this.pageCari.Text = "Cari";
            // 
            // txtTaxNumberAracSahibi
            // 
            this.txtTaxNumberAracSahibi.Location = new System.Drawing.Point(12, 12);
            this.txtTaxNumberAracSahibi.Name = "txtTaxNumberAracSahibi";
            this.txtTaxNumberAracSahibi.Size = new System.Drawing.Size(310, 24);
            // 
            // txtUnvan
            // 
            this.txtUnvan.Location = new System.Drawing.Point(342, 12);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(310, 24);
            // 
            // txtAd
            // 
            this.txtAd.Location = new System.Drawing.Point(12, 46);
            this.txtAd.Name = "txtAd";
            this.txtAd.Size = new System.Drawing.Size(310, 24);
            // 
            // txtSoyad
            // 
            this.txtSoyad.Location = new System.Drawing.Point(342, 46);
            this.txtSoyad.Name = "txtSoyad";
            this.txtSoyad.Size = new System.Drawing.Size(310, 24);
            // 
            // gridLookupTaxOffice
            // 
            this.gridLookupTaxOffice.Location = new System.Drawing.Point(12, 80);
            this.gridLookupTaxOffice.Name = "gridLookupTaxOffice";
            this.gridLookupTaxOffice.Size = new System.Drawing.Size(310, 28);
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(342, 80);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new System.Drawing.Size(310, 24);
            // 
            // gridLookupCity
            // 
            this.gridLookupCity.Location = new System.Drawing.Point(12, 114);
            this.gridLookupCity.Name = "gridLookupCity";
            this.gridLookupCity.Size = new System.Drawing.Size(310, 28);
            this.gridLookupCity.EditValueChanged += new System.EventHandler(this.GridLookupCity_EditValueChanged);
            // 
            // gridLookupCounty
            // 
            this.gridLookupCounty.Location = new System.Drawing.Point(342, 114);
            this.gridLookupCounty.Name = "gridLookupCounty";
            this.gridLookupCounty.Size = new System.Drawing.Size(310, 28);
            // 
            // gridLookupBolge
            // 
            this.gridLookupBolge.Location = new System.Drawing.Point(12, 148);
            this.gridLookupBolge.Name = "gridLookupBolge";
            this.gridLookupBolge.Size = new System.Drawing.Size(310, 28);
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(342, 148);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(310, 24);
            this.txtTelefon.Leave += new System.EventHandler(this.txtTelefon_Leave);
            // 
            // txtMuhasebeTelefon
            // 
            this.txtMuhasebeTelefon.Location = new System.Drawing.Point(12, 182);
            this.txtMuhasebeTelefon.Name = "txtMuhasebeTelefon";
            this.txtMuhasebeTelefon.Size = new System.Drawing.Size(310, 24);
            this.txtMuhasebeTelefon.Leave += new System.EventHandler(this.txtMuhasebeTelefon_Leave);
            // 
            // txtIBAN
            // 
            this.txtIBAN.Location = new System.Drawing.Point(342, 182);
            this.txtIBAN.Name = "txtIBAN";
            this.txtIBAN.Size = new System.Drawing.Size(310, 24);
            this.txtIBAN.Leave += new System.EventHandler(this.txtIBAN_Leave);
            // 
            // spinVadeAracSahibi
            // 
            this.spinVadeAracSahibi.Location = new System.Drawing.Point(12, 216);
            this.spinVadeAracSahibi.Name = "spinVadeAracSahibi";
            this.spinVadeAracSahibi.Size = new System.Drawing.Size(310, 24);
            this.spinVadeAracSahibi.Leave += new System.EventHandler(this.spinVadeAracSahibi_Leave);
            // 
            // btnCariIleri
            // 
            this.btnCariIleri.Location = new System.Drawing.Point(342, 216);
            this.btnCariIleri.Name = "btnCariIleri";
            this.btnCariIleri.Size = new System.Drawing.Size(310, 24);
            this.btnCariIleri.Text = "İleri";
            this.btnCariIleri.Click += new System.EventHandler(this.btnCariIleri_Click);
            // 
            // pageTedarikciBilgileri
            // 
            this.pageTedarikciBilgileri.Controls.Add(this.txtTaxNumber);
            this.pageTedarikciBilgileri.Controls.Add(this.txtUnvanTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.txtAdTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.txtSoyadTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.gridLookupTaxOfficeTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.txtAdresTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.gridLookupCityTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.gridLookupCountyTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.gridLookupBolgeTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.txtTelefonTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.txtIBANTedarikci);
            this.pageTedarikciBilgileri.Controls.Add(this.spinVade);
            this.pageTedarikciBilgileri.Controls.Add(this.btnTedarikciGeri);
            this.pageTedarikciBilgileri.Controls.Add(this.btnTedarikciIleri);
            this.pageTedarikciBilgileri.Name = "pageTedarikciBilgileri";
            this.pageTedarikciBilgileri.Text = "Tedarikçi Bilgileri";
            // 
            // txtTaxNumber
            // 
            this.txtTaxNumber.Location = new System.Drawing.Point(12, 12);
            this.txtTaxNumber.Name = "txtTaxNumber";
            this.txtTaxNumber.Size = new System.Drawing.Size(310, 24);
            this.txtTaxNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxNumber_KeyDown);
            // 
            // txtUnvanTedarikci
            // 
            this.txtUnvanTedarikci.Location = new System.Drawing.Point(342, 12);
            this.txtUnvanTedarikci.Name = "txtUnvanTedarikci";
            this.txtUnvanTedarikci.Size = new System.Drawing.Size(310, 24);
            // 
            // txtAdTedarikci
            // 
            this.txtAdTedarikci.Location = new System.Drawing.Point(12, 46);
            this.txtAdTedarikci.Name = "txtAdTedarikci";
            this.txtAdTedarikci.Size = new System.Drawing.Size(310, 24);
            // 
            // txtSoyadTedarikci
            // 
            this.txtSoyadTedarikci.Location = new System.Drawing.Point(342, 46);
            this.txtSoyadTedarikci.Name = "txtSoyadTedarikci";
            this.txtSoyadTedarikci.Size = new System.Drawing.Size(310, 24);
            // 
            // gridLookupTaxOfficeTedarikci
            // 
            this.gridLookupTaxOfficeTedarikci.Location = new System.Drawing.Point(12, 80);
            this.gridLookupTaxOfficeTedarikci.Name = "gridLookupTaxOfficeTedarikci";
            this.gridLookupTaxOfficeTedarikci.Size = new System.Drawing.Size(310, 28);
            // 
            // txtAdresTedarikci
            // 
            this.txtAdresTedarikci.Location = new System.Drawing.Point(342, 80);
            this.txtAdresTedarikci.Name = "txtAdresTedarikci";
            this.txtAdresTedarikci.Size = new System.Drawing.Size(310, 24);
            // 
            // gridLookupCityTedarikci
            // 
            this.gridLookupCityTedarikci.Location = new System.Drawing.Point(12, 114);
            this.gridLookupCityTedarikci.Name = "gridLookupCityTedarikci";
            this.gridLookupCityTedarikci.Size = new System.Drawing.Size(310, 28);
            this.gridLookupCityTedarikci.EditValueChanged += new System.EventHandler(this.gridLookupCityTedarikci_EditValueChanged);
            // 
            // gridLookupCountyTedarikci
            // 
            this.gridLookupCountyTedarikci.Location = new System.Drawing.Point(342, 114);
            this.gridLookupCountyTedarikci.Name = "gridLookupCountyTedarikci";
            this.gridLookupCountyTedarikci.Size = new System.Drawing.Size(310, 28);
            // 
            // gridLookupBolgeTedarikci
            // 
            this.gridLookupBolgeTedarikci.Location = new System.Drawing.Point(12, 148);
            this.gridLookupBolgeTedarikci.Name = "gridLookupBolgeTedarikci";
            this.gridLookupBolgeTedarikci.Size = new System.Drawing.Size(310, 28);
            // 
            // txtTelefonTedarikci
            // 
            this.txtTelefonTedarikci.Location = new System.Drawing.Point(342, 148);
            this.txtTelefonTedarikci.Name = "txtTelefonTedarikci";
            this.txtTelefonTedarikci.Size = new System.Drawing.Size(310, 24);
            this.txtTelefonTedarikci.Leave += new System.EventHandler(this.txtTelefonTedarikci_Leave);
            // 
            // txtIBANTedarikci
            // 
            this.txtIBANTedarikci.Location = new System.Drawing.Point(12, 182);
            this.txtIBANTedarikci.Name = "txtIBANTedarikci";
            this.txtIBANTedarikci.Size = new System.Drawing.Size(310, 24);
            this.txtIBANTedarikci.Leave += new System.EventHandler(this.txtIBANTedarikci_Leave);
            // 
            // spinVade
            // 
            this.spinVade.Location = new System.Drawing.Point(342, 182);
            this.spinVade.Name = "spinVade";
            this.spinVade.Size = new System.Drawing.Size(310, 24);
            this.spinVade.Leave += new System.EventHandler(this.spinVade_Leave);
            // 
            // btnTedarikciGeri
            // 
            this.btnTedarikciGeri.Location = new System.Drawing.Point(12, 216);
            this.btnTedarikciGeri.Name = "btnTedarikciGeri";
            this.btnTedarikciGeri.Size = new System.Drawing.Size(310, 24);
            this.btnTedarikciGeri.Text = "Geri";
            this.btnTedarikciGeri.Click += new System.EventHandler(this.btnTedarikciGeri_Click);
            // 
            // btnTedarikciIleri
            // 
            this.btnTedarikciIleri.Location = new System.Drawing.Point(342, 216);
            this.btnTedarikciIleri.Name = "btnTedarikciIleri";
            this.btnTedarikciIleri.Size = new System.Drawing.Size(310, 24);
            this.btnTedarikciIleri.Text = "İleri";
            this.btnTedarikciIleri.Click += new System.EventHandler(this.btnTedarikciIleri_Click);
            // 
            // pageAracBilgileri
            // 
            this.pageAracBilgileri.Controls.Add(this.txtRuhsatKarekod);
            this.pageAracBilgileri.Controls.Add(this.txtTcVkn);
            this.pageAracBilgileri.Controls.Add(this.chcRuhsatSahibiAyni);
            this.pageAracBilgileri.Controls.Add(this.txtPlaka);
            this.pageAracBilgileri.Controls.Add(this.txtRuhsatNo);
            this.pageAracBilgileri.Controls.Add(this.txtSaseNo);
            this.pageAracBilgileri.Controls.Add(this.txtMotorNo);
            this.pageAracBilgileri.Controls.Add(this.gridLookupAracTipi);
            this.pageAracBilgileri.Controls.Add(this.gridLookupAracKasaTipi);
            this.pageAracBilgileri.Controls.Add(this.gridLookupMarka);
            this.pageAracBilgileri.Controls.Add(this.gridLookupModel);
            this.pageAracBilgileri.Controls.Add(this.clcModelYılı);
            this.pageAracBilgileri.Controls.Add(this.cmbcalismasekli);
            this.pageAracBilgileri.Controls.Add(this.clcEn);
            this.pageAracBilgileri.Controls.Add(this.clcBoy);
            this.pageAracBilgileri.Controls.Add(this.clcYukseklik);
            this.pageAracBilgileri.Controls.Add(this.clcTasinabilirAgirlik);
            this.pageAracBilgileri.Controls.Add(this.dtMuayeneBitisTarihi);
            this.pageAracBilgileri.Controls.Add(this.dtTrafikBitisTarihi);
            this.pageAracBilgileri.Controls.Add(this.dtYetkiBitisTarihi);
            this.pageAracBilgileri.Controls.Add(this.txtAciklama);
            this.pageAracBilgileri.Controls.Add(this.btnAracGeri);
            this.pageAracBilgileri.Controls.Add(this.btnileriArac);
            this.pageAracBilgileri.Name = "pageAracBilgileri";
            this.pageAracBilgileri.Text = "Araç Bilgileri";
            // 
            // txtRuhsatKarekod
            // 
            this.txtRuhsatKarekod.Location = new System.Drawing.Point(12, 12);
            this.txtRuhsatKarekod.Name = "txtRuhsatKarekod";
            this.txtRuhsatKarekod.Size = new System.Drawing.Size(310, 24);
            this.txtRuhsatKarekod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRuhsatKarekod_KeyDown);
            this.txtRuhsatKarekod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRuhsatKarekod_ButtonClick);
            // 
            // txtTcVkn
            // 
            this.txtTcVkn.Location = new System.Drawing.Point(342, 12);
            this.txtTcVkn.Name = "txtTcVkn";
            this.txtTcVkn.Size = new System.Drawing.Size(310, 24);
            // 
            // chcRuhsatSahibiAyni
            // 
            this.chcRuhsatSahibiAyni.Location = new System.Drawing.Point(12, 46);
            this.chcRuhsatSahibiAyni.Name = "chcRuhsatSahibiAyni";
            this.chcRuhsatSahibiAyni.Size = new System.Drawing.Size(310, 24);
            this.chcRuhsatSahibiAyni.Text = "Ruhsat Sahibi Aynı";
            this.chcRuhsatSahibiAyni.CheckedChanged += new System.EventHandler(this.chcRuhsatSahibiAyni_CheckedChanged);
            // 
            // txtPlaka
            // 
            this.txtPlaka.Location = new System.Drawing.Point(342, 46);
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Size = new System.Drawing.Size(310, 24);
            // 
            // txtRuhsatNo
            // 
            this.txtRuhsatNo.Location = new System.Drawing.Point(12, 80);
            this.txtRuhsatNo.Name = "txtRuhsatNo";
            this.txtRuhsatNo.Size = new System.Drawing.Size(310, 24);
            // 
            // txtSaseNo
            // 
            this.txtSaseNo.Location = new System.Drawing.Point(342, 80);
            this.txtSaseNo.Name = "txtSaseNo";
            this.txtSaseNo.Size = new System.Drawing.Size(310, 24);
            // 
            // txtMotorNo
            // 
            this.txtMotorNo.Location = new System.Drawing.Point(12, 114);
            this.txtMotorNo.Name = "txtMotorNo";
            this.txtMotorNo.Size = new System.Drawing.Size(310, 24);
            // 
            // gridLookupAracTipi
            // 
            this.gridLookupAracTipi.Location = new System.Drawing.Point(342, 114);
            this.gridLookupAracTipi.Name = "gridLookupAracTipi";
            this.gridLookupAracTipi.Size = new System.Drawing.Size(310, 28);
            this.gridLookupAracTipi.EditValueChanged += new System.EventHandler(this.gridLookupAracTipi_EditValueChanged);
            // 
            // gridLookupAracKasaTipi
            // 
            this.gridLookupAracKasaTipi.Location = new System.Drawing.Point(12, 148);
            this.gridLookupAracKasaTipi.Name = "gridLookupAracKasaTipi";
            this.gridLookupAracKasaTipi.Size = new System.Drawing.Size(310, 28);
            // 
            // gridLookupMarka
            // 
            this.gridLookupMarka.Location = new System.Drawing.Point(342, 148);
            this.gridLookupMarka.Name = "gridLookupMarka";
            this.gridLookupMarka.Size = new System.Drawing.Size(310, 28);
            this.gridLookupMarka.EditValueChanged += new System.EventHandler(this.GridLookupMarka_EditValueChanged);
            // 
            // gridLookupModel
            // 
            this.gridLookupModel.Location = new System.Drawing.Point(12, 182);
            this.gridLookupModel.Name = "gridLookupModel";
            this.gridLookupModel.Size = new System.Drawing.Size(310, 28);
            // 
            // clcModelYılı
            // 
            this.clcModelYılı.Location = new System.Drawing.Point(342, 182);
            this.clcModelYılı.Name = "clcModelYılı";
            this.clcModelYılı.Size = new System.Drawing.Size(310, 24);
            // 
            // cmbcalismasekli
            // 
            this.cmbcalismasekli.Location = new System.Drawing.Point(12, 216);
            this.cmbcalismasekli.Name = "cmbcalismasekli";
            this.cmbcalismasekli.Size = new System.Drawing.Size(310, 24);
            // 
            // clcEn
            // 
            this.clcEn.Location = new System.Drawing.Point(342, 216);
            this.clcEn.Name = "clcEn";
            this.clcEn.Size = new System.Drawing.Size(310, 24);
            // 
            // clcBoy
            // 
            this.clcBoy.Location = new System.Drawing.Point(12, 250);
            this.clcBoy.Name = "clcBoy";
            this.clcBoy.Size = new System.Drawing.Size(310, 24);
            // 
            // clcYukseklik
            // 
            this.clcYukseklik.Location = new System.Drawing.Point(342, 250);
            this.clcYukseklik.Name = "clcYukseklik";
            this.clcYukseklik.Size = new System.Drawing.Size(310, 24);
            // 
            // clcTasinabilirAgirlik
            // 
            this.clcTasinabilirAgirlik.Location = new System.Drawing.Point(12, 284);
            this.clcTasinabilirAgirlik.Name = "clcTasinabilirAgirlik";
            this.clcTasinabilirAgirlik.Size = new System.Drawing.Size(310, 24);
            // 
            // dtMuayeneBitisTarihi
            // 
            this.dtMuayeneBitisTarihi.Location = new System.Drawing.Point(342, 284);
            this.dtMuayeneBitisTarihi.Name = "dtMuayeneBitisTarihi";
            this.dtMuayeneBitisTarihi.Size = new System.Drawing.Size(310, 24);
            // 
            // dtTrafikBitisTarihi
            // 
            this.dtTrafikBitisTarihi.Location = new System.Drawing.Point(12, 318);
            this.dtTrafikBitisTarihi.Name = "dtTrafikBitisTarihi";
            this.dtTrafikBitisTarihi.Size = new System.Drawing.Size(310, 24);
            // 
            // dtYetkiBitisTarihi
            // 
            this.dtYetkiBitisTarihi.Location = new System.Drawing.Point(342, 318);
            this.dtYetkiBitisTarihi.Name = "dtYetkiBitisTarihi";
            this.dtYetkiBitisTarihi.Size = new System.Drawing.Size(310, 24);
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(12, 352);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(310, 24);
            // 
            // btnAracGeri
            // 
            this.btnAracGeri.Location = new System.Drawing.Point(342, 352);
            this.btnAracGeri.Name = "btnAracGeri";
            this.btnAracGeri.Size = new System.Drawing.Size(310, 24);
            this.btnAracGeri.Text = "Geri";
            this.btnAracGeri.Click += new System.EventHandler(this.btnAracGeri_Click);
            // 
            // btnileriArac
            // 
            this.btnileriArac.Location = new System.Drawing.Point(12, 386);
            this.btnileriArac.Name = "btnileriArac";
            this.btnileriArac.Size = new System.Drawing.Size(310, 24);
            this.btnileriArac.Text = "İleri";
            this.btnileriArac.Click += new System.EventHandler(this.btnileriArac_Click);
            // 
            // pageDorseBilgiler
            // 
            this.pageDorseBilgiler.Controls.Add(this.txtDorseRuhsatKarekod);
            this.pageDorseBilgiler.Controls.Add(this.txtTaxNumberDorseSahibi);
            this.pageDorseBilgiler.Controls.Add(this.txtUnvanDorse);
            this.pageDorseBilgiler.Controls.Add(this.txtAdDorse);
            this.pageDorseBilgiler.Controls.Add(this.txtSoyadDorse);
            this.pageDorseBilgiler.Controls.Add(this.txtDorsePlaka);
            this.pageDorseBilgiler.Controls.Add(this.txtRuhsatNoDorse);
            this.pageDorseBilgiler.Controls.Add(this.gridLookupTreylerTipi);
            this.pageDorseBilgiler.Controls.Add(this.gridLookupDorseKasaTipi);
            this.pageDorseBilgiler.Controls.Add(this.gridLookupDorseMarka);
            this.pageDorseBilgiler.Controls.Add(this.gridLookupDorseModel);
            this.pageDorseBilgiler.Controls.Add(this.btnDorseGeri);
            this.pageDorseBilgiler.Controls.Add(this.btnDorseileri);
            this.pageDorseBilgiler.Name = "pageDorseBilgiler";
            this.pageDorseBilgiler.Text = "Dorse Bilgileri";
            // 
            // txtDorseRuhsatKarekod
            // 
            this.txtDorseRuhsatKarekod.Location = new System.Drawing.Point(12, 12);
            this.txtDorseRuhsatKarekod.Name = "txtDorseRuhsatKarekod";
            this.txtDorseRuhsatKarekod.Size = new System.Drawing.Size(310, 24);
            this.txtDorseRuhsatKarekod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDorseRuhsatKarekod_KeyDown);
            this.txtDorseRuhsatKarekod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDorseRuhsatKarekod_ButtonClick);
            this.txtDorseRuhsatKarekod.Leave += new System.EventHandler(this.txtDorseRuhsatKarekod_Leave);
            // 
            // txtTaxNumberDorseSahibi
            // 
            this.txtTaxNumberDorseSahibi.Location = new System.Drawing.Point(342, 12);
            this.txtTaxNumberDorseSahibi.Name = "txtTaxNumberDorseSahibi";
            this.txtTaxNumberDorseSahibi.Size = new System.Drawing.Size(310, 24);
            // 
            // txtUnvanDorse
            // 
            this.txtUnvanDorse.Location = new System.Drawing.Point(12, 46);
            this.txtUnvanDorse.Name = "txtUnvanDorse";
            this.txtUnvanDorse.Size = new System.Drawing.Size(310, 24);
            // 
            // txtAdDorse
            // 
            this.txtAdDorse.Location = new System.Drawing.Point(342, 46);
            this.txtAdDorse.Name = "txtAdDorse";
            this.txtAdDorse.Size = new System.Drawing.Size(310, 24);
            // 
            // txtSoyadDorse
            // 
            this.txtSoyadDorse.Location = new System.Drawing.Point(12, 80);
            this.txtSoyadDorse.Name = "txtSoyadDorse";
            this.txtSoyadDorse.Size = new System.Drawing.Size(310, 24);
            // 
            // txtDorsePlaka
            // 
            this.txtDorsePlaka.Location = new System.Drawing.Point(342, 80);
            this.txtDorsePlaka.Name = "txtDorsePlaka";
            this.txtDorsePlaka.Size = new System.Drawing.Size(310, 24);
            // 
            // txtRuhsatNoDorse
            // 
            this.txtRuhsatNoDorse.Location = new System.Drawing.Point(12, 114);
            this.txtRuhsatNoDorse.Name = "txtRuhsatNoDorse";
            this.txtRuhsatNoDorse.Size = new System.Drawing.Size(310, 24);
            // 
            // gridLookupTreylerTipi
            // 
            this.gridLookupTreylerTipi.Location = new System.Drawing.Point(342, 114);
            this.gridLookupTreylerTipi.Name = "gridLookupTreylerTipi";
            this.gridLookupTreylerTipi.Size = new System.Drawing.Size(310, 28);
            // 
            // gridLookupDorseKasaTipi
            // 
            this.gridLookupDorseKasaTipi.Location = new System.Drawing.Point(12, 148);
            this.gridLookupDorseKasaTipi.Name = "gridLookupDorseKasaTipi";
            this.gridLookupDorseKasaTipi.Size = new System.Drawing.Size(310, 28);
            // 
            // gridLookupDorseMarka
            // 
            this.gridLookupDorseMarka.Location = new System.Drawing.Point(342, 148);
            this.gridLookupDorseMarka.Name = "gridLookupDorseMarka";
            this.gridLookupDorseMarka.Size = new System.Drawing.Size(310, 28);
            this.gridLookupDorseMarka.EditValueChanged += new System.EventHandler(this.gridLookupDorseMarka_EditValueChanged);
            // 
            // gridLookupDorseModel
            // 
            this.gridLookupDorseModel.Location = new System.Drawing.Point(12, 182);
            this.gridLookupDorseModel.Name = "gridLookupDorseModel";
            this.gridLookupDorseModel.Size = new System.Drawing.Size(310, 28);
            // 
            // btnDorseGeri
            // 
            this.btnDorseGeri.Location = new System.Drawing.Point(342, 182);
            this.btnDorseGeri.Name = "btnDorseGeri";
            this.btnDorseGeri.Size = new System.Drawing.Size(310, 24);
            this.btnDorseGeri.Text = "Geri";
            this.btnDorseGeri.Click += new System.EventHandler(this.btnDorseGeri_Click);
            // 
            // btnDorseileri
            // 
            this.btnDorseileri.Location = new System.Drawing.Point(12, 216);
            this.btnDorseileri.Name = "btnDorseileri";
            this.btnDorseileri.Size = new System.Drawing.Size(310, 24);
            this.btnDorseileri.Text = "İleri";
            this.btnDorseileri.Click += new System.EventHandler(this.btnDorseileri_Click);
            // 
            // pageSurucuBilgileri
            // 
            this.pageSurucuBilgileri.Controls.Add(this.txtTc);
            this.pageSurucuBilgileri.Controls.Add(this.txtSurucuAd);
            this.pageSurucuBilgileri.Controls.Add(this.txtSurucuSoyad);
            this.pageSurucuBilgileri.Controls.Add(this.txtSurucuTelefon);
            this.pageSurucuBilgileri.Controls.Add(this.txtEhliyetKarekod);
            this.pageSurucuBilgileri.Controls.Add(this.txtEhliyetNo);
            this.pageSurucuBilgileri.Controls.Add(this.txtSurucuReferans);
            this.pageSurucuBilgileri.Controls.Add(this.txtSurucuReferansTelefon);
            this.pageSurucuBilgileri.Controls.Add(this.btnSurucuGeri);
            this.pageSurucuBilgileri.Controls.Add(this.btnAttach);
            this.pageSurucuBilgileri.Controls.Add(this.btnKaydet);
            this.pageSurucuBilgileri.Controls.Add(this.btnKapat);
            this.pageSurucuBilgileri.Name = "pageSurucuBilgileri";
            this.pageSurucuBilgileri.Text = "Sürücü Bilgileri";
            // 
            // txtTc
            // 
            this.txtTc.Location = new System.Drawing.Point(12, 12);
            this.txtTc.Name = "txtTc";
            this.txtTc.Size = new System.Drawing.Size(310, 24);
            this.txtTc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTc_KeyDown);
            // 
            // txtSurucuAd
            // 
            this.txtSurucuAd.Location = new System.Drawing.Point(342, 12);
            this.txtSurucuAd.Name = "txtSurucuAd";
            this.txtSurucuAd.Size = new System.Drawing.Size(310, 24);
            // 
            // txtSurucuSoyad
            // 
            this.txtSurucuSoyad.Location = new System.Drawing.Point(12, 46);
            this.txtSurucuSoyad.Name = "txtSurucuSoyad";
            this.txtSurucuSoyad.Size = new System.Drawing.Size(310, 24);
            // 
            // txtSurucuTelefon
            // 
            this.txtSurucuTelefon.Location = new System.Drawing.Point(342, 46);
            this.txtSurucuTelefon.Name = "txtSurucuTelefon";
            this.txtSurucuTelefon.Size = new System.Drawing.Size(310, 24);
            this.txtSurucuTelefon.Leave += new System.EventHandler(this.txtSurucuTelefon_Leave);
            // 
            // txtEhliyetKarekod
            // 
            this.txtEhliyetKarekod.Location = new System.Drawing.Point(12, 80);
            this.txtEhliyetKarekod.Name = "txtEhliyetKarekod";
            this.txtEhliyetKarekod.Size = new System.Drawing.Size(310, 24);
            this.txtEhliyetKarekod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEhliyetKarekod_KeyDown);
            this.txtEhliyetKarekod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtEhliyetKarekod_ButtonClick);
            // 
            // txtEhliyetNo
            // 
            this.txtEhliyetNo.Location = new System.Drawing.Point(342, 80);
            this.txtEhliyetNo.Name = "txtEhliyetNo";
            this.txtEhliyetNo.Size = new System.Drawing.Size(310, 24);
            // 
            // txtSurucuReferans
            // 
            this.txtSurucuReferans.Location = new System.Drawing.Point(12, 114);
            this.txtSurucuReferans.Name = "txtSurucuReferans";
            this.txtSurucuReferans.Size = new System.Drawing.Size(310, 24);
            // 
            // txtSurucuReferansTelefon
            // 
            this.txtSurucuReferansTelefon.Location = new System.Drawing.Point(342, 114);
            this.txtSurucuReferansTelefon.Name = "txtSurucuReferansTelefon";
            this.txtSurucuReferansTelefon.Size = new System.Drawing.Size(310, 24);
            this.txtSurucuReferansTelefon.Leave += new System.EventHandler(this.txtSurucuReferansTelefon_Leave);
            // 
            // btnSurucuGeri
            // 
            this.btnSurucuGeri.Location = new System.Drawing.Point(12, 148);
            this.btnSurucuGeri.Name = "btnSurucuGeri";
            this.btnSurucuGeri.Size = new System.Drawing.Size(310, 24);
            this.btnSurucuGeri.Text = "Geri";
            this.btnSurucuGeri.Click += new System.EventHandler(this.btnSurucuGeri_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(342, 148);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(310, 24);
            this.btnAttach.Text = "Dosya Ekle";
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(12, 182);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(310, 24);
            this.btnKaydet.Text = "Kaydet";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(342, 182);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(310, 24);
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // lytAracTipiZorunlugu
            // 
            this.lytAracTipiZorunlugu.Name = "lytAracTipiZorunlugu";
            // 
            // frm263AracTanitim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 520);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frm263AracTanitim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Araç Tanıtım";
            this.Load += new System.EventHandler(this.frm263AracTanitim_Load);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageCari;
        private DevExpress.XtraEditors.TextEdit txtTaxNumberAracSahibi;
        private DevExpress.XtraEditors.TextEdit txtUnvan;
        private DevExpress.XtraEditors.TextEdit txtAd;
        private DevExpress.XtraEditors.TextEdit txtSoyad;
        private BririLix.API.Modules.GridLookupCommon gridLookupTaxOffice;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private BririLix.API.Modules.GridLookupCommon gridLookupCity;
        private BririLix.API.Modules.GridLookupCommon gridLookupCounty;
        private BririLix.API.Modules.GridLookupCommon gridLookupBolge;
        private DevExpress.XtraEditors.TextEdit txtTelefon;
        private DevExpress.XtraEditors.TextEdit txtMuhasebeTelefon;
        private DevExpress.XtraEditors.TextEdit txtIBAN;
        private DevExpress.XtraEditors.SpinEdit spinVadeAracSahibi;
        private DevExpress.XtraEditors.SimpleButton btnCariIleri;
        private DevExpress.XtraTab.XtraTabPage pageTedarikciBilgileri;
        private DevExpress.XtraEditors.TextEdit txtTaxNumber;
        private DevExpress.XtraEditors.TextEdit txtUnvanTedarikci;
        private DevExpress.XtraEditors.TextEdit txtAdTedarikci;
        private DevExpress.XtraEditors.TextEdit txtSoyadTedarikci;
        private BririLix.API.Modules.GridLookupCommon gridLookupTaxOfficeTedarikci;
        private DevExpress.XtraEditors.TextEdit txtAdresTedarikci;
        private BririLix.API.Modules.GridLookupCommon gridLookupCityTedarikci;
        private BririLix.API.Modules.GridLookupCommon gridLookupCountyTedarikci;
        private BririLix.API.Modules.GridLookupCommon gridLookupBolgeTedarikci;
        private DevExpress.XtraEditors.TextEdit txtTelefonTedarikci;
        private DevExpress.XtraEditors.TextEdit txtIBANTedarikci;
        private DevExpress.XtraEditors.SpinEdit spinVade;
        private DevExpress.XtraEditors.SimpleButton btnTedarikciGeri;
        private DevExpress.XtraEditors.SimpleButton btnTedarikciIleri;
        private DevExpress.XtraTab.XtraTabPage pageAracBilgileri;
        private DevExpress.XtraEditors.ButtonEdit txtRuhsatKarekod;
        private DevExpress.XtraEditors.TextEdit txtTcVkn;
        private DevExpress.XtraEditors.CheckEdit chcRuhsatSahibiAyni;
        private DevExpress.XtraEditors.TextEdit txtPlaka;
        private DevExpress.XtraEditors.TextEdit txtRuhsatNo;
        private DevExpress.XtraEditors.TextEdit txtSaseNo;
        private DevExpress.XtraEditors.TextEdit txtMotorNo;
        private BririLix.API.Modules.GridLookupCommon gridLookupAracTipi;
        private BririLix.API.Modules.GridLookupCommon gridLookupAracKasaTipi;
        private BririLix.API.Modules.GridLookupCommon gridLookupMarka;
        private DevExpress.XtraEditors.CalcEdit clcModelYılı;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbcalismasekli;
        private DevExpress.XtraEditors.CalcEdit clcEn;
        private DevExpress.XtraEditors.CalcEdit clcBoy;
        private DevExpress.XtraEditors.CalcEdit clcYukseklik;
        private DevExpress.XtraEditors.CalcEdit clcTasinabilirAgirlik;
        private DevExpress.XtraEditors.DateEdit dtMuayeneBitisTarihi;
        private DevExpress.XtraEditors.DateEdit dtTrafikBitisTarihi;
        private DevExpress.XtraEditors.DateEdit dtYetkiBitisTarihi;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.SimpleButton btnAracGeri;
        private DevExpress.XtraEditors.SimpleButton btnileriArac;
        private DevExpress.XtraTab.XtraTabPage pageDorseBilgiler;
        private DevExpress.XtraEditors.ButtonEdit txtDorseRuhsatKarekod;
        private DevExpress.XtraEditors.TextEdit txtTaxNumberDorseSahibi;
        private DevExpress.XtraEditors.TextEdit txtUnvanDorse;
        private DevExpress.XtraEditors.TextEdit txtAdDorse;
        private DevExpress.XtraEditors.TextEdit txtSoyadDorse;
        private DevExpress.XtraEditors.TextEdit txtDorsePlaka;
        private DevExpress.XtraEditors.TextEdit txtRuhsatNoDorse;
        private BririLix.API.Modules.GridLookupCommon gridLookupTreylerTipi;
        private BririLix.API.Modules.GridLookupCommon gridLookupDorseKasaTipi;
        private BririLix.API.Modules.GridLookupCommon gridLookupDorseMarka;
        private BririLix.API.Modules.GridLookupCommon gridLookupDorseModel;
        private DevExpress.XtraEditors.SimpleButton btnDorseGeri;
        private DevExpress.XtraEditors.SimpleButton btnDorseileri;
        private DevExpress.XtraTab.XtraTabPage pageSurucuBilgileri;
        private DevExpress.XtraEditors.TextEdit txtTc;
        private DevExpress.XtraEditors.TextEdit txtSurucuAd;
        private DevExpress.XtraEditors.TextEdit txtSurucuSoyad;
        private DevExpress.XtraEditors.TextEdit txtSurucuTelefon;
        private DevExpress.XtraEditors.ButtonEdit txtEhliyetKarekod;
        private DevExpress.XtraEditors.TextEdit txtEhliyetNo;
        private DevExpress.XtraEditors.TextEdit txtSurucuReferans;
        private DevExpress.XtraEditors.TextEdit txtSurucuReferansTelefon;
        private DevExpress.XtraEditors.SimpleButton btnSurucuGeri;
        private DevExpress.XtraEditors.SimpleButton btnAttach;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraLayout.LayoutControlItem lytAracTipiZorunlugu;
    }
}
