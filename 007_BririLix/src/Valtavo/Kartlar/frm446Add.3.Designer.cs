using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446Add : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm446Add));
            ((DevExpress.XtraEditors.BaseControl)this.txtSorumlulukMerkeziSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtSorumlulukMerkeziSatis).TabIndex = 35;
            // 
            // txtOlusturmaTarihiSatis
            // 
            ((System.Windows.Forms.Control)this.txtOlusturmaTarihiSatis).Location = new System.Drawing.Point(772, 13);
            ((System.Windows.Forms.Control)this.txtOlusturmaTarihiSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtOlusturmaTarihiSatis).Name = "txtOlusturmaTarihiSatis";
            this.txtOlusturmaTarihiSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOlusturmaTarihiSatis.Properties.Appearance.Options.UseFont = true;
            this.txtOlusturmaTarihiSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtOlusturmaTarihiSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtOlusturmaTarihiSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtOlusturmaTarihiSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtOlusturmaTarihiSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtOlusturmaTarihiSatis).Size = new System.Drawing.Size(528, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtOlusturmaTarihiSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtOlusturmaTarihiSatis).TabIndex = 34;
            // 
            // txtEtiketSatis
            // 
            ((System.Windows.Forms.Control)this.txtEtiketSatis).Location = new System.Drawing.Point(327, 195);
            ((System.Windows.Forms.Control)this.txtEtiketSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtEtiketSatis).Name = "txtEtiketSatis";
            this.txtEtiketSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtEtiketSatis.Properties.Appearance.Options.UseFont = true;
            this.txtEtiketSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtEtiketSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtEtiketSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtEtiketSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtEtiketSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtEtiketSatis).Size = new System.Drawing.Size(333, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtEtiketSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtEtiketSatis).TabIndex = 33;
            // 
            // imageUrunSatis
            // 
            ((System.Windows.Forms.Control)this.imageUrunSatis).Location = new System.Drawing.Point(14, 15);
            ((System.Windows.Forms.Control)this.imageUrunSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.imageUrunSatis).MaximumSize = new System.Drawing.Size(200, 200);
            ((System.Windows.Forms.Control)this.imageUrunSatis).MinimumSize = new System.Drawing.Size(200, 200);
            ((System.Windows.Forms.Control)this.imageUrunSatis).Name = "imageUrunSatis";
            this.imageUrunSatis.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.imageUrunSatis.Properties.ReadOnly = true;
            this.imageUrunSatis.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.imageUrunSatis.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            ((System.Windows.Forms.Control)this.imageUrunSatis).Size = new System.Drawing.Size(200, 200);
            ((DevExpress.XtraEditors.BaseControl)this.imageUrunSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.imageUrunSatis).TabIndex = 32;
            // 
            // txtKimlikTuruSatis
            // 
            ((System.Windows.Forms.Control)this.txtKimlikTuruSatis).Location = new System.Drawing.Point(327, 13);
            ((System.Windows.Forms.Control)this.txtKimlikTuruSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtKimlikTuruSatis).Name = "txtKimlikTuruSatis";
            this.txtKimlikTuruSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKimlikTuruSatis.Properties.Appearance.Options.UseFont = true;
            this.txtKimlikTuruSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtKimlikTuruSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtKimlikTuruSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtKimlikTuruSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtKimlikTuruSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtKimlikTuruSatis).Size = new System.Drawing.Size(333, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtKimlikTuruSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtKimlikTuruSatis).TabIndex = 31;
            // 
            // gridControlSatis
            // 
            ((System.Windows.Forms.Control)this.gridControlSatis.EmbeddedNavigator).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.gridControlSatis).Location = new System.Drawing.Point(12, 410);
            this.gridControlSatis.MainView = this.gridViewSatis;
            ((System.Windows.Forms.Control)this.gridControlSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.gridControlSatis).MinimumSize = new System.Drawing.Size(0, 149);
            ((System.Windows.Forms.Control)this.gridControlSatis).Name = "gridControlSatis";
            ((System.Windows.Forms.Control)this.gridControlSatis).Size = new System.Drawing.Size(1289, 234);
            ((System.Windows.Forms.Control)this.gridControlSatis).TabIndex = 30;
            this.gridControlSatis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSatis});
            // 
            // gridViewSatis
            // 
            this.gridViewSatis.FixedLineWidth = 3; 
            this.gridViewSatis.GridControl = this.gridControlSatis;
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridViewSatis).Name = "gridViewSatis";
            this.gridViewSatis.OptionsView.ShowGroupPanel = false;
            // 
            // txtAdresSatis
            // 
            ((System.Windows.Forms.Control)this.txtAdresSatis).Location = new System.Drawing.Point(119, 304);
            ((System.Windows.Forms.Control)this.txtAdresSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtAdresSatis).Name = "txtAdresSatis";
            this.txtAdresSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtAdresSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtAdresSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtAdresSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtAdresSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtAdresSatis).Size = new System.Drawing.Size(531, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtAdresSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtAdresSatis).TabIndex = 16;
            // 
            // txtMusteriCariUnvan
            // 
            ((System.Windows.Forms.Control)this.txtMusteriCariUnvan).Location = new System.Drawing.Point(119, 278);
            ((System.Windows.Forms.Control)this.txtMusteriCariUnvan).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtMusteriCariUnvan).Name = "txtMusteriCariUnvan";
            this.txtMusteriCariUnvan.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtMusteriCariUnvan.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMusteriCariUnvan.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMusteriCariUnvan.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtMusteriCariUnvan.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtMusteriCariUnvan).Size = new System.Drawing.Size(531, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtMusteriCariUnvan).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtMusteriCariUnvan).TabIndex = 11;
            // 
            // txtMusteriCariKodu
            // 
            ((System.Windows.Forms.Control)this.txtMusteriCariKodu).Location = new System.Drawing.Point(119, 252);
            ((System.Windows.Forms.Control)this.txtMusteriCariKodu).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtMusteriCariKodu).Name = "txtMusteriCariKodu";
            this.txtMusteriCariKodu.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtMusteriCariKodu.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMusteriCariKodu.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMusteriCariKodu.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtMusteriCariKodu.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtMusteriCariKodu).Size = new System.Drawing.Size(531, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtMusteriCariKodu).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtMusteriCariKodu).TabIndex = 10;
            // 
            // txtModelSatis
            // 
            ((System.Windows.Forms.Control)this.txtModelSatis).Location = new System.Drawing.Point(327, 169);
            ((System.Windows.Forms.Control)this.txtModelSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtModelSatis).Name = "txtModelSatis";
            this.txtModelSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtModelSatis.Properties.Appearance.Options.UseFont = true;
            this.txtModelSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtModelSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtModelSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtModelSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtModelSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtModelSatis).Size = new System.Drawing.Size(333, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtModelSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtModelSatis).TabIndex = 9;
            // 
            // txtMarkaSatis
            // 
            ((System.Windows.Forms.Control)this.txtMarkaSatis).Location = new System.Drawing.Point(327, 143);
            ((System.Windows.Forms.Control)this.txtMarkaSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtMarkaSatis).Name = "txtMarkaSatis";
            this.txtMarkaSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMarkaSatis.Properties.Appearance.Options.UseFont = true;
            this.txtMarkaSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtMarkaSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtMarkaSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtMarkaSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtMarkaSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtMarkaSatis).Size = new System.Drawing.Size(333, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtMarkaSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtMarkaSatis).TabIndex = 8;
            // 
            // txtUrunIsmiSatis
            // 
            ((System.Windows.Forms.Control)this.txtUrunIsmiSatis).Location = new System.Drawing.Point(327, 39);
            ((System.Windows.Forms.Control)this.txtUrunIsmiSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtUrunIsmiSatis).Name = "txtUrunIsmiSatis";
            this.txtUrunIsmiSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtUrunIsmiSatis.Properties.Appearance.Options.UseFont = true;
            this.txtUrunIsmiSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtUrunIsmiSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtUrunIsmiSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUrunIsmiSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUrunIsmiSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtUrunIsmiSatis).Size = new System.Drawing.Size(333, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtUrunIsmiSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtUrunIsmiSatis).TabIndex = 7;
            // 
            // txtUrunKoduSatis
            // 
            ((System.Windows.Forms.Control)this.txtUrunKoduSatis).Location = new System.Drawing.Point(327, 65);
            ((System.Windows.Forms.Control)this.txtUrunKoduSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtUrunKoduSatis).Name = "txtUrunKoduSatis";
            this.txtUrunKoduSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtUrunKoduSatis.Properties.Appearance.Options.UseFont = true;
            this.txtUrunKoduSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtUrunKoduSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtUrunKoduSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUrunKoduSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtUrunKoduSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtUrunKoduSatis).Size = new System.Drawing.Size(333, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtUrunKoduSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtUrunKoduSatis).TabIndex = 6;
            // 
            // txtProjeIsmıSatis
            // 
            ((System.Windows.Forms.Control)this.txtProjeIsmıSatis).Location = new System.Drawing.Point(327, 91);
            ((System.Windows.Forms.Control)this.txtProjeIsmıSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtProjeIsmıSatis).Name = "txtProjeIsmıSatis";
            this.txtProjeIsmıSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProjeIsmıSatis.Properties.Appearance.Options.UseFont = true;
            this.txtProjeIsmıSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtProjeIsmıSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProjeIsmıSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtProjeIsmıSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProjeIsmıSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtProjeIsmıSatis).Size = new System.Drawing.Size(333, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtProjeIsmıSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtProjeIsmıSatis).TabIndex = 5;
            // 
            // txtProjeKoduSatis
            // 
            ((System.Windows.Forms.Control)this.txtProjeKoduSatis).Location = new System.Drawing.Point(327, 117);
            ((System.Windows.Forms.Control)this.txtProjeKoduSatis).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.txtProjeKoduSatis).Name = "txtProjeKoduSatis";
            this.txtProjeKoduSatis.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProjeKoduSatis.Properties.Appearance.Options.UseFont = true;
            this.txtProjeKoduSatis.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.txtProjeKoduSatis.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtProjeKoduSatis.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtProjeKoduSatis.Properties.AppearanceFocused.Options.UseFont = true;
            this.txtProjeKoduSatis.Properties.ReadOnly = true;
            ((System.Windows.Forms.Control)this.txtProjeKoduSatis).Size = new System.Drawing.Size(333, 20);
            ((DevExpress.XtraEditors.BaseControl)this.txtProjeKoduSatis).StyleController = this.dataLayoutControl6;
            ((System.Windows.Forms.Control)this.txtProjeKoduSatis).TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup5).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup5).GroupBordersVisible = false;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup5).Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.layoutControlItem16,
            this.layoutControlItem22,
            this.layoutControlItem43,
            this.layoutControlItem5,
            this.layoutControlItem26,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.layoutControlItem50,
            this.layoutControlItem82,
            this.layoutControlItem81,
            this.layoutControlItem85,
            this.layoutControlItem86,
            this.layoutControlItem83,
            this.layoutControlItem87,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem37,
            this.layoutControlItem36,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem41,
            this.layoutControlItem21,
            this.layoutControlItem31,
            this.layoutControlItem42,
            this.layoutControlItem46,
            this.layoutControlItem62});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).Name = "Root";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).Size = new System.Drawing.Size(1313, 656);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtAdresSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Location = new System.Drawing.Point(0, 291);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Name = "layoutControlItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Size = new System.Drawing.Size(643, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).Text = "Adres Bilgisi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem35).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridControlSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Location = new System.Drawing.Point(0, 398);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Name = "layoutControlItem16";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).Size = new System.Drawing.Size(1293, 238);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem16).TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtKimlikTuruSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Location = new System.Drawing.Point(208, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Name = "layoutControlItem22";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Size = new System.Drawing.Size(445, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).Text = "Kimlik Türü";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem22).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.imageUrunSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem43).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem43).Name = "layoutControlItem43";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem43).Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 5, 5);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem43).Size = new System.Drawing.Size(208, 210);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem43).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem43).TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtProjeKoduSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Location = new System.Drawing.Point(208, 104);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Name = "layoutControlItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Size = new System.Drawing.Size(445, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).Text = "Proje Kodu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem5).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtUrunIsmiSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Location = new System.Drawing.Point(208, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Name = "layoutControlItem26";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Size = new System.Drawing.Size(445, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Text = "Ürün İsmi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtProjeIsmıSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).Location = new System.Drawing.Point(208, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).Name = "layoutControlItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).Size = new System.Drawing.Size(445, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).Text = "Proje İsmi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem24).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtUrunKoduSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Location = new System.Drawing.Point(208, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Name = "layoutControlItem25";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Size = new System.Drawing.Size(445, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).Text = "Ürün Kimlik Kodu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem25).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.txtOlusturmaTarihiSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Location = new System.Drawing.Point(653, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Name = "layoutControlItem70";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Size = new System.Drawing.Size(640, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).Text = "Oluşturma Tarihi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem70).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.txtSorumlulukMerkeziSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).Location = new System.Drawing.Point(653, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).Name = "layoutControlItem71";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).Size = new System.Drawing.Size(640, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).Text = "Sorumluluk Merkezi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem71).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.txtBirim1BarkodSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Location = new System.Drawing.Point(653, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Name = "layoutControlItem72";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Size = new System.Drawing.Size(640, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).Text = "1.Birim Barkodu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem72).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.txtKoliBarkodSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem73).Location = new System.Drawing.Point(653, 78);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem73).Name = "layoutControlItem73";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem73).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem73).Size = new System.Drawing.Size(640, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem73).Text = "Koli Barkodu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem73).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.txtKartonBarkodSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Location = new System.Drawing.Point(653, 104);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Name = "layoutControlItem74";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Size = new System.Drawing.Size(640, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).Text = "Karton Barkodu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem74).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.txtEtiketSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Location = new System.Drawing.Point(208, 182);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Name = "layoutControlItem50";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Size = new System.Drawing.Size(445, 28);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).Text = "Etiket";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem50).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.txtOtvTutarSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Location = new System.Drawing.Point(653, 150);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Name = "layoutControlItem82";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Size = new System.Drawing.Size(365, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).Text = "Ötv Tutar/Oran";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem82).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.txtOtvUygulamaSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem81).Location = new System.Drawing.Point(653, 130);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem81).Name = "layoutControlItem81";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem81).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem81).Size = new System.Drawing.Size(365, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem81).Text = "Ötv Uygulama";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem81).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.txtKdvOranSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Location = new System.Drawing.Point(1018, 130);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Name = "layoutControlItem85";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Padding = new DevExpress.XtraLayout.Utils.Padding(4, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Size = new System.Drawing.Size(275, 20);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).Text = "Kdv Oranı";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem85).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.memoMateryalBilgisiSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Location = new System.Drawing.Point(1018, 150);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Name = "layoutControlItem86";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Size = new System.Drawing.Size(275, 60);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).Text = "Materyal Bilgisi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem86).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.txtListeNoSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem83).Location = new System.Drawing.Point(653, 170);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem83).Name = "layoutControlItem83";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem83).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem83).Size = new System.Drawing.Size(365, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem83).Text = "Ötv Liste No";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem83).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.panelControl7;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Location = new System.Drawing.Point(0, 210);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Name = "layoutControlItem87";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).Size = new System.Drawing.Size(1293, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem87).TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtMusteriCariKodu;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Location = new System.Drawing.Point(0, 239);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Name = "layoutControlItem29";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Size = new System.Drawing.Size(643, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).Text = "Müşteri Cari Kodu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem29).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtMusteriCariUnvan;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Location = new System.Drawing.Point(0, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Name = "layoutControlItem30";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Size = new System.Drawing.Size(643, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).Text = "Müşteri Cari Unvanı";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem30).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.panelControl8;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).Location = new System.Drawing.Point(0, 369);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).Name = "layoutControlItem37";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).Size = new System.Drawing.Size(1293, 29);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem37).TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.panelControl9;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).Location = new System.Drawing.Point(643, 317);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).Name = "layoutControlItem36";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).Size = new System.Drawing.Size(650, 52);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem36).TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtMarkaSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Location = new System.Drawing.Point(208, 130);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Name = "layoutControlItem27";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Size = new System.Drawing.Size(445, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Text = "Marka";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtModelSatis;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Location = new System.Drawing.Point(208, 156);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Name = "layoutControlItem28";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Size = new System.Drawing.Size(445, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).Text = "Model";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem28).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.lookUpMusteriOdemePlani;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).Location = new System.Drawing.Point(0, 317);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).Name = "layoutControlItem41";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).Size = new System.Drawing.Size(460, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).Text = "Vade Günü";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem41).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cmbMusteriDoviz;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Location = new System.Drawing.Point(0, 343);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Name = "layoutControlItem21";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Size = new System.Drawing.Size(643, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).Text = "Döviz Cinsi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem21).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.dtMusteriAfisTarihi;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Location = new System.Drawing.Point(643, 265);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Name = "layoutControlItem31";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Size = new System.Drawing.Size(650, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).Text = "Müşteri Afiş Tarihi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem31).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.dtMusteriTeslimTarihi;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem42).Location = new System.Drawing.Point(643, 239);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem42).Name = "layoutControlItem42";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem42).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem42).Size = new System.Drawing.Size(650, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem42).Text = "Müşteri Teslim Tarihi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem42).TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.chkMusteriPesin;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Location = new System.Drawing.Point(460, 317);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Name = "layoutControlItem46";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).Size = new System.Drawing.Size(183, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem46).TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.gridLookUpMusteriTemsilcisi;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Location = new System.Drawing.Point(643, 291);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Name = "layoutControlItem62";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 3, 3);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Size = new System.Drawing.Size(650, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).Text = "Satın Alma Temsilcisi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem62).TextSize = new System.Drawing.Size(96, 13);
            // 
            // panelControlFooter
            // 
            ((System.Windows.Forms.Control)this.panelControlFooter).Controls.Add((System.Windows.Forms.Control)this.btnNext);
            ((System.Windows.Forms.Control)this.panelControlFooter).Controls.Add((System.Windows.Forms.Control)this.btnSave);
            ((System.Windows.Forms.Control)this.panelControlFooter).Controls.Add((System.Windows.Forms.Control)this.btnBack);
            ((System.Windows.Forms.Control)this.panelControlFooter).Dock = System.Windows.Forms.DockStyle.Bottom;
            ((System.Windows.Forms.Control)this.panelControlFooter).Location = new System.Drawing.Point(0, 718);
            ((System.Windows.Forms.Control)this.panelControlFooter).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.panelControlFooter).Name = "panelControlFooter";
            ((System.Windows.Forms.Control)this.panelControlFooter).Size = new System.Drawing.Size(1315, 60);
            ((System.Windows.Forms.Control)this.panelControlFooter).TabIndex = 1;
            // 
            // btnNext
            // 
            this.btnNext.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnNext).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnNext).Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnNext).Appearance.ForeColor = System.Drawing.Color.Teal;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnNext).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnNext).Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)this.btnNext).BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)this.btnNext).Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNext.ImageOptions.SvgImage")));
            ((System.Windows.Forms.Control)this.btnNext).Location = new System.Drawing.Point(1215, 12);
            ((System.Windows.Forms.Control)this.btnNext).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.btnNext).Name = "btnNext";
            ((System.Windows.Forms.Control)this.btnNext).Size = new System.Drawing.Size(89, 35);
            ((System.Windows.Forms.Control)this.btnNext).TabIndex = 4;
            ((System.Windows.Forms.Control)this.btnNext).Text = "İleri";
            ((System.Windows.Forms.Control)this.btnNext).Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            ((System.Windows.Forms.Control)this.btnSave).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnSave).Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnSave).Appearance.ForeColor = System.Drawing.Color.Teal;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnSave).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnSave).Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)this.btnSave).BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)this.btnSave).Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.ImageOptions.Image")));
            ((System.Windows.Forms.Control)this.btnSave).Location = new System.Drawing.Point(1215, 12);
            ((System.Windows.Forms.Control)this.btnSave).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.btnSave).Name = "btnSave";
            ((System.Windows.Forms.Control)this.btnSave).Size = new System.Drawing.Size(89, 36);
            ((System.Windows.Forms.Control)this.btnSave).TabIndex = 3;
            ((System.Windows.Forms.Control)this.btnSave).Text = "Kaydet";
            ((System.Windows.Forms.Control)this.btnSave).Visible = false;
            ((System.Windows.Forms.Control)this.btnSave).Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnBack
            // 
            this.btnBack.AllowFocus = false;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnBack).Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnBack).Appearance.ForeColor = System.Drawing.Color.Teal;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnBack).Appearance.Options.UseFont = true;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnBack).Appearance.Options.UseForeColor = true;
            ((System.Windows.Forms.Control)this.btnBack).BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ((System.Windows.Forms.Control)this.btnBack).Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBack.ImageOptions.SvgImage")));
            ((System.Windows.Forms.Control)this.btnBack).Location = new System.Drawing.Point(16, 12);
            ((System.Windows.Forms.Control)this.btnBack).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.btnBack).Name = "btnBack";
            ((System.Windows.Forms.Control)this.btnBack).Size = new System.Drawing.Size(89, 36);
            ((System.Windows.Forms.Control)this.btnBack).TabIndex = 3;
            ((System.Windows.Forms.Control)this.btnBack).Text = "Geri";
            ((System.Windows.Forms.Control)this.btnBack).Visible = false;
            ((System.Windows.Forms.Control)this.btnBack).Click += new System.EventHandler(this.btnBack_Click);
            // 
            // panelControlHeader
            // 
            ((System.Windows.Forms.Control)this.panelControlHeader).Controls.Add((System.Windows.Forms.Control)this.lblTabEnd);
            ((System.Windows.Forms.Control)this.panelControlHeader).Controls.Add((System.Windows.Forms.Control)this.separatorControl3);
            ((System.Windows.Forms.Control)this.panelControlHeader).Controls.Add((System.Windows.Forms.Control)this.separatorControl2);
            ((System.Windows.Forms.Control)this.panelControlHeader).Controls.Add((System.Windows.Forms.Control)this.separatorControl1);
            ((System.Windows.Forms.Control)this.panelControlHeader).Controls.Add((System.Windows.Forms.Control)this.lblTab3);
            ((System.Windows.Forms.Control)this.panelControlHeader).Controls.Add((System.Windows.Forms.Control)this.lblTab2);
            ((System.Windows.Forms.Control)this.panelControlHeader).Controls.Add((System.Windows.Forms.Control)this.lblTab1);
            ((System.Windows.Forms.Control)this.panelControlHeader).Controls.Add((System.Windows.Forms.Control)this.lblTitle);
            ((System.Windows.Forms.Control)this.panelControlHeader).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)this.panelControlHeader).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.panelControlHeader).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.panelControlHeader).Name = "panelControlHeader";
            ((System.Windows.Forms.Control)this.panelControlHeader).Size = new System.Drawing.Size(1315, 60);
            ((System.Windows.Forms.Control)this.panelControlHeader).TabIndex = 2;
            // 
            // lblTabEnd
            // 
            ((System.Windows.Forms.Control)this.lblTabEnd).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.Utils.AppearanceObject)this.lblTabEnd.Appearance).Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ((DevExpress.Utils.AppearanceObject)this.lblTabEnd.Appearance).ForeColor = System.Drawing.Color.DarkGray;
            ((DevExpress.Utils.AppearanceOptions)this.lblTabEnd.Appearance.Options).UseFont = true;
            ((DevExpress.Utils.AppearanceOptions)this.lblTabEnd.Appearance.Options).UseForeColor = true;
            ((System.Windows.Forms.Control)this.lblTabEnd).Location = new System.Drawing.Point(1252, 16);
            ((System.Windows.Forms.Control)this.lblTabEnd).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.lblTabEnd).Name = "lblTabEnd";
            ((System.Windows.Forms.Control)this.lblTabEnd).Size = new System.Drawing.Size(39, 25);
            ((System.Windows.Forms.Control)this.lblTabEnd).TabIndex = 1;
            ((System.Windows.Forms.Control)this.lblTabEnd).Text = "Son";
            // 
            // separatorControl3
            // 
            ((System.Windows.Forms.Control)this.separatorControl3).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorControl3.LineColor = System.Drawing.Color.Teal;
            this.separatorControl3.LineThickness = 4;
            ((System.Windows.Forms.Control)this.separatorControl3).Location = new System.Drawing.Point(1215, 12);
            ((System.Windows.Forms.Control)this.separatorControl3).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.separatorControl3).Name = "separatorControl3";
            ((System.Windows.Forms.Control)this.separatorControl3).Size = new System.Drawing.Size(31, 31);
            ((System.Windows.Forms.Control)this.separatorControl3).TabIndex = 2;
            // 
            // separatorControl2
            // 
            ((System.Windows.Forms.Control)this.separatorControl2).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorControl2.LineColor = System.Drawing.Color.Teal;
            this.separatorControl2.LineThickness = 4;
            ((System.Windows.Forms.Control)this.separatorControl2).Location = new System.Drawing.Point(1158, 12);
            ((System.Windows.Forms.Control)this.separatorControl2).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.separatorControl2).Name = "separatorControl2";
            ((System.Windows.Forms.Control)this.separatorControl2).Size = new System.Drawing.Size(31, 31);
            ((System.Windows.Forms.Control)this.separatorControl2).TabIndex = 2;
            // 
            // separatorControl1
            // 
            ((System.Windows.Forms.Control)this.separatorControl1).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorControl1.LineColor = System.Drawing.Color.Teal;
            this.separatorControl1.LineThickness = 4;
            ((System.Windows.Forms.Control)this.separatorControl1).Location = new System.Drawing.Point(1099, 12);
            ((System.Windows.Forms.Control)this.separatorControl1).Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            ((System.Windows.Forms.Control)this.separatorControl1).Name = "separatorControl1";
            ((System.Windows.Forms.Control)this.separatorControl1).Size = new System.Drawing.Size(31, 31);
            ((System.Windows.Forms.Control)this.separatorControl1).TabIndex = 2;
            // 
            // lblTab3
            // 
            ((System.Windows.Forms.Control)this.lblTab3).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            ((DevExpress.Utils.AppearanceObject)this.lblTab3.Appearance).Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            ((DevExpress.Utils.AppearanceObject)this.lblTab3.Appearance).ForeColor = System.Drawing.Color.DarkGray;
        }
    }
}
