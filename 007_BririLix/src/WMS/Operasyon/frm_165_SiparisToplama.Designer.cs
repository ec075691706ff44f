namespace BririLix.WMS.Operasyon
{
    partial class frm_165_SiparisToplama
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_165_SiparisToplama));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageGiris = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lbldepo = new DevExpress.XtraEditors.LabelControl();
            this.lblsiparisdeci = new DevExpress.XtraEditors.LabelControl();
            this.lblsiparisAdedi = new DevExpress.XtraEditors.LabelControl();
            this.btnSiparisAtla = new DevExpress.XtraEditors.SimpleButton();
            this.btnToplamaBasla = new DevExpress.XtraEditors.SimpleButton();
            this.txtililce = new DevExpress.XtraEditors.TextEdit();
            this.txtMusteri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSira = new DevExpress.XtraEditors.TextEdit();
            this.TxtSeri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTakipNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageStok = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.txtseriNo = new DevExpress.XtraEditors.TextEdit();
            this.txtProjeKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtBeden = new DevExpress.XtraEditors.TextEdit();
            this.txtRenk = new DevExpress.XtraEditors.TextEdit();
            this.btnYeniSepet = new DevExpress.XtraEditors.SimpleButton();
            this.TxtSepet = new DevExpress.XtraEditors.TextEdit();
            this.txtStokAdi = new DevExpress.XtraEditors.TextEdit();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.btnAtla = new DevExpress.XtraEditors.SimpleButton();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.clcMiktar = new DevExpress.XtraEditors.CalcEdit();
            this.TxtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.TxtLokasyon = new DevExpress.XtraEditors.ButtonEdit();
            this.clcToplanacakMiktar = new DevExpress.XtraEditors.CalcEdit();
            this.txtStok = new DevExpress.XtraEditors.TextEdit();
            this.txtKaynakLokasyon = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytRenk = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytbeden = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytSerino = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytProje = new DevExpress.XtraLayout.LayoutControlItem();
            this.pagesiparis = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageGiris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtililce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            this.pageStok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtseriNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjeKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSepet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBarkod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLokasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcToplanacakMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakLokasyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytbeden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSerino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytProje)).BeginInit();
            this.pagesiparis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(311, 410);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageGiris;
            this.xtraTabControl1.Size = new System.Drawing.Size(287, 386);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageGiris,
            this.pageStok,
            this.pagesiparis});
            // 
            // pageGiris
            // 
            this.pageGiris.Controls.Add(this.layoutControl2);
            this.pageGiris.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pageGiris.Name = "pageGiris";
            this.pageGiris.Size = new System.Drawing.Size(285, 356);
            this.pageGiris.Text = "Giris";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lbldepo);
            this.layoutControl2.Controls.Add(this.lblsiparisdeci);
            this.layoutControl2.Controls.Add(this.lblsiparisAdedi);
            this.layoutControl2.Controls.Add(this.btnSiparisAtla);
            this.layoutControl2.Controls.Add(this.btnToplamaBasla);
            this.layoutControl2.Controls.Add(this.txtililce);
            this.layoutControl2.Controls.Add(this.txtMusteri);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.TxtSira);
            this.layoutControl2.Controls.Add(this.TxtSeri);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.txtTakipNo);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(285, 356);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lbldepo
            // 
            this.lbldepo.Location = new System.Drawing.Point(12, 276);
            this.lbldepo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lbldepo.Name = "lbldepo";
            this.lbldepo.Size = new System.Drawing.Size(34, 16);
            this.lbldepo.StyleController = this.layoutControl2;
            this.lbldepo.TabIndex = 15;
            this.lbldepo.Text = "Depo:";
            this.lbldepo.Visible = false;
            // 
            // lblsiparisdeci
            // 
            this.lblsiparisdeci.Location = new System.Drawing.Point(12, 176);
            this.lblsiparisdeci.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblsiparisdeci.Name = "lblsiparisdeci";
            this.lblsiparisdeci.Size = new System.Drawing.Size(12, 16);
            this.lblsiparisdeci.StyleController = this.layoutControl2;
            this.lblsiparisdeci.TabIndex = 14;
            this.lblsiparisdeci.Text = "...";
            // 
            // lblsiparisAdedi
            // 
            this.lblsiparisAdedi.Location = new System.Drawing.Point(12, 156);
            this.lblsiparisAdedi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblsiparisAdedi.Name = "lblsiparisAdedi";
            this.lblsiparisAdedi.Size = new System.Drawing.Size(12, 16);
            this.lblsiparisAdedi.StyleController = this.layoutControl2;
            this.lblsiparisAdedi.TabIndex = 13;
            this.lblsiparisAdedi.Text = "...";
            // 
            // btnSiparisAtla
            // 
            this.btnSiparisAtla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSiparisAtla.ImageOptions.Image")));
            this.btnSiparisAtla.Location = new System.Drawing.Point(12, 236);
            this.btnSiparisAtla.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSiparisAtla.Name = "btnSiparisAtla";
            this.btnSiparisAtla.Size = new System.Drawing.Size(261, 36);
            this.btnSiparisAtla.StyleController = this.layoutControl2;
            this.btnSiparisAtla.TabIndex = 12;
            this.btnSiparisAtla.Text = "Atla";
            this.btnSiparisAtla.Click += new System.EventHandler(this.btnSiparisAtla_Click);
            // 
            // btnToplamaBasla
            // 
            this.btnToplamaBasla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnToplamaBasla.ImageOptions.Image")));
            this.btnToplamaBasla.Location = new System.Drawing.Point(12, 196);
            this.btnToplamaBasla.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnToplamaBasla.Name = "btnToplamaBasla";
            this.btnToplamaBasla.Size = new System.Drawing.Size(261, 36);
            this.btnToplamaBasla.StyleController = this.layoutControl2;
            this.btnToplamaBasla.TabIndex = 11;
            this.btnToplamaBasla.Text = "Toplama Başla";
            this.btnToplamaBasla.Click += new System.EventHandler(this.btnToplamaBasla_Click);
            // 
            // txtililce
            // 
            this.txtililce.Enabled = false;
            this.txtililce.Location = new System.Drawing.Point(12, 130);
            this.txtililce.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtililce.Name = "txtililce";
            this.txtililce.Size = new System.Drawing.Size(261, 22);
            this.txtililce.StyleController = this.layoutControl2;
            this.txtililce.TabIndex = 10;
            // 
            // txtMusteri
            // 
            this.txtMusteri.Enabled = false;
            this.txtMusteri.Location = new System.Drawing.Point(12, 104);
            this.txtMusteri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMusteri.Name = "txtMusteri";
            this.txtMusteri.Size = new System.Drawing.Size(261, 22);
            this.txtMusteri.StyleController = this.layoutControl2;
            this.txtMusteri.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 84);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 16);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Müşteri";
            // 
            // TxtSira
            // 
            this.TxtSira.Enabled = false;
            this.TxtSira.Location = new System.Drawing.Point(144, 58);
            this.TxtSira.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TxtSira.Name = "TxtSira";
            this.TxtSira.Size = new System.Drawing.Size(129, 22);
            this.TxtSira.StyleController = this.layoutControl2;
            this.TxtSira.TabIndex = 7;
            // 
            // TxtSeri
            // 
            this.TxtSeri.Enabled = false;
            this.TxtSeri.Location = new System.Drawing.Point(12, 58);
            this.TxtSeri.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TxtSeri.Name = "TxtSeri";
            this.TxtSeri.Size = new System.Drawing.Size(128, 22);
            this.TxtSeri.StyleController = this.layoutControl2;
            this.TxtSeri.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 38);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 16);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Sipariş No";
            // 
            // txtTakipNo
            // 
            this.txtTakipNo.Enabled = false;
            this.txtTakipNo.Location = new System.Drawing.Point(65, 12);
            this.txtTakipNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTakipNo.Name = "txtTakipNo";
            this.txtTakipNo.Size = new System.Drawing.Size(208, 22);
            this.txtTakipNo.StyleController = this.layoutControl2;
            this.txtTakipNo.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem26});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(285, 356);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtTakipNo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(265, 26);
            this.layoutControlItem3.Text = "Takip No";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(50, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 284);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(265, 52);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(265, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.TxtSeri;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.TxtSira;
            this.layoutControlItem6.Location = new System.Drawing.Point(132, 46);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(133, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl2;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(265, 20);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtMusteri;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(265, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtililce;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(265, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnToplamaBasla;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(265, 40);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnSiparisAtla;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(265, 40);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lblsiparisAdedi;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(265, 20);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblsiparisdeci;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 164);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(265, 20);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.lbldepo;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(265, 20);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // pageStok
            // 
            this.pageStok.Controls.Add(this.layoutControl3);
            this.pageStok.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pageStok.Name = "pageStok";
            this.pageStok.Size = new System.Drawing.Size(285, 356);
            this.pageStok.Text = "Stok";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtseriNo);
            this.layoutControl3.Controls.Add(this.txtProjeKodu);
            this.layoutControl3.Controls.Add(this.txtBeden);
            this.layoutControl3.Controls.Add(this.txtRenk);
            this.layoutControl3.Controls.Add(this.btnYeniSepet);
            this.layoutControl3.Controls.Add(this.TxtSepet);
            this.layoutControl3.Controls.Add(this.txtStokAdi);
            this.layoutControl3.Controls.Add(this.btnTemizle);
            this.layoutControl3.Controls.Add(this.btnAtla);
            this.layoutControl3.Controls.Add(this.btnEkle);
            this.layoutControl3.Controls.Add(this.clcMiktar);
            this.layoutControl3.Controls.Add(this.TxtBarkod);
            this.layoutControl3.Controls.Add(this.TxtLokasyon);
            this.layoutControl3.Controls.Add(this.clcToplanacakMiktar);
            this.layoutControl3.Controls.Add(this.txtStok);
            this.layoutControl3.Controls.Add(this.txtKaynakLokasyon);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(285, 356);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtseriNo
            // 
            this.txtseriNo.Location = new System.Drawing.Point(93, 230);
            this.txtseriNo.Name = "txtseriNo";
            this.txtseriNo.Size = new System.Drawing.Size(159, 22);
            this.txtseriNo.StyleController = this.layoutControl3;
            this.txtseriNo.TabIndex = 19;
            this.txtseriNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtseriNo_KeyDown);
            // 
            // txtProjeKodu
            // 
            this.txtProjeKodu.Location = new System.Drawing.Point(93, 256);
            this.txtProjeKodu.Name = "txtProjeKodu";
            this.txtProjeKodu.Size = new System.Drawing.Size(159, 22);
            this.txtProjeKodu.StyleController = this.layoutControl3;
            this.txtProjeKodu.TabIndex = 18;
            this.txtProjeKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProjeKodu_KeyDown);
            // 
            // txtBeden
            // 
            this.txtBeden.Enabled = false;
            this.txtBeden.Location = new System.Drawing.Point(190, 90);
            this.txtBeden.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBeden.Name = "txtBeden";
            this.txtBeden.Size = new System.Drawing.Size(62, 22);
            this.txtBeden.StyleController = this.layoutControl3;
            this.txtBeden.TabIndex = 17;
            // 
            // txtRenk
            // 
            this.txtRenk.Location = new System.Drawing.Point(93, 90);
            this.txtRenk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRenk.Name = "txtRenk";
            this.txtRenk.Size = new System.Drawing.Size(93, 22);
            this.txtRenk.StyleController = this.layoutControl3;
            this.txtRenk.TabIndex = 16;
            // 
            // btnYeniSepet
            // 
            this.btnYeniSepet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYeniSepet.ImageOptions.Image")));
            this.btnYeniSepet.Location = new System.Drawing.Point(129, 358);
            this.btnYeniSepet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnYeniSepet.Name = "btnYeniSepet";
            this.btnYeniSepet.Size = new System.Drawing.Size(123, 36);
            this.btnYeniSepet.StyleController = this.layoutControl3;
            this.btnYeniSepet.TabIndex = 15;
            this.btnYeniSepet.Text = "Sepet Kontrol";
            this.btnYeniSepet.Click += new System.EventHandler(this.btnYeniSepet_Click);
            // 
            // TxtSepet
            // 
            this.TxtSepet.Location = new System.Drawing.Point(93, 152);
            this.TxtSepet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TxtSepet.Name = "TxtSepet";
            this.TxtSepet.Size = new System.Drawing.Size(159, 22);
            this.TxtSepet.StyleController = this.layoutControl3;
            this.TxtSepet.TabIndex = 14;
            this.TxtSepet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSepet_KeyDown);
            this.TxtSepet.Leave += new System.EventHandler(this.TxtSepet_Leave);
            // 
            // txtStokAdi
            // 
            this.txtStokAdi.Enabled = false;
            this.txtStokAdi.Location = new System.Drawing.Point(12, 64);
            this.txtStokAdi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStokAdi.Name = "txtStokAdi";
            this.txtStokAdi.Size = new System.Drawing.Size(240, 22);
            this.txtStokAdi.StyleController = this.layoutControl3;
            this.txtStokAdi.TabIndex = 13;
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTemizle.ImageOptions.Image")));
            this.btnTemizle.Location = new System.Drawing.Point(12, 358);
            this.btnTemizle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(113, 36);
            this.btnTemizle.StyleController = this.layoutControl3;
            this.btnTemizle.TabIndex = 12;
            this.btnTemizle.Text = "Temizle";
            this.btnTemizle.Click += new System.EventHandler(this.btnTemizle_Click);
            // 
            // btnAtla
            // 
            this.btnAtla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtla.ImageOptions.Image")));
            this.btnAtla.Location = new System.Drawing.Point(12, 318);
            this.btnAtla.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAtla.Name = "btnAtla";
            this.btnAtla.Size = new System.Drawing.Size(113, 36);
            this.btnAtla.StyleController = this.layoutControl3;
            this.btnAtla.TabIndex = 11;
            this.btnAtla.Text = "Atla";
            this.btnAtla.Click += new System.EventHandler(this.btnAtla_Click);
            // 
            // btnEkle
            // 
            this.btnEkle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEkle.ImageOptions.Image")));
            this.btnEkle.Location = new System.Drawing.Point(129, 318);
            this.btnEkle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(123, 36);
            this.btnEkle.StyleController = this.layoutControl3;
            this.btnEkle.TabIndex = 10;
            this.btnEkle.Text = "Ekle";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // clcMiktar
            // 
            this.clcMiktar.Location = new System.Drawing.Point(93, 282);
            this.clcMiktar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clcMiktar.Name = "clcMiktar";
            this.clcMiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcMiktar.Size = new System.Drawing.Size(159, 22);
            this.clcMiktar.StyleController = this.layoutControl3;
            this.clcMiktar.TabIndex = 9;
            this.clcMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clcMiktar_KeyDown);
            // 
            // TxtBarkod
            // 
            this.TxtBarkod.Location = new System.Drawing.Point(93, 204);
            this.TxtBarkod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TxtBarkod.Name = "TxtBarkod";
            this.TxtBarkod.Size = new System.Drawing.Size(159, 22);
            this.TxtBarkod.StyleController = this.layoutControl3;
            this.TxtBarkod.TabIndex = 8;
            this.TxtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBarkod_KeyDown);
            this.TxtBarkod.Leave += new System.EventHandler(this.TxtBarkod_Leave);
            // 
            // TxtLokasyon
            // 
            this.TxtLokasyon.Location = new System.Drawing.Point(93, 178);
            this.TxtLokasyon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.TxtLokasyon.Name = "TxtLokasyon";
            this.TxtLokasyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtLokasyon.Size = new System.Drawing.Size(159, 22);
            this.TxtLokasyon.StyleController = this.layoutControl3;
            this.TxtLokasyon.TabIndex = 7;
            this.TxtLokasyon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtLokasyon_KeyDown);
            this.TxtLokasyon.Leave += new System.EventHandler(this.TxtLokasyon_Leave);
            // 
            // clcToplanacakMiktar
            // 
            this.clcToplanacakMiktar.Enabled = false;
            this.clcToplanacakMiktar.Location = new System.Drawing.Point(93, 116);
            this.clcToplanacakMiktar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.clcToplanacakMiktar.Name = "clcToplanacakMiktar";
            this.clcToplanacakMiktar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcToplanacakMiktar.Size = new System.Drawing.Size(159, 22);
            this.clcToplanacakMiktar.StyleController = this.layoutControl3;
            this.clcToplanacakMiktar.TabIndex = 6;
            // 
            // txtStok
            // 
            this.txtStok.Enabled = false;
            this.txtStok.Location = new System.Drawing.Point(93, 38);
            this.txtStok.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStok.Name = "txtStok";
            this.txtStok.Size = new System.Drawing.Size(159, 22);
            this.txtStok.StyleController = this.layoutControl3;
            this.txtStok.TabIndex = 5;
            // 
            // txtKaynakLokasyon
            // 
            this.txtKaynakLokasyon.Enabled = false;
            this.txtKaynakLokasyon.Location = new System.Drawing.Point(93, 12);
            this.txtKaynakLokasyon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtKaynakLokasyon.Name = "txtKaynakLokasyon";
            this.txtKaynakLokasyon.Size = new System.Drawing.Size(159, 22);
            this.txtKaynakLokasyon.StyleController = this.layoutControl3;
            this.txtKaynakLokasyon.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem3,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.emptySpaceItem4,
            this.layoutControlItem23,
            this.layoutControlItem21,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.lytRenk,
            this.lytbeden,
            this.lytSerino,
            this.lytProje});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(264, 406);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtKaynakLokasyon;
            this.layoutControlItem14.Enabled = false;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem14.Text = "Lokasyon";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtStok;
            this.layoutControlItem15.Enabled = false;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem15.Text = "Stok";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.clcToplanacakMiktar;
            this.layoutControlItem16.Enabled = false;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem16.Text = "Siparis Miktar";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(78, 16);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 130);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(244, 10);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.TxtLokasyon;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 166);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem17.Text = "Lokasyon";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.TxtBarkod;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem18.Text = "Barkod";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.clcMiktar;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem19.Text = "Miktar";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(78, 16);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnEkle;
            this.layoutControlItem20.Location = new System.Drawing.Point(117, 306);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(127, 40);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnTemizle;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 346);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(117, 40);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 296);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(244, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtStokAdi;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.btnAtla;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 306);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(117, 40);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.btnYeniSepet;
            this.layoutControlItem25.Location = new System.Drawing.Point(117, 346);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(127, 40);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.TxtSepet;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(244, 26);
            this.layoutControlItem24.Text = "Sepet ";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lytRenk
            // 
            this.lytRenk.Control = this.txtRenk;
            this.lytRenk.Enabled = false;
            this.lytRenk.Location = new System.Drawing.Point(0, 78);
            this.lytRenk.Name = "lytRenk";
            this.lytRenk.Size = new System.Drawing.Size(178, 26);
            this.lytRenk.Text = "Renk Beden";
            this.lytRenk.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lytbeden
            // 
            this.lytbeden.Control = this.txtBeden;
            this.lytbeden.Location = new System.Drawing.Point(178, 78);
            this.lytbeden.Name = "lytbeden";
            this.lytbeden.Size = new System.Drawing.Size(66, 26);
            this.lytbeden.TextSize = new System.Drawing.Size(0, 0);
            this.lytbeden.TextVisible = false;
            // 
            // lytSerino
            // 
            this.lytSerino.Control = this.txtseriNo;
            this.lytSerino.Location = new System.Drawing.Point(0, 218);
            this.lytSerino.Name = "lytSerino";
            this.lytSerino.Size = new System.Drawing.Size(244, 26);
            this.lytSerino.Text = "SeriNo";
            this.lytSerino.TextSize = new System.Drawing.Size(78, 16);
            // 
            // lytProje
            // 
            this.lytProje.Control = this.txtProjeKodu;
            this.lytProje.Location = new System.Drawing.Point(0, 244);
            this.lytProje.Name = "lytProje";
            this.lytProje.Size = new System.Drawing.Size(244, 26);
            this.lytProje.Text = "Proje Kodu";
            this.lytProje.TextSize = new System.Drawing.Size(78, 16);
            // 
            // pagesiparis
            // 
            this.pagesiparis.Controls.Add(this.layoutControl4);
            this.pagesiparis.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pagesiparis.Name = "pagesiparis";
            this.pagesiparis.Size = new System.Drawing.Size(285, 356);
            this.pagesiparis.Text = "Siparis";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.gridControl1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(285, 356);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(261, 332);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(285, 356);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(265, 336);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(311, 410);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(291, 390);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frm_165_SiparisToplama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 410);
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frm_165_SiparisToplama";
            this.Text = "Siparis Toplama";
            this.Load += new System.EventHandler(this.frm_165_SiparisToplama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageGiris.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtililce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTakipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            this.pageStok.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtseriNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjeKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRenk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSepet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBarkod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLokasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcToplanacakMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKaynakLokasyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytbeden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSerino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytProje)).EndInit();
            this.pagesiparis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageGiris;
        private DevExpress.XtraTab.XtraTabPage pageStok;
        private DevExpress.XtraTab.XtraTabPage pagesiparis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lblsiparisdeci;
        private DevExpress.XtraEditors.LabelControl lblsiparisAdedi;
        private DevExpress.XtraEditors.SimpleButton btnSiparisAtla;
        private DevExpress.XtraEditors.SimpleButton btnToplamaBasla;
        private DevExpress.XtraEditors.TextEdit txtililce;
        private DevExpress.XtraEditors.TextEdit txtMusteri;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtSira;
        private DevExpress.XtraEditors.TextEdit TxtSeri;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTakipNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TextEdit txtStokAdi;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraEditors.SimpleButton btnAtla;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraEditors.CalcEdit clcMiktar;
        private DevExpress.XtraEditors.TextEdit TxtBarkod;
        private DevExpress.XtraEditors.ButtonEdit TxtLokasyon;
        private DevExpress.XtraEditors.CalcEdit clcToplanacakMiktar;
        private DevExpress.XtraEditors.TextEdit txtStok;
        private DevExpress.XtraEditors.TextEdit txtKaynakLokasyon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnYeniSepet;
        private DevExpress.XtraEditors.TextEdit TxtSepet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.LabelControl lbldepo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.TextEdit txtBeden;
        private DevExpress.XtraEditors.TextEdit txtRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytRenk;
        private DevExpress.XtraLayout.LayoutControlItem lytbeden;
        private DevExpress.XtraEditors.TextEdit txtseriNo;
        private DevExpress.XtraEditors.TextEdit txtProjeKodu;
        private DevExpress.XtraLayout.LayoutControlItem lytProje;
        private DevExpress.XtraLayout.LayoutControlItem lytSerino;
    }
}
