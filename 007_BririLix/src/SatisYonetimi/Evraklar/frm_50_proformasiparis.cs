/*
 * A WinForms ribbon form for entering a proforma order document. It has a header with series,
 * sequence number and customer code, and a grid of stock rows backed by the in-memory list
 * dsevrak. The list is bound at construction, replaced by the new-document action and re-bound
 * whenever a row is added, so every handler reads the rows through that one field. Stock codes are
 * picked in an F10 search dialog filled from STOKLAR_MODEL, the sequence number is fetched when
 * the series field loses focus, and saving sends the header and the rows that have a code to
 * mdl_50_proformasiparis.Kaydet. A non-empty gorevid ties the document to a task: it fixes the
 * customer code and closes the form after a successful save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.STOKLAR;
using TeldaRia;
using ZallaNix.MIKRO.Models;
using DevExpress.XtraEditors.Repository;
using ZallaNix.SatisYonetimi.Evraklar;
using BririLix.Sistem;
using ZallaNix.Sistem.Ortak;
using static ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis;
using DevExpress.XtraPrinting;
using ZallaNix.GorevYonetimi.Kartlar;
using Tools = TeldaRia.Tools;

namespace BririLix.SatisYonetimi.Evraklar
{
    public class frm_50_proformasiparis : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Guid.Empty means the form is not tied to a task. Only the second constructor sets it,
        /// and btnyeni and btnkaydet branch on it.
        /// </summary>
        Guid gorevid = System.Guid.Empty;
        /// <summary>
        /// Rows shown in the grid. btnyeni replaces this instance, so it must be re-bound through
        /// btnsatirekle before the grid shows it.
        /// </summary>
        List<Satir> dsevrak;
        STOKLAR_MODEL mdlstoklar;
        mdlevraksiranumarasi mdlevrakno;
        mdl_50_proformasiparis mdl;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();

        /// <summary>
        /// PopulateColumns must run before the column lookups below, because it creates the grid
        /// columns from Satir's properties.
        /// </summary>
        public frm_50_proformasiparis()
        {
            InitializeComponent();
            // Turns off the ribbon's own F10 handling so that F10 can trigger the stock-code cell
            // button's shortcut set below.
            ribbon.Manager.UseF10KeyForMenu = false;
            dsevrak = new List<ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis.Satir>();
            gridControl1.DataSource = dsevrak;
            gridView1.PopulateColumns();

            mdlstoklar = new STOKLAR_MODEL(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlevrakno = new mdlevraksiranumarasi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdl = new ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            var stokkodu = new RepositoryItemButtonEdit();
            gridView1.Columns["sto_kod"].ColumnEdit = stokkodu;
            stokkodu.ButtonClick += Btnstokkodu_ButtonClick;
            stokkodu.Leave += Btnstokkodu_Leave;
            stokkodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);


            var editor = new RepositoryItemButtonEdit();
            gridView1.Columns["sto_isim"].ColumnEdit = editor;
            editor.ButtonClick += Btnstokismi_ButtonClick;
            // A VisibleIndex of -1 hides the row id column while its values stay in each Satir.
            gridView1.Columns["id"].VisibleIndex = -1;
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but it also stores the task id that later
        /// locks the customer code and changes what happens after a save.
        /// </summary>
        public frm_50_proformasiparis(Guid _gorevid)
        {
            InitializeComponent();
            ribbon.Manager.UseF10KeyForMenu = false;
            dsevrak = new List<ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis.Satir>();
            gridControl1.DataSource = dsevrak;
            gridView1.PopulateColumns();

            mdlstoklar = new STOKLAR_MODEL(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlevrakno = new mdlevraksiranumarasi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdl = new ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            var stokkodu = new RepositoryItemButtonEdit();
            gridView1.Columns["sto_kod"].ColumnEdit = stokkodu;
            stokkodu.ButtonClick += Btnstokkodu_ButtonClick;
            stokkodu.Leave += Btnstokkodu_Leave;
            stokkodu.Buttons[0].Shortcut = new DevExpress.Utils.KeyShortcut(Keys.F10);


            var editor = new RepositoryItemButtonEdit();
            gridView1.Columns["sto_isim"].ColumnEdit = editor;
            editor.ButtonClick += Btnstokismi_ButtonClick;
            gorevid = _gorevid;
            gridView1.Columns["id"].VisibleIndex = -1;
        }
        private void Btnstokismi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        private void Btnstokkodu_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the stock search for the focused grid row, using the text typed in the cell as the
        /// hint. When the user picks a row, column 1 of the chosen row fills sto_isim and column 0
        /// fills sto_kod.
        /// </summary>
        private void Btnstokkodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // When tab forms are used, the loading overlay covers the parent container instead
                // of the form alone.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }

                var arama = new STOKARAMA();
                arama.ctrl = "txtstokkodu_ButtonClick";
                arama.ns = this.GetType().ToString();
                arama.menuno = Tools.Tamsayi(Tag);
                arama.ipucu = gridView1.ActiveEditor.Text;
                arama.depono = 0;
                TeldaRia.DefaultReturn sonuc1 = mdlstoklar.StokArama(arama);
                if (!sonuc1.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form stays disabled while the message is shown and is re-enabled
                    // afterwards. The same pattern repeats in the other handlers.
                    Enabled = false;
                    tl.MesajGoster(this.Text, sonuc1.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                // The search result arrives as JSON text and is turned into a DataTable for the
                // picker dialog.
                DataTable dtm = JsonConvert.DeserializeObject<System.Data.DataTable>(sonuc1.Sonuc);

                var f10 = new BririLix.UserControl.F10(dtm, this.Size, this.Location);
                SharedForms.Loading.Close();
                // The form stays disabled while the modal picker is open. Disposal and re-enabling
                // happen only after ShowDialog returns.
                this.Enabled = false;
                f10.ShowDialog();

                if (f10.selected == true)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["sto_isim"], Tools.getstring(f10.GetValue(1)));
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["sto_kod"], Tools.getstring(f10.GetValue(0)));
                    // Reopens the cell editor so the user can keep editing the same row.
                    gridView1.ShowEditor();

                }
                f10.Dispose();
                Enabled = true;
            }
            catch (Exception ss)
            {
                // On any failure the overlay is closed and the full exception text is shown.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ss.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Enabled = true;
            }
        }

        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void txtcariunvan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            }
        }

        /// <summary>
        /// PostEditor commits a pending cell edit before the blank row is appended. The DataSource
        /// is cleared and reset because a List&lt;T&gt; raises no change notifications, so the grid
        /// only sees added rows, or a list newly assigned by btnyeni, after it is re-bound.
        /// </summary>
        private void btnsatirekle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridView1.PostEditor();
            var satir = new ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis.Satir();
            satir.sto_isim = "";
            satir.sto_kod = "";
            satir.miktar = 0;
            satir.id = Guid.NewGuid();
            dsevrak.Add(satir);
            gridControl1.DataSource = null;
            gridControl1.DataSource = dsevrak;
            gridView1.RefreshData();
        }

        /// <summary>
        /// Clears the header and creates a fresh row list, which btnsatirekle then binds with one
        /// blank row. For a task, the customer code comes from the task and is locked; if that
        /// lookup fails, the field stays empty and editable.
        /// </summary>
        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            txtseri.Text = "";
            spinsira.EditValue = null;
            txtcarikod.Text = "";
            txtcariunvan.Text = "";

            dsevrak = new List<ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis.Satir>();
            btnsatirekle_ItemClick(null, null);

            if (gorevid != Guid.Empty)
            {
                // A local model for task lookups. Inside this block it hides the field mdl.
                mdl_45_gorevtanitimi mdl = new mdl_45_gorevtanitimi(TeldaRia.Utilities.Oturum.o,TeldaRia.Utilities.Oturum.o.session);
                var sonucs = mdl.GoreveAitCariBul(gorevid);
                if (sonucs.Basarili)
                {
                    txtcarikod.Text = sonucs.Sonuc;
                    txtcarikod.Enabled = false;
                }
            }
        }

        private void frm_50_proformasiparis_Load(object sender, EventArgs e)
        {
            // The form opens in the same empty state that the YENİ button produces.
            btnyeni_ItemClick(null, null);
        }

        /// <summary>
        /// Because EnterMoveNextColumn is on, Enter moves across the columns, and Enter on the last
        /// visible column adds a row. For example, with three visible columns, pressing Enter at
        /// VisibleIndex 2 appends a blank row.
        /// </summary>
        private void gridControl1_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gridView1.FocusedColumn.VisibleIndex == gridView1.VisibleColumns.Count - 1)
                {
                    btnsatirekle_ItemClick(null, null);
                }
            }
        }

        private void btnsatirsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle is not a data row, so there is nothing to delete.
            if (gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        private void txtseri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                spinsira.Focus();
            }
        }

        private void txtseri_Leave(object sender, EventArgs e)
        {
            // The sequence field takes the number returned for the entered series. On failure the
            // previous value stays.
            var sonuc = mdlevrakno.ProformaAlinanSiparisFisiEvrakSiraNo(txtseri.Text);
            if (sonuc.Basarili)
            {
                spinsira.EditValue = Tools.Tamsayi(sonuc.Sonuc);
            }
        }

        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }


                // Commits the cell still being edited, so its value is in dsevrak before rows are
                // filtered.
                gridView1.PostEditor();
                // Drops rows whose code is empty, such as the blank row that btnsatirekle adds.
                // The rows are removed from dsevrak itself, so they also leave the grid's list
                // even if the save fails.
                dsevrak.RemoveAll(sx => Tools.getstring(sx.sto_kod) == "");
                
                var kaydet = new ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis.BaseClass();
                kaydet.carikod = txtcarikod.Text;
                kaydet.dsevrak = dsevrak;
                kaydet.evrakseri = txtseri.Text;
                // Tools.Tamsayi turns the spinner's decimal value into the integer sequence
                // number.
                kaydet.evraksira = Tools.Tamsayi(spinsira.Value);
                kaydet.gorevhareketid = gorevid;
                var sonuc = mdl.Kaydet(kaydet);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A form opened for a task closes after saving. Otherwise it is reset for the next
                // document.
                if (this.gorevid != Guid.Empty)
                {
                    this.Close();
                }
                else
                {
                    btnyeni_ItemClick(null, null);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Requests the print data for the current series and sequence and turns the JSON in Sonuc
        /// into a DataSet.
        /// </summary>
        private void btnyazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BririLix.Sistem.PrintOptions.PrintFunctions fn = new BririLix.Sistem.PrintOptions.PrintFunctions();
            var d = new ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis.BaseClass();
            d.evrakseri = txtseri.Text;
            d.evraksira = Tools.Tamsayi(spinsira.Value);
            var k = mdl.Yazdir(d);
            var j = JsonConvert.DeserializeObject<System.Data.DataSet>(k.Sonuc);
        }

        /// <summary>
        /// Requests the print data for the current series and sequence. On failure it shows
        /// hatamesaji. On success the DataSet in data is passed to FormTasarla together with this
        /// form.
        /// </summary>
        private void btntasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BririLix.Sistem.PrintOptions.PrintFunctions fn = new BririLix.Sistem.PrintOptions.PrintFunctions();
                var kaydet = new ZallaNix.SatisYonetimi.Evraklar.mdl_50_proformasiparis.BaseClass();
                kaydet.evrakseri = txtseri.Text;
                kaydet.evraksira = Tools.Tamsayi(spinsira.Value);
                var sonuc = mdl.Yazdir(kaydet);
                if (!sonuc.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, sonuc.hatamesaji, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }

                DataSet ds = (DataSet)sonuc.data;
                sonuc = fn.FormTasarla(TeldaRia.Utilities.Oturum.o, 50, "", ds, this);
            }
            catch (Exception ss)
            {
                System.Windows.Forms.MessageBox.Show(ss.ToString());
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer disposal pattern: it releases the component container only when disposing is
        /// true.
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
        /// Builds the layout: a ribbon with six buttons in three groups, a header panel with the
        /// series, sequence and customer editors, and a grid that fills the rest of the form. It
        /// also wires the event handlers and gives the customer buttons F10 shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_50_proformasiparis));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazdir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtcariunvan = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtcarikod = new DevExpress.XtraEditors.ButtonEdit();
            this.spinsira = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtseri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinsira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btntasarla,
            this.btnyazdir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(623, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "YENİ";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "KAYDET";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "SATIR EKLE";
            this.btnsatirekle.Id = 3;
            this.btnsatirekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.Image")));
            this.btnsatirekle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.LargeImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "SATIR SİL";
            this.btnsatirsil.Id = 4;
            this.btnsatirsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.Image")));
            this.btnsatirsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.LargeImage")));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "TASARLA";
            this.btntasarla.Id = 5;
            this.btntasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.Image")));
            this.btntasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.LargeImage")));
            this.btntasarla.Name = "btntasarla";
            this.btntasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntasarla_ItemClick);
            // 
            // btnyazdir
            // 
            this.btnyazdir.Caption = "YAZDIR";
            this.btnyazdir.Id = 6;
            this.btnyazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyazdir.ImageOptions.Image")));
            this.btnyazdir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyazdir.ImageOptions.LargeImage")));
            this.btnyazdir.Name = "btnyazdir";
            this.btnyazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyazdir_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Satır İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btntasarla);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnyazdir);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Yazdırma İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 505);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(623, 31);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtcariunvan);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtcarikod);
            this.panelControl1.Controls.Add(this.spinsira);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtseri);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 143);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(623, 64);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 13);
            this.labelControl4.TabIndex = 29;
            this.labelControl4.Text = "Cari Unvan";
            // 
            // txtcariunvan
            // 
            this.txtcariunvan.Location = new System.Drawing.Point(76, 90);
            this.txtcariunvan.MenuManager = this.ribbon;
            this.txtcariunvan.Name = "txtcariunvan";
            this.txtcariunvan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcariunvan.Size = new System.Drawing.Size(283, 20);
            this.txtcariunvan.TabIndex = 28;
            this.txtcariunvan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcariunvan_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = "Cari Kod";
            // 
            // txtcarikod
            // 
            this.txtcarikod.Location = new System.Drawing.Point(76, 64);
            this.txtcarikod.MenuManager = this.ribbon;
            this.txtcarikod.Name = "txtcarikod";
            this.txtcarikod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)9, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F10))});
            this.txtcarikod.Size = new System.Drawing.Size(164, 20);
            this.txtcarikod.TabIndex = 26;
            this.txtcarikod.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtcarikod_ButtonClick);
            this.txtcarikod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcarikod_KeyDown);
            // 
            // spinsira
            // 
            this.spinsira.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinsira.Location = new System.Drawing.Point(76, 38);
            this.spinsira.MenuManager = this.ribbon;
            this.spinsira.Name = "spinsira";
            this.spinsira.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinsira.Size = new System.Drawing.Size(100, 20);
            this.spinsira.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Evrak Sıra";
            // 
            // txtseri
            // 
            this.txtseri.Location = new System.Drawing.Point(76, 12);
            this.txtseri.MenuManager = this.ribbon;
            this.txtseri.Name = "txtseri";
            this.txtseri.Size = new System.Drawing.Size(100, 20);
            this.txtseri.TabIndex = 1;
            this.txtseri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtseri_KeyDown);
            this.txtseri.Leave += new System.EventHandler(this.txtseri_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Evrak Seri";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 207);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbon;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(623, 298);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl1_ProcessGridKey);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // frm_50_proformasiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 536);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_50_proformasiparis";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_50_proformasiparis";
            this.Load += new System.EventHandler(this.frm_50_proformasiparis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcariunvan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcarikod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinsira.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtseri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer-created controls referenced by the handlers above.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SpinEdit spinsira;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtseri;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ButtonEdit txtcariunvan;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit txtcarikod;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.BarButtonItem btnyazdir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    }
}
