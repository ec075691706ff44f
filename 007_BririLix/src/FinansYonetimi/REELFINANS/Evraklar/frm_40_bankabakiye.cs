/*
 * Lets a user paste bank balance rows from the clipboard, attach them to a firm code and save
 * them, and view or delete balances already saved for that firm. Pasted rows live in ds and are
 * shown on the first tab; rows loaded for the firm live in dsrecords and are shown on the second.
 * Both lists are replaced rather than edited in place, so each replacement is followed by
 * ViewRefresh to rebind the grids. The firm code is set by typing it and pressing Enter, or
 * through the F10 picker, which then replays the Enter path to load the firm title and its saved
 * rows. Saving sends the code together with ds to mdl and then clears the form.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using BririLix.SharedForms;
using BririLix.UserControl;
using ZallaNix.FinansYonetimi.REELFINANS.Evraklar;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using ZallaNix.FinansYonetimi.REELFINANS.Raporlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.FinansYonetimi.REELFINANS.Evraklar.mdl_40_bankabakiye;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public class frm_40_bankabakiye : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rows from the last paste; bound to gridcontrol and sent as a whole to Kaydet on save.
        /// </summary>
        List<Satir> ds;
        /// <summary>
        /// Rows saved earlier for the firm in txtcarikod, filled by the Enter lookup and bound to
        /// gridcontrolrecords.
        /// </summary>
        List<Satir> dsrecords;
        Sistem.Tools tl = new Sistem.Tools();

        /// <summary>
        /// Model for bank balance rows; Kaydet, Listele and Sil all go through it.
        /// </summary>
        mdl_40_bankabakiye mdl;
        /// <summary>
        /// Firm lookups: FirmaListesi feeds the picker and FirmaGetir fetches one firm card.
        /// </summary>
        mdl_25_firmatanitimkarti mdlfirma;
        public frm_40_bankabakiye()
        {
            InitializeComponent();
            this.ribbon.PopupMenuAlignment = DevExpress.XtraBars.PopupMenuAlignment.Left;
            this.ribbon.PopupShowMode = DevExpress.XtraBars.PopupShowMode.Outside;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // Both models are built from the current session, so Oturum.o must be set before this
            // form is created.
            mdl = new mdl_40_bankabakiye(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            ds = new List<Satir>();
            dsrecords = new List<Satir>();
            // Binding the empty lists first lets PopulateColumns build one column per Satir
            // member, so the column names used below (sec, banka_guid, banka_tutar) must match
            // members of Satir.
            this.gridcontrol.DataSource = ds;
            this.gridview.PopulateColumns();
            this.gridcontrolrecords.DataSource = dsrecords;
            this.gridviewrecords.PopulateColumns();
            // Every generated column is made read-only in both grids, so rows change only through
            // paste, delete and reload.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // A VisibleIndex of -1 hides the selection flag and the bank key while the columns
            // stay bound.
            this.gridview.Columns["sec"].VisibleIndex = -1;
            this.gridview.Columns["banka_guid"].VisibleIndex = -1;

            for (int i = 0; i < gridviewrecords.Columns.Count; i++)
            {
                gridviewrecords.Columns[i].OptionsColumn.AllowEdit = false;
            }
            this.gridviewrecords.Columns["sec"].VisibleIndex = -1;
            // Amounts show with group separators and two decimals; under an en-US culture, 1234.5
            // displays as 1,234.50.
            this.gridviewrecords.Columns["banka_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridviewrecords.Columns["banka_tutar"].DisplayFormat.FormatString = "n2";
            this.gridview.Columns["banka_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridview.Columns["banka_tutar"].DisplayFormat.FormatString = "n2";
        }

        /// <summary>
        /// Rebinds both grids to the current list objects. Handlers assign new List instances to ds
        /// and dsrecords, but the grids keep the old instances until DataSource is set again.
        /// Setting null first forces a rebind even when the reference is unchanged, and
        /// BestFitColumns then resizes the columns to the new content.
        /// </summary>
        private void ViewRefresh()
        {
            this.gridcontrol.DataSource = null;
            this.gridcontrol.DataSource = ds;
            this.gridview.RefreshData();
            this.gridview.BestFitColumns(true);

            this.gridcontrolrecords.DataSource = null;
            this.gridcontrolrecords.DataSource = dsrecords;
            this.gridviewrecords.RefreshData();
            this.gridviewrecords.BestFitColumns(true);
        }


        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The loading overlay covers the parent container when tabbed forms are in use,
                // and this form otherwise.
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                int i = 0;

                // A paste replaces all earlier pasted rows rather than appending to them.
                ds = new List<mdl_40_bankabakiye.Satir>();

                // The MemoEdit only splits the clipboard text into lines; the Where filter skips
                // blank ones.
                DevExpress.XtraEditors.MemoEdit users = new DevExpress.XtraEditors.MemoEdit { Text = Clipboard.GetText() };
                foreach (var line in users.Lines.Where(sx => sx.Length > 0))
                {
                    string[] lines = line.Split('\t');
                    // Each non-blank line must have exactly five tab-separated fields in the order
                    // code, name, account type, amount, currency. One bad line stops the whole
                    // paste with a message, and because ViewRefresh is not reached, rows read
                    // before it are not shown.
                    if (lines.Length != 5)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, "Banka Kodu|Banka Adı|Hesap Tipi|Tutar|Para Birimi şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    i++;
                    // i counts only non-blank lines, while the total is every line minus one; four
                    // lines with a blank last line therefore show 1/3 to 3/3.
                    SharedForms.Loading.Description(i.ToString() + "/" + (users.Lines.Count() - 1).ToString());
                    if (String.IsNullOrEmpty(line))
                    {
                        continue;
                    }
                    else
                    {
                        var ds0 = new mdl_40_bankabakiye.Satir();
                        // Pasted rows start out selected.
                        ds0.sec = true;
                        ds0.banka_bankakodu = Tools.getstring(lines[0]);
                        ds0.banka_bankaadi = Tools.getstring(lines[1]);
                        ds0.banka_hesaptipi = Tools.getstring(lines[2]);
                        ds0.banka_tutar = Tools.getdeci(lines[3]);
                        ds0.doviz = Tools.getstring(lines[4]);
                        ds.Add(ds0);
                    }
                }
                users.Dispose();
                this.ViewRefresh();
                SharedForms.Loading.Close();
            }
            catch (Exception hata)
            {
                // Re-enables the form, closes the overlay and shows the full exception text.
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }



        /// <summary>
        /// Empties the firm code and title, replaces both lists with empty ones and rebinds. Called
        /// by YENİ, after a successful save, and on load.
        /// </summary>
        void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            ds = new List<mdl_40_bankabakiye.Satir>();
            dsrecords = new List<mdl_40_bankabakiye.Satir>();
            ViewRefresh();
        }

        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Temizle();
        }

        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                // The request pairs the firm code as typed with every pasted row in ds, whether
                // its sec flag is set or not.
                mdl_40_bankabakiye.BaseClass input = new mdl_40_bankabakiye.BaseClass();
                input.carikod = txtcarikod.Text;
                input.ds = ds;

                DefaultReturn dr = this.mdl.Kaydet(input);
                // The form stays disabled while the message is shown. The pasted rows are kept so
                // the save can be tried again.
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save, the form is reset through the YENİ handler, which
                // clears both grids.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception hata)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }



        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Asks for confirmation first; only a No answer returns.
            DialogResult soru = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (soru == DialogResult.No) { return; }
            // PostEditor commits any open cell edit before a row is removed.
            gridview.PostEditor();
            gridviewrecords.PostEditor();
            // On the paste tab, the focused row is only removed from the grid and nothing is sent
            // to the model. On the records tab, it is deleted through mdl.Sil first.
            if (xtraTabControl1.SelectedTabPage == pageexcel)
            {
                // A negative handle means no data row is focused, so nothing is deleted.
                if (gridview.FocusedRowHandle < 0) { return; }
                gridview.DeleteRow(gridview.FocusedRowHandle);
            }
            else
            {
                if (gridviewrecords.FocusedRowHandle < 0) { return; }
                string banka_guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();
                // The grid row is removed only after Sil reports success; otherwise the model's
                // message is shown and the row stays.
                var dr = mdl.Sil(banka_guid);
                if (dr.Basarili)
                {
                    gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                }
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }


        private void txtcarikod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                // Fetches the firm list filtered by the current text and deserializes the JSON
                // result into a DataTable. The table is shown in a modal picker while this form is
                // disabled.
                DefaultReturn dr = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                DataTable tb = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f10 = new F10(tb, Size, Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f10.ShowDialog();
                // When a row is chosen, the value at index 0 becomes the firm code and the Enter
                // path is replayed to load the title and saved rows.
                if (f10.selected)
                {
                    txtcarikod.Text = Tools.getstring(f10.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f10.Dispose();
                // The form is re-enabled whether or not a selection was made.
                this.Enabled = true;
            }
            catch (Exception hata)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, hata.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts the lookup; other keys fall through untouched.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Looks up the firm card by code and puts its title into txtcariunvan, then
                    // Listele loads that firm's saved rows. If Listele fails, the title is still
                    // set and the old rows stay.
                    DefaultReturn dr = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (dr.Basarili)
                    {
                        ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti.BaseClass kart = JsonConvert.DeserializeObject<ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti.BaseClass>(dr.Sonuc);
                        txtcariunvan.Text = Tools.getstring(kart.firmaunvan);
                        dr = mdl.Listele(txtcarikod.Text);
                        if (dr.Basarili)
                        {
                            dsrecords = new List<mdl_40_bankabakiye.Satir>();
                            // The list is replaced by the deserialized one, so ViewRefresh is
                            // needed to show it.
                            dsrecords = JsonConvert.DeserializeObject<List<mdl_40_bankabakiye.Satir>>(dr.Sonuc);
                            this.ViewRefresh();
                        }
                    }
                    else
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }
                catch (Exception)
                {

                }

            }
        }

        /// <summary>
        /// Each opening starts from an empty form.
        /// </summary>
        private void frm_40_bankabakiye_Load(object sender, EventArgs e)
        {
            Temizle();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer components are disposed only when disposing is true, that is, on an explicit
        /// Dispose call rather than from a finalizer.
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
        /// Builds the layout. The ribbon holds YENİ, KAYDET, SİL and KAPAT (Alt+E, Alt+S, Alt+L,
        /// Alt+K) plus YAPIŞTIR. A top panel holds the firm code and title, and a tab control holds
        /// the paste grid on its first page and the saved-records grid on its second. F10 on the
        /// code box raises its button click, which opens the picker.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnkapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtcariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.lblveritabanikodu = new DevExpress.XtraEditors.LabelControl();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageexcel = new DevExpress.XtraTab.XtraTabPage();
            this.pagekayitlistesi = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolrecords = new DevExpress.XtraGrid.GridControl();
            this.gridviewrecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageexcel.SuspendLayout();
            this.pagekayitlistesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrecords)).BeginInit();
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
            this.btnyapistir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(516, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
            this.btnyeni.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnyeni.ItemAppearance.Normal.Options.UseFont = true;
            this.btnyeni.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "KAYDET";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnkaydet.ItemAppearance.Normal.Options.UseFont = true;
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsil
            // 
            this.btnsil.Caption = "SİL";
            this.btnsil.Id = 3;
            this.btnsil.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnsil.ItemAppearance.Normal.Options.UseFont = true;
            this.btnsil.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L));
            this.btnsil.Name = "btnsil";
            this.btnsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsil_ItemClick);
            // 
            // btnkapat
            // 
            this.btnkapat.Caption = "KAPAT";
            this.btnkapat.Id = 4;
            this.btnkapat.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnkapat.ItemAppearance.Normal.Options.UseFont = true;
            this.btnkapat.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.K));
            this.btnkapat.Name = "btnkapat";
            // 
            // btnyapistir
            // 
            this.btnyapistir.Caption = "YAPIŞTIR";
            this.btnyapistir.Id = 5;
            this.btnyapistir.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnyapistir.ItemAppearance.Normal.Options.UseFont = true;
            this.btnyapistir.Name = "btnyapistir";
            this.btnyapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyapistir_ItemClick);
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
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Kayıt İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnyapistir);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Excel Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 492);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(516, 31);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtcariunvan);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtcarikod);
            this.panelControl1.Controls.Add(this.lblveritabanikodu);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 143);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(516, 77);
            this.panelControl1.TabIndex = 2;
            // 
            // txtcariunvan
            // 
            this.txtcariunvan.Location = new System.Drawing.Point(95, 40);
            this.txtcariunvan.MenuManager = this.ribbon;
            this.txtcariunvan.Name = "txtcariunvan";
            this.txtcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcariunvan.Size = new System.Drawing.Size(268, 20);
            this.txtcariunvan.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Firma Unvanı";
            // 
            // txtcarikod
            // 
            this.txtcarikod.Location = new System.Drawing.Point(95, 14);
            this.txtcarikod.MenuManager = this.ribbon;
            this.txtcarikod.Name = "txtcarikod";
            this.txtcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcarikod.Size = new System.Drawing.Size(121, 20);
            this.txtcarikod.TabIndex = 3;
            this.txtcarikod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcarikod_ButtonClick);
            this.txtcarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarikod_KeyDown);
            // 
            // lblveritabanikodu
            // 
            this.lblveritabanikodu.Location = new System.Drawing.Point(12, 17);
            this.lblveritabanikodu.Name = "lblveritabanikodu";
            this.lblveritabanikodu.Size = new System.Drawing.Size(53, 13);
            this.lblveritabanikodu.TabIndex = 2;
            this.lblveritabanikodu.Text = "Firma Kodu";
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridcontrol.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridcontrol.Location = new System.Drawing.Point(0, 0);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(510, 244);
            this.gridcontrol.TabIndex = 3;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.Name = "gridview";
            this.gridview.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 220);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageexcel;
            this.xtraTabControl1.Size = new System.Drawing.Size(516, 272);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageexcel,
            this.pagekayitlistesi});
            // 
            // pageexcel
            // 
            this.pageexcel.Controls.Add(this.gridcontrol);
            this.pageexcel.Name = "pageexcel";
            this.pageexcel.Size = new System.Drawing.Size(510, 244);
            this.pageexcel.Text = "Excel Aktarım";
            // 
            // pagekayitlistesi
            // 
            this.pagekayitlistesi.Controls.Add(this.gridcontrolrecords);
            this.pagekayitlistesi.Name = "pagekayitlistesi";
            this.pagekayitlistesi.Size = new System.Drawing.Size(510, 244);
            this.pagekayitlistesi.Text = "Kayıt Listesi";
            // 
            // gridcontrolrecords
            // 
            this.gridcontrolrecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolrecords.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolrecords.MainView = this.gridviewrecords;
            this.gridcontrolrecords.MenuManager = this.ribbon;
            this.gridcontrolrecords.Name = "gridcontrolrecords";
            this.gridcontrolrecords.Size = new System.Drawing.Size(510, 244);
            this.gridcontrolrecords.TabIndex = 0;
            this.gridcontrolrecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewrecords});
            // 
            // gridviewrecords
            // 
            this.gridviewrecords.GridControl = this.gridcontrolrecords;
            this.gridviewrecords.Name = "gridviewrecords";
            this.gridviewrecords.OptionsView.ColumnAutoWidth = false;
            this.gridviewrecords.OptionsView.ShowFooter = true;
            this.gridviewrecords.OptionsView.ShowGroupPanel = false;
            // 
            // frm_40_bankabakiye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 523);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_40_bankabakiye";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_40_bankabakiye";
            this.Load += new System.EventHandler(this.frm_40_bankabakiye_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageexcel.ResumeLayout(false);
            this.pagekayitlistesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolrecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewrecords)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsil;
        private DevExpress.XtraBars.BarButtonItem btnkapat;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtcariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtcarikod;
        private DevExpress.XtraEditors.LabelControl lblveritabanikodu;
        private DevExpress.XtraBars.BarButtonItem btnyapistir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// gridcontrol and gridview show ds on the paste tab; gridcontrolrecords and
        /// gridviewrecords show dsrecords on the records tab.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageexcel;
        private DevExpress.XtraTab.XtraTabPage pagekayitlistesi;
        private DevExpress.XtraGrid.GridControl gridcontrolrecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewrecords;
    }
}
