/*
 * Lets the user paste tab-separated payment rows from the clipboard, tie them to a firm chosen by
 * code, save them, and view or delete the rows already stored for that firm. Pasted rows live in
 * ds and are shown in the first tab's grid. Stored rows are loaded into dsrecords by
 * txtcarikod_KeyDown, through mdl.Listele, and shown in the second tab. Both lists are swapped for
 * new instances and then pushed to their grids by ViewRefresh. Saving sends the firm code and ds
 * to mdl.Kaydet and, on success, clears the form through the same path as the new-record button.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using BririLix.Sistem;
using ZallaNix.FinansYonetimi.Evraklar;
using static ZallaNix.FinansYonetimi.Evraklar.mdl_27_firmaceklistesi;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using Newtonsoft.Json;
using BririLix.UserControl;
using BririLix.SharedForms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using Tools = TeldaRia.Tools;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_27_firmaceklistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frm_27_firmaceklistesi()
        {
            // The session-based models and the ribbon settings below all come after
            // InitializeComponent, because the grids and ribbon must already exist.
            InitializeComponent();

            ribbon.PopupMenuAlignment = DevExpress.XtraBars.PopupMenuAlignment.Right;
            ribbon.PopupShowMode = DevExpress.XtraBars.PopupShowMode.Inplace;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

            mdl = new mdl_27_firmaceklistesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(Utilities.Oturum.o, Utilities.Oturum.o.session);

            // The grids are bound to empty lists first so that PopulateColumns can build one
            // column per Satir property; the name lookups below expect Satir to expose sec,
            // ode_guid, ode_tutar and ode_vade.
            ds = new List<Satir>();
            dsrecords = new List<Satir>();
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();

            // Neither grid allows editing, so rows change only through paste, load, delete or
            // clear.
            for (int t = 0; t < gridview.Columns.Count; t++)
                gridview.Columns[t].OptionsColumn.AllowEdit = false;
            // The pasted grid hides both sec and ode_guid; the records grid below hides only sec,
            // and btnsil reads ode_guid from that grid's focused row.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["ode_guid"].VisibleIndex = -1;

            for (int t = 0; t < gridviewrecords.Columns.Count; t++)
                gridviewrecords.Columns[t].OptionsColumn.AllowEdit = false;
            gridviewrecords.Columns["sec"].VisibleIndex = -1;

            gridviewrecords.Columns["ode_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridviewrecords.Columns["ode_tutar"].DisplayFormat.FormatString = "n2";
            gridviewrecords.Columns["ode_vade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridviewrecords.Columns["ode_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";

            gridview.Columns["ode_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["ode_tutar"].DisplayFormat.FormatString = "n2";
            gridview.Columns["ode_vade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridview.Columns["ode_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";
        }
        private BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        List<Satir> ds;
        List<Satir> dsrecords;
        mdl_27_firmaceklistesi mdl;
        mdl_25_firmatanitimkarti mdlfirma;
        /// <summary>
        /// List&lt;Satir&gt; raises no change notifications, so each grid is unbound and rebound to
        /// pick up a replaced list or new contents, then columns are best-fitted because
        /// ColumnAutoWidth is off.
        /// </summary>
        private void ViewRefresh()
        {
            gridcontrol.DataSource = null;
            gridcontrol.DataSource = ds;
            gridview.RefreshData();
            gridview.BestFitColumns(true);

            gridcontrolrecords.DataSource = null;
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.RefreshData();
            gridviewrecords.BestFitColumns(true);
        }

        /// <summary>
        /// Reads the clipboard as text and builds a fresh ds from it, one Satir per non-empty line,
        /// replacing any rows pasted earlier.
        /// </summary>
        private void btnyapistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // In tab-form mode the loading overlay is sized and placed over the parent
                // container rather than over this form.
                if (Utilities.Oturum.o.session.program.tabformkullan) { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { SharedForms.Loading.Show(this.Size, this.Location); }

                int index = 0;
                ds = new List<Satir>();
                // A MemoEdit is used only to split the clipboard text into lines.
                MemoEdit network = new MemoEdit { Text = Clipboard.GetText() };
                foreach (var item in network.Lines.Where(sx => sx.Length > 0))
                {
                    var split = item.Split('\t');
                    // Every line must hold exactly four tab-separated fields in the order due
                    // date, debtor title, amount, currency; the first line that does not aborts
                    // the whole paste before the grid is rebound.
                    if (split.Length != 4)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, "Vade|Cari Unvan|Tutar|Para Birimi şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    index++;
                    // Progress is shown as the running row count over the total line count minus
                    // one; with 4 lines, the first row shows "1/3".
                    SharedForms.Loading.Description(index.ToString() + "/" + (network.Lines.Count() - 1).ToString());

                    if (string.IsNullOrEmpty(item)) { }
                    else
                    {
                        Satir satir = new Satir();
                        // The time part of the parsed date is dropped, so only the day is kept.
                        satir.ode_vade = Tools.getdate(split[0]).Date;
                        // Each pasted row is marked selected.
                        satir.sec = true;
                        satir.ode_borclu = Tools.getstring(split[1]);
                        satir.ode_tutar = Tools.getdeci(split[2]);
                        satir.doviz = Tools.getstring(split[3]);
                        ds.Add(satir);
                    }
                }
                network.Dispose();
                ViewRefresh();
                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets both inputs and both lists. The form's Load handler and a successful save both
        /// end up here.
        /// </summary>
        void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            ds = new List<Satir>();
            dsrecords = new List<Satir>();
            ViewRefresh();
        }
        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// Only the pasted rows in ds are sent, together with the firm code as typed; dsrecords is
        /// not part of the save.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan) { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { SharedForms.Loading.Show(this.Size, this.Location); }

                BaseClass bs = new BaseClass();
                bs.carikod = txtcarikod.Text;
                bs.ds = ds;

                DefaultReturn dr = mdl.Kaydet(bs);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is up, then re-enabled.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Passing null arguments is harmless here because btnyeni_ItemClick ignores
                    // them and just calls Temizle.
                    btnyeni_ItemClick(null, null);
                }
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation first, then acts on whichever tab is selected.
        /// </summary>
        private void btnsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult soru = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (soru == System.Windows.Forms.DialogResult.No) { return; }

            gridview.PostEditor();
            gridviewrecords.PostEditor();
            // On the paste tab the row is only removed from the grid; nothing is sent to the
            // model.
            if (xtraTabControl1.SelectedTabPage == pageexcel)
            {
                // A negative FocusedRowHandle means no data row is focused, so there is nothing to
                // delete.
                if (gridview.FocusedRowHandle < 0) { return; }
                gridview.DeleteRow(gridview.FocusedRowHandle);
            }
            else
            {
                if (gridviewrecords.FocusedRowHandle < 0) { return; }

                // On the records tab the stored row is deleted by its ode_guid, and it is removed
                // from the grid only if mdl.Sil reports success.
                string ode_guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();
                DefaultReturn dr = mdl.Sil(ode_guid);
                if (dr.Basarili) { gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle); }
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }

        /// <summary>
        /// Opens a firm picker filtered by the code typed so far.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan) { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { SharedForms.Loading.Show(this.Size, this.Location); }

                DefaultReturn dr = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The model returns the firm list as JSON, which is turned into a DataTable for
                // the F10 dialog.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                F10 f10 = new F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                // The form stays disabled while the modal picker is open.
                this.Enabled = false;
                f10.ShowDialog();
                if (f10.selected)
                {
                    // The picked row's first column becomes the firm code, and a simulated Return
                    // press then loads its title and stored rows.
                    txtcarikod.Text = Tools.getstring(f10.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only Return does anything. It first fetches the firm, then lists its stored rows.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DefaultReturn dr = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (dr.Basarili)
                    {
                        // The firm record comes back as JSON in the shape of
                        // mdl_25_firmatanitimkarti.BaseClass; only its title is used.
                        mdl_25_firmatanitimkarti.BaseClass bs = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(dr.Sonuc);
                        txtcariunvan.Text = Tools.getstring(bs.firmaunvan);

                        // If listing fails, dsrecords and the grid keep their previous contents
                        // and no message is shown.
                        dr = mdl.Listele(txtcarikod.Text);
                        if (dr.Basarili)
                        {
                            dsrecords = new List<Satir>();
                            dsrecords = JsonConvert.DeserializeObject<List<Satir>>(dr.Sonuc);
                            ViewRefresh();
                        }
                    }
                    else
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Starts the form from a cleared state.
        /// </summary>
        private void frm_27_firmaceklistesi_Load(object sender, EventArgs e)
        {
            Temizle();
        }
    }
}
