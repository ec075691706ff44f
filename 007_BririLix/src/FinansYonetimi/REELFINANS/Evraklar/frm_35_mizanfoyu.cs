/*
 * Collects a trial balance: tab-separated rows pasted from the clipboard, plus a firm code, a
 * period type, a year and an optional month, which are sent to mdl.Kaydet. Load and YENİ both go
 * through Temizle, which resets the inputs and rebinds both grids. The F10 lookup on the firm code
 * fills the code and then reuses the Enter handler to load the firm title. Pasting and resetting
 * replace the ds and dsrecords lists instead of mutating them, so ViewRefresh must run afterwards
 * or the grids keep showing the old lists.
 */
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using ZallaNix.FinansYonetimi.REELFINANS.Evraklar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_35_mizanfoyu : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Rows of the Excel grid and the payload sent as temp.ds on save; this list is replaced
        /// whole by paste and Temizle.
        /// </summary>
        List<mdl_35_mizanfoyu.Satir> ds;
        /// <summary>
        /// Bound to the record-list grid, whose tab is hidden; this form only ever assigns it a new
        /// empty list.
        /// </summary>
        List<mdl_35_mizanfoyu.Satir> dsrecords;
        mdl_35_mizanfoyu mdl;
        ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti mdlfirma;
        Sistem.Tools tl = new Sistem.Tools();
        public frm_35_mizanfoyu()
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

            // Both models share the same current session object, so firm lookups and saving run in
            // one session context.
            mdl = new mdl_35_mizanfoyu(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlfirma = new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            ds = new List<mdl_35_mizanfoyu.Satir>();
            dsrecords = new List<mdl_35_mizanfoyu.Satir>();
            // Binding an empty list and then calling PopulateColumns creates one column per Satir
            // property, so the column-name lookups below rely on Satir having exactly these names.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();
            // Every generated column starts read-only, then mizan_duzeltme alone is reopened; it
            // is the only value the user can type into the grid.
            for (int i = 0; i < gridview.Columns.Count; i++)
                gridview.Columns[i].OptionsColumn.AllowEdit=false;
            gridview.Columns["mizan_duzeltme"].OptionsColumn.AllowEdit = true;
            // VisibleIndex -1 hides sec and mizan_guid from display while they stay in the bound
            // rows.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["mizan_guid"].VisibleIndex = -1;
            // The n2 display format shows two decimals with group separators in the current
            // culture; the stored decimal is not rounded.
            gridview.Columns["mizan_borcbakiye"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["mizan_borcbakiye"].DisplayFormat.FormatString = "n2";
            gridview.Columns["mizan_alacakbakiye"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["mizan_alacakbakiye"].DisplayFormat.FormatString = "n2";
            gridview.Columns["mizan_duzeltme"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["mizan_duzeltme"].DisplayFormat.FormatString = "n2";
            gridview.Columns["mizan_duzelmisborcbakiye"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["mizan_duzelmisborcbakiye"].DisplayFormat.FormatString = "n2";
            gridview.Columns["mizan_duzelmisalacakbakiye"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["mizan_duzelmisalacakbakiye"].DisplayFormat.FormatString = "n2";
        }

        /// <summary>
        /// Resetting cmbdonemtipi to -1 fires SelectedIndexChanged, but that handler only reacts to
        /// 0 and 1, so the month controls are hidden explicitly further down. The year defaults to
        /// the current year.
        /// </summary>
        private void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            cmbdonemtipi.SelectedIndex = -1;
            spinyil.EditValue = DateTime.Now.Year;
            cmbay.SelectedIndex = -1;
            // These are new lists rather than cleared ones, which is why ViewRefresh follows to
            // rebind the grids.
            ds = new List<mdl_35_mizanfoyu.Satir>();
            dsrecords = new List<mdl_35_mizanfoyu.Satir>();
            ViewRefresh();
            lblaytext.Visible = false;
            cmbay.Visible = false;
            txtcarikod.Select();
        }

        private void ViewRefresh()
        {
            // Setting DataSource to null first makes the grid drop the old binding before the
            // current list is attached. BestFitColumns then resizes the columns to the new
            // content.
            gridcontrol.DataSource = null;
            gridcontrol.DataSource = ds;
            gridview.RefreshData();
            gridview.BestFitColumns(true);

            gridcontrolrecords.DataSource = null;
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.RefreshData();
            gridviewrecords.BestFitColumns(true);
        }

        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Temizle();
        }

        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // When forms are hosted in tabs, the loading overlay is sized and placed over the
                // parent; otherwise it covers this form.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan) SharedForms.Loading.Show(Parent.Size, Parent.Location);
                else SharedForms.Loading.Show(this.Size, this.Location);

                int sayac = 0;
                // Each paste replaces any earlier rows instead of appending to them.
                ds = new List<mdl_35_mizanfoyu.Satir>();
                // A temporary MemoEdit splits the clipboard text into lines; empty lines are
                // filtered out before parsing.
                DevExpress.XtraEditors.MemoEdit memo = new DevExpress.XtraEditors.MemoEdit();
                memo.Text = Clipboard.GetText();
                foreach (string item in memo.Lines.Where(sx => sx.Length > 0))
                {
                    // Each line must have exactly four tab-separated cells in this order: code,
                    // name, debit, credit. For example "100\tKasa\t1500\t0" gives hesapkodu "100",
                    // hesapismi "Kasa", borç 1500 and alacak 0. One line with any other cell count
                    // aborts the whole paste with a message.
                    string[] colms = item.Split('\t');
                    if (colms.Length != 4)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, "Hesap Kodu|Hesap Adı|Borç Bakiye|Alacak Bakiye şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    sayac++;
                    // The progress text uses the total line count, empty lines included, minus one
                    // as its denominator.
                    SharedForms.Loading.Description(sayac.ToString() + "/" + (memo.Lines.Count() - 1).ToString());
                    if (string.IsNullOrEmpty(item))
                        continue;

                    mdl_35_mizanfoyu.Satir row = new mdl_35_mizanfoyu.Satir();
                    row.mizan_hesapismi = TeldaRia.Tools.getstring(colms[1]);
                    row.mizan_hesapkodu = TeldaRia.Tools.getstring(colms[0]);
                    row.mizan_borcbakiye = TeldaRia.Tools.getdeci(colms[2]);
                    row.mizan_alacakbakiye = TeldaRia.Tools.getdeci(colms[3]);
                    ds.Add(row);
                }
                memo.Dispose();

                ViewRefresh();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // On any exception the form is re-enabled and the overlay closed before the full
                // exception text is shown.
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmbdonemtipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 (Yıllık) hides the month, and index 1 (Aylık) shows it. Both branches
                // clear the month so a stale choice is not carried into the saved ay value.
                if (cmbdonemtipi.SelectedIndex == 0) {
                    lblaytext.Visible = false;
                    cmbay.Visible= false;
                    cmbay.SelectedIndex = -1;
                }
                else if (cmbdonemtipi.SelectedIndex == 1) {
                    lblaytext.Visible = true;
                    cmbay.Visible= true;
                    cmbay.SelectedIndex = -1;
                }
            }
            catch (Exception)
            { }
        }

        private void frm_35_mizanfoyu_Load(object sender, EventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// Gathers the header and rows into BaseClass without checking them here. ay and donem are
        /// zero-based combo indexes, so Aylık with Mart gives donem 1 and ay 2, while a yearly
        /// period leaves ay at -1. The firm code is taken as typed.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan) SharedForms.Loading.Show(Parent.Size, Parent.Location);
                else SharedForms.Loading.Show(this.Size, this.Location);

                mdl_35_mizanfoyu.BaseClass temp = new mdl_35_mizanfoyu.BaseClass();
                temp.carikod = txtcarikod.Text;
                temp.ay= cmbay.SelectedIndex;
                temp.donem = cmbdonemtipi.SelectedIndex;
                temp.yil = TeldaRia.Tools.Tamsayi(spinyil.Value);
                temp.ds = ds;
                TeldaRia.DefaultReturn _result = mdl.Kaydet(temp);
                if (!_result.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the warning box is open and enabled again
                    // afterwards.
                    Enabled = false;
                    tl.MesajGoster(this.Text, _result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save the form is reset through the same path as the YENİ
                // button.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Lists firms matching the typed code, shows them in an F10 picker, and on selection
        /// writes the first column of the chosen row into the code box.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan) SharedForms.Loading.Show(Parent.Size, Parent.Location);
                else SharedForms.Loading.Show(this.Size, this.Location);

                TeldaRia.DefaultReturn _result = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!_result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(this.Text, _result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                // FirmaListesi returns its rows as JSON in Sonuc, which is turned into a DataTable
                // for the picker.
                DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(_result.Sonuc);
                UserControl.F10 f10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                // The form stays disabled while the modal picker is open and is re-enabled after
                // the picker is disposed.
                Enabled = false;
                f10.ShowDialog();

                if (f10.selected)
                {
                    txtcarikod.Text = TeldaRia.Tools.getstring(f10.GetValue(0));
                    // Simulates Enter so the existing lookup fills the firm title for the chosen
                    // code.
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }

                f10.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Only Enter triggers a lookup. On success, Sonuc is deserialized into the firm card's
        /// BaseClass and its firmaunvan fills the title box. Exceptions are swallowed, leaving the
        /// title unchanged.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    TeldaRia.DefaultReturn _result = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (_result.Basarili)
                    {
                        ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti.BaseClass res = Newtonsoft.Json.JsonConvert.DeserializeObject<ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti.BaseClass>(_result.Sonuc);
                        txtcariunvan.Text = TeldaRia.Tools.getstring(res.firmaunvan);
                    }
                    else
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, _result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception)
                { }
            }
        }
    }

}
