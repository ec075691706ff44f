namespace BririLix.SatinalmaYonetimi.Evraklar
{
	partial class frm_247_SatinalmaSiparis
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnYeni = new DevExpress.XtraBars.BarButtonItem();
			this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
			this.btnIlkKayit = new DevExpress.XtraBars.BarButtonItem();
			this.btnOncekiKayit = new DevExpress.XtraBars.BarButtonItem();
			this.btnSonrakiEvrak = new DevExpress.XtraBars.BarButtonItem();
			this.btnSonKayit = new DevExpress.XtraBars.BarButtonItem();
			this.btnGorunum = new DevExpress.XtraBars.BarButtonItem();
			this.btnSatirEkle = new DevExpress.XtraBars.BarButtonItem();
			this.btnSatirSil = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.gridcontrolsiparis = new DevExpress.XtraGrid.GridControl();
			this.gridviewsiparis = new DevExpress.XtraGrid.Views.Grid.GridView();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridcontrolsiparis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridviewsiparis)).BeginInit();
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
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
			ReelClassLibrary.MIKRO.ORTAK.ODEMEPLANI odemeplani1 = new ReelClassLibrary.MIKRO.ORTAK.ODEMEPLANI();
			this.dtTeslimTarihi = new DevExpress.XtraEditors.DateEdit();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.txtteslimturu = new DevExpress.XtraEditors.ButtonEdit();
			this.txtplasiyerismi = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.txtplasiyerkodu = new DevExpress.XtraEditors.ButtonEdit();
			this.txtdepoismi = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.txtdepono = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.txtsrmismi = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.txtsrmkodu = new DevExpress.XtraEditors.ButtonEdit();
			this.txtprojeismi = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.txtprojekodu = new DevExpress.XtraEditors.ButtonEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.txtadres = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtadresno = new DevExpress.XtraEditors.ButtonEdit();
			this.txtsira = new DevExpress.XtraEditors.ButtonEdit();
			this.txtseri = new DevExpress.XtraEditors.TextEdit();
			this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
			this.txtcariunvan = new DevExpress.XtraEditors.ButtonEdit();
			this.dttarih = new DevExpress.XtraEditors.DateEdit();
			this.dtbelgetarihi = new DevExpress.XtraEditors.DateEdit();
			this.txtbelgeno = new DevExpress.XtraEditors.TextEdit();
			this.lookupdoviz = new DevExpress.XtraEditors.LookUpEdit();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.UC_ODP = new BririLix.UserControl.UC_odemeplani();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.dtTeslimTarihi.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTeslimTarihi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtteslimturu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtplasiyerismi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtplasiyerkodu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdepoismi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsrmismi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsrmkodu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtprojeismi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtadres.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtadresno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupdoviz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// dtTeslimTarihi
			// 
			this.dtTeslimTarihi.EditValue = null;
			this.dtTeslimTarihi.EnterMoveNextControl = true;
			this.dtTeslimTarihi.Location = new System.Drawing.Point(90, 114);
			this.dtTeslimTarihi.Name = "dtTeslimTarihi";
			this.dtTeslimTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.dtTeslimTarihi.Properties.Appearance.Options.UseFont = true;
			this.dtTeslimTarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.dtTeslimTarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.dtTeslimTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtTeslimTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtTeslimTarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
			this.dtTeslimTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtTeslimTarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtTeslimTarihi.Size = new System.Drawing.Size(115, 20);
			this.dtTeslimTarihi.TabIndex = 68;
			this.dtTeslimTarihi.TextChanged += new System.EventHandler(this.dtTeslimTarihi_TextChanged);
			// 
			// labelControl14
			// 
			this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl14.Appearance.Options.UseFont = true;
			this.labelControl14.Location = new System.Drawing.Point(6, 117);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(72, 13);
			this.labelControl14.TabIndex = 14;
			this.labelControl14.Text = "Teslim Tarihi";
			// 
			// txtteslimturu
			// 
			this.txtteslimturu.EnterMoveNextControl = true;
			this.txtteslimturu.Location = new System.Drawing.Point(206, 114);
			this.txtteslimturu.Name = "txtteslimturu";
			this.txtteslimturu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtteslimturu.Properties.Appearance.Options.UseFont = true;
			this.txtteslimturu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtteslimturu.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtteslimturu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtteslimturu.Size = new System.Drawing.Size(200, 20);
			this.txtteslimturu.TabIndex = 69;
			this.txtteslimturu.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtteslimturu_PreviewKeyDown);
			// 
			// txtplasiyerismi
			// 
			this.txtplasiyerismi.EnterMoveNextControl = true;
			this.txtplasiyerismi.Location = new System.Drawing.Point(206, 92);
			this.txtplasiyerismi.Name = "txtplasiyerismi";
			this.txtplasiyerismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtplasiyerismi.Properties.Appearance.Options.UseFont = true;
			this.txtplasiyerismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtplasiyerismi.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtplasiyerismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtplasiyerismi.Size = new System.Drawing.Size(200, 20);
			this.txtplasiyerismi.TabIndex = 13;
			// 
			// labelControl13
			// 
			this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl13.Appearance.Options.UseFont = true;
			this.labelControl13.Location = new System.Drawing.Point(6, 95);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(45, 13);
			this.labelControl13.TabIndex = 11;
			this.labelControl13.Text = "Plasiyer";
			// 
			// txtplasiyerkodu
			// 
			this.txtplasiyerkodu.EnterMoveNextControl = true;
			this.txtplasiyerkodu.Location = new System.Drawing.Point(90, 92);
			this.txtplasiyerkodu.Name = "txtplasiyerkodu";
			this.txtplasiyerkodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtplasiyerkodu.Properties.Appearance.Options.UseFont = true;
			this.txtplasiyerkodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtplasiyerkodu.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtplasiyerkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtplasiyerkodu.Size = new System.Drawing.Size(115, 20);
			this.txtplasiyerkodu.TabIndex = 12;
			this.txtplasiyerkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtplasiyerkodu_ButtonClick);
			this.txtplasiyerkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtplasiyerkodu_KeyDown);
			// 
			// txtdepoismi
			// 
			this.txtdepoismi.EnterMoveNextControl = true;
			this.txtdepoismi.Location = new System.Drawing.Point(206, 70);
			this.txtdepoismi.Name = "txtdepoismi";
			this.txtdepoismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtdepoismi.Properties.Appearance.Options.UseFont = true;
			this.txtdepoismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtdepoismi.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtdepoismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtdepoismi.Size = new System.Drawing.Size(200, 20);
			this.txtdepoismi.TabIndex = 10;
			this.txtdepoismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepoismi_ButtonClick);
			// 
			// labelControl12
			// 
			this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl12.Appearance.Options.UseFont = true;
			this.labelControl12.Location = new System.Drawing.Point(6, 73);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(29, 13);
			this.labelControl12.TabIndex = 8;
			this.labelControl12.Text = "Depo";
			// 
			// txtdepono
			// 
			this.txtdepono.Location = new System.Drawing.Point(90, 70);
			this.txtdepono.Name = "txtdepono";
			this.txtdepono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtdepono.Properties.Appearance.Options.UseFont = true;
			this.txtdepono.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtdepono.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtdepono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtdepono.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtdepono.Size = new System.Drawing.Size(115, 20);
			this.txtdepono.TabIndex = 9;
			this.txtdepono.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepono_ButtonClick);
			this.txtdepono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdepono_KeyDown);
			this.txtdepono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdepono_KeyPress);
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl11.Appearance.Options.UseFont = true;
			this.labelControl11.Location = new System.Drawing.Point(6, 54);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(70, 13);
			this.labelControl11.TabIndex = 6;
			this.labelControl11.Text = "Ödeme Planı";
			// 
			// txtsrmismi
			// 
			this.txtsrmismi.EnterMoveNextControl = true;
			this.txtsrmismi.Location = new System.Drawing.Point(206, 26);
			this.txtsrmismi.Name = "txtsrmismi";
			this.txtsrmismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtsrmismi.Properties.Appearance.Options.UseFont = true;
			this.txtsrmismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtsrmismi.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtsrmismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtsrmismi.Size = new System.Drawing.Size(200, 20);
			this.txtsrmismi.TabIndex = 5;
			this.txtsrmismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsrmismi_ButtonClick);
			// 
			// labelControl10
			// 
			this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl10.Appearance.Options.UseFont = true;
			this.labelControl10.Location = new System.Drawing.Point(6, 28);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(74, 13);
			this.labelControl10.TabIndex = 3;
			this.labelControl10.Text = "Srm. Merkezi";
			// 
			// txtsrmkodu
			// 
			this.txtsrmkodu.EnterMoveNextControl = true;
			this.txtsrmkodu.Location = new System.Drawing.Point(90, 26);
			this.txtsrmkodu.Name = "txtsrmkodu";
			this.txtsrmkodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtsrmkodu.Properties.Appearance.Options.UseFont = true;
			this.txtsrmkodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtsrmkodu.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtsrmkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtsrmkodu.Size = new System.Drawing.Size(115, 20);
			this.txtsrmkodu.TabIndex = 4;
			this.txtsrmkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsrmkodu_ButtonClick);
			this.txtsrmkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsrmkodu_KeyDown);
			// 
			// txtprojeismi
			// 
			this.txtprojeismi.EnterMoveNextControl = true;
			this.txtprojeismi.Location = new System.Drawing.Point(205, 69);
			this.txtprojeismi.Name = "txtprojeismi";
			this.txtprojeismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtprojeismi.Properties.Appearance.Options.UseFont = true;
			this.txtprojeismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtprojeismi.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtprojeismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtprojeismi.Size = new System.Drawing.Size(339, 20);
			this.txtprojeismi.TabIndex = 2;
			this.txtprojeismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtprojeismi_ButtonClick);
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl9.Appearance.Options.UseFont = true;
			this.labelControl9.Location = new System.Drawing.Point(5, 72);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(30, 13);
			this.labelControl9.TabIndex = 0;
			this.labelControl9.Text = "Proje";
			// 
			// txtprojekodu
			// 
			this.txtprojekodu.EnterMoveNextControl = true;
			this.txtprojekodu.Location = new System.Drawing.Point(82, 69);
			this.txtprojekodu.Name = "txtprojekodu";
			this.txtprojekodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtprojekodu.Properties.Appearance.Options.UseFont = true;
			this.txtprojekodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtprojekodu.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtprojekodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtprojekodu.Properties.ValidateOnEnterKey = true;
			this.txtprojekodu.Size = new System.Drawing.Size(115, 20);
			this.txtprojekodu.TabIndex = 1;
			this.txtprojekodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtprojekodu_ButtonClick);
			this.txtprojekodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtprojekodu_KeyDown);
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl8.Appearance.Options.UseFont = true;
			this.labelControl8.Location = new System.Drawing.Point(5, 165);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(33, 13);
			this.labelControl8.TabIndex = 15;
			this.labelControl8.Text = "Adres";
			// 
			// labelControl7
			// 
			this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl7.Appearance.Options.UseFont = true;
			this.labelControl7.Location = new System.Drawing.Point(5, 143);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(31, 13);
			this.labelControl7.TabIndex = 13;
			this.labelControl7.Text = "Döviz";
			// 
			// txtadres
			// 
			this.txtadres.EnterMoveNextControl = true;
			this.txtadres.Location = new System.Drawing.Point(128, 158);
			this.txtadres.Name = "txtadres";
			this.txtadres.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtadres.Properties.Appearance.Options.UseFont = true;
			this.txtadres.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtadres.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtadres.Size = new System.Drawing.Size(417, 20);
			this.txtadres.TabIndex = 17;
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl6.Appearance.Options.UseFont = true;
			this.labelControl6.Location = new System.Drawing.Point(5, 117);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(64, 13);
			this.labelControl6.TabIndex = 11;
			this.labelControl6.Text = "Cari Unvanı";
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl5.Appearance.Options.UseFont = true;
			this.labelControl5.Location = new System.Drawing.Point(5, 95);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(53, 13);
			this.labelControl5.TabIndex = 9;
			this.labelControl5.Text = "Cari Kodu";
			// 
			// labelControl4
			// 
			this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl4.Appearance.Options.UseFont = true;
			this.labelControl4.Location = new System.Drawing.Point(5, 50);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(48, 13);
			this.labelControl4.TabIndex = 5;
			this.labelControl4.Text = "Belge No";
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(323, 50);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(66, 13);
			this.labelControl3.TabIndex = 7;
			this.labelControl3.Text = "Belge Tarihi";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(322, 28);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(67, 13);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "Evrak Tarihi";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(5, 28);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(49, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Evrak No";
			// 
			// txtadresno
			// 
			this.txtadresno.Location = new System.Drawing.Point(82, 158);
			this.txtadresno.Name = "txtadresno";
			this.txtadresno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtadresno.Properties.Appearance.Options.UseFont = true;
			this.txtadresno.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtadresno.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtadresno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtadresno.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.txtadresno.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtadresno.Size = new System.Drawing.Size(45, 20);
			this.txtadresno.TabIndex = 16;
			this.txtadresno.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtadresno_ButtonClick);
			this.txtadresno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtadresno_KeyDown);
			this.txtadresno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtadresno_KeyPress);
			// 
			// txtsira
			// 
			this.txtsira.Location = new System.Drawing.Point(177, 25);
			this.txtsira.Name = "txtsira";
			this.txtsira.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtsira.Properties.Appearance.Options.UseFont = true;
			this.txtsira.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtsira.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtsira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtsira.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtsira.Size = new System.Drawing.Size(134, 20);
			this.txtsira.TabIndex = 2;
			this.txtsira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsira_KeyDown);
			this.txtsira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsira_KeyPress);
			this.txtsira.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtsira_PreviewKeyDown);
			// 
			// txtseri
			// 
			this.txtseri.EditValue = "";
			this.txtseri.EnterMoveNextControl = true;
			this.txtseri.Location = new System.Drawing.Point(82, 25);
			this.txtseri.Name = "txtseri";
			this.txtseri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtseri.Properties.Appearance.Options.UseFont = true;
			this.txtseri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtseri.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtseri.Size = new System.Drawing.Size(94, 20);
			this.txtseri.TabIndex = 1;
			this.txtseri.Leave += new System.EventHandler(this.txtseri_Leave);
			// 
			// txtcarikod
			// 
			this.txtcarikod.Location = new System.Drawing.Point(82, 92);
			this.txtcarikod.Name = "txtcarikod";
			this.txtcarikod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtcarikod.Properties.Appearance.Options.UseFont = true;
			this.txtcarikod.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtcarikod.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtcarikod.Size = new System.Drawing.Size(229, 20);
			this.txtcarikod.TabIndex = 10;
			this.txtcarikod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcarikod_ButtonClick);
			this.txtcarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarikod_KeyDown);
			// 
			// txtcariunvan
			// 
			this.txtcariunvan.Location = new System.Drawing.Point(82, 114);
			this.txtcariunvan.Name = "txtcariunvan";
			this.txtcariunvan.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtcariunvan.Properties.Appearance.Options.UseFont = true;
			this.txtcariunvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtcariunvan.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.txtcariunvan.Size = new System.Drawing.Size(462, 20);
			this.txtcariunvan.TabIndex = 12;
			this.txtcariunvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcariunvan_ButtonClick);
			this.txtcariunvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcariunvan_KeyDown);
			// 
			// dttarih
			// 
			this.dttarih.EditValue = null;
			this.dttarih.EnterMoveNextControl = true;
			this.dttarih.Location = new System.Drawing.Point(448, 25);
			this.dttarih.Name = "dttarih";
			this.dttarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.dttarih.Properties.Appearance.Options.UseFont = true;
			this.dttarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.dttarih.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dttarih.Properties.Mask.EditMask = "dd.MM.yyyy";
			this.dttarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dttarih.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dttarih.Size = new System.Drawing.Size(96, 20);
			this.dttarih.TabIndex = 4;
			this.dttarih.DateTimeChanged += new System.EventHandler(this.dttarih_DateTimeChanged);
			// 
			// dtbelgetarihi
			// 
			this.dtbelgetarihi.EditValue = null;
			this.dtbelgetarihi.EnterMoveNextControl = true;
			this.dtbelgetarihi.Location = new System.Drawing.Point(448, 47);
			this.dtbelgetarihi.Name = "dtbelgetarihi";
			this.dtbelgetarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.dtbelgetarihi.Properties.Appearance.Options.UseFont = true;
			this.dtbelgetarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.dtbelgetarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.dtbelgetarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtbelgetarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtbelgetarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
			this.dtbelgetarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.dtbelgetarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dtbelgetarihi.Size = new System.Drawing.Size(96, 20);
			this.dtbelgetarihi.TabIndex = 8;
			// 
			// txtbelgeno
			// 
			this.txtbelgeno.EnterMoveNextControl = true;
			this.txtbelgeno.Location = new System.Drawing.Point(82, 47);
			this.txtbelgeno.Name = "txtbelgeno";
			this.txtbelgeno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtbelgeno.Properties.Appearance.Options.UseFont = true;
			this.txtbelgeno.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.txtbelgeno.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.txtbelgeno.Size = new System.Drawing.Size(229, 20);
			this.txtbelgeno.TabIndex = 6;
			// 
			// lookupdoviz
			// 
			this.lookupdoviz.Location = new System.Drawing.Point(82, 136);
			this.lookupdoviz.Name = "lookupdoviz";
			this.lookupdoviz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lookupdoviz.Properties.Appearance.Options.UseFont = true;
			this.lookupdoviz.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
			this.lookupdoviz.Properties.AppearanceFocused.Options.UseBackColor = true;
			this.lookupdoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookupdoviz.Properties.NullText = "";
			this.lookupdoviz.Properties.ShowHeader = false;
			this.lookupdoviz.Size = new System.Drawing.Size(229, 20);
			this.lookupdoviz.TabIndex = 14;
			this.lookupdoviz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lookupdoviz_KeyDown);
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.BorderColor = System.Drawing.Color.LightCoral;
			this.groupControl1.AppearanceCaption.Options.UseBorderColor = true;
			this.groupControl1.Controls.Add(this.labelControl9);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Controls.Add(this.txtprojekodu);
			this.groupControl1.Controls.Add(this.lookupdoviz);
			this.groupControl1.Controls.Add(this.txtbelgeno);
			this.groupControl1.Controls.Add(this.txtprojeismi);
			this.groupControl1.Controls.Add(this.dtbelgetarihi);
			this.groupControl1.Controls.Add(this.dttarih);
			this.groupControl1.Controls.Add(this.txtcariunvan);
			this.groupControl1.Controls.Add(this.txtcarikod);
			this.groupControl1.Controls.Add(this.txtseri);
			this.groupControl1.Controls.Add(this.txtsira);
			this.groupControl1.Controls.Add(this.txtadresno);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl4);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Controls.Add(this.labelControl6);
			this.groupControl1.Controls.Add(this.txtadres);
			this.groupControl1.Controls.Add(this.labelControl7);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Location = new System.Drawing.Point(12, 12);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(560, 199);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Evrak Bilgileri";
			// 
			// groupControl2
			// 
			this.groupControl2.AppearanceCaption.BorderColor = System.Drawing.Color.MediumAquamarine;
			this.groupControl2.AppearanceCaption.Options.UseBorderColor = true;
			this.groupControl2.Controls.Add(this.UC_ODP);
			this.groupControl2.Controls.Add(this.dtTeslimTarihi);
			this.groupControl2.Controls.Add(this.labelControl14);
			this.groupControl2.Controls.Add(this.txtsrmkodu);
			this.groupControl2.Controls.Add(this.txtteslimturu);
			this.groupControl2.Controls.Add(this.labelControl10);
			this.groupControl2.Controls.Add(this.txtplasiyerismi);
			this.groupControl2.Controls.Add(this.txtsrmismi);
			this.groupControl2.Controls.Add(this.labelControl13);
			this.groupControl2.Controls.Add(this.labelControl11);
			this.groupControl2.Controls.Add(this.txtplasiyerkodu);
			this.groupControl2.Controls.Add(this.txtdepono);
			this.groupControl2.Controls.Add(this.txtdepoismi);
			this.groupControl2.Controls.Add(this.labelControl12);
			this.groupControl2.Location = new System.Drawing.Point(576, 12);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(447, 199);
			this.groupControl2.TabIndex = 1;
			this.groupControl2.Text = "Detay Bilgileri";
			// 
			// UC_ODP
			// 
			this.UC_ODP.Location = new System.Drawing.Point(90, 48);
			this.UC_ODP.Name = "UC_ODP";
			odemeplani1.GunSayisi = 0;
			odemeplani1.OdemePlanAdi = null;
			odemeplani1.OdemePlaniKodu = null;
			odemeplani1.OdemePlaniNo = 0;
			odemeplani1.Vade = new System.DateTime(0L);
			this.UC_ODP.OdemePlani = odemeplani1;
			this.UC_ODP.ReferansTarih = new System.DateTime(0L);
			this.UC_ODP.Size = new System.Drawing.Size(115, 20);
			this.UC_ODP.TabIndex = 70;
			this.UC_ODP.TarihFormati = ReelClassLibrary.ORTAK.ENUM.REEL_Boolean.HAYIR;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.groupControl2);
			this.layoutControl1.Controls.Add(this.groupControl1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(1035, 223);
			this.layoutControl1.TabIndex = 72;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(1035, 223);
			this.Root.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.groupControl1;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(564, 203);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.groupControl2;
			this.layoutControlItem2.Location = new System.Drawing.Point(564, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(451, 203);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// UC_SatinalmaSiparisFisiEvrak
			// 
			// 
			// ribbon
			// 
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.btnYeni,
			this.btnKaydet,
			this.btnIlkKayit,
			this.btnOncekiKayit,
			this.btnSonrakiEvrak,
			this.btnSonKayit,
			this.btnGorunum,
			this.btnSatirEkle,
			this.btnSatirSil});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 10;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
			this.ribbon.Size = new System.Drawing.Size(1035, 132);
			// 
			// btnYeni
			// 
			this.btnYeni.Caption = "Yeni";
			this.btnYeni.Id = 1;
			this.btnYeni.Name = "btnYeni";
			this.btnYeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeni_ItemClick);
			// 
			// btnKaydet
			// 
			this.btnKaydet.Caption = "Kaydet";
			this.btnKaydet.Id = 2;
			this.btnKaydet.Name = "btnKaydet";
			this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
			// 
			// btnIlkKayit
			// 
			this.btnIlkKayit.Caption = "İlk Kayıt";
			this.btnIlkKayit.Id = 3;
			this.btnIlkKayit.Name = "btnIlkKayit";
			this.btnIlkKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIlkKayit_ItemClick);
			// 
			// btnOncekiKayit
			// 
			this.btnOncekiKayit.Caption = "Önceki Kayıt";
			this.btnOncekiKayit.Id = 4;
			this.btnOncekiKayit.Name = "btnOncekiKayit";
			this.btnOncekiKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOncekiKayit_ItemClick);
			// 
			// btnSonrakiEvrak
			// 
			this.btnSonrakiEvrak.Caption = "Sonraki Kayıt";
			this.btnSonrakiEvrak.Id = 5;
			this.btnSonrakiEvrak.Name = "btnSonrakiEvrak";
			this.btnSonrakiEvrak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSonrakiEvrak_ItemClick);
			// 
			// btnSonKayit
			// 
			this.btnSonKayit.Caption = "Son Kayıt";
			this.btnSonKayit.Id = 6;
			this.btnSonKayit.Name = "btnSonKayit";
			this.btnSonKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSonKayit_ItemClick);
			// 
			// btnGorunum
			// 
			this.btnGorunum.Caption = "Görünüm Kaydet";
			this.btnGorunum.Id = 7;
			this.btnGorunum.Name = "btnGorunum";
			this.btnGorunum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorunum_ItemClick);
			// 
			// btnSatirEkle
			// 
			this.btnSatirEkle.Caption = "Satır Ekle";
			this.btnSatirEkle.Id = 8;
			this.btnSatirEkle.Name = "btnSatirEkle";
			this.btnSatirEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirEkle_ItemClick);
			// 
			// btnSatirSil
			// 
			this.btnSatirSil.Caption = "Satır Sil";
			this.btnSatirSil.Id = 9;
			this.btnSatirSil.Name = "btnSatirSil";
			this.btnSatirSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirSil_ItemClick);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Sipariş";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.btnYeni);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnIlkKayit);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnOncekiKayit);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnSonrakiEvrak);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnSonKayit);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnGorunum);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnSatirEkle);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnSatirSil);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.gridcontrolsiparis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridcontrolsiparis.Location = new System.Drawing.Point(0, 0);
			this.gridcontrolsiparis.MainView = this.gridviewsiparis;
			this.gridcontrolsiparis.Name = "gridcontrolsiparis";
			this.gridcontrolsiparis.Size = new System.Drawing.Size(644, 367);
			this.gridcontrolsiparis.TabIndex = 3;
			this.gridcontrolsiparis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridviewsiparis});
			this.gridcontrolsiparis.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridcontrolsiparis_ProcessGridKey);
			//
			// gridviewsiparis
			//
			this.gridviewsiparis.GridControl = this.gridcontrolsiparis;
			this.gridviewsiparis.Name = "gridviewsiparis";
			this.gridviewsiparis.OptionsCustomization.AllowSort = false;
			this.gridviewsiparis.OptionsFilter.AllowFilterEditor = false;
			this.gridviewsiparis.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridviewsiparis.OptionsView.ColumnAutoWidth = false;
			this.gridviewsiparis.OptionsView.ShowGroupPanel = false;
			this.gridviewsiparis.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridviewsiparis_ShowingEditor);
			this.gridviewsiparis.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridviewsiparis_CustomColumnDisplayText);
			//
			// UC_SatinalmaSiparisFisiGrid
			//
			// 
			// frm_247_SatinalmaSiparis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1035, 722);
			this.Controls.Add(this.gridcontrolsiparis);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.ribbon);
			this.Name = "frm_247_SatinalmaSiparis";
			this.Ribbon = this.ribbon;
			this.Text = "Satınalma Siparişi";
			this.Load += new System.EventHandler(this.frm_247_SatinalmaSiparis_Load);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridcontrolsiparis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridviewsiparis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTeslimTarihi.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtTeslimTarihi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtteslimturu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtplasiyerismi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtplasiyerkodu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdepoismi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsrmismi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsrmkodu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtprojeismi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtadres.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtadresno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupdoviz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.BarButtonItem btnYeni;
		private DevExpress.XtraBars.BarButtonItem btnKaydet;
		private DevExpress.XtraBars.BarButtonItem btnIlkKayit;
		private DevExpress.XtraBars.BarButtonItem btnOncekiKayit;
		private DevExpress.XtraBars.BarButtonItem btnSonrakiEvrak;
		private DevExpress.XtraBars.BarButtonItem btnSonKayit;
		private DevExpress.XtraBars.BarButtonItem btnGorunum;
		private DevExpress.XtraBars.BarButtonItem btnSatirEkle;
		private DevExpress.XtraBars.BarButtonItem btnSatirSil;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraGrid.GridControl gridcontrolsiparis;
		private DevExpress.XtraGrid.Views.Grid.GridView gridviewsiparis;
		private DevExpress.XtraEditors.DateEdit dtTeslimTarihi;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.ButtonEdit txtteslimturu;
		private DevExpress.XtraEditors.ButtonEdit txtplasiyerismi;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.ButtonEdit txtplasiyerkodu;
		private DevExpress.XtraEditors.ButtonEdit txtdepoismi;
		private DevExpress.XtraEditors.LabelControl labelControl12;
		private DevExpress.XtraEditors.ButtonEdit txtdepono;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.ButtonEdit txtsrmismi;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.ButtonEdit txtsrmkodu;
		private DevExpress.XtraEditors.ButtonEdit txtprojeismi;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.ButtonEdit txtprojekodu;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.TextEdit txtadres;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.ButtonEdit txtadresno;
		private DevExpress.XtraEditors.ButtonEdit txtsira;
		private DevExpress.XtraEditors.TextEdit txtseri;
		private DevExpress.XtraEditors.ButtonEdit txtcarikod;
		private DevExpress.XtraEditors.ButtonEdit txtcariunvan;
		private DevExpress.XtraEditors.DateEdit dttarih;
		private DevExpress.XtraEditors.DateEdit dtbelgetarihi;
		private DevExpress.XtraEditors.TextEdit txtbelgeno;
		private DevExpress.XtraEditors.LookUpEdit lookupdoviz;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private BririLix.UserControl.UC_odemeplani UC_ODP;
	}
}
