/*
 * Turns tab-separated rows pasted from the clipboard into a list shown on the first tab, and sends
 * that list to mdl.Kaydet with the code typed in txtcarikod. Typing a firm code and pressing
 * Enter, or picking one from the F10 dialog, fills the firm title and loads that firm's saved rows
 * from mdl.Listele onto the second tab. The two row lists, ds and dsrecords, are shared by every
 * handler. Handlers replace them with new instances rather than changing them in place, so each
 * replacement is followed by ViewRefresh to rebind the grids. Temizle returns the form to its
 * empty state on load, on YENİ and after a successful save.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using ZallaNix.FinansYonetimi.Evraklar;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.FinansYonetimi.Evraklar.mdl_32_musterikredikartlistesi;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_32_musterikredikartlistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rows built by the paste handler and shown in gridcontrol; this whole list is what KAYDET
        /// sends to the model.
        /// </summary>
        List<Satir> ds;
        /// <summary>
        /// Saved rows for the current firm code as returned by mdl.Listele, shown in
        /// gridcontrolrecords; only this grid's rows are deleted through the model.
        /// </summary>
        List<Satir> dsrecords;
        /// <summary>
        /// mdl handles listing, saving and deleting the rows; mdlfirma handles the firm lookups
        /// used by the code field.
        /// </summary>
        mdl_32_musterikredikartlistesi mdl;
        mdl_25_firmatanitimkarti mdlfirma;
        Sistem.Tools tl = new Sistem.Tools();
        public frm_32_musterikredikartlistesi()
        {
            InitializeComponent();
            ribbon.PopupMenuAlignment = DevExpress.XtraBars.PopupMenuAlignment.Right;
            ribbon.PopupShowMode = DevExpress.XtraBars.PopupShowMode.Inplace;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // Both models are built from the same current session object.
            mdl = new ZallaNix.FinansYonetimi.Evraklar.mdl_32_musterikredikartlistesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlfirma = new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            ds = new List<Satir>();
            dsrecords = new List<Satir>();
            // Columns are generated from Satir's properties by binding the empty lists, so the
            // name lookups below ("sec", "ode_guid", "ode_tutar", "ode_vade") depend on Satir
            // exposing those property names.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();
            // Every column is read-only, so rows change only by pasting, reloading or deleting,
            // never by typing in a cell.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // VisibleIndex -1 hides a column while keeping its data in the view; ode_guid is
            // hidden only in the paste grid and stays visible in the records grid.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["ode_guid"].VisibleIndex = -1;
            for (int i = 0; i < gridviewrecords.Columns.Count; i++)
            {
                gridviewrecords.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridviewrecords.Columns["sec"].VisibleIndex = -1;
            // "n2" shows amounts with two decimals, so 1234.5 displays as 1,234.50 under a culture
            // that uses comma grouping.
            gridviewrecords.Columns["ode_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridviewrecords.Columns["ode_tutar"].DisplayFormat.FormatString = "n2";
            gridviewrecords.Columns["ode_vade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridviewrecords.Columns["ode_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";
            gridview.Columns["ode_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["ode_tutar"].DisplayFormat.FormatString = "n2";
            gridview.Columns["ode_vade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridview.Columns["ode_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";
        }
        void ViewRefresh()
        {
            // Clearing DataSource before reassigning it makes the grid rebind even when the same
            // list instance is passed again, since List<T> raises no change notifications;
            // BestFitColumns then sizes the columns to their new content.
            gridcontrol.DataSource = null;
            gridcontrol.DataSource = ds;
            gridview.RefreshData();
            gridview.BestFitColumns(true);
            gridcontrolrecords.DataSource = null;
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.RefreshData();
            gridviewrecords.BestFitColumns(true);
        }
        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // When forms run inside tabs, the loading overlay is sized and placed over the
                // parent container; otherwise it covers this form.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                int indis = 0;
                // A paste replaces the previous pasted rows entirely, while the loaded records
                // list is left as it is.
                ds = new List<Satir>();
                // A MemoEdit is used only to split the clipboard text into lines; blank lines are
                // skipped by the filter below.
                DevExpress.XtraEditors.MemoEdit memo = new DevExpress.XtraEditors.MemoEdit();
                memo.Text = Clipboard.GetText();
                foreach (string satir in memo.Lines.Where(sx => sx.Length > 0))
                {
                    string[] verisatiri = satir.Split("\t".ToCharArray());
                    // The paste stops at the first line that does not split into exactly five
                    // tab-separated fields, and ViewRefresh is not reached, so the grid is not
                    // rebound.
                    if (verisatiri.Length != 5)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, "Vade|Cari Unvan|Tutar|Para Birimi|Pozisyon şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    indis++;
                    // The progress text divides the running row count by the total number of memo
                    // lines minus one, and that total includes blank lines.
                    SharedForms.Loading.Description(indis.ToString() + "/" + (memo.Lines.Count() - 1).ToString());
                    if (string.IsNullOrEmpty(satir))
                    {
                    }
                    else
                    {
                        Satir Satirx = new Satir();
                        // Fields are read by position: due date (truncated to the day), debtor,
                        // amount, currency, position; each pasted row is marked sec = true.
                        Satirx.ode_vade = Tools.getdate(verisatiri[0]).Date;
                        Satirx.sec = true;
                        Satirx.ode_borclu = Tools.getstring(verisatiri[1]);
                        Satirx.ode_tutar = Tools.getdeci(verisatiri[2]);
                        Satirx.doviz = Tools.getstring(verisatiri[3]);
                        Satirx.ode_pozisyon = Tools.getstring(verisatiri[4]);
                        ds.Add(Satirx);
                    }
                }
                memo.Dispose();
                ViewRefresh();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // The form is re-enabled here because the dialog paths in the other handlers
                // disable it while a message or picker is open.
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Resets both code fields and both lists, then rebinds the grids so neither shows stale
        /// rows.
        /// </summary>
        void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            ds = new List<Satir>();
            dsrecords = new List<Satir>();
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
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                // Only the typed firm code and the pasted list ds are sent; the loaded records
                // list is not part of the save.
                BaseClass entity = new BaseClass();
                entity.carikod = txtcarikod.Text;
                entity.ds = ds;
                DefaultReturn dS = mdl.Kaydet(entity);
                if (!dS.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form stays disabled while the warning is shown and is enabled again once
                    // it closes.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dS.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A successful save clears the form through the YENİ handler; its null arguments
                // are unused because Temizle takes none.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + System.Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Only an explicit No cancels, so any other dialog result goes on to delete.
            if (dialogResult == DialogResult.No)
            {
                return;
            }
            gridview.PostEditor();
            gridviewrecords.PostEditor();
            if (xtraTabControl1.SelectedTabPage == pageexcel)
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty.
                if (gridview.FocusedRowHandle < 0) return;
                // On the paste tab the row is removed only from the grid and its in-memory list;
                // nothing is sent to the model.
                gridview.DeleteRow(gridview.FocusedRowHandle);
            }
            else
            {
                if (gridviewrecords.FocusedRowHandle < 0) return;
                // On the records tab, the focused row's ode_guid identifies the stored record, and
                // the grid row is removed only after mdl.Sil reports success.
                string ode_guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();
                DefaultReturn sld = mdl.Sil(ode_guid);
                if (sld.Basarili)
                {
                    gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                }
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, sld.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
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
                // This local ds is a DefaultReturn and hides the pasted-row field of the same name
                // within this method.
                DefaultReturn ds = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!ds.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // The firm list comes back as JSON and is turned into a DataTable for the F10
                // picker, which opens modally while the form is disabled.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(ds.Sonuc);
                UserControl.F10 f = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    // The first column of the chosen row becomes the firm code, and a simulated
                    // Enter runs the same lookup as typing the code.
                    txtcarikod.Text = Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Only Enter triggers a lookup. A found firm fills the title, then that firm's
                    // saved rows replace dsrecords. If the listing call fails, the grids are left
                    // unchanged.
                    DefaultReturn ds = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (ds.Basarili)
                    {
                        mdl_25_firmatanitimkarti.BaseClass firmasonuc = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(ds.Sonuc);
                        txtcariunvan.Text = Tools.getstring(firmasonuc.firmaunvan);

                        ds = mdl.Listele(txtcarikod.Text);
                        if (ds.Basarili)
                        {
                            dsrecords = new List<Satir>();
                            // The pasted list ds is untouched here, but ViewRefresh rebinds both
                            // grids.
                            dsrecords = JsonConvert.DeserializeObject<List<Satir>>(ds.Sonuc);
                            ViewRefresh();
                        }
                    }
                    else
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, ds.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Starts every opening of the form from the same empty state that YENİ produces.
        /// </summary>
        private void frm_32_musterikredikartlistesi_Load(object sender, EventArgs e)
        {
            Temizle();
        }
    }
}
