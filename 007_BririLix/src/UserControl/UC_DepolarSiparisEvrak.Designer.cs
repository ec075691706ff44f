namespace BririLix.UserControl
{
    partial class UC_DepolarSiparisEvrak
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtkaynakdepo = new DevExpress.XtraEditors.ButtonEdit();
            this.txtsira = new DevExpress.XtraEditors.ButtonEdit();
            this.txtseri = new DevExpress.XtraEditors.TextEdit();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.dtbelgetarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtbelgeno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtsrmkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtprojekodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txthedefdepo = new DevExpress.XtraEditors.ButtonEdit();
            this.dtTeslimTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtkaynakdepoismi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtsrmismi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtprojeismi = new DevExpress.XtraEditors.ButtonEdit();
            this.txthedefdepoismi = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkaynakdepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsrmkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthedefdepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTeslimTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTeslimTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkaynakdepoismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsrmismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojeismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthedefdepoismi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(15, 70);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(74, 13);
            this.labelControl12.TabIndex = 15;
            this.labelControl12.Text = "Kaynak Depo";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(14, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Belge No";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(272, 40);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(66, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Belge Tarihi";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(271, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(67, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Evrak Tarihi";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(15, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Evrak No";
            // 
            // txtkaynakdepo
            // 
            this.txtkaynakdepo.Location = new System.Drawing.Point(96, 64);
            this.txtkaynakdepo.Name = "txtkaynakdepo";
            this.txtkaynakdepo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtkaynakdepo.Properties.Appearance.Options.UseFont = true;
            this.txtkaynakdepo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtkaynakdepo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtkaynakdepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtkaynakdepo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtkaynakdepo.Size = new System.Drawing.Size(153, 20);
            this.txtkaynakdepo.TabIndex = 16;
            this.txtkaynakdepo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtkaynakdepo_ButtonClick);
            this.txtkaynakdepo.TextChanged += new System.EventHandler(this.txtkaynakdepo_TextChanged);
            this.txtkaynakdepo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtkaynakdepo_KeyDown);
            this.txtkaynakdepo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtkaynakdepo_KeyPress);
            // 
            // txtsira
            // 
            this.txtsira.Location = new System.Drawing.Point(161, 12);
            this.txtsira.Name = "txtsira";
            this.txtsira.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsira.Properties.Appearance.Options.UseFont = true;
            this.txtsira.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtsira.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtsira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsira.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtsira.Size = new System.Drawing.Size(88, 20);
            this.txtsira.TabIndex = 2;
            this.txtsira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsira_KeyDown);
            this.txtsira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsira_KeyPress);
            this.txtsira.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtsira_PreviewKeyDown);
            // 
            // txtseri
            // 
            this.txtseri.EditValue = "";
            this.txtseri.EnterMoveNextControl = true;
            this.txtseri.Location = new System.Drawing.Point(96, 12);
            this.txtseri.Name = "txtseri";
            this.txtseri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtseri.Properties.Appearance.Options.UseFont = true;
            this.txtseri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtseri.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtseri.Size = new System.Drawing.Size(64, 20);
            this.txtseri.TabIndex = 1;
            this.txtseri.Leave += new System.EventHandler(this.txtseri_Leave);
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.EnterMoveNextControl = true;
            this.dttarih.Location = new System.Drawing.Point(353, 12);
            this.dttarih.Name = "dttarih";
            this.dttarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dttarih.Properties.Appearance.Options.UseFont = true;
            this.dttarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dttarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dttarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dttarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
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
            this.dtbelgetarihi.Location = new System.Drawing.Point(353, 38);
            this.dtbelgetarihi.Name = "dtbelgetarihi";
            this.dtbelgetarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtbelgetarihi.Properties.Appearance.Options.UseFont = true;
            this.dtbelgetarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtbelgetarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtbelgetarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dtbelgetarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dtbelgetarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtbelgetarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtbelgetarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtbelgetarihi.Size = new System.Drawing.Size(96, 20);
            this.dtbelgetarihi.TabIndex = 8;
            // 
            // txtbelgeno
            // 
            this.txtbelgeno.EnterMoveNextControl = true;
            this.txtbelgeno.Location = new System.Drawing.Point(97, 38);
            this.txtbelgeno.Name = "txtbelgeno";
            this.txtbelgeno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtbelgeno.Properties.Appearance.Options.UseFont = true;
            this.txtbelgeno.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtbelgeno.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtbelgeno.Size = new System.Drawing.Size(153, 20);
            this.txtbelgeno.TabIndex = 6;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(502, 44);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(74, 13);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "Srm. Merkezi";
            // 
            // txtsrmkodu
            // 
            this.txtsrmkodu.EnterMoveNextControl = true;
            this.txtsrmkodu.Location = new System.Drawing.Point(589, 38);
            this.txtsrmkodu.Name = "txtsrmkodu";
            this.txtsrmkodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsrmkodu.Properties.Appearance.Options.UseFont = true;
            this.txtsrmkodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtsrmkodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtsrmkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsrmkodu.Size = new System.Drawing.Size(153, 20);
            this.txtsrmkodu.TabIndex = 13;
            this.txtsrmkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsrmkodu_ButtonClick);
            this.txtsrmkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsrmkodu_KeyDown);
            this.txtsrmkodu.Validating += new System.ComponentModel.CancelEventHandler(this.txtsrmkodu_Validating);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(502, 18);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 13);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Proje";
            // 
            // txtprojekodu
            // 
            this.txtprojekodu.EnterMoveNextControl = true;
            this.txtprojekodu.Location = new System.Drawing.Point(589, 12);
            this.txtprojekodu.Name = "txtprojekodu";
            this.txtprojekodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtprojekodu.Properties.Appearance.Options.UseFont = true;
            this.txtprojekodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtprojekodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtprojekodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtprojekodu.Properties.ValidateOnEnterKey = true;
            this.txtprojekodu.Size = new System.Drawing.Size(153, 20);
            this.txtprojekodu.TabIndex = 10;
            this.txtprojekodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtprojekodu_ButtonClick);
            this.txtprojekodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtprojekodu_KeyDown);
            this.txtprojekodu.Validating += new System.ComponentModel.CancelEventHandler(this.txtprojekodu_Validating);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(14, 96);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "Valtavo Depo";
            // 
            // txthedefdepo
            // 
            this.txthedefdepo.Location = new System.Drawing.Point(96, 90);
            this.txthedefdepo.Name = "txthedefdepo";
            this.txthedefdepo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txthedefdepo.Properties.Appearance.Options.UseFont = true;
            this.txthedefdepo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txthedefdepo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txthedefdepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txthedefdepo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txthedefdepo.Size = new System.Drawing.Size(153, 20);
            this.txthedefdepo.TabIndex = 19;
            this.txthedefdepo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txthedefdepo_ButtonClick);
            this.txthedefdepo.TextChanged += new System.EventHandler(this.txthedefdepo_TextChanged);
            this.txthedefdepo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txthedefdepo_KeyDown);
            this.txthedefdepo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txthedefdepo_KeyPress);
            // 
            // dtTeslimTarihi
            // 
            this.dtTeslimTarihi.EditValue = null;
            this.dtTeslimTarihi.EnterMoveNextControl = true;
            this.dtTeslimTarihi.Location = new System.Drawing.Point(589, 64);
            this.dtTeslimTarihi.Name = "dtTeslimTarihi";
            this.dtTeslimTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtTeslimTarihi.Properties.Appearance.Options.UseFont = true;
            this.dtTeslimTarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtTeslimTarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtTeslimTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dtTeslimTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.dtTeslimTarihi.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtTeslimTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtTeslimTarihi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtTeslimTarihi.Size = new System.Drawing.Size(96, 20);
            this.dtTeslimTarihi.TabIndex = 22;
            this.dtTeslimTarihi.DateTimeChanged += new System.EventHandler(this.dtTeslimTarihi_DateTimeChanged);
            this.dtTeslimTarihi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtTeslimTarihi_KeyDown);
            this.dtTeslimTarihi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtTeslimTarihi_PreviewKeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(502, 70);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 13);
            this.labelControl14.TabIndex = 21;
            this.labelControl14.Text = "Teslim Tarihi";
            // 
            // txtkaynakdepoismi
            // 
            this.txtkaynakdepoismi.EnterMoveNextControl = true;
            this.txtkaynakdepoismi.Location = new System.Drawing.Point(250, 64);
            this.txtkaynakdepoismi.Name = "txtkaynakdepoismi";
            this.txtkaynakdepoismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtkaynakdepoismi.Properties.Appearance.Options.UseFont = true;
            this.txtkaynakdepoismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtkaynakdepoismi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtkaynakdepoismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtkaynakdepoismi.Size = new System.Drawing.Size(200, 20);
            this.txtkaynakdepoismi.TabIndex = 17;
            this.txtkaynakdepoismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtkaynakdepoismi_ButtonClick);
            // 
            // txtsrmismi
            // 
            this.txtsrmismi.EnterMoveNextControl = true;
            this.txtsrmismi.Location = new System.Drawing.Point(743, 38);
            this.txtsrmismi.Name = "txtsrmismi";
            this.txtsrmismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsrmismi.Properties.Appearance.Options.UseFont = true;
            this.txtsrmismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtsrmismi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtsrmismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsrmismi.Size = new System.Drawing.Size(200, 20);
            this.txtsrmismi.TabIndex = 14;
            this.txtsrmismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtsrmismi_ButtonClick);
            // 
            // txtprojeismi
            // 
            this.txtprojeismi.EnterMoveNextControl = true;
            this.txtprojeismi.Location = new System.Drawing.Point(743, 12);
            this.txtprojeismi.Name = "txtprojeismi";
            this.txtprojeismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtprojeismi.Properties.Appearance.Options.UseFont = true;
            this.txtprojeismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtprojeismi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtprojeismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtprojeismi.Size = new System.Drawing.Size(200, 20);
            this.txtprojeismi.TabIndex = 11;
            this.txtprojeismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtprojeismi_ButtonClick);
            // 
            // txthedefdepoismi
            // 
            this.txthedefdepoismi.EnterMoveNextControl = true;
            this.txthedefdepoismi.Location = new System.Drawing.Point(250, 90);
            this.txthedefdepoismi.Name = "txthedefdepoismi";
            this.txthedefdepoismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txthedefdepoismi.Properties.Appearance.Options.UseFont = true;
            this.txthedefdepoismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txthedefdepoismi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txthedefdepoismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txthedefdepoismi.Size = new System.Drawing.Size(200, 20);
            this.txthedefdepoismi.TabIndex = 20;
            this.txthedefdepoismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txthedefdepoismi_ButtonClick);
            // 
            // UC_DepolarSiparisEvrak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txthedefdepoismi);
            this.Controls.Add(this.txtkaynakdepoismi);
            this.Controls.Add(this.txtsrmismi);
            this.Controls.Add(this.txtprojeismi);
            this.Controls.Add(this.dtTeslimTarihi);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txthedefdepo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.txtsrmkodu);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.txtprojekodu);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtkaynakdepo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtsira);
            this.Controls.Add(this.txtseri);
            this.Controls.Add(this.dttarih);
            this.Controls.Add(this.dtbelgetarihi);
            this.Controls.Add(this.txtbelgeno);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UC_DepolarSiparisEvrak";
            this.Size = new System.Drawing.Size(951, 119);
            ((System.ComponentModel.ISupportInitialize)(this.txtkaynakdepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsrmkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojekodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthedefdepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTeslimTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTeslimTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkaynakdepoismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsrmismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtprojeismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthedefdepoismi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit txtkaynakdepo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtsira;
        private DevExpress.XtraEditors.TextEdit txtseri;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.DateEdit dtbelgetarihi;
        private DevExpress.XtraEditors.TextEdit txtbelgeno;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.ButtonEdit txtsrmkodu;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ButtonEdit txtprojekodu;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txthedefdepo;
        private DevExpress.XtraEditors.DateEdit dtTeslimTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ButtonEdit txtkaynakdepoismi;
        public DevExpress.XtraEditors.ButtonEdit txtsrmismi;
        private DevExpress.XtraEditors.ButtonEdit txtprojeismi;
        private DevExpress.XtraEditors.ButtonEdit txthedefdepoismi;
    }
}
