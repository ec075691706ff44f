namespace BririLix.StokYonetimi.Kartlar
{
    partial class frmBirimHesapla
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

        #region Windows Form Designer generated code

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
            spinKatsayi2 = new DevExpress.XtraEditors.SpinEdit();
            spinKatsayi1 = new DevExpress.XtraEditors.SpinEdit();
            lblonbirim2 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lblsonbirim1 = new DevExpress.XtraEditors.LabelControl();
            lblonbirim1 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lblsonbirim2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)spinKatsayi2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinKatsayi1.Properties).BeginInit();
            SuspendLayout();
            // 
            // spinKatsayi2
            // 
            spinKatsayi2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinKatsayi2.Location = new System.Drawing.Point(95, 38);
            spinKatsayi2.Name = "spinKatsayi2";
            spinKatsayi2.Properties.AllowMouseWheel = false;
            spinKatsayi2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            spinKatsayi2.Properties.IsFloatValue = false;
            spinKatsayi2.Properties.Mask.EditMask = "N00";
            spinKatsayi2.Size = new System.Drawing.Size(100, 20);
            spinKatsayi2.TabIndex = 6;
            spinKatsayi2.EditValueChanged += spinKatsayi2_EditValueChanged;
            spinKatsayi2.KeyDown += spinKatsayi2_KeyDown;
            // 
            // spinKatsayi1
            // 
            spinKatsayi1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinKatsayi1.Location = new System.Drawing.Point(95, 12);
            spinKatsayi1.Name = "spinKatsayi1";
            spinKatsayi1.Properties.AllowMouseWheel = false;
            spinKatsayi1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            spinKatsayi1.Properties.IsFloatValue = false;
            spinKatsayi1.Properties.Mask.EditMask = "N00";
            spinKatsayi1.Size = new System.Drawing.Size(100, 20);
            spinKatsayi1.TabIndex = 2;
            spinKatsayi1.EditValueChanged += spinKatsayi1_EditValueChanged;
            spinKatsayi1.KeyDown += spinKatsayi1_KeyDown;
            // 
            // lblonbirim2
            // 
            lblonbirim2.Appearance.Options.UseTextOptions = true;
            lblonbirim2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblonbirim2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblonbirim2.Location = new System.Drawing.Point(3, 15);
            lblonbirim2.Name = "lblonbirim2";
            lblonbirim2.Size = new System.Drawing.Size(72, 13);
            lblonbirim2.TabIndex = 0;
            lblonbirim2.Text = "1";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(81, 15);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(8, 13);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "=";
            // 
            // lblsonbirim1
            // 
            lblsonbirim1.Location = new System.Drawing.Point(201, 15);
            lblsonbirim1.Name = "lblsonbirim1";
            lblsonbirim1.Size = new System.Drawing.Size(0, 13);
            lblsonbirim1.TabIndex = 3;
            // 
            // lblonbirim1
            // 
            lblonbirim1.Appearance.Options.UseTextOptions = true;
            lblonbirim1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lblonbirim1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblonbirim1.Location = new System.Drawing.Point(3, 41);
            lblonbirim1.Name = "lblonbirim1";
            lblonbirim1.Size = new System.Drawing.Size(72, 13);
            lblonbirim1.TabIndex = 4;
            lblonbirim1.Text = "1";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(81, 41);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(8, 13);
            labelControl4.TabIndex = 5;
            labelControl4.Text = "=";
            // 
            // lblsonbirim2
            // 
            lblsonbirim2.Location = new System.Drawing.Point(201, 41);
            lblsonbirim2.Name = "lblsonbirim2";
            lblsonbirim2.Size = new System.Drawing.Size(0, 13);
            lblsonbirim2.TabIndex = 7;
            // 
            // frmBirimHesapla
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(260, 69);
            Controls.Add(lblsonbirim2);
            Controls.Add(labelControl4);
            Controls.Add(lblonbirim1);
            Controls.Add(lblsonbirim1);
            Controls.Add(labelControl2);
            Controls.Add(lblonbirim2);
            Controls.Add(spinKatsayi1);
            Controls.Add(spinKatsayi2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "frmBirimHesapla";
            Text = "Birim Katsayıları"; Load += frmBirimHesapla_Load;
            ((System.ComponentModel.ISupportInitialize)spinKatsayi2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinKatsayi1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spinKatsayi2;
        private DevExpress.XtraEditors.SpinEdit spinKatsayi1;
        private DevExpress.XtraEditors.LabelControl lblonbirim2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblsonbirim1;
        private DevExpress.XtraEditors.LabelControl lblonbirim1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblsonbirim2;
    }
}
