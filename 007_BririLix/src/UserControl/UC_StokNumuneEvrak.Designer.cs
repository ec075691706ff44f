namespace BririLix.UserControl
{
    partial class UC_StokNumuneEvrak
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtsira = new DevExpress.XtraEditors.ButtonEdit();
            this.txtseri = new DevExpress.XtraEditors.TextEdit();
            this.dttarih = new DevExpress.XtraEditors.DateEdit();
            this.dtbelgetarihi = new DevExpress.XtraEditors.DateEdit();
            this.txtbelgeno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtdepono = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(3, 44);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(62, 17);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Belge No";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(325, 44);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 17);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Belge Tarihi";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(324, 17);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(81, 17);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Evrak Tarihi";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 17);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Evrak No";
            // 
            // txtsira
            // 
            this.txtsira.Location = new System.Drawing.Point(169, 14);
            this.txtsira.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtsira.Name = "txtsira";
            this.txtsira.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtsira.Properties.Appearance.Options.UseFont = true;
            this.txtsira.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtsira.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtsira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtsira.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtsira.Size = new System.Drawing.Size(123, 24);
            this.txtsira.TabIndex = 2;
            this.txtsira.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsira_KeyDown);
            this.txtsira.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsira_KeyPress);
            this.txtsira.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtsira_PreviewKeyDown);
            // 
            // txtseri
            // 
            this.txtseri.EditValue = "";
            this.txtseri.EnterMoveNextControl = true;
            this.txtseri.Location = new System.Drawing.Point(93, 14);
            this.txtseri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtseri.Name = "txtseri";
            this.txtseri.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtseri.Properties.Appearance.Options.UseFont = true;
            this.txtseri.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtseri.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtseri.Size = new System.Drawing.Size(70, 24);
            this.txtseri.TabIndex = 1;
            this.txtseri.Leave += new System.EventHandler(this.txtseri_Leave);
            // 
            // dttarih
            // 
            this.dttarih.EditValue = null;
            this.dttarih.EnterMoveNextControl = true;
            this.dttarih.Location = new System.Drawing.Point(440, 14);
            this.dttarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.dttarih.Size = new System.Drawing.Size(112, 24);
            this.dttarih.TabIndex = 4;
            this.dttarih.DateTimeChanged += new System.EventHandler(this.dttarih_DateTimeChanged);
            // 
            // dtbelgetarihi
            // 
            this.dtbelgetarihi.EditValue = null;
            this.dtbelgetarihi.EnterMoveNextControl = true;
            this.dtbelgetarihi.Location = new System.Drawing.Point(440, 41);
            this.dtbelgetarihi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.dtbelgetarihi.Size = new System.Drawing.Size(112, 24);
            this.dtbelgetarihi.TabIndex = 8;
            // 
            // txtbelgeno
            // 
            this.txtbelgeno.EnterMoveNextControl = true;
            this.txtbelgeno.Location = new System.Drawing.Point(93, 41);
            this.txtbelgeno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbelgeno.Name = "txtbelgeno";
            this.txtbelgeno.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtbelgeno.Properties.Appearance.Options.UseFont = true;
            this.txtbelgeno.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtbelgeno.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtbelgeno.Size = new System.Drawing.Size(199, 24);
            this.txtbelgeno.TabIndex = 6;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(589, 44);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 17);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "Depo";
            // 
            // txtdepono
            // 
            this.txtdepono.Location = new System.Drawing.Point(631, 41);
            this.txtdepono.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdepono.Name = "txtdepono";
            this.txtdepono.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtdepono.Properties.Appearance.Options.UseFont = true;
            this.txtdepono.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtdepono.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtdepono.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdepono.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtdepono.Size = new System.Drawing.Size(179, 24);
            this.txtdepono.TabIndex = 10;
            this.txtdepono.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepono_ButtonClick);
            this.txtdepono.TextChanged += new System.EventHandler(this.txtdepono_TextChanged);
            this.txtdepono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdepono_KeyDown);
            this.txtdepono.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdepono_KeyPress);
            // 
            // UC_StokNumuneEvrak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.txtdepono);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtsira);
            this.Controls.Add(this.txtseri);
            this.Controls.Add(this.dttarih);
            this.Controls.Add(this.dtbelgetarihi);
            this.Controls.Add(this.txtbelgeno);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UC_StokVirmanEvrak";
            this.Size = new System.Drawing.Size(920, 77);
            ((System.ComponentModel.ISupportInitialize)(this.txtsira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dttarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbelgetarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbelgeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepono.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtsira;
        private DevExpress.XtraEditors.TextEdit txtseri;
        private DevExpress.XtraEditors.DateEdit dttarih;
        private DevExpress.XtraEditors.DateEdit dtbelgetarihi;
        private DevExpress.XtraEditors.TextEdit txtbelgeno;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ButtonEdit txtdepono;
    }
}
