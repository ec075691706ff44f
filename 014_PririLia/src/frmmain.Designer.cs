namespace PririLia
{
    partial class frmmain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl12 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.mainTopBarLayoutControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.MainLayoutControl = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).BeginInit();
            this.layoutControl3.SuspendLayout();
            this.layoutControl2.SuspendLayout();
            this.layoutControl1.SuspendLayout();
            this.layoutControl4.SuspendLayout();
            this.layoutControl11.SuspendLayout();
            this.layoutControl5.SuspendLayout();
            this.layoutControl6.SuspendLayout();
            this.layoutControl7.SuspendLayout();
            this.layoutControl9.SuspendLayout();
            this.layoutControl10.SuspendLayout();
            this.layoutControl8.SuspendLayout();
            this.layoutControl12.SuspendLayout();
            this.layoutControl13.SuspendLayout();
            this.layoutControl14.SuspendLayout();
            this.layoutControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTopBarLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.layoutControl2);
            this.layoutControl3.Controls.Add(this.layoutControl1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.Root;
            this.layoutControl3.Size = new System.Drawing.Size(1100, 700);
            this.layoutControl3.TabIndex = 1;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1100, 700);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.layoutControl2;
            this.layoutControlItem5.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1096, 64);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.layoutControl1;
            this.layoutControlItem6.Location = new System.Drawing.Point(2, 68);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1096, 630);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.panelControl3);
            this.layoutControl2.Controls.Add(this.panelControl2);
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.mainTopBarLayoutControl;
            this.layoutControl2.Size = new System.Drawing.Size(1096, 64);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Controls.Add(this.simpleButton3);
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(360, 60);
            this.panelControl1.TabIndex = 3;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(5, 5);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(170, 50);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.simpleButton2_MouseMove);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(185, 5);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(170, 50);
            this.simpleButton3.TabIndex = 5;
            this.simpleButton3.Text = "simpleButton3";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.simpleButton1);
            this.panelControl3.Location = new System.Drawing.Point(366, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(360, 60);
            this.panelControl3.TabIndex = 6;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(5, 5);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(350, 50);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.simpleButton1_MouseMove);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.simpleButton4);
            this.panelControl2.Location = new System.Drawing.Point(730, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(362, 60);
            this.panelControl2.TabIndex = 8;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(5, 5);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(350, 50);
            this.simpleButton4.TabIndex = 9;
            this.simpleButton4.Text = "simpleButton4";
            this.simpleButton4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.simpleButton4_MouseMove);
            // 
            // mainTopBarLayoutControl
            // 
            this.mainTopBarLayoutControl.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.mainTopBarLayoutControl.GroupBordersVisible = false;
            this.mainTopBarLayoutControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2});
            this.mainTopBarLayoutControl.Name = "mainTopBarLayoutControl";
            this.mainTopBarLayoutControl.Size = new System.Drawing.Size(1096, 64);
            this.mainTopBarLayoutControl.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panelControl3;
            this.layoutControlItem4.Location = new System.Drawing.Point(366, 2);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(360, 60);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(730, 2);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(362, 60);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl4);
            this.layoutControl1.Controls.Add(this.layoutControl11);
            this.layoutControl1.Location = new System.Drawing.Point(2, 68);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.MainLayoutControl;
            this.layoutControl1.Size = new System.Drawing.Size(1096, 630);
            this.layoutControl1.TabIndex = 10;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // MainLayoutControl
            // 
            this.MainLayoutControl.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.MainLayoutControl.GroupBordersVisible = false;
            this.MainLayoutControl.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7});
            this.MainLayoutControl.Name = "MainLayoutControl";
            this.MainLayoutControl.Size = new System.Drawing.Size(1096, 630);
            this.MainLayoutControl.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl4;
            this.layoutControlItem1.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(540, 626);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.layoutControl11;
            this.layoutControlItem7.Location = new System.Drawing.Point(546, 2);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(548, 626);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.layoutControl5);
            this.layoutControl4.Controls.Add(this.layoutControl6);
            this.layoutControl4.Location = new System.Drawing.Point(2, 2);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup1;
            this.layoutControl4.Size = new System.Drawing.Size(540, 626);
            this.layoutControl4.TabIndex = 11;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(540, 626);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.layoutControl5;
            this.layoutControlItem9.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(536, 300);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.layoutControl6;
            this.layoutControlItem10.Location = new System.Drawing.Point(2, 306);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(536, 318);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.layoutControl12);
            this.layoutControl11.Controls.Add(this.layoutControl13);
            this.layoutControl11.Location = new System.Drawing.Point(546, 2);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup8;
            this.layoutControl11.Size = new System.Drawing.Size(548, 626);
            this.layoutControl11.TabIndex = 12;
            this.layoutControl11.Text = "layoutControl11";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem30});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(548, 626);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.layoutControl12;
            this.layoutControlItem29.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(544, 400);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.layoutControl13;
            this.layoutControlItem30.Location = new System.Drawing.Point(2, 406);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(544, 218);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.layoutControl7);
            this.layoutControl5.Controls.Add(this.layoutControl9);
            this.layoutControl5.Location = new System.Drawing.Point(2, 2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup2;
            this.layoutControl5.Size = new System.Drawing.Size(536, 300);
            this.layoutControl5.TabIndex = 13;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem26});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(536, 300);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.layoutControl7;
            this.layoutControlItem11.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(532, 100);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.layoutControl9;
            this.layoutControlItem26.Location = new System.Drawing.Point(2, 106);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(532, 190);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.layoutControl8);
            this.layoutControl6.Location = new System.Drawing.Point(2, 306);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup3;
            this.layoutControl6.Size = new System.Drawing.Size(536, 318);
            this.layoutControl6.TabIndex = 14;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(536, 318);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.layoutControl8;
            this.layoutControlItem17.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(532, 314);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.labelControl1);
            this.layoutControl7.Controls.Add(this.labelControl2);
            this.layoutControl7.Controls.Add(this.textEdit1);
            this.layoutControl7.Location = new System.Drawing.Point(2, 2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup4;
            this.layoutControl7.Size = new System.Drawing.Size(532, 100);
            this.layoutControl7.TabIndex = 15;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(200, 20);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(220, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(300, 20);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "labelControl2";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(10, 40);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl7;
            this.textEdit1.Size = new System.Drawing.Size(510, 22);
            this.textEdit1.TabIndex = 18;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem14});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(532, 100);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl1;
            this.layoutControlItem13.Location = new System.Drawing.Point(10, 10);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(200, 20);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labelControl2;
            this.layoutControlItem12.Location = new System.Drawing.Point(220, 10);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(300, 20);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit1;
            this.layoutControlItem14.Location = new System.Drawing.Point(10, 40);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(510, 22);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.layoutControl10);
            this.layoutControl9.Controls.Add(this.labelControl6);
            this.layoutControl9.Location = new System.Drawing.Point(2, 106);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup6;
            this.layoutControl9.Size = new System.Drawing.Size(532, 190);
            this.layoutControl9.TabIndex = 19;
            this.layoutControl9.Text = "layoutControl9";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 140);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(510, 20);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "labelControl6";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem28});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(532, 190);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.layoutControl10;
            this.layoutControlItem24.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(528, 130);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.labelControl6;
            this.layoutControlItem28.Location = new System.Drawing.Point(10, 140);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(510, 20);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.textEdit6);
            this.layoutControl10.Controls.Add(this.panelControl4);
            this.layoutControl10.Location = new System.Drawing.Point(2, 2);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup7;
            this.layoutControl10.Size = new System.Drawing.Size(528, 130);
            this.layoutControl10.TabIndex = 21;
            this.layoutControl10.Text = "layoutControl10";
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(10, 10);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.StyleController = this.layoutControl10;
            this.textEdit6.Size = new System.Drawing.Size(300, 22);
            this.textEdit6.TabIndex = 22;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.simpleButton5);
            this.panelControl4.Location = new System.Drawing.Point(10, 40);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(508, 80);
            this.panelControl4.TabIndex = 23;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(5, 5);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(150, 70);
            this.simpleButton5.TabIndex = 24;
            this.simpleButton5.Text = "simpleButton5";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25,
            this.layoutControlItem27});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(528, 130);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEdit6;
            this.layoutControlItem25.Location = new System.Drawing.Point(10, 10);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(300, 22);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.panelControl4;
            this.layoutControlItem27.Location = new System.Drawing.Point(10, 40);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(508, 80);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.labelControl3);
            this.layoutControl8.Controls.Add(this.textEdit2);
            this.layoutControl8.Controls.Add(this.labelControl4);
            this.layoutControl8.Controls.Add(this.textEdit3);
            this.layoutControl8.Controls.Add(this.labelControl5);
            this.layoutControl8.Controls.Add(this.textEdit4);
            this.layoutControl8.Controls.Add(this.textEdit5);
            this.layoutControl8.Controls.Add(this.memoEdit1);
            this.layoutControl8.Location = new System.Drawing.Point(2, 2);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup5;
            this.layoutControl8.Size = new System.Drawing.Size(532, 314);
            this.layoutControl8.TabIndex = 25;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 20);
            this.labelControl3.TabIndex = 26;
            this.labelControl3.Text = "labelControl3";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(120, 10);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.layoutControl8;
            this.textEdit2.Size = new System.Drawing.Size(400, 22);
            this.textEdit2.TabIndex = 27;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "labelControl4";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(120, 40);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.StyleController = this.layoutControl8;
            this.textEdit3.Size = new System.Drawing.Size(400, 22);
            this.textEdit3.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "labelControl5";
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(120, 70);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.StyleController = this.layoutControl8;
            this.textEdit4.Size = new System.Drawing.Size(195, 22);
            this.textEdit4.TabIndex = 31;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(325, 70);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.StyleController = this.layoutControl8;
            this.textEdit5.Size = new System.Drawing.Size(195, 22);
            this.textEdit5.TabIndex = 32;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(10, 100);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.StyleController = this.layoutControl8;
            this.memoEdit1.Size = new System.Drawing.Size(510, 200);
            this.memoEdit1.TabIndex = 33;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutControlItem16,
            this.layoutControlItem22,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem23});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(532, 314);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl3;
            this.layoutControlItem20.Location = new System.Drawing.Point(10, 10);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(100, 20);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit2;
            this.layoutControlItem15.Location = new System.Drawing.Point(120, 10);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(400, 22);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.labelControl4;
            this.layoutControlItem21.Location = new System.Drawing.Point(10, 40);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(100, 20);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.textEdit3;
            this.layoutControlItem16.Location = new System.Drawing.Point(120, 40);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(400, 22);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.labelControl5;
            this.layoutControlItem22.Location = new System.Drawing.Point(10, 70);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(100, 20);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.textEdit4;
            this.layoutControlItem18.Location = new System.Drawing.Point(120, 70);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(195, 22);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.textEdit5;
            this.layoutControlItem19.Location = new System.Drawing.Point(325, 70);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(195, 22);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.memoEdit1;
            this.layoutControlItem23.Location = new System.Drawing.Point(10, 100);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(510, 200);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControl12
            // 
            this.layoutControl12.Controls.Add(this.layoutControl14);
            this.layoutControl12.Controls.Add(this.layoutControl15);
            this.layoutControl12.Location = new System.Drawing.Point(2, 2);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup9;
            this.layoutControl12.Size = new System.Drawing.Size(544, 400);
            this.layoutControl12.TabIndex = 34;
            this.layoutControl12.Text = "layoutControl12";
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem43});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(544, 400);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.layoutControl14;
            this.layoutControlItem31.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(540, 250);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.layoutControl15;
            this.layoutControlItem43.Location = new System.Drawing.Point(2, 256);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(540, 140);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControl13
            // 
            this.layoutControl13.Controls.Add(this.labelControl7);
            this.layoutControl13.Controls.Add(this.radioGroup1);
            this.layoutControl13.Location = new System.Drawing.Point(2, 406);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup10;
            this.layoutControl13.Size = new System.Drawing.Size(544, 218);
            this.layoutControl13.TabIndex = 35;
            this.layoutControl13.Text = "layoutControl13";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 10);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(520, 20);
            this.labelControl7.TabIndex = 36;
            this.labelControl7.Text = "labelControl7";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(10, 40);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.StyleController = this.layoutControl13;
            this.radioGroup1.Size = new System.Drawing.Size(520, 170);
            this.radioGroup1.TabIndex = 37;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem32,
            this.layoutControlItem8});
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(544, 218);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.labelControl7;
            this.layoutControlItem32.Location = new System.Drawing.Point(10, 10);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(520, 20);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.radioGroup1;
            this.layoutControlItem8.Location = new System.Drawing.Point(10, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(520, 170);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControl14
            // 
            this.layoutControl14.Controls.Add(this.labelControl8);
            this.layoutControl14.Controls.Add(this.labelControl9);
            this.layoutControl14.Controls.Add(this.textEdit7);
            this.layoutControl14.Controls.Add(this.labelControl10);
            this.layoutControl14.Controls.Add(this.buttonEdit1);
            this.layoutControl14.Controls.Add(this.labelControl11);
            this.layoutControl14.Controls.Add(this.calcEdit1);
            this.layoutControl14.Controls.Add(this.calcEdit2);
            this.layoutControl14.Controls.Add(this.gridControl1);
            this.layoutControl14.Location = new System.Drawing.Point(2, 2);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup11;
            this.layoutControl14.Size = new System.Drawing.Size(540, 250);
            this.layoutControl14.TabIndex = 38;
            this.layoutControl14.Text = "layoutControl14";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(520, 20);
            this.labelControl8.TabIndex = 39;
            this.labelControl8.Text = "labelControl8";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(10, 40);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 20);
            this.labelControl9.TabIndex = 40;
            this.labelControl9.Text = "labelControl9";
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(120, 40);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.StyleController = this.layoutControl14;
            this.textEdit7.Size = new System.Drawing.Size(200, 22);
            this.textEdit7.TabIndex = 41;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 70);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 20);
            this.labelControl10.TabIndex = 42;
            this.labelControl10.Text = "labelControl10";
            // 
            // buttonEdit1
            // 
            this.buttonEdit1.Location = new System.Drawing.Point(120, 70);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.StyleController = this.layoutControl14;
            this.buttonEdit1.Size = new System.Drawing.Size(200, 22);
            this.buttonEdit1.TabIndex = 43;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(330, 40);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(80, 20);
            this.labelControl11.TabIndex = 44;
            this.labelControl11.Text = "labelControl11";
            // 
            // calcEdit1
            // 
            this.calcEdit1.Location = new System.Drawing.Point(420, 40);
            this.calcEdit1.Name = "calcEdit1";
            this.calcEdit1.StyleController = this.layoutControl14;
            this.calcEdit1.Size = new System.Drawing.Size(110, 22);
            this.calcEdit1.TabIndex = 45;
            // 
            // calcEdit2
            // 
            this.calcEdit2.Location = new System.Drawing.Point(420, 70);
            this.calcEdit2.Name = "calcEdit2";
            this.calcEdit2.StyleController = this.layoutControl14;
            this.calcEdit2.Size = new System.Drawing.Size(110, 22);
            this.calcEdit2.TabIndex = 46;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(10, 100);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(520, 140);
            this.gridControl1.TabIndex = 47;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem38,
            this.layoutControlItem35,
            this.layoutControlItem37,
            this.layoutControlItem36,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem39});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(540, 250);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.labelControl8;
            this.layoutControlItem33.Location = new System.Drawing.Point(10, 10);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(520, 20);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.labelControl9;
            this.layoutControlItem34.Location = new System.Drawing.Point(10, 40);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(100, 20);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.textEdit7;
            this.layoutControlItem38.Location = new System.Drawing.Point(120, 40);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(200, 22);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.labelControl10;
            this.layoutControlItem35.Location = new System.Drawing.Point(10, 70);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(100, 20);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.buttonEdit1;
            this.layoutControlItem37.Location = new System.Drawing.Point(120, 70);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(200, 22);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.labelControl11;
            this.layoutControlItem36.Location = new System.Drawing.Point(330, 40);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(80, 20);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.calcEdit1;
            this.layoutControlItem40.Location = new System.Drawing.Point(420, 40);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(110, 22);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.calcEdit2;
            this.layoutControlItem41.Location = new System.Drawing.Point(420, 70);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(110, 22);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.gridControl1;
            this.layoutControlItem42.Location = new System.Drawing.Point(10, 100);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(520, 140);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControl15
            // 
            this.layoutControl15.Controls.Add(this.panelControl10);
            this.layoutControl15.Controls.Add(this.panelControl9);
            this.layoutControl15.Location = new System.Drawing.Point(2, 256);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup12;
            this.layoutControl15.Size = new System.Drawing.Size(540, 140);
            this.layoutControl15.TabIndex = 48;
            this.layoutControl15.Text = "layoutControl15";
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.labelControl16);
            this.panelControl10.Controls.Add(this.labelControl17);
            this.panelControl10.Controls.Add(this.labelControl26);
            this.panelControl10.Controls.Add(this.labelControl27);
            this.panelControl10.Controls.Add(this.labelControl28);
            this.panelControl10.Controls.Add(this.labelControl29);
            this.panelControl10.Controls.Add(this.labelControl30);
            this.panelControl10.Controls.Add(this.labelControl31);
            this.panelControl10.Location = new System.Drawing.Point(2, 2);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(266, 136);
            this.panelControl10.TabIndex = 49;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(10, 10);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(120, 20);
            this.labelControl16.TabIndex = 50;
            this.labelControl16.Text = "labelControl16";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(138, 10);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(120, 20);
            this.labelControl17.TabIndex = 51;
            this.labelControl17.Text = "labelControl17";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(10, 40);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(120, 20);
            this.labelControl26.TabIndex = 52;
            this.labelControl26.Text = "labelControl26";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(138, 40);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(120, 20);
            this.labelControl27.TabIndex = 53;
            this.labelControl27.Text = "labelControl27";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(10, 70);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(120, 20);
            this.labelControl28.TabIndex = 54;
            this.labelControl28.Text = "labelControl28";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(138, 70);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(120, 20);
            this.labelControl29.TabIndex = 55;
            this.labelControl29.Text = "labelControl29";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(10, 100);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(120, 20);
            this.labelControl30.TabIndex = 56;
            this.labelControl30.Text = "labelControl30";
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(138, 100);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(120, 20);
            this.labelControl31.TabIndex = 57;
            this.labelControl31.Text = "labelControl31";
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.labelControl18);
            this.panelControl9.Controls.Add(this.labelControl19);
            this.panelControl9.Controls.Add(this.labelControl20);
            this.panelControl9.Controls.Add(this.labelControl21);
            this.panelControl9.Controls.Add(this.labelControl22);
            this.panelControl9.Controls.Add(this.labelControl23);
            this.panelControl9.Controls.Add(this.labelControl24);
            this.panelControl9.Controls.Add(this.labelControl25);
            this.panelControl9.Location = new System.Drawing.Point(272, 2);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(266, 136);
            this.panelControl9.TabIndex = 58;
            this.panelControl9.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl9_Paint);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(10, 10);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(120, 20);
            this.labelControl18.TabIndex = 59;
            this.labelControl18.Text = "labelControl18";
            this.labelControl18.Click += new System.EventHandler(this.labelControl18_Click);
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(138, 10);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(120, 20);
            this.labelControl19.TabIndex = 60;
            this.labelControl19.Text = "labelControl19";
            this.labelControl19.Click += new System.EventHandler(this.labelControl19_Click);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(10, 40);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(120, 20);
            this.labelControl20.TabIndex = 61;
            this.labelControl20.Text = "labelControl20";
            this.labelControl20.Click += new System.EventHandler(this.labelControl20_Click);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(138, 40);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(120, 20);
            this.labelControl21.TabIndex = 62;
            this.labelControl21.Text = "labelControl21";
            this.labelControl21.Click += new System.EventHandler(this.labelControl21_Click);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(10, 70);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(120, 20);
            this.labelControl22.TabIndex = 63;
            this.labelControl22.Text = "labelControl22";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(138, 70);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(120, 20);
            this.labelControl23.TabIndex = 64;
            this.labelControl23.Text = "labelControl23";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(10, 100);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(120, 20);
            this.labelControl24.TabIndex = 65;
            this.labelControl24.Text = "labelControl24";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(138, 100);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(120, 20);
            this.labelControl25.TabIndex = 66;
            this.labelControl25.Text = "labelControl25";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem44,
            this.layoutControlItem45});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(540, 140);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.panelControl10;
            this.layoutControlItem44.Location = new System.Drawing.Point(2, 2);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(266, 136);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.panelControl9;
            this.layoutControlItem45.Location = new System.Drawing.Point(272, 2);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(266, 136);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // frmmain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.layoutControl3);
            this.Name = "frmmain";
            this.Text = "frmmain";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            this.layoutControl2.ResumeLayout(false);
            this.layoutControl1.ResumeLayout(false);
            this.layoutControl4.ResumeLayout(false);
            this.layoutControl11.ResumeLayout(false);
            this.layoutControl5.ResumeLayout(false);
            this.layoutControl6.ResumeLayout(false);
            this.layoutControl7.ResumeLayout(false);
            this.layoutControl9.ResumeLayout(false);
            this.layoutControl10.ResumeLayout(false);
            this.layoutControl8.ResumeLayout(false);
            this.layoutControl12.ResumeLayout(false);
            this.layoutControl13.ResumeLayout(false);
            this.layoutControl14.ResumeLayout(false);
            this.layoutControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTopBarLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
