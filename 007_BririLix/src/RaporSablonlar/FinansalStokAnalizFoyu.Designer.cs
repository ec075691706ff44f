namespace BririLix.RaporSablonlar
{
    partial class FinansalStokAnalizFoyu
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblsontarih = new DevExpress.XtraEditors.LabelControl();
            this.lblilktarih = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtdepo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtstokismi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtstokkodu = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokkodu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.lblsontarih);
            this.panelControl2.Controls.Add(this.lblilktarih);
            this.panelControl2.Controls.Add(this.dtSonTarih);
            this.panelControl2.Controls.Add(this.dtIlkTarih);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(614, 27);
            this.panelControl2.TabIndex = 1;
            // 
            // lblsontarih
            // 
            this.lblsontarih.Location = new System.Drawing.Point(207, 7);
            this.lblsontarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblsontarih.Name = "lblsontarih";
            this.lblsontarih.Size = new System.Drawing.Size(45, 13);
            this.lblsontarih.TabIndex = 2;
            this.lblsontarih.Text = "Son Tarih";
            // 
            // lblilktarih
            // 
            this.lblilktarih.Location = new System.Drawing.Point(3, 7);
            this.lblilktarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblilktarih.Name = "lblilktarih";
            this.lblilktarih.Size = new System.Drawing.Size(38, 13);
            this.lblilktarih.TabIndex = 0;
            this.lblilktarih.Text = "İlk Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(258, 4);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Size = new System.Drawing.Size(86, 20);
            this.dtSonTarih.TabIndex = 1;
            this.dtSonTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtSonTarih_KeyDown);
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(63, 4);
            this.dtIlkTarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtIlkTarih.Size = new System.Drawing.Size(86, 20);
            this.dtIlkTarih.TabIndex = 0;
            this.dtIlkTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtIlkTarih_KeyDown);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.txtdepo);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.txtstokismi);
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.txtstokkodu);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 27);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(614, 73);
            this.panelControl3.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 47);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(25, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Depo";
            // 
            // txtdepo
            // 
            this.txtdepo.Location = new System.Drawing.Point(60, 45);
            this.txtdepo.Name = "txtdepo";
            this.txtdepo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtdepo.Properties.Appearance.Options.UseFont = true;
            this.txtdepo.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtdepo.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtdepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdepo.Size = new System.Drawing.Size(295, 20);
            this.txtdepo.TabIndex = 4;
            this.txtdepo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepo_ButtonClick);
            this.txtdepo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdepo_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(3, 24);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Stok İsmi";
            // 
            // txtstokismi
            // 
            this.txtstokismi.Location = new System.Drawing.Point(60, 23);
            this.txtstokismi.Name = "txtstokismi";
            this.txtstokismi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtstokismi.Properties.Appearance.Options.UseFont = true;
            this.txtstokismi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtstokismi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtstokismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtstokismi.Size = new System.Drawing.Size(295, 20);
            this.txtstokismi.TabIndex = 3;
            this.txtstokismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtstokismi_ButtonClick);
            this.txtstokismi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtstokismi_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(3, 2);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Stok Kodu";
            // 
            // txtstokkodu
            // 
            this.txtstokkodu.Location = new System.Drawing.Point(60, 1);
            this.txtstokkodu.Name = "txtstokkodu";
            this.txtstokkodu.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtstokkodu.Properties.Appearance.Options.UseFont = true;
            this.txtstokkodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtstokkodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtstokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtstokkodu.Size = new System.Drawing.Size(172, 20);
            this.txtstokkodu.TabIndex = 2;
            this.txtstokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtstokkodu_ButtonClick);
            this.txtstokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtstokkodu_KeyDown);
            // 
            // FinansalStokAnalizFoyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Name = "FinansalStokAnalizFoyu";
            this.Size = new System.Drawing.Size(614, 100);
            this.Load += new System.EventHandler(this.FinansalStokAnalizFoyu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokkodu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblsontarih;
        private DevExpress.XtraEditors.LabelControl lblilktarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtdepo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit txtstokismi;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ButtonEdit txtstokkodu;
    }
}
