using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm446Add));
            this.layoutControlItem45.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.layoutControlItem45.Size = new System.Drawing.Size(310, 40);
            this.layoutControlItem45.Text = "Ötv Liste No";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem17.Control = this.txtEtiket;
            this.layoutControlItem17.Location = new System.Drawing.Point(208, 182);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem17.Size = new System.Drawing.Size(428, 28);
            this.layoutControlItem17.Text = "Etiket";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem40.Control = this.txtOtvUygulama;
            this.layoutControlItem40.Location = new System.Drawing.Point(636, 130);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.layoutControlItem40.Size = new System.Drawing.Size(310, 20);
            this.layoutControlItem40.Text = "Ötv Uygulama";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem48.Control = this.txtKdvOran;
            this.layoutControlItem48.Location = new System.Drawing.Point(946, 130);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.layoutControlItem48.Size = new System.Drawing.Size(330, 20);
            this.layoutControlItem48.Text = "Kdv Oranı";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem53.Control = this.cmbSiparisTipi;
            this.layoutControlItem53.Enabled = false;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 233);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem53.Size = new System.Drawing.Size(374, 26);
            this.layoutControlItem53.Text = "Sipariş Tipi";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem47.Control = this.txtTedarikciCariUnvan;
            this.layoutControlItem47.Enabled = false;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 285);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem47.Size = new System.Drawing.Size(374, 26);
            this.layoutControlItem47.Text = "Tedarikçi Cari Unvan";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem55.Control = this.txtAdresBilgisi;
            this.layoutControlItem55.Enabled = false;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem55.Size = new System.Drawing.Size(374, 26);
            this.layoutControlItem55.Text = "Adres Bilgisi";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem56.Control = this.panelControl2;
            this.layoutControlItem56.Location = new System.Drawing.Point(374, 233);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(349, 104);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            this.layoutControlItem52.Control = this.panelControl1;
            this.layoutControlItem52.Location = new System.Drawing.Point(723, 233);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(553, 104);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 710);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1276, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.Control = this.panelControl3;
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(1276, 23);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            this.layoutControlItem58.Control = this.panelControl4;
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 363);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(1276, 23);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            this.layoutControlItem61.Control = this.txtProformaNo;
            this.layoutControlItem61.Location = new System.Drawing.Point(752, 337);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem61.Size = new System.Drawing.Size(261, 26);
            this.layoutControlItem61.Text = "Proforma No";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem65.Control = this.gridControlSatinAlma;
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 410);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(1276, 124);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            this.layoutControlItem66.Control = this.panelControl5;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 534);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(1276, 23);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            this.layoutControlItem68.Control = this.gridControlOdemePlani;
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 586);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(1276, 124);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem69.Control = this.panelControl6;
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 557);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(1276, 29);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            this.layoutControlItem33.Control = this.txtSrmMerkeziAdi;
            this.layoutControlItem33.Location = new System.Drawing.Point(946, 26);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            this.layoutControlItem34.Control = this.lookUpTedarikciOdemePlani;
            this.layoutControlItem34.Location = new System.Drawing.Point(429, 337);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem34.Text = "Vade Günü";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem32.Control = this.cmbTedarikciDoviz;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 337);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem32.Size = new System.Drawing.Size(222, 26);
            this.layoutControlItem32.Text = "Döviz Cinsi";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem38.Control = this.dtTedarikciTeslimTarihi;
            this.layoutControlItem38.Location = new System.Drawing.Point(222, 337);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(207, 21);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(207, 21);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(207, 26);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "Teslim Tarihi";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem15.Control = this.txtModel;
            this.layoutControlItem15.Location = new System.Drawing.Point(208, 156);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            this.layoutControlItem15.Size = new System.Drawing.Size(428, 26);
            this.layoutControlItem15.Text = "Model";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem2.Control = this.chkTedarikciPesin;
            this.layoutControlItem2.Location = new System.Drawing.Point(675, 337);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(77, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem59.Control = this.gridlookupDepo;
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 386);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(262, 21);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(262, 21);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(262, 24);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.Text = "Depo No";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem60.Control = this.txtDepoAdi;
            this.layoutControlItem60.Location = new System.Drawing.Point(262, 386);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(1014, 24);
            this.layoutControlItem60.Text = "Depo Adı";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem63.Control = this.gridLookUpTedarikciTemsilcisi;
            this.layoutControlItem63.Location = new System.Drawing.Point(1013, 337);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(263, 26);
            this.layoutControlItem63.Text = "Müşteri Temsilcisi";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(98, 13);
            //
            // tabPageEnd
            //
            this.tabPageEnd.Appearance.PageClient.BackColor = System.Drawing.Color.Tomato;
            this.tabPageEnd.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageEnd.Controls.Add(this.dataLayoutControl6);
            this.tabPageEnd.ImageOptions.SvgImage = global::BririLix.Properties.Resources.Valtavo_Önizleme;
            this.tabPageEnd.ImageOptions.SvgImageSize = new System.Drawing.Size(60, 60);
            this.tabPageEnd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageEnd.Name = "tabPageEnd";
            this.tabPageEnd.Size = new System.Drawing.Size(1313, 656);
            this.tabPageEnd.Text = "Yeni Sipariş Oluştur";
            //
            // dataLayoutControl6
            //
            this.dataLayoutControl6.Controls.Add(this.gridLookUpMusteriTemsilcisi);
            this.dataLayoutControl6.Controls.Add(this.chkMusteriPesin);
            this.dataLayoutControl6.Controls.Add(this.dtMusteriAfisTarihi);
            this.dataLayoutControl6.Controls.Add(this.dtMusteriTeslimTarihi);
            this.dataLayoutControl6.Controls.Add(this.cmbMusteriDoviz);
            this.dataLayoutControl6.Controls.Add(this.lookUpMusteriOdemePlani);
            this.dataLayoutControl6.Controls.Add(this.panelControl9);
            this.dataLayoutControl6.Controls.Add(this.panelControl8);
            this.dataLayoutControl6.Controls.Add(this.panelControl7);
            this.dataLayoutControl6.Controls.Add(this.memoMateryalBilgisiSatis);
            this.dataLayoutControl6.Controls.Add(this.txtKdvOranSatis);
            this.dataLayoutControl6.Controls.Add(this.txtListeNoSatis);
            this.dataLayoutControl6.Controls.Add(this.txtOtvTutarSatis);
            this.dataLayoutControl6.Controls.Add(this.txtOtvUygulamaSatis);
            this.dataLayoutControl6.Controls.Add(this.txtKartonBarkodSatis);
            this.dataLayoutControl6.Controls.Add(this.txtKoliBarkodSatis);
            this.dataLayoutControl6.Controls.Add(this.txtBirim1BarkodSatis);
            this.dataLayoutControl6.Controls.Add(this.txtSorumlulukMerkeziSatis);
            this.dataLayoutControl6.Controls.Add(this.txtOlusturmaTarihiSatis);
            this.dataLayoutControl6.Controls.Add(this.txtEtiketSatis);
            this.dataLayoutControl6.Controls.Add(this.imageUrunSatis);
            this.dataLayoutControl6.Controls.Add(this.txtKimlikTuruSatis);
            this.dataLayoutControl6.Controls.Add(this.gridControlSatis);
            this.dataLayoutControl6.Controls.Add(this.txtAdresSatis);
            this.dataLayoutControl6.Controls.Add(this.txtMusteriCariUnvan);
            this.dataLayoutControl6.Controls.Add(this.txtMusteriCariKodu);
            this.dataLayoutControl6.Controls.Add(this.txtModelSatis);
            this.dataLayoutControl6.Controls.Add(this.txtMarkaSatis);
            this.dataLayoutControl6.Controls.Add(this.txtUrunIsmiSatis);
            this.dataLayoutControl6.Controls.Add(this.txtUrunKoduSatis);
            this.dataLayoutControl6.Controls.Add(this.txtProjeIsmıSatis);
            this.dataLayoutControl6.Controls.Add(this.txtProjeKoduSatis);
            this.dataLayoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl6.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataLayoutControl6.Name = "dataLayoutControl6";
            this.dataLayoutControl6.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1565, 505, 975, 600);
            this.dataLayoutControl6.Root = this.layoutControlGroup5;
            this.dataLayoutControl6.Size = new System.Drawing.Size(1313, 656);
            this.dataLayoutControl6.TabIndex = 0;
            this.dataLayoutControl6.Text = "dataLayoutControl1";
            //
            // gridLookUpMusteriTemsilcisi
            //
            this.gridLookUpMusteriTemsilcisi.Location = new System.Drawing.Point(762, 304);
            this.gridLookUpMusteriTemsilcisi.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridLookUpMusteriTemsilcisi.Name = "gridLookUpMusteriTemsilcisi";
            this.gridLookUpMusteriTemsilcisi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpMusteriTemsilcisi.Properties.Appearance.Options.UseFont = true;
            this.gridLookUpMusteriTemsilcisi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.gridLookUpMusteriTemsilcisi.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridLookUpMusteriTemsilcisi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.gridLookUpMusteriTemsilcisi.Properties.AppearanceFocused.Options.UseFont = true;
            this.gridLookUpMusteriTemsilcisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gridLookUpMusteriTemsilcisi.Properties.NullText = "Satın Alma Temsilcisi Seçiniz..";
            this.gridLookUpMusteriTemsilcisi.Properties.PopupView = this.gridViewMusteriTemsilcisi;
            this.gridLookUpMusteriTemsilcisi.Size = new System.Drawing.Size(538, 20);
            this.gridLookUpMusteriTemsilcisi.StyleController = this.dataLayoutControl6;
            this.gridLookUpMusteriTemsilcisi.TabIndex = 8;
            this.gridLookUpMusteriTemsilcisi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.gridLookUpMusteriTemsilcisi_ButtonClick);
            //
            // gridViewMusteriTemsilcisi
            //
            this.gridViewMusteriTemsilcisi.FixedLineWidth = 3;
            this.gridViewMusteriTemsilcisi.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMusteriTemsilcisi.Name = "gridViewMusteriTemsilcisi";
            this.gridViewMusteriTemsilcisi.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMusteriTemsilcisi.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMusteriTemsilcisi.OptionsView.ShowGroupPanel = false;
            //
            // chkMusteriPesin
            //
            this.chkMusteriPesin.Location = new System.Drawing.Point(472, 329);
            this.chkMusteriPesin.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkMusteriPesin.Name = "chkMusteriPesin";
            this.chkMusteriPesin.Properties.Caption = "Peşin";
            this.chkMusteriPesin.Size = new System.Drawing.Size(179, 20);
            this.chkMusteriPesin.StyleController = this.dataLayoutControl6;
            this.chkMusteriPesin.TabIndex = 5;
            this.chkMusteriPesin.CheckedChanged += new System.EventHandler(this.chkMusteriPesin_CheckedChanged);
            //
            // dtMusteriAfisTarihi
            //
            this.dtMusteriAfisTarihi.EditValue = null;
            this.dtMusteriAfisTarihi.Location = new System.Drawing.Point(762, 278);
            this.dtMusteriAfisTarihi.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.dtMusteriAfisTarihi.Name = "dtMusteriAfisTarihi";
            this.dtMusteriAfisTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.dtMusteriAfisTarihi.Properties.Appearance.Options.UseFont = true;
            this.dtMusteriAfisTarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtMusteriAfisTarihi.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.dtMusteriAfisTarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtMusteriAfisTarihi.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtMusteriAfisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMusteriAfisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMusteriAfisTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtMusteriAfisTarihi.Size = new System.Drawing.Size(538, 20);
            this.dtMusteriAfisTarihi.StyleController = this.dataLayoutControl6;
            this.dtMusteriAfisTarihi.TabIndex = 4;
            //
            // dtMusteriTeslimTarihi
            //
            this.dtMusteriTeslimTarihi.EditValue = null;
            this.dtMusteriTeslimTarihi.Location = new System.Drawing.Point(762, 252);
            this.dtMusteriTeslimTarihi.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.dtMusteriTeslimTarihi.Name = "dtMusteriTeslimTarihi";
            this.dtMusteriTeslimTarihi.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.dtMusteriTeslimTarihi.Properties.Appearance.Options.UseFont = true;
            this.dtMusteriTeslimTarihi.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtMusteriTeslimTarihi.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.dtMusteriTeslimTarihi.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtMusteriTeslimTarihi.Properties.AppearanceFocused.Options.UseFont = true;
            this.dtMusteriTeslimTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMusteriTeslimTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtMusteriTeslimTarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtMusteriTeslimTarihi.Size = new System.Drawing.Size(538, 20);
            this.dtMusteriTeslimTarihi.StyleController = this.dataLayoutControl6;
            this.dtMusteriTeslimTarihi.TabIndex = 3;
            //
            // cmbMusteriDoviz
            //
            this.cmbMusteriDoviz.Location = new System.Drawing.Point(119, 356);
            this.cmbMusteriDoviz.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.cmbMusteriDoviz.Name = "cmbMusteriDoviz";
            this.cmbMusteriDoviz.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbMusteriDoviz.Properties.Appearance.Options.UseFont = true;
            this.cmbMusteriDoviz.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.cmbMusteriDoviz.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbMusteriDoviz.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.cmbMusteriDoviz.Properties.AppearanceFocused.Options.UseFont = true;
            this.cmbMusteriDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cmbMusteriDoviz.Properties.Items.AddRange(new object[] {
            "TL Türk Lirası",
            "USD Dolar",
            "EUR Euro"});
            this.cmbMusteriDoviz.Properties.NullText = "Döviz Cinsi Seçiniz..";
            this.cmbMusteriDoviz.Properties.ReadOnly = true;
            this.cmbMusteriDoviz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMusteriDoviz.Size = new System.Drawing.Size(531, 20);
            this.cmbMusteriDoviz.StyleController = this.dataLayoutControl6;
            this.cmbMusteriDoviz.TabIndex = 15;
            //
            // lookUpMusteriOdemePlani
            //
            this.lookUpMusteriOdemePlani.Location = new System.Drawing.Point(119, 330);
            this.lookUpMusteriOdemePlani.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lookUpMusteriOdemePlani.Name = "lookUpMusteriOdemePlani";
            this.lookUpMusteriOdemePlani.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpMusteriOdemePlani.Properties.NullText = "Vade Günü Seçiniz..";
            this.lookUpMusteriOdemePlani.Size = new System.Drawing.Size(348, 20);
            this.lookUpMusteriOdemePlani.StyleController = this.dataLayoutControl6;
            this.lookUpMusteriOdemePlani.TabIndex = 6;
            //
            // panelControl9
            //
            this.panelControl9.Controls.Add(this.btnSatisSozlesmesiSil);
            this.panelControl9.Controls.Add(this.lblSatisSozlesmesiYukle);
            this.panelControl9.Controls.Add(this.btnSatisSozlesmesiYükle);
            this.panelControl9.Controls.Add(this.labelControl13);
            this.panelControl9.Location = new System.Drawing.Point(655, 329);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(646, 48);
            this.panelControl9.TabIndex = 50;
            //
            // btnSatisSozlesmesiSil
            //
            this.btnSatisSozlesmesiSil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSatisSozlesmesiSil.ImageOptions.Image")));
            this.btnSatisSozlesmesiSil.Location = new System.Drawing.Point(94, 1);
            this.btnSatisSozlesmesiSil.Name = "btnSatisSozlesmesiSil";
            this.btnSatisSozlesmesiSil.Padding = new System.Windows.Forms.Padding(1);
            this.btnSatisSozlesmesiSil.Size = new System.Drawing.Size(24, 23);
            this.btnSatisSozlesmesiSil.TabIndex = 18;
            this.btnSatisSozlesmesiSil.Tag = "54";
            this.btnSatisSozlesmesiSil.Click += new System.EventHandler(this.btnSatisSozlesmesiSil_Click);
            //
            // lblSatisSozlesmesiYukle
            //
            this.lblSatisSozlesmesiYukle.Location = new System.Drawing.Point(214, 7);
            this.lblSatisSozlesmesiYukle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblSatisSozlesmesiYukle.Name = "lblSatisSozlesmesiYukle";
            this.lblSatisSozlesmesiYukle.Size = new System.Drawing.Size(0, 13);
            this.lblSatisSozlesmesiYukle.TabIndex = 2;
            //
            // btnSatisSozlesmesiYükle
            //
            this.btnSatisSozlesmesiYükle.Location = new System.Drawing.Point(122, 1);
            this.btnSatisSozlesmesiYükle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnSatisSozlesmesiYükle.Name = "btnSatisSozlesmesiYükle";
            this.btnSatisSozlesmesiYükle.Size = new System.Drawing.Size(97, 23);
            this.btnSatisSozlesmesiYükle.TabIndex = 1;
            this.btnSatisSozlesmesiYükle.Tag = "2";
            this.btnSatisSozlesmesiYükle.Text = "Dosya Yükle";
            this.btnSatisSozlesmesiYükle.Click += new System.EventHandler(this.btnSatisSozlesmesiYükle_Click);
            //
            // labelControl13
            //
            this.labelControl13.Location = new System.Drawing.Point(7, 7);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Satış Sözleşmesi";
            //
            // panelControl8
            //
            this.panelControl8.Controls.Add(this.labelControl10);
            this.panelControl8.Location = new System.Drawing.Point(12, 381);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl8.MaximumSize = new System.Drawing.Size(0, 25);
            this.panelControl8.MinimumSize = new System.Drawing.Size(0, 25);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(1289, 25);
            this.panelControl8.TabIndex = 48;
            //
            // labelControl10
            //
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(103, 5);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(133, 14);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "Satılan Ürün Detayları";
            //
            // panelControl7
            //
            this.panelControl7.Controls.Add(this.labelControl14);
            this.panelControl7.Controls.Add(this.labelControl1);
            this.panelControl7.Location = new System.Drawing.Point(12, 222);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panelControl7.MaximumSize = new System.Drawing.Size(0, 25);
            this.panelControl7.MinimumSize = new System.Drawing.Size(0, 25);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1289, 25);
            this.panelControl7.TabIndex = 45;
            //
            // labelControl14
            //
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(106, 7);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(77, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Satış Bilgileri";
            //
            // labelControl1
            //
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(106, 5);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Satış Bilgileri";
            //
            // memoMateryalBilgisiSatis
            //
            this.memoMateryalBilgisiSatis.Location = new System.Drawing.Point(1032, 179);
            this.memoMateryalBilgisiSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.memoMateryalBilgisiSatis.Name = "memoMateryalBilgisiSatis";
            this.memoMateryalBilgisiSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoMateryalBilgisiSatis.Properties.Appearance.Options.UseFont = true;
            this.memoMateryalBilgisiSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.memoMateryalBilgisiSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.memoMateryalBilgisiSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.memoMateryalBilgisiSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.memoMateryalBilgisiSatis.Properties.ReadOnly = true;
            this.memoMateryalBilgisiSatis.Size = new System.Drawing.Size(269, 38);
            this.memoMateryalBilgisiSatis.StyleController = this.dataLayoutControl6;
            this.memoMateryalBilgisiSatis.TabIndex = 44;
            //
            // txtKdvOranSatis
            //
            this.txtKdvOranSatis.Location = new System.Drawing.Point(1131, 140);
            this.txtKdvOranSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtKdvOranSatis.Name = "txtKdvOranSatis";
            this.txtKdvOranSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKdvOranSatis.Properties.Appearance.Options.UseFont = true;
            this.txtKdvOranSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKdvOranSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtKdvOranSatis.Properties.ReadOnly = true;
            this.txtKdvOranSatis.Size = new System.Drawing.Size(172, 20);
            this.txtKdvOranSatis.StyleController = this.dataLayoutControl6;
            this.txtKdvOranSatis.TabIndex = 43;
            //
            // txtListeNoSatis
            //
            this.txtListeNoSatis.Location = new System.Drawing.Point(772, 180);
            this.txtListeNoSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtListeNoSatis.Name = "txtListeNoSatis";
            this.txtListeNoSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtListeNoSatis.Properties.Appearance.Options.UseFont = true;
            this.txtListeNoSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtListeNoSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtListeNoSatis.Properties.ReadOnly = true;
            this.txtListeNoSatis.Size = new System.Drawing.Size(256, 20);
            this.txtListeNoSatis.StyleController = this.dataLayoutControl6;
            this.txtListeNoSatis.TabIndex = 41;
            //
            // txtOtvTutarSatis
            //
            this.txtOtvTutarSatis.Location = new System.Drawing.Point(772, 160);
            this.txtOtvTutarSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtOtvTutarSatis.Name = "txtOtvTutarSatis";
            this.txtOtvTutarSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOtvTutarSatis.Properties.Appearance.Options.UseFont = true;
            this.txtOtvTutarSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOtvTutarSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOtvTutarSatis.Properties.ReadOnly = true;
            this.txtOtvTutarSatis.Size = new System.Drawing.Size(256, 20);
            this.txtOtvTutarSatis.StyleController = this.dataLayoutControl6;
            this.txtOtvTutarSatis.TabIndex = 40;
            //
            // txtOtvUygulamaSatis
            //
            this.txtOtvUygulamaSatis.Location = new System.Drawing.Point(772, 140);
            this.txtOtvUygulamaSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtOtvUygulamaSatis.Name = "txtOtvUygulamaSatis";
            this.txtOtvUygulamaSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOtvUygulamaSatis.Properties.Appearance.Options.UseFont = true;
            this.txtOtvUygulamaSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOtvUygulamaSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOtvUygulamaSatis.Properties.ReadOnly = true;
            this.txtOtvUygulamaSatis.Size = new System.Drawing.Size(256, 20);
            this.txtOtvUygulamaSatis.StyleController = this.dataLayoutControl6;
            this.txtOtvUygulamaSatis.TabIndex = 39;
            //
            // txtKartonBarkodSatis
            //
            this.txtKartonBarkodSatis.Location = new System.Drawing.Point(772, 117);
            this.txtKartonBarkodSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtKartonBarkodSatis.Name = "txtKartonBarkodSatis";
            this.txtKartonBarkodSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKartonBarkodSatis.Properties.Appearance.Options.UseFont = true;
            this.txtKartonBarkodSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtKartonBarkodSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKartonBarkodSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtKartonBarkodSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtKartonBarkodSatis.Properties.ReadOnly = true;
            this.txtKartonBarkodSatis.Size = new System.Drawing.Size(528, 20);
            this.txtKartonBarkodSatis.StyleController = this.dataLayoutControl6;
            this.txtKartonBarkodSatis.TabIndex = 38;
            //
            // txtKoliBarkodSatis
            //
            this.txtKoliBarkodSatis.Location = new System.Drawing.Point(772, 91);
            this.txtKoliBarkodSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtKoliBarkodSatis.Name = "txtKoliBarkodSatis";
            this.txtKoliBarkodSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKoliBarkodSatis.Properties.Appearance.Options.UseFont = true;
            this.txtKoliBarkodSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtKoliBarkodSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKoliBarkodSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtKoliBarkodSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtKoliBarkodSatis.Properties.ReadOnly = true;
            this.txtKoliBarkodSatis.Size = new System.Drawing.Size(528, 20);
            this.txtKoliBarkodSatis.StyleController = this.dataLayoutControl6;
            this.txtKoliBarkodSatis.TabIndex = 37;
            //
            // txtBirim1BarkodSatis
            //
            this.txtBirim1BarkodSatis.Location = new System.Drawing.Point(772, 65);
            this.txtBirim1BarkodSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtBirim1BarkodSatis.Name = "txtBirim1BarkodSatis";
            this.txtBirim1BarkodSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBirim1BarkodSatis.Properties.Appearance.Options.UseFont = true;
            this.txtBirim1BarkodSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtBirim1BarkodSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtBirim1BarkodSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtBirim1BarkodSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtBirim1BarkodSatis.Properties.ReadOnly = true;
            this.txtBirim1BarkodSatis.Size = new System.Drawing.Size(528, 20);
            this.txtBirim1BarkodSatis.StyleController = this.dataLayoutControl6;
            this.txtBirim1BarkodSatis.TabIndex = 36;
            //
            // txtSorumlulukMerkeziSatis
            //
            this.txtSorumlulukMerkeziSatis.Location = new System.Drawing.Point(772, 39);
            this.txtSorumlulukMerkeziSatis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtSorumlulukMerkeziSatis.Name = "txtSorumlulukMerkeziSatis";
            this.txtSorumlulukMerkeziSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSorumlulukMerkeziSatis.Properties.Appearance.Options.UseFont = true;
            this.txtSorumlulukMerkeziSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtSorumlulukMerkeziSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtSorumlulukMerkeziSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtSorumlulukMerkeziSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtSorumlulukMerkeziSatis.Properties.ReadOnly = true;
            this.txtSorumlulukMerkeziSatis.Size = new System.Drawing.Size(528, 20);
        }
    }
}
