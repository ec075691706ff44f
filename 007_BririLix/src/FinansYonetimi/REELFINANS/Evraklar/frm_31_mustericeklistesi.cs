/*
 * Pasted clipboard rows become payment lines that are saved against a firm code, and rows already
 * saved for that firm are listed and can be deleted. `ds` holds the pasted, unsaved rows shown on
 * the Excel tab, and `dsrecords` holds the saved rows loaded by `mdl.Listele` for the Records tab.
 * The firm code is resolved by pressing Enter in `txtcarikod` or by picking from the F10 list;
 * both routes fill the title and reload `dsrecords`. Saving sends `txtcarikod.Text` and `ds` to
 * `mdl.Kaydet`, then clears everything through the same path as the New button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BririLix.SharedForms;
using DevExpress.XtraGrid.Views.Grid;
using TeldaRia.Utilities;
using static TeldaRia.Tools;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using ZallaNix.FinansYonetimi.Evraklar;
using TeldaRia;
using Newtonsoft.Json;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_31_mustericeklistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rows parsed from the clipboard and not yet saved; the list is replaced, not mutated, on
        /// each paste or clear.
        /// </summary>
        List<mdl_31_mustericeklistesi.Satir> ds;
        /// <summary>
        /// Saved rows for the current firm code, replaced with whatever `mdl.Listele` returns.
        /// </summary>
        List<mdl_31_mustericeklistesi.Satir> dsrecords;
        mdl_31_mustericeklistesi mdl;
        mdl_25_firmatanitimkarti mdlfirma;
        BririLix.Sistem.Tools tl = new Sistem.Tools();

        public frm_31_mustericeklistesi()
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

            mdl = new mdl_31_mustericeklistesi(Oturum.o, Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(Oturum.o, Oturum.o.session);

            // Columns are generated from the `Satir` properties of these empty lists, so the name
            // lookups below assume `sec`, `ode_guid`, `ode_tutar` and `ode_vade` exist on `Satir`.
            ds = new List<mdl_31_mustericeklistesi.Satir>();
            dsrecords = new List<mdl_31_mustericeklistesi.Satir>();
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();

            // Every cell is read-only; rows enter only by pasting or by loading from `mdl`.
            for (int x = 0; x < gridview.Columns.Count; x++) gridview.Columns[x].OptionsColumn.AllowEdit = false;
            gridview.Columns["sec"].VisibleIndex = -1;
            // The records grid keeps `ode_guid`, which deletion reads from the focused row.
            gridview.Columns["ode_guid"].VisibleIndex = -1;

            for (int x = 0; x < gridviewrecords.Columns.Count; x++) gridviewrecords.Columns[x].OptionsColumn.AllowEdit = false;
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

        /// <summary>
        /// Rebinds both grids; nulling first forces a rebind even when the same list instance is
        /// assigned again. Column widths are then fitted to content, since auto width is off.
        /// </summary>
        void ViewRefresh()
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
        /// Replaces `ds` with rows parsed from clipboard text and shows them. Each non-empty line
        /// must split on tabs into exactly five fields, in the order due date, title, amount,
        /// currency, position. Parsing stops at the first line with another count; for example,
        /// "a\tb\tc" gives 3 fields and shows the format message.
        /// </summary>
        private void btnyapistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With tabbed forms enabled the overlay is sized to the parent host, otherwise to
                // this form.
                if (Oturum.o.session.program.tabformkullan) SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); else SharedForms.Loading.Show(this.Size, this.Location);

                int sayi = 0;
                ds = new List<mdl_31_mustericeklistesi.Satir>();
                // A memo control splits the clipboard text into lines; empty lines are dropped by
                // the filter.
                var txt = new DevExpress.XtraEditors.MemoEdit();
                txt.Text = Clipboard.GetText();
                var lines = txt.Lines.Where(sx => sx.Length > 0);
                foreach (var line in lines)
                {
                    var l = line.Split('\t');
                    if (l.Length != 5) { SharedForms.Loading.Close(); tl.MesajGoster(this.Text, "Vade|Cari Unvan|Tutar|Para Birimi|Pozisyon şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
                    sayi++;
                    // The total counts every line, empty ones included, minus one; four lines with
                    // one empty show 1/3 to 3/3.
                    SharedForms.Loading.Description(sayi.ToString() + "/" + (txt.Lines.Count() - 1).ToString());
                    if (string.IsNullOrEmpty(line)) continue;
                    var s = new mdl_31_mustericeklistesi.Satir();
                    // Only the date part is kept, and each pasted row starts selected.
                    s.ode_vade = getdate(l[0]).Date;
                    s.sec = true;
                    s.ode_borclu = getstring(l[1]);
                    s.ode_tutar = getdeci(l[2]);
                    s.doviz = getstring(l[3]);
                    s.ode_pozisyon = getstring(l[4]);
                    ds.Add(s);
                }
                txt.Dispose();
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
        /// Empties both inputs and both lists; called on load, by New, and after a successful save.
        /// </summary>
        void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            ds = new List<mdl_31_mustericeklistesi.Satir>();
            dsrecords = new List<mdl_31_mustericeklistesi.Satir>();
            ViewRefresh();
        }

        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// Saves the pasted rows under the typed firm code. On failure the service message is shown
        /// and the data is kept; on success the form is cleared rather than reloaded, so the
        /// Records tab is empty until the code is entered again.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan) SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); else SharedForms.Loading.Show(this.Size, this.Location);
                var b = new mdl_31_mustericeklistesi.BaseClass();
                b.carikod = txtcarikod.Text;
                b.ds = ds;
                var ret = mdl.Kaydet(b);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is open and re-enabled when it
                    // closes.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true; return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts on the active tab after confirmation. On the Excel tab it removes the focused row
        /// from the unsaved grid only. On the Records tab it deletes by `ode_guid` through
        /// `mdl.Sil` and removes the grid row only if that call succeeds.
        /// </summary>
        private void btnsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            var result = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No) return;
            // Commits any open cell editor so the focused row's values are current.
            gridview.PostEditor();
            gridviewrecords.PostEditor();
            if (xtraTabControl1.SelectedTabPage == pageexcel)
            {
                // A negative handle means no data row is focused, so nothing is removed.
                if (gridview.FocusedRowHandle < 0) return;
                gridview.DeleteRow(gridview.FocusedRowHandle);
            }
            else
            {
                if (gridviewrecords.FocusedRowHandle < 0) return;
                var ode_guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();
                var ret = mdl.Sil(ode_guid);
                if (ret.Basarili) gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }                
            }
        }

        /// <summary>
        /// Fetches firms matching the typed text as a JSON `DataTable` and shows them in a modal
        /// picker. The form stays disabled until the picker closes.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan) SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); else SharedForms.Loading.Show(this.Size, this.Location);
                var ret = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!ret.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true; return;
                }

                var dt = JsonConvert.DeserializeObject<System.Data.DataTable>(ret.Sonuc);
                var frm = new BririLix.UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    // The picked row's first column becomes the code, and a simulated Enter runs
                    // the same lookup as typing it.
                    txtcarikod.Text = getstring(frm.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                frm.Dispose();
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
        /// Only Enter triggers the lookup. The code is resolved with `FirmaGetir` to fill the
        /// title, then `Listele` replaces `dsrecords`. If `Listele` fails, the previous records
        /// stay shown.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    var ret = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (ret.Basarili)
                    {
                        var retfirma = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(ret.Sonuc);
                        txtcariunvan.Text = getstring(retfirma.firmaunvan);
                        ret = mdl.Listele(txtcarikod.Text);
                        if (ret.Basarili)
                        {
                            dsrecords = new List<mdl_31_mustericeklistesi.Satir>();
                            dsrecords = JsonConvert.DeserializeObject<List<mdl_31_mustericeklistesi.Satir>>(ret.Sonuc);
                            ViewRefresh();
                        }
                    }
                    else { SharedForms.Loading.Close(); tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Starts from an empty state with both grids bound to fresh lists.
        /// </summary>
        private void frm_31_mustericeklistesi_Load(object sender, EventArgs e)
        {
            Temizle();
        }

    }
}
