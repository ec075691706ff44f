namespace BririLix.RaporSablonlar
{
    partial class StokHareketFoyu
    {
        /// <summary>
        /// Tasarımcı bileşenleri.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan kaynakları temizler.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StokHareketFoyu));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.tabbedControlGroup5 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup6 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.txtstokkodu = new DevExpress.XtraEditors.ButtonEdit();
            this.txtstokismi = new DevExpress.XtraEditors.ButtonEdit();
            this.txtdepo = new DevExpress.XtraEditors.ButtonEdit();
            this.btnSonrakiStok = new DevExpress.XtraEditors.SimpleButton();
            this.btnOncekiStok = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup7 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grpbirincibirim22 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.grpbirincibirim = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_1devreden = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_1giren = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_1cikan = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_1kalan = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tabbedControlGroup9 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.grpikincibirim = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_2devreden = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_2giren = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_2cikan = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_2kalan = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tabbedControlGroup10 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.grpucuncubirim = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_3devreden = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_3giren = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_3cikan = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_3kalan = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem12 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.tabbedControlGroup11 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.grpdorduncubirim = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lbl_4devreden = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_4giren = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_4cikan = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lbl_4kalan = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem13 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem14 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem15 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.simpleLabelItem16 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokkodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokismi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbirincibirim22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbirincibirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_1devreden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_1giren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_1cikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_1kalan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpikincibirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_2devreden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_2giren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_2cikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_2kalan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpucuncubirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_3devreden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_3giren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_3cikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_3kalan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpdorduncubirim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_4devreden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_4giren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_4cikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_4kalan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // tabbedControlGroup5
            // 
            this.tabbedControlGroup5.Location = new System.Drawing.Point(1085, 0);
            this.tabbedControlGroup5.Name = "tabbedControlGroup5";
            this.tabbedControlGroup5.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControlGroup5.Size = new System.Drawing.Size(399, 245);
            this.tabbedControlGroup5.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(375, 198);
            // 
            // tabbedControlGroup6
            // 
            this.tabbedControlGroup6.Location = new System.Drawing.Point(1460, 0);
            this.tabbedControlGroup6.Name = "tabbedControlGroup6";
            this.tabbedControlGroup6.SelectedTabPage = this.layoutControlGroup6;
            this.tabbedControlGroup6.Size = new System.Drawing.Size(80, 245);
            this.tabbedControlGroup6.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(56, 198);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.dtIlkTarih);
            this.layoutControl3.Controls.Add(this.dtSonTarih);
            this.layoutControl3.Controls.Add(this.txtstokkodu);
            this.layoutControl3.Controls.Add(this.txtstokismi);
            this.layoutControl3.Controls.Add(this.txtdepo);
            this.layoutControl3.Controls.Add(this.btnSonrakiStok);
            this.layoutControl3.Controls.Add(this.btnOncekiStok);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(1829, 223);
            this.layoutControl3.TabIndex = 38;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(134, 50);
            this.dtIlkTarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Size = new System.Drawing.Size(170, 22);
            this.dtIlkTarih.StyleController = this.layoutControl3;
            this.dtIlkTarih.TabIndex = 6;
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(421, 50);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Size = new System.Drawing.Size(171, 22);
            this.dtSonTarih.StyleController = this.layoutControl3;
            this.dtSonTarih.TabIndex = 7;
            // 
            // txtstokkodu
            // 
            this.txtstokkodu.Location = new System.Drawing.Point(134, 76);
            this.txtstokkodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtstokkodu.Name = "txtstokkodu";
            this.txtstokkodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtstokkodu.Size = new System.Drawing.Size(380, 22);
            this.txtstokkodu.StyleController = this.layoutControl3;
            this.txtstokkodu.TabIndex = 8;
            this.txtstokkodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtstokkodu_ButtonClick);
            this.txtstokkodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtstokkodu_KeyDown);
            // 
            // txtstokismi
            // 
            this.txtstokismi.Location = new System.Drawing.Point(134, 107);
            this.txtstokismi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtstokismi.Name = "txtstokismi";
            this.txtstokismi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtstokismi.Size = new System.Drawing.Size(458, 22);
            this.txtstokismi.StyleController = this.layoutControl3;
            this.txtstokismi.TabIndex = 9;
            this.txtstokismi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtstokismi_ButtonClick);
            this.txtstokismi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtstokismi_KeyDown);
            // 
            // txtdepo
            // 
            this.txtdepo.Location = new System.Drawing.Point(134, 133);
            this.txtdepo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdepo.Name = "txtdepo";
            this.txtdepo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtdepo.Size = new System.Drawing.Size(458, 22);
            this.txtdepo.StyleController = this.layoutControl3;
            this.txtdepo.TabIndex = 10;
            this.txtdepo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtdepo_ButtonClick);
            this.txtdepo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdepo_KeyDown);
            // 
            // btnSonrakiStok
            // 
            this.btnSonrakiStok.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSonrakiStok.ImageOptions.Image")));
            this.btnSonrakiStok.Location = new System.Drawing.Point(557, 76);
            this.btnSonrakiStok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSonrakiStok.Name = "btnSonrakiStok";
            this.btnSonrakiStok.Size = new System.Drawing.Size(35, 27);
            this.btnSonrakiStok.StyleController = this.layoutControl3;
            this.btnSonrakiStok.TabIndex = 11;
            this.btnSonrakiStok.Text = " ";
            this.btnSonrakiStok.Click += new System.EventHandler(this.btnSonrakiStok_Click);
            // 
            // btnOncekiStok
            // 
            this.btnOncekiStok.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOncekiStok.ImageOptions.Image")));
            this.btnOncekiStok.Location = new System.Drawing.Point(518, 76);
            this.btnOncekiStok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOncekiStok.Name = "btnOncekiStok";
            this.btnOncekiStok.Size = new System.Drawing.Size(35, 27);
            this.btnOncekiStok.StyleController = this.layoutControl3;
            this.btnOncekiStok.TabIndex = 12;
            this.btnOncekiStok.Text = " ";
            this.btnOncekiStok.Click += new System.EventHandler(this.btnOncekiStok_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup7,
            this.grpbirincibirim22,
            this.tabbedControlGroup9,
            this.tabbedControlGroup10,
            this.tabbedControlGroup11});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 33.11140393916557D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 16.722149015208604D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 16.722149015208604D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 16.722149015208604D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 16.722149015208604D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4,
            columnDefinition5});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1829, 223);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // tabbedControlGroup7
            // 
            this.tabbedControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup7.Name = "tabbedControlGroup7";
            this.tabbedControlGroup7.SelectedTabPage = this.layoutControlGroup7;
            this.tabbedControlGroup7.Size = new System.Drawing.Size(601, 211);
            this.tabbedControlGroup7.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(575, 155);
            this.layoutControlGroup7.Text = "Seçim Detayları";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtstokkodu;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(497, 31);
            this.layoutControlItem19.Text = "Stok Kodu";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtstokismi;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 57);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(575, 26);
            this.layoutControlItem20.Text = "Stok İsmi";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtdepo;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 83);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(575, 72);
            this.layoutControlItem21.Text = "Depo";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnSonrakiStok;
            this.layoutControlItem22.Location = new System.Drawing.Point(536, 26);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(39, 31);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.btnOncekiStok;
            this.layoutControlItem23.Location = new System.Drawing.Point(497, 26);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(39, 31);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dtIlkTarih;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(287, 26);
            this.layoutControlItem17.Text = "İlk Tarih";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.dtSonTarih;
            this.layoutControlItem18.Location = new System.Drawing.Point(287, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(288, 26);
            this.layoutControlItem18.Text = "Son Tarih";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(110, 16);
            // 
            // grpbirincibirim22
            // 
            this.grpbirincibirim22.Location = new System.Drawing.Point(601, 0);
            this.grpbirincibirim22.Name = "grpbirincibirim22";
            this.grpbirincibirim22.OptionsTableLayoutItem.ColumnIndex = 1;
            this.grpbirincibirim22.SelectedTabPage = this.grpbirincibirim;
            this.grpbirincibirim22.Size = new System.Drawing.Size(304, 211);
            this.grpbirincibirim22.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpbirincibirim});
            // 
            // grpbirincibirim
            // 
            this.grpbirincibirim.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem10,
            this.lbl_1devreden,
            this.lbl_1giren,
            this.lbl_1cikan,
            this.lbl_1kalan,
            this.simpleLabelItem1,
            this.simpleLabelItem2,
            this.simpleLabelItem3,
            this.simpleLabelItem4});
            this.grpbirincibirim.Location = new System.Drawing.Point(0, 0);
            this.grpbirincibirim.Name = "grpbirincibirim";
            this.grpbirincibirim.OptionsTableLayoutItem.ColumnIndex = 1;
            this.grpbirincibirim.Size = new System.Drawing.Size(278, 155);
            this.grpbirincibirim.Text = "Birim 1";
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emptySpaceItem10.Size = new System.Drawing.Size(278, 71);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_1devreden
            // 
            this.lbl_1devreden.AllowHotTrack = false;
            this.lbl_1devreden.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_1devreden.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_1devreden.Location = new System.Drawing.Point(137, 0);
            this.lbl_1devreden.Name = "lbl_1devreden";
            this.lbl_1devreden.Size = new System.Drawing.Size(141, 21);
            this.lbl_1devreden.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_1giren
            // 
            this.lbl_1giren.AllowHotTrack = false;
            this.lbl_1giren.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_1giren.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_1giren.Location = new System.Drawing.Point(137, 21);
            this.lbl_1giren.Name = "lbl_1giren";
            this.lbl_1giren.Size = new System.Drawing.Size(141, 21);
            this.lbl_1giren.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_1cikan
            // 
            this.lbl_1cikan.AllowHotTrack = false;
            this.lbl_1cikan.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_1cikan.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_1cikan.Location = new System.Drawing.Point(137, 42);
            this.lbl_1cikan.Name = "lbl_1cikan";
            this.lbl_1cikan.Size = new System.Drawing.Size(141, 21);
            this.lbl_1cikan.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_1kalan
            // 
            this.lbl_1kalan.AllowHotTrack = false;
            this.lbl_1kalan.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_1kalan.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_1kalan.Location = new System.Drawing.Point(137, 63);
            this.lbl_1kalan.Name = "lbl_1kalan";
            this.lbl_1kalan.Size = new System.Drawing.Size(141, 21);
            this.lbl_1kalan.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem1.Text = "DEVREDEN";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 21);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem2.Text = "GİREN";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem3.AllowHotTrack = false;
            this.simpleLabelItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem3.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem3.Location = new System.Drawing.Point(0, 42);
            this.simpleLabelItem3.Name = "simpleLabelItem3";
            this.simpleLabelItem3.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem3.Text = "ÇIKAN";
            this.simpleLabelItem3.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem4
            // 
            this.simpleLabelItem4.AllowHotTrack = false;
            this.simpleLabelItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem4.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem4.Location = new System.Drawing.Point(0, 63);
            this.simpleLabelItem4.Name = "simpleLabelItem4";
            this.simpleLabelItem4.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem4.Text = "KALAN";
            this.simpleLabelItem4.TextSize = new System.Drawing.Size(110, 17);
            // 
            // tabbedControlGroup9
            // 
            this.tabbedControlGroup9.Location = new System.Drawing.Point(905, 0);
            this.tabbedControlGroup9.Name = "tabbedControlGroup9";
            this.tabbedControlGroup9.OptionsTableLayoutItem.ColumnIndex = 2;
            this.tabbedControlGroup9.SelectedTabPage = this.grpikincibirim;
            this.tabbedControlGroup9.Size = new System.Drawing.Size(304, 211);
            this.tabbedControlGroup9.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpikincibirim});
            // 
            // grpikincibirim
            // 
            this.grpikincibirim.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem11,
            this.lbl_2devreden,
            this.lbl_2giren,
            this.lbl_2cikan,
            this.lbl_2kalan,
            this.simpleLabelItem5,
            this.simpleLabelItem6,
            this.simpleLabelItem7,
            this.simpleLabelItem8});
            this.grpikincibirim.Location = new System.Drawing.Point(0, 0);
            this.grpikincibirim.Name = "grpikincibirim";
            this.grpikincibirim.OptionsTableLayoutItem.ColumnIndex = 2;
            this.grpikincibirim.Size = new System.Drawing.Size(278, 155);
            this.grpikincibirim.Text = "Birim 2";
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.OptionsTableLayoutItem.ColumnIndex = 2;
            this.emptySpaceItem11.Size = new System.Drawing.Size(278, 71);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_2devreden
            // 
            this.lbl_2devreden.AllowHotTrack = false;
            this.lbl_2devreden.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_2devreden.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_2devreden.Location = new System.Drawing.Point(137, 0);
            this.lbl_2devreden.Name = "lbl_2devreden";
            this.lbl_2devreden.Size = new System.Drawing.Size(141, 21);
            this.lbl_2devreden.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_2giren
            // 
            this.lbl_2giren.AllowHotTrack = false;
            this.lbl_2giren.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_2giren.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_2giren.Location = new System.Drawing.Point(137, 21);
            this.lbl_2giren.Name = "lbl_2giren";
            this.lbl_2giren.Size = new System.Drawing.Size(141, 21);
            this.lbl_2giren.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_2cikan
            // 
            this.lbl_2cikan.AllowHotTrack = false;
            this.lbl_2cikan.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_2cikan.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_2cikan.Location = new System.Drawing.Point(137, 42);
            this.lbl_2cikan.Name = "lbl_2cikan";
            this.lbl_2cikan.Size = new System.Drawing.Size(141, 21);
            this.lbl_2cikan.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_2kalan
            // 
            this.lbl_2kalan.AllowHotTrack = false;
            this.lbl_2kalan.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_2kalan.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_2kalan.Location = new System.Drawing.Point(137, 63);
            this.lbl_2kalan.Name = "lbl_2kalan";
            this.lbl_2kalan.Size = new System.Drawing.Size(141, 21);
            this.lbl_2kalan.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleLabelItem5
            // 
            this.simpleLabelItem5.AllowHotTrack = false;
            this.simpleLabelItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem5.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem5.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem5.Name = "simpleLabelItem5";
            this.simpleLabelItem5.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem5.Text = "DEVREDEN";
            this.simpleLabelItem5.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem6.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 21);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem6.Text = "GİREN";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem7
            // 
            this.simpleLabelItem7.AllowHotTrack = false;
            this.simpleLabelItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem7.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem7.Location = new System.Drawing.Point(0, 42);
            this.simpleLabelItem7.Name = "simpleLabelItem7";
            this.simpleLabelItem7.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem7.Text = "ÇIKAN";
            this.simpleLabelItem7.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem8
            // 
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem8.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem8.Location = new System.Drawing.Point(0, 63);
            this.simpleLabelItem8.Name = "simpleLabelItem8";
            this.simpleLabelItem8.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem8.Text = "KALAN";
            this.simpleLabelItem8.TextSize = new System.Drawing.Size(110, 17);
            // 
            // tabbedControlGroup10
            // 
            this.tabbedControlGroup10.Location = new System.Drawing.Point(1209, 0);
            this.tabbedControlGroup10.Name = "tabbedControlGroup10";
            this.tabbedControlGroup10.OptionsTableLayoutItem.ColumnIndex = 3;
            this.tabbedControlGroup10.SelectedTabPage = this.grpucuncubirim;
            this.tabbedControlGroup10.Size = new System.Drawing.Size(304, 211);
            this.tabbedControlGroup10.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpucuncubirim});
            // 
            // grpucuncubirim
            // 
            this.grpucuncubirim.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem12,
            this.lbl_3devreden,
            this.lbl_3giren,
            this.lbl_3cikan,
            this.lbl_3kalan,
            this.simpleLabelItem9,
            this.simpleLabelItem10,
            this.simpleLabelItem11,
            this.simpleLabelItem12});
            this.grpucuncubirim.Location = new System.Drawing.Point(0, 0);
            this.grpucuncubirim.Name = "grpucuncubirim";
            this.grpucuncubirim.OptionsTableLayoutItem.ColumnIndex = 3;
            this.grpucuncubirim.Size = new System.Drawing.Size(278, 155);
            this.grpucuncubirim.Text = "Birim 3";
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.OptionsTableLayoutItem.ColumnIndex = 3;
            this.emptySpaceItem12.Size = new System.Drawing.Size(278, 71);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_3devreden
            // 
            this.lbl_3devreden.AllowHotTrack = false;
            this.lbl_3devreden.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_3devreden.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_3devreden.Location = new System.Drawing.Point(137, 0);
            this.lbl_3devreden.Name = "lbl_3devreden";
            this.lbl_3devreden.Size = new System.Drawing.Size(141, 21);
            this.lbl_3devreden.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_3giren
            // 
            this.lbl_3giren.AllowHotTrack = false;
            this.lbl_3giren.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_3giren.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_3giren.Location = new System.Drawing.Point(137, 21);
            this.lbl_3giren.Name = "lbl_3giren";
            this.lbl_3giren.Size = new System.Drawing.Size(141, 21);
            this.lbl_3giren.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_3cikan
            // 
            this.lbl_3cikan.AllowHotTrack = false;
            this.lbl_3cikan.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_3cikan.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_3cikan.Location = new System.Drawing.Point(137, 42);
            this.lbl_3cikan.Name = "lbl_3cikan";
            this.lbl_3cikan.Size = new System.Drawing.Size(141, 21);
            this.lbl_3cikan.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_3kalan
            // 
            this.lbl_3kalan.AllowHotTrack = false;
            this.lbl_3kalan.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_3kalan.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_3kalan.Location = new System.Drawing.Point(137, 63);
            this.lbl_3kalan.Name = "lbl_3kalan";
            this.lbl_3kalan.Size = new System.Drawing.Size(141, 21);
            this.lbl_3kalan.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleLabelItem9
            // 
            this.simpleLabelItem9.AllowHotTrack = false;
            this.simpleLabelItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem9.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem9.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem9.Name = "simpleLabelItem9";
            this.simpleLabelItem9.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem9.Text = "DEVREDEN";
            this.simpleLabelItem9.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem10
            // 
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem10.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem10.Location = new System.Drawing.Point(0, 21);
            this.simpleLabelItem10.Name = "simpleLabelItem10";
            this.simpleLabelItem10.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem10.Text = "GİREN";
            this.simpleLabelItem10.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem11
            // 
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem11.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem11.Location = new System.Drawing.Point(0, 42);
            this.simpleLabelItem11.Name = "simpleLabelItem11";
            this.simpleLabelItem11.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem11.Text = "ÇIKAN";
            this.simpleLabelItem11.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem12
            // 
            this.simpleLabelItem12.AllowHotTrack = false;
            this.simpleLabelItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem12.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem12.Location = new System.Drawing.Point(0, 63);
            this.simpleLabelItem12.Name = "simpleLabelItem12";
            this.simpleLabelItem12.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem12.Text = "KALAN";
            this.simpleLabelItem12.TextSize = new System.Drawing.Size(110, 17);
            // 
            // tabbedControlGroup11
            // 
            this.tabbedControlGroup11.Location = new System.Drawing.Point(1513, 0);
            this.tabbedControlGroup11.Name = "tabbedControlGroup11";
            this.tabbedControlGroup11.OptionsTableLayoutItem.ColumnIndex = 4;
            this.tabbedControlGroup11.SelectedTabPage = this.grpdorduncubirim;
            this.tabbedControlGroup11.Size = new System.Drawing.Size(304, 211);
            this.tabbedControlGroup11.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.grpdorduncubirim});
            // 
            // grpdorduncubirim
            // 
            this.grpdorduncubirim.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem13,
            this.lbl_4devreden,
            this.lbl_4giren,
            this.lbl_4cikan,
            this.lbl_4kalan,
            this.simpleLabelItem13,
            this.simpleLabelItem14,
            this.simpleLabelItem15,
            this.simpleLabelItem16});
            this.grpdorduncubirim.Location = new System.Drawing.Point(0, 0);
            this.grpdorduncubirim.Name = "grpdorduncubirim";
            this.grpdorduncubirim.OptionsTableLayoutItem.ColumnIndex = 4;
            this.grpdorduncubirim.Size = new System.Drawing.Size(278, 155);
            this.grpdorduncubirim.Text = "Birim 4";
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.OptionsTableLayoutItem.ColumnIndex = 4;
            this.emptySpaceItem13.Size = new System.Drawing.Size(278, 71);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lbl_4devreden
            // 
            this.lbl_4devreden.AllowHotTrack = false;
            this.lbl_4devreden.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_4devreden.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_4devreden.Location = new System.Drawing.Point(137, 0);
            this.lbl_4devreden.Name = "lbl_4devreden";
            this.lbl_4devreden.Size = new System.Drawing.Size(141, 21);
            this.lbl_4devreden.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_4giren
            // 
            this.lbl_4giren.AllowHotTrack = false;
            this.lbl_4giren.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_4giren.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_4giren.Location = new System.Drawing.Point(137, 21);
            this.lbl_4giren.Name = "lbl_4giren";
            this.lbl_4giren.Size = new System.Drawing.Size(141, 21);
            this.lbl_4giren.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_4cikan
            // 
            this.lbl_4cikan.AllowHotTrack = false;
            this.lbl_4cikan.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_4cikan.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_4cikan.Location = new System.Drawing.Point(137, 42);
            this.lbl_4cikan.Name = "lbl_4cikan";
            this.lbl_4cikan.Size = new System.Drawing.Size(141, 21);
            this.lbl_4cikan.TextSize = new System.Drawing.Size(110, 16);
            // 
            // lbl_4kalan
            // 
            this.lbl_4kalan.AllowHotTrack = false;
            this.lbl_4kalan.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lbl_4kalan.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbl_4kalan.Location = new System.Drawing.Point(137, 63);
            this.lbl_4kalan.Name = "lbl_4kalan";
            this.lbl_4kalan.Size = new System.Drawing.Size(141, 21);
            this.lbl_4kalan.TextSize = new System.Drawing.Size(110, 16);
            // 
            // simpleLabelItem13
            // 
            this.simpleLabelItem13.AllowHotTrack = false;
            this.simpleLabelItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem13.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem13.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem13.Name = "simpleLabelItem13";
            this.simpleLabelItem13.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem13.Text = "DEVREDEN";
            this.simpleLabelItem13.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem14
            // 
            this.simpleLabelItem14.AllowHotTrack = false;
            this.simpleLabelItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem14.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem14.Location = new System.Drawing.Point(0, 21);
            this.simpleLabelItem14.Name = "simpleLabelItem14";
            this.simpleLabelItem14.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem14.Text = "GİREN";
            this.simpleLabelItem14.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem15
            // 
            this.simpleLabelItem15.AllowHotTrack = false;
            this.simpleLabelItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem15.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem15.Location = new System.Drawing.Point(0, 42);
            this.simpleLabelItem15.Name = "simpleLabelItem15";
            this.simpleLabelItem15.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem15.Text = "ÇIKAN";
            this.simpleLabelItem15.TextSize = new System.Drawing.Size(110, 17);
            // 
            // simpleLabelItem16
            // 
            this.simpleLabelItem16.AllowHotTrack = false;
            this.simpleLabelItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.simpleLabelItem16.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem16.Location = new System.Drawing.Point(0, 63);
            this.simpleLabelItem16.Name = "simpleLabelItem16";
            this.simpleLabelItem16.Size = new System.Drawing.Size(137, 21);
            this.simpleLabelItem16.Text = "KALAN";
            this.simpleLabelItem16.TextSize = new System.Drawing.Size(110, 17);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 68);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(234, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(619, 146);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StokHareketFoyu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl3);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "StokHareketFoyu";
            this.Size = new System.Drawing.Size(1829, 235);
            this.Load += new System.EventHandler(this.StokHareketFoyu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokkodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtstokismi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdepo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbirincibirim22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbirincibirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_1devreden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_1giren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_1cikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_1kalan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpikincibirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_2devreden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_2giren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_2cikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_2kalan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpucuncubirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_3devreden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_3giren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_3cikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_3kalan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpdorduncubirim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_4devreden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_4giren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_4cikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_4kalan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.ButtonEdit txtstokkodu;
        private DevExpress.XtraEditors.ButtonEdit txtstokismi;
        private DevExpress.XtraEditors.ButtonEdit txtdepo;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.TabbedControlGroup grpbirincibirim22;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup grpikincibirim;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_2devreden;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_2giren;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_2cikan;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_2kalan;
        private DevExpress.XtraEditors.SimpleButton btnSonrakiStok;
        private DevExpress.XtraEditors.SimpleButton btnOncekiStok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup grpucuncubirim;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_3devreden;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_3giren;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_3cikan;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_3kalan;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup grpdorduncubirim;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_4devreden;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_4giren;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_4cikan;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_4kalan;
        private DevExpress.XtraLayout.LayoutControlGroup grpbirincibirim;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_1devreden;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_1giren;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_1cikan;
        private DevExpress.XtraLayout.SimpleLabelItem lbl_1kalan;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem12;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem13;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem14;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem15;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
