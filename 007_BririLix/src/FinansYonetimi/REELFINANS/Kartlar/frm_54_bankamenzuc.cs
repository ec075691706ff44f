/*
 * A ribbon form where the user picks a company and chooses entries from two linked lookups backed
 * by fixed code lists. The constructor builds the designer controls, creates the model from the
 * current session, then fills the anaBaslik list and binds it to its lookup. Each change of that
 * lookup rebuilds the altBaslik list from the chosen code and rebinds the second lookup. For the
 * company code box, the ellipsis button or F10 opens a picker over the results of FirmaListesi.
 * The picked code is then passed to the Enter-key handler, which calls FirmaGetir and fills the
 * code and title boxes. The model's results arrive as JSON text in Sonuc and are deserialized with
 * Json.NET.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti;
using static ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_54_bankamenzuc;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using BaseClass = ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti.BaseClass;

namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public class frm_54_bankamenzuc : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created once in the constructor. Both company handlers call it, so it must exist before
        /// the user can press a key or button.
        /// </summary>
        mdl_25_firmatanitimkarti mdl;
        /// <summary>
        /// Used here only to show message boxes titled with the form's text.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Five fixed code/name pairs built in the constructor. The codes "001" to "005" are the
        /// exact strings the EditValueChanged handler compares against.
        /// </summary>
        List<AnaBaslik> anaBaslik;
        /// <summary>
        /// Replaced by a new list each time a known code is chosen. If the chosen value matches
        /// none of the five codes, the list keeps its previous contents, or stays null before the
        /// first match.
        /// </summary>
        List<AltBaslik> altBaslik;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarButtonItem btnkapat;
        private DevExpress.XtraLayout.LayoutControl layoutControlBody;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupbody;
        private DevExpress.XtraLayout.LayoutControl layoutControlSol;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSol;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ButtonEdit txtfirmaunvan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblfirmakodu;
        private DevExpress.XtraEditors.ButtonEdit txtfirmakodu;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit clclimit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit clcovrisk;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit clckvrisk;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit clcfaizreesk;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit clcuvrisk;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit clctoplamnakitrisk;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit clcbankasayisi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit clctahakkuk;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CalcEdit clctoplamgnakitrisk;
        private DevExpress.XtraGrid.GridControl gridControlbankamenzuc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewbankamenzuc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.LookUpEdit lookUpaltbaslik;
        private DevExpress.XtraEditors.LookUpEdit lookupanabaslik;
        private System.ComponentModel.IContainer components = null;
        public frm_54_bankamenzuc()
        {
            // Must run first, because altBaslikDoldur writes to lookupanabaslik.Properties and the
            // designer creates that control.
            InitializeComponent();
            mdl = new mdl_25_firmatanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            anaBaslik = new List<AnaBaslik>
            {
                new AnaBaslik { anabaslik_kod = "001", anabaslik_adi = "NAKDİ KREDİLER - TL" },
                new AnaBaslik { anabaslik_kod = "002", anabaslik_adi = "GAYRİ NAKDİ KREDİLER - TL" },
                new AnaBaslik { anabaslik_kod = "003", anabaslik_adi = "DİĞER" },
                new AnaBaslik { anabaslik_kod = "004", anabaslik_adi = "LEASİNG" },
                new AnaBaslik { anabaslik_kod = "005", anabaslik_adi = "FACTORİNG" }
            };
            // Runs after anaBaslik is assigned; binding earlier would give the lookup a null data
            // source.
            altBaslikDoldur();
        }

        /// <summary>
        /// Shows anabaslik_adi and stores anabaslik_kod as the EditValue. For example, picking the
        /// row "LEASİNG" sets EditValue to "004", which the change handler then matches.
        /// </summary>
        public void altBaslikDoldur()
        {
            lookupanabaslik.Properties.DataSource = anaBaslik;
            lookupanabaslik.Properties.DisplayMember = "anabaslik_adi";
            lookupanabaslik.Properties.ValueMember = "anabaslik_kod";
        }

        /// <summary>
        /// Compares the selected code, as a string from getstring, against each of the five codes
        /// and builds the matching list. For example, "002" yields a single row with code "200",
        /// and "005" yields four rows coded "700" to "761".
        /// </summary>
        private void lookupanabaslik_EditValueChanged(object sender, EventArgs e)
        {
            if (TeldaRia.Tools.getstring(lookupanabaslik.EditValue) == "001")
            {
                altBaslik = new List<AltBaslik>
                {
                    new AltBaslik { altbaslik_kod = "100", altbaslik_adi = "Nakdi Krediler" },
                    new AltBaslik { altbaslik_kod = "101", altbaslik_adi = "Dövize Endeksli Krediler" },
                    new AltBaslik { altbaslik_kod = "102", altbaslik_adi = "Nakdi Krediler - Fimalarca Yurtdışından Kullanılan Krediler" },
                    new AltBaslik { altbaslik_kod = "132", altbaslik_adi = "Tüketici Finansman Kredileri" }
                };
            }
            else if (TeldaRia.Tools.getstring(lookupanabaslik.EditValue) == "002")
            {
                altBaslik = new List<AltBaslik>
                {
                    new AltBaslik { altbaslik_kod = "200", altbaslik_adi = "Teminat Mektupları" }
                };
            }
            else if (TeldaRia.Tools.getstring(lookupanabaslik.EditValue) == "003")
            {
                altBaslik = new List<AltBaslik>
                {
                    new AltBaslik { altbaslik_kod = "300", altbaslik_adi = "Tasfiye Olunacak Alacaklar" },
                    new AltBaslik { altbaslik_kod = "302", altbaslik_adi = "Zarar Niteliğindeki Krediler" },
                    new AltBaslik { altbaslik_kod = "312", altbaslik_adi = "Tahsili Gecikmiş Tüketici Finansman Kredileri" },
                    new AltBaslik { altbaslik_kod = "313", altbaslik_adi = "Kanuni Takipteki Tüketici Finansman Kredileri" }
                };
            }
            else if (TeldaRia.Tools.getstring(lookupanabaslik.EditValue) == "004")
            {
                altBaslik = new List<AltBaslik>
                {
                    new AltBaslik { altbaslik_kod = "600", altbaslik_adi = "Finansal Planlama Bedelleri - TL" },
                    new AltBaslik { altbaslik_kod = "650", altbaslik_adi = "Finansal Planlama Bedelleri - Yabancı Para" }
                };
            }
            else if (TeldaRia.Tools.getstring(lookupanabaslik.EditValue) == "005")
            {
                altBaslik = new List<AltBaslik>
                {
                    new AltBaslik { altbaslik_kod = "700", altbaslik_adi = "Factoring Alacakları - TL" },
                    new AltBaslik { altbaslik_kod = "750", altbaslik_adi = "Factoring Alacakları - Yabancı Para" },
                    new AltBaslik { altbaslik_kod = "760", altbaslik_adi = "Tahsili Gecikmiş Faktoring Alacakları" },
                    new AltBaslik { altbaslik_kod = "761", altbaslik_adi = "Kanuni Takipteki Faktoring Alacakları" }
                };
            }
            // Clearing before reassigning gives the editor a change of DataSource even when
            // altBaslik is still the same object, as happens when no branch above matched.
            lookUpaltbaslik.Properties.DataSource = null;
            lookUpaltbaslik.Properties.DataSource = altBaslik;
            lookUpaltbaslik.Properties.DisplayMember = "altbaslik_adi";
            lookUpaltbaslik.Properties.ValueMember = "altbaslik_kod";
        }

        /// <summary>
        /// Fires on the ellipsis button, which the designer also binds to the F10 key. A loading
        /// overlay stays up while the list is fetched and is closed on every exit path.
        /// </summary>
        private void txtfirmakodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // When this session flag is set, the overlay uses the parent's size and location;
                // otherwise it uses the form's own.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                // Sends the current code text to FirmaListesi. On failure, Sonuc carries the
                // message shown to the user instead of JSON.
                TeldaRia.DefaultReturn gelensonuc = mdl.FirmaListesi(txtfirmakodu.Text);
                if (!gelensonuc.Basarili)
                {
                    // Closes the overlay before the warning, and keeps the form disabled while the
                    // message box is up.
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, gelensonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // On success, Sonuc holds JSON that Json.NET turns into the DataTable shown by the
                // picker.
                DataTable table = JsonConvert.DeserializeObject<DataTable>(gelensonuc.Sonuc);
                UserControl.F10 f10 = new UserControl.F10(table, this.Size, this.Location);
                SharedForms.Loading.Close();
                // Keeps the form disabled for as long as the modal picker is open.
                this.Enabled = false;
                f10.ShowDialog();
                // Only when a row was picked: the value of its first column becomes the code. The
                // Enter handler is then reused with a null sender, so picking and typing Enter
                // share one lookup path.
                if (f10.selected)
                {
                    txtfirmakodu.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    txtfirmakodu_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here before the form is re-enabled.
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                // Any failure re-enables the form and closes the overlay before showing the full
                // exception text.
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reacts only to Enter. It calls FirmaGetir with the typed code and, on success,
        /// overwrites both the code and the title with the returned record. On a failed result or
        /// any exception, nothing changes and no message appears, so the title keeps its old value.
        /// </summary>
        private void txtfirmakodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    TeldaRia.DefaultReturn gelensonuc = mdl.FirmaGetir(txtfirmakodu.Text);
                    if (gelensonuc.Basarili)
                    {
                        BaseClass oneBaseClass = JsonConvert.DeserializeObject<BaseClass>(gelensonuc.Sonuc);
                        this.txtfirmakodu.Text = TeldaRia.Tools.getstring(oneBaseClass.firmakodu);
                        this.txtfirmaunvan.Text = TeldaRia.Tools.getstring(oneBaseClass.firmaunvan);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container when present, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Splits the body into two equal columns. The left column stacks the company group in a
        /// 100-pixel row above the group holding the lookups and calc editors; the right column
        /// holds the grid. Only txtfirmakodu has ButtonClick and KeyDown attached, and only
        /// lookupanabaslik has EditValueChanged attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_54_bankamenzuc));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions27 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions28 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapat = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControlBody = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlSol = new DevExpress.XtraLayout.LayoutControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.clclimit = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtfirmaunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblfirmakodu = new DevExpress.XtraEditors.LabelControl();
            this.txtfirmakodu = new DevExpress.XtraEditors.ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupbody = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSol = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.clckvrisk = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.clcovrisk = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.clcuvrisk = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.clcfaizreesk = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.clctahakkuk = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.clcbankasayisi = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.clctoplamnakitrisk = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.clctoplamgnakitrisk = new DevExpress.XtraEditors.CalcEdit();
            this.gridControlbankamenzuc = new DevExpress.XtraGrid.GridControl();
            this.gridViewbankamenzuc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.lookupanabaslik = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpaltbaslik = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody)).BeginInit();
            this.layoutControlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSol)).BeginInit();
            this.layoutControlSol.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clclimit.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfirmaunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfirmakodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupbody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clckvrisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcovrisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcuvrisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcfaizreesk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clctahakkuk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcbankasayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clctoplamnakitrisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clctoplamgnakitrisk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlbankamenzuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewbankamenzuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupanabaslik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpaltbaslik.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnsil,
            this.btnkapat,
            this.btnsatirsil,
            this.btnsatirekle});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1350, 179);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "KAYDET";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            // 
            // btnsil
            // 
            this.btnsil.Caption = "SİL";
            this.btnsil.Id = 3;
            this.btnsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.Image")));
            this.btnsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsil.ImageOptions.LargeImage")));
            this.btnsil.Name = "btnsil";
            // 
            // btnkapat
            // 
            this.btnkapat.Caption = "KAPAT";
            this.btnkapat.Id = 4;
            this.btnkapat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkapat.ImageOptions.Image")));
            this.btnkapat.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkapat.ImageOptions.LargeImage")));
            this.btnkapat.Name = "btnkapat";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kayıt İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 710);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1350, 40);
            // 
            // layoutControlBody
            // 
            this.layoutControlBody.Controls.Add(this.gridControlbankamenzuc);
            this.layoutControlBody.Controls.Add(this.layoutControlSol);
            this.layoutControlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlBody.Location = new System.Drawing.Point(0, 179);
            this.layoutControlBody.Name = "layoutControlBody";
            this.layoutControlBody.Root = this.layoutControlGroupbody;
            this.layoutControlBody.Size = new System.Drawing.Size(1350, 531);
            this.layoutControlBody.TabIndex = 2;
            this.layoutControlBody.Text = "layoutControl1";
            // 
            // layoutControlSol
            // 
            this.layoutControlSol.Controls.Add(this.groupBox2);
            this.layoutControlSol.Controls.Add(this.groupBox1);
            this.layoutControlSol.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSol.Name = "layoutControlSol";
            this.layoutControlSol.Root = this.Root;
            this.layoutControlSol.Size = new System.Drawing.Size(675, 531);
            this.layoutControlSol.TabIndex = 4;
            this.layoutControlSol.Text = "layoutControl1";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.lookUpaltbaslik);
            this.groupBox2.Controls.Add(this.lookupanabaslik);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.clctoplamgnakitrisk);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.clctoplamnakitrisk);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Controls.Add(this.clcbankasayisi);
            this.groupBox2.Controls.Add(this.labelControl7);
            this.groupBox2.Controls.Add(this.clctahakkuk);
            this.groupBox2.Controls.Add(this.labelControl6);
            this.groupBox2.Controls.Add(this.clcfaizreesk);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Controls.Add(this.clcuvrisk);
            this.groupBox2.Controls.Add(this.labelControl4);
            this.groupBox2.Controls.Add(this.clcovrisk);
            this.groupBox2.Controls.Add(this.labelControl3);
            this.groupBox2.Controls.Add(this.clckvrisk);
            this.groupBox2.Controls.Add(this.labelControl15);
            this.groupBox2.Controls.Add(this.clclimit);
            this.groupBox2.Controls.Add(this.labelControl2);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox2.ForeColor = System.Drawing.Color.DarkGray;
            this.groupBox2.Location = new System.Drawing.Point(3, 103);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(669, 425);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Banka Menzuç İşlemleri";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(37, 100);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(27, 16);
            this.labelControl15.TabIndex = 35;
            this.labelControl15.Text = "Limit";
            // 
            // clclimit
            // 
            this.clclimit.Location = new System.Drawing.Point(167, 97);
            this.clclimit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clclimit.MenuManager = this.ribbon;
            this.clclimit.Name = "clclimit";
            this.clclimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clclimit.Size = new System.Drawing.Size(149, 22);
            this.clclimit.TabIndex = 34;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(37, 70);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 16);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "Alt Başlık";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(37, 36);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(59, 16);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Text = "Ana Başlık";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.txtfirmaunvan);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.lblfirmakodu);
            this.groupBox1.Controls.Add(this.txtfirmakodu);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.Color.DarkGray;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(669, 94);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Firma Seçimi";
            // 
            // txtfirmaunvan
            // 
            this.txtfirmaunvan.Location = new System.Drawing.Point(155, 62);
            this.txtfirmaunvan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtfirmaunvan.MenuManager = this.ribbon;
            this.txtfirmaunvan.Name = "txtfirmaunvan";
            this.txtfirmaunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions27, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtfirmaunvan.Size = new System.Drawing.Size(313, 22);
            this.txtfirmaunvan.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(37, 65);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 16);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Firma Unvanı";
            // 
            // lblfirmakodu
            // 
            this.lblfirmakodu.Location = new System.Drawing.Point(37, 32);
            this.lblfirmakodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblfirmakodu.Name = "lblfirmakodu";
            this.lblfirmakodu.Size = new System.Drawing.Size(60, 16);
            this.lblfirmakodu.TabIndex = 6;
            this.lblfirmakodu.Text = "Fima Kodu";
            // 
            // txtfirmakodu
            // 
            this.txtfirmakodu.Location = new System.Drawing.Point(155, 29);
            this.txtfirmakodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtfirmakodu.MenuManager = this.ribbon;
            this.txtfirmakodu.Name = "txtfirmakodu";
            this.txtfirmakodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions28, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtfirmakodu.Size = new System.Drawing.Size(149, 22);
            this.txtfirmakodu.TabIndex = 7;
            this.txtfirmakodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtfirmakodu_ButtonClick);
            this.txtfirmakodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfirmakodu_KeyDown);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 4;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition5});
            rowDefinition9.Height = 100D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition10.Height = 100D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition9,
            rowDefinition10});
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(675, 531);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupBox1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(675, 100);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupBox2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(675, 431);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupbody
            // 
            this.layoutControlGroupbody.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupbody.GroupBordersVisible = false;
            this.layoutControlGroupbody.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSol,
            this.layoutControlItem3});
            this.layoutControlGroupbody.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroupbody.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupbody.Name = "layoutControlGroupbody";
            this.layoutControlGroupbody.OptionsItemText.TextToControlDistance = 4;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 50D;
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 50D;
            this.layoutControlGroupbody.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition6,
            columnDefinition7});
            rowDefinition11.Height = 100D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroupbody.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition11});
            this.layoutControlGroupbody.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupbody.Size = new System.Drawing.Size(1350, 531);
            this.layoutControlGroupbody.TextVisible = false;
            // 
            // layoutControlItemSol
            // 
            this.layoutControlItemSol.Control = this.layoutControlSol;
            this.layoutControlItemSol.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSol.Name = "layoutControlItemSol";
            this.layoutControlItemSol.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemSol.Size = new System.Drawing.Size(675, 531);
            this.layoutControlItemSol.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSol.TextVisible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(37, 137);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 16);
            this.labelControl3.TabIndex = 37;
            this.labelControl3.Text = "KV.Risk";
            // 
            // clckvrisk
            // 
            this.clckvrisk.Location = new System.Drawing.Point(167, 134);
            this.clckvrisk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clckvrisk.MenuManager = this.ribbon;
            this.clckvrisk.Name = "clckvrisk";
            this.clckvrisk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clckvrisk.Size = new System.Drawing.Size(149, 22);
            this.clckvrisk.TabIndex = 36;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(37, 172);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 16);
            this.labelControl4.TabIndex = 39;
            this.labelControl4.Text = "O.V.Risk";
            // 
            // clcovrisk
            // 
            this.clcovrisk.Location = new System.Drawing.Point(167, 169);
            this.clcovrisk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcovrisk.MenuManager = this.ribbon;
            this.clcovrisk.Name = "clcovrisk";
            this.clcovrisk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcovrisk.Size = new System.Drawing.Size(149, 22);
            this.clcovrisk.TabIndex = 38;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(37, 210);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 16);
            this.labelControl5.TabIndex = 41;
            this.labelControl5.Text = "U.V.Risk";
            // 
            // clcuvrisk
            // 
            this.clcuvrisk.Location = new System.Drawing.Point(167, 207);
            this.clcuvrisk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcuvrisk.MenuManager = this.ribbon;
            this.clcuvrisk.Name = "clcuvrisk";
            this.clcuvrisk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcuvrisk.Size = new System.Drawing.Size(149, 22);
            this.clcuvrisk.TabIndex = 40;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(37, 247);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(65, 16);
            this.labelControl6.TabIndex = 43;
            this.labelControl6.Text = "Faiz Reesk.";
            // 
            // clcfaizreesk
            // 
            this.clcfaizreesk.Location = new System.Drawing.Point(167, 244);
            this.clcfaizreesk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcfaizreesk.MenuManager = this.ribbon;
            this.clcfaizreesk.Name = "clcfaizreesk";
            this.clcfaizreesk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcfaizreesk.Size = new System.Drawing.Size(149, 22);
            this.clcfaizreesk.TabIndex = 42;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(37, 282);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 16);
            this.labelControl7.TabIndex = 45;
            this.labelControl7.Text = "Tahakkuk";
            // 
            // clctahakkuk
            // 
            this.clctahakkuk.Location = new System.Drawing.Point(167, 279);
            this.clctahakkuk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clctahakkuk.MenuManager = this.ribbon;
            this.clctahakkuk.Name = "clctahakkuk";
            this.clctahakkuk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clctahakkuk.Size = new System.Drawing.Size(149, 22);
            this.clctahakkuk.TabIndex = 44;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(37, 318);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(71, 16);
            this.labelControl9.TabIndex = 47;
            this.labelControl9.Text = "Banka Sayısı";
            // 
            // clcbankasayisi
            // 
            this.clcbankasayisi.Location = new System.Drawing.Point(167, 315);
            this.clcbankasayisi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clcbankasayisi.MenuManager = this.ribbon;
            this.clcbankasayisi.Name = "clcbankasayisi";
            this.clcbankasayisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcbankasayisi.Size = new System.Drawing.Size(149, 22);
            this.clcbankasayisi.TabIndex = 46;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(37, 354);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(103, 16);
            this.labelControl10.TabIndex = 49;
            this.labelControl10.Text = "Toplam Nakit Risk";
            // 
            // clctoplamnakitrisk
            // 
            this.clctoplamnakitrisk.Location = new System.Drawing.Point(167, 351);
            this.clctoplamnakitrisk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clctoplamnakitrisk.MenuManager = this.ribbon;
            this.clctoplamnakitrisk.Name = "clctoplamnakitrisk";
            this.clctoplamnakitrisk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clctoplamnakitrisk.Size = new System.Drawing.Size(149, 22);
            this.clctoplamnakitrisk.TabIndex = 48;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(37, 389);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(115, 16);
            this.labelControl11.TabIndex = 51;
            this.labelControl11.Text = "Toplam G.Nakit Risk";
            // 
            // clctoplamgnakitrisk
            // 
            this.clctoplamgnakitrisk.Location = new System.Drawing.Point(167, 386);
            this.clctoplamgnakitrisk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clctoplamgnakitrisk.MenuManager = this.ribbon;
            this.clctoplamgnakitrisk.Name = "clctoplamgnakitrisk";
            this.clctoplamgnakitrisk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clctoplamgnakitrisk.Size = new System.Drawing.Size(149, 22);
            this.clctoplamgnakitrisk.TabIndex = 50;
            // 
            // gridControlbankamenzuc
            // 
            this.gridControlbankamenzuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlbankamenzuc.Location = new System.Drawing.Point(678, 3);
            this.gridControlbankamenzuc.MainView = this.gridViewbankamenzuc;
            this.gridControlbankamenzuc.MenuManager = this.ribbon;
            this.gridControlbankamenzuc.Name = "gridControlbankamenzuc";
            this.gridControlbankamenzuc.Size = new System.Drawing.Size(669, 525);
            this.gridControlbankamenzuc.TabIndex = 5;
            this.gridControlbankamenzuc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewbankamenzuc});
            // 
            // gridViewbankamenzuc
            // 
            this.gridViewbankamenzuc.GridControl = this.gridControlbankamenzuc;
            this.gridViewbankamenzuc.Name = "gridViewbankamenzuc";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlbankamenzuc;
            this.layoutControlItem3.Location = new System.Drawing.Point(675, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(675, 531);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Satır İşlemleri";
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "SATIR SİL";
            this.btnsatirsil.Id = 5;
            this.btnsatirsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.LargeImage")));
            this.btnsatirsil.Name = "btnsatirsil";
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "SATIR EKLE";
            this.btnsatirekle.Id = 6;
            this.btnsatirekle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.LargeImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            // 
            // lookupanabaslik
            // 
            this.lookupanabaslik.EditValue = "";
            this.lookupanabaslik.Location = new System.Drawing.Point(167, 30);
            this.lookupanabaslik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookupanabaslik.MenuManager = this.ribbon;
            this.lookupanabaslik.Name = "lookupanabaslik";
            this.lookupanabaslik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupanabaslik.Properties.NullText = "Seçiniz..";
            this.lookupanabaslik.Properties.PopupWidth = 100;
            this.lookupanabaslik.Properties.ShowFooter = false;
            this.lookupanabaslik.Properties.ShowHeader = false;
            this.lookupanabaslik.Properties.Tag = "";
            this.lookupanabaslik.Size = new System.Drawing.Size(141, 22);
            this.lookupanabaslik.TabIndex = 52;
            this.lookupanabaslik.Tag = "";
            this.lookupanabaslik.EditValueChanged += new System.EventHandler(this.lookupanabaslik_EditValueChanged);
            // 
            // lookUpaltbaslik
            // 
            this.lookUpaltbaslik.EditValue = "";
            this.lookUpaltbaslik.Location = new System.Drawing.Point(167, 64);
            this.lookUpaltbaslik.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpaltbaslik.MenuManager = this.ribbon;
            this.lookUpaltbaslik.Name = "lookUpaltbaslik";
            this.lookUpaltbaslik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpaltbaslik.Properties.NullText = "Seçiniz..";
            this.lookUpaltbaslik.Properties.PopupWidth = 100;
            this.lookUpaltbaslik.Properties.ShowFooter = false;
            this.lookUpaltbaslik.Properties.ShowHeader = false;
            this.lookUpaltbaslik.Properties.Tag = "";
            this.lookUpaltbaslik.Size = new System.Drawing.Size(141, 22);
            this.lookUpaltbaslik.TabIndex = 53;
            this.lookUpaltbaslik.Tag = "";
            // 
            // frm_54_bankamenzuc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1350, 750);
            this.Controls.Add(this.layoutControlBody);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_54_bankamenzuc";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_54_bankamenzuc";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBody)).EndInit();
            this.layoutControlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSol)).EndInit();
            this.layoutControlSol.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clclimit.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtfirmaunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfirmakodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupbody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clckvrisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcovrisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcuvrisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcfaizreesk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clctahakkuk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clcbankasayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clctoplamnakitrisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clctoplamgnakitrisk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlbankamenzuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewbankamenzuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupanabaslik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpaltbaslik.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
