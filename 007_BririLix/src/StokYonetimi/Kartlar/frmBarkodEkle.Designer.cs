namespace BririLix.StokYonetimi.Kartlar
{
    partial class frmBarkodEkle
    {
        System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarkodEkle));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chcMaster = new DevExpress.XtraEditors.CheckEdit();
            this.btnSeriNo = new DevExpress.XtraEditors.ButtonEdit();
            this.BarkodTipi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.barbaglantipi = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnTasarla = new DevExpress.XtraEditors.SimpleButton();
            this.btnBarkodVer = new DevExpress.XtraEditors.SimpleButton();
            this.btnBarkodYazdır = new DevExpress.XtraEditors.SimpleButton();
            this.btnBarkodEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnLotno = new DevExpress.XtraEditors.ButtonEdit();
            this.btnPartiKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.btnStokAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnStokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.Barkod = new DevExpress.XtraEditors.ButtonEdit();
            this.btnBarkodTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBirim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chcMaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarkodTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barbaglantipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLotno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPartiKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Barkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnImport);
            this.layoutControl1.Controls.Add(this.chcMaster);
            this.layoutControl1.Controls.Add(this.btnSeriNo);
            this.layoutControl1.Controls.Add(this.BarkodTipi);
            this.layoutControl1.Controls.Add(this.barbaglantipi);
            this.layoutControl1.Controls.Add(this.btnTasarla);
            this.layoutControl1.Controls.Add(this.btnBarkodVer);
            this.layoutControl1.Controls.Add(this.btnBarkodYazdır);
            this.layoutControl1.Controls.Add(this.btnBarkodEkle);
            this.layoutControl1.Controls.Add(this.btnLotno);
            this.layoutControl1.Controls.Add(this.btnPartiKodu);
            this.layoutControl1.Controls.Add(this.btnStokAdi);
            this.layoutControl1.Controls.Add(this.btnStokkodu);
            this.layoutControl1.Controls.Add(this.Barkod);
            this.layoutControl1.Controls.Add(this.btnBarkodTemizle);
            this.layoutControl1.Controls.Add(this.cmbBirim);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(429, 108, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(301, 423);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chcMaster
            // 
            this.chcMaster.Location = new System.Drawing.Point(12, 246);
            this.chcMaster.Name = "chcMaster";
            this.chcMaster.Properties.Caption = "Master Barkod";
            this.chcMaster.Size = new System.Drawing.Size(219, 24);
            this.chcMaster.StyleController = this.layoutControl1;
            this.chcMaster.TabIndex = 45;
            // 
            // btnSeriNo
            // 
            this.btnSeriNo.Location = new System.Drawing.Point(120, 168);
            this.btnSeriNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSeriNo.Name = "btnSeriNo";
            this.btnSeriNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSeriNo.Size = new System.Drawing.Size(169, 22);
            this.btnSeriNo.StyleController = this.layoutControl1;
            this.btnSeriNo.TabIndex = 44;
            this.btnSeriNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSeriNo_ButtonClick);
            this.btnSeriNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSeriNo_KeyDown);
            // 
            // BarkodTipi
            // 
            this.BarkodTipi.Location = new System.Drawing.Point(120, 194);
            this.BarkodTipi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BarkodTipi.Name = "BarkodTipi";
            this.BarkodTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarkodTipi.Size = new System.Drawing.Size(169, 22);
            this.BarkodTipi.StyleController = this.layoutControl1;
            this.BarkodTipi.TabIndex = 43;
            // 
            // barbaglantipi
            // 
            this.barbaglantipi.Location = new System.Drawing.Point(120, 12);
            this.barbaglantipi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barbaglantipi.Name = "barbaglantipi";
            this.barbaglantipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.barbaglantipi.Size = new System.Drawing.Size(169, 22);
            this.barbaglantipi.StyleController = this.layoutControl1;
            this.barbaglantipi.TabIndex = 42;
            // 
            // btnTasarla
            // 
            this.btnTasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTasarla.ImageOptions.Image")));
            this.btnTasarla.Location = new System.Drawing.Point(154, 314);
            this.btnTasarla.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTasarla.Name = "btnTasarla";
            this.btnTasarla.Size = new System.Drawing.Size(135, 36);
            this.btnTasarla.StyleController = this.layoutControl1;
            this.btnTasarla.TabIndex = 41;
            this.btnTasarla.Text = "Tasarla";
            this.btnTasarla.Click += new System.EventHandler(this.btnTasarla_Click);
            // 
            // btnBarkodVer
            // 
            this.btnBarkodVer.Location = new System.Drawing.Point(235, 220);
            this.btnBarkodVer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBarkodVer.Name = "btnBarkodVer";
            this.btnBarkodVer.Size = new System.Drawing.Size(54, 27);
            this.btnBarkodVer.StyleController = this.layoutControl1;
            this.btnBarkodVer.TabIndex = 39;
            this.btnBarkodVer.Text = "?";
            this.btnBarkodVer.Click += new System.EventHandler(this.btnBarkodVer_Click);
            // 
            // btnBarkodYazdır
            // 
            this.btnBarkodYazdır.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBarkodYazdır.ImageOptions.Image")));
            this.btnBarkodYazdır.Location = new System.Drawing.Point(12, 314);
            this.btnBarkodYazdır.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBarkodYazdır.Name = "btnBarkodYazdır";
            this.btnBarkodYazdır.Size = new System.Drawing.Size(138, 36);
            this.btnBarkodYazdır.StyleController = this.layoutControl1;
            this.btnBarkodYazdır.TabIndex = 38;
            this.btnBarkodYazdır.Text = "Yazdir";
            this.btnBarkodYazdır.Click += new System.EventHandler(this.btnBarkodYazdır_Click);
            // 
            // btnBarkodEkle
            // 
            this.btnBarkodEkle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBarkodEkle.ImageOptions.Image")));
            this.btnBarkodEkle.Location = new System.Drawing.Point(12, 274);
            this.btnBarkodEkle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBarkodEkle.Name = "btnBarkodEkle";
            this.btnBarkodEkle.Size = new System.Drawing.Size(138, 36);
            this.btnBarkodEkle.StyleController = this.layoutControl1;
            this.btnBarkodEkle.TabIndex = 36;
            this.btnBarkodEkle.Text = "Ekle";
            this.btnBarkodEkle.Click += new System.EventHandler(this.btnBarkodEkle_Click);
            // 
            // btnLotno
            // 
            this.btnLotno.Location = new System.Drawing.Point(120, 142);
            this.btnLotno.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLotno.Name = "btnLotno";
            this.btnLotno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnLotno.Size = new System.Drawing.Size(169, 22);
            this.btnLotno.StyleController = this.layoutControl1;
            this.btnLotno.TabIndex = 12;
            this.btnLotno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnLotno_ButtonClick);
            // 
            // btnPartiKodu
            // 
            this.btnPartiKodu.Location = new System.Drawing.Point(120, 116);
            this.btnPartiKodu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPartiKodu.Name = "btnPartiKodu";
            this.btnPartiKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnPartiKodu.Size = new System.Drawing.Size(169, 22);
            this.btnPartiKodu.StyleController = this.layoutControl1;
            this.btnPartiKodu.TabIndex = 7;
            this.btnPartiKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPartiKodu_ButtonClick);
            // 
            // btnStokAdi
            // 
            this.btnStokAdi.Location = new System.Drawing.Point(120, 64);
            this.btnStokAdi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStokAdi.Name = "btnStokAdi";
            this.btnStokAdi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnStokAdi.Size = new System.Drawing.Size(169, 22);
            this.btnStokAdi.StyleController = this.layoutControl1;
            this.btnStokAdi.TabIndex = 6;
            this.btnStokAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnStokAdi_ButtonClick);
            this.btnStokAdi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnStokAdi_KeyDown);
            // 
            // btnStokkodu
            // 
            this.btnStokkodu.Location = new System.Drawing.Point(120, 38);
            this.btnStokkodu.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStokkodu.Name = "btnStokkodu";
            this.btnStokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnStokkodu.Size = new System.Drawing.Size(169, 22);
            this.btnStokkodu.StyleController = this.layoutControl1;
            this.btnStokkodu.TabIndex = 5;
            this.btnStokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnStokkodu_ButtonClick);
            this.btnStokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnStokkodu_KeyDown);
            // 
            // Barkod
            // 
            this.Barkod.Location = new System.Drawing.Point(120, 220);
            this.Barkod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Barkod.Name = "Barkod";
            this.Barkod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Barkod.Size = new System.Drawing.Size(111, 22);
            this.Barkod.StyleController = this.layoutControl1;
            this.Barkod.TabIndex = 40;
            this.Barkod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Barkod_ButtonClick);
            this.Barkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Barkod_KeyDown);
            // 
            // btnBarkodTemizle
            // 
            this.btnBarkodTemizle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBarkodTemizle.ImageOptions.Image")));
            this.btnBarkodTemizle.Location = new System.Drawing.Point(154, 274);
            this.btnBarkodTemizle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBarkodTemizle.Name = "btnBarkodTemizle";
            this.btnBarkodTemizle.Size = new System.Drawing.Size(135, 36);
            this.btnBarkodTemizle.StyleController = this.layoutControl1;
            this.btnBarkodTemizle.TabIndex = 37;
            this.btnBarkodTemizle.Text = "Temizle";
            this.btnBarkodTemizle.Click += new System.EventHandler(this.btnBarkodTemizle_Click);
            // 
            // cmbBirim
            // 
            this.cmbBirim.Location = new System.Drawing.Point(120, 90);
            this.cmbBirim.Name = "cmbBirim";
            this.cmbBirim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirim.Size = new System.Drawing.Size(169, 22);
            this.cmbBirim.StyleController = this.layoutControl1;
            this.cmbBirim.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem8,
            this.layoutControlItem7,
            this.layoutControlItem13,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem27,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(301, 423);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnStokkodu;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(281, 26);
            this.layoutControlItem2.Text = "Stok / Paket  Kodu";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnStokAdi;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(281, 26);
            this.layoutControlItem3.Text = "Stok  / Paket Adi";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnPartiKodu;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(281, 26);
            this.layoutControlItem4.Text = "Parti  Kodu";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnLotno;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(281, 26);
            this.layoutControlItem6.Text = "Lot No";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(105, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 390);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(281, 13);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnBarkodEkle;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 262);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(142, 40);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnBarkodTemizle;
            this.layoutControlItem11.Location = new System.Drawing.Point(142, 262);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(139, 40);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnBarkodVer;
            this.layoutControlItem9.Location = new System.Drawing.Point(223, 208);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(58, 54);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.Barkod;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(223, 26);
            this.layoutControlItem12.Text = "Barkod";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnBarkodYazdır;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 302);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(142, 40);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnTasarla;
            this.layoutControlItem7.Location = new System.Drawing.Point(142, 302);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(139, 40);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.barbaglantipi;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(281, 26);
            this.layoutControlItem13.Text = "Bağlantı tipi";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.BarkodTipi;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(281, 26);
            this.layoutControlItem1.Text = "Barkod Tipi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnSeriNo;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(281, 26);
            this.layoutControlItem5.Text = "Seri No";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.cmbBirim;
            this.layoutControlItem27.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem27.CustomizationFormText = "Birim";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(281, 26);
            this.layoutControlItem27.Text = "Birim";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.chcMaster;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(223, 28);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // btnImport
            // 
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Location = new System.Drawing.Point(12, 354);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(277, 44);
            this.btnImport.StyleController = this.layoutControl1;
            this.btnImport.TabIndex = 46;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnImport;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 342);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(281, 48);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // frmBarkodEkle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 423);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmBarkodEkle";
            this.Text = "Barkod Ekle";
            this.Load += new System.EventHandler(this.frmBarkodEkle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chcMaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarkodTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barbaglantipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLotno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPartiKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Barkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.ButtonEdit btnPartiKodu;
        private DevExpress.XtraEditors.ButtonEdit btnStokAdi;
        private DevExpress.XtraEditors.ButtonEdit btnStokkodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ButtonEdit btnLotno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnBarkodTemizle;
        private DevExpress.XtraEditors.SimpleButton btnBarkodEkle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnBarkodYazdır;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnBarkodVer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.ButtonEdit Barkod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnTasarla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ImageComboBoxEdit barbaglantipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ImageComboBoxEdit BarkodTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ButtonEdit btnSeriNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBirim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.CheckEdit chcMaster;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
