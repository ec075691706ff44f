/*
 * Lets the user pick a customer by code, load that customer's saved note rows, paste new rows from
 * the clipboard, save them under the code and delete rows. Pasted rows live in ds and appear in
 * the "Excel Aktarım" grid (gridcontrol). Saved rows live in dsrecords and appear in the "Kayıt
 * Listesi" grid (gridcontrolrecords). Handlers often replace these lists with new objects, so they
 * call ViewRefresh afterwards to rebind both grids. Saving reads the customer code from
 * txtcarikod, so a code must be entered or looked up before KAYDET.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Forms;
using ZallaNix.FinansYonetimi.Evraklar;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_30_musterisenetlistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Helper used here only to show message boxes.
        /// </summary>
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// Rows parsed from the clipboard. Each paste replaces this list, and KAYDET sends it to
        /// mdl.Kaydet.
        /// </summary>
        System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir> ds;
        /// <summary>
        /// Saved rows for the current customer code, filled by mdl.Listele when Enter is pressed in
        /// txtcarikod.
        /// </summary>
        System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir> dsrecords;
        mdl_30_mustesisenetlistesi mdl;
        mdl_25_firmatanitimkarti mdlfirma;

        public frm_30_musterisenetlistesi()
        {
            // Must run first, because the ribbon settings below act on controls created here.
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

            // Both models are built from the same shared session object.
            mdl = new mdl_30_mustesisenetlistesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            mdlfirma = new mdl_25_firmatanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            ds = new System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir>();
            dsrecords = new System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir>();

            // Binding an empty list and then calling PopulateColumns builds the grid columns from
            // the Satir type itself. That is why the named columns used below (sec, ode_guid,
            // ode_tutar, ode_vade) must exist as Satir properties.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();

            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();

            // Every column is read-only, so neither grid can be edited in place; rows change only
            // through paste, load and delete.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // VisibleIndex -1 hides the column but keeps it in the view. The records grid leaves
            // ode_guid visible, and btnsil reads it from that grid.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["ode_guid"].VisibleIndex = -1;

            for (int i = 0; i < gridviewrecords.Columns.Count; i++)
            {
                gridviewrecords.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridviewrecords.Columns["sec"].VisibleIndex = -1;

            // "n2" shows amounts with two decimals and group separators in the current culture's
            // format.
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
        /// Clearing and then resetting DataSource makes each grid rebind to the current list
        /// object. Without it, a grid would keep showing a list that has since been replaced.
        /// BestFitColumns then resizes the columns to fit their content.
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
        /// Reads the clipboard as tab-separated text, one row per line, such as a block copied from
        /// a spreadsheet. Lines of length 0 are skipped. The first non-empty line that does not
        /// split into exactly five fields stops the paste with a format message, and ViewRefresh is
        /// not reached.
        /// </summary>
        private void btnyapistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // When forms are hosted in tabs, the loading overlay covers the parent container
                // instead of this form.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan == true)
                {
                    BririLix.SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(this.Size, this.Location);
                }
                int i = 0;
                // A paste replaces the earlier pasted rows; it does not add to them.
                ds = new System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir>();

                // The text goes through a MemoEdit only to get its Lines splitting.
                var dumn = new MemoEdit();
                dumn.Text = Clipboard.GetText();
                foreach (var line in dumn.Lines.Where(sx => sx.Length > 0))
                {
                    var columns = line.Split('\t');
                    if (columns.Length != 5)
                    {
                        BririLix.SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, "Vade|Cari Unvan|Tutar|Para Birimi|Pozisyon şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    i++;

                    // Shows progress against the total line count minus one. For example, a memo
                    // holding 4 lines shows "1/3", "2/3" and so on.
                    BririLix.SharedForms.Loading.Description(i.ToString() + "/" + (dumn.Lines.Count() - 1).ToString());

                    if (string.IsNullOrEmpty(line))
                    {
                        continue;
                    }

                    mdl_30_mustesisenetlistesi.Satir satir = new mdl_30_mustesisenetlistesi.Satir();
                    // Field order is Vade, Cari Unvan, Tutar, Para Birimi, Pozisyon. The date
                    // keeps only its day part, and every pasted row starts with sec set to true.
                    satir.ode_vade = Tools.getdate(columns[0]).Date;
                    satir.sec = true;
                    satir.ode_borclu = Tools.getstring(columns[1]);
                    satir.ode_tutar = Tools.getdeci(columns[2]);
                    satir.doviz = Tools.getstring(columns[3]);
                    satir.ode_pozisyon = Tools.getstring(columns[4]);
                    ds.Add(satir);

                }
                dumn.Dispose();
                ViewRefresh();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Re-enables the form, in case the failure came while it was disabled.
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the customer fields and both lists, then rebinds so both grids show empty.
        /// </summary>
        private void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            ds = new System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir>();
            dsrecords = new System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir>();

            ViewRefresh();
        }

        private void btnyeni_ItemClick(object sender, ItemClickEventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// Sends the customer code from the text box together with the pasted rows to mdl.Kaydet.
        /// On failure, the form is disabled while the warning with ret.Sonuc is shown. On success,
        /// the form is cleared through btnyeni's handler, so the records grid is not reloaded until
        /// the code is entered again.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan == true)
                {
                    BririLix.SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(this.Size, this.Location);
                }
                var item = new mdl_30_mustesisenetlistesi.BaseClass();
                item.carikod = txtcarikod.Text;
                item.ds = ds;
                var ret = mdl.Kaydet(item);
                if (!ret.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                else
                {
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnyeni_ItemClick(null, null);

                }

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the focused row of whichever tab is selected. On the
        /// paste tab, the row is removed only from the grid and its bound list, and nothing is sent
        /// to the model. On the records tab, the row's ode_guid goes to mdl.Sil, and the grid row
        /// is removed only if the call succeeds.
        /// </summary>
        private void btnsil_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult cevap;
            cevap = XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (cevap == DialogResult.No)
            {
                return;
            }
            gridview.PostEditor();
            gridviewrecords.PostEditor();
            if (xtraTabControl1.SelectedTabPage == pageexcel)
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty.
                if (gridview.FocusedRowHandle < 0)
                {
                    return;
                }
                gridview.DeleteRow(gridview.FocusedRowHandle);
            }
            else
            {
                if (gridviewrecords.FocusedRowHandle < 0)
                {
                    return;
                }
                string ode_guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();

                var ret = mdl.Sil(ode_guid);
                if (ret.Basarili)
                {
                    gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                }
                else
                {
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, ret.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens a lookup of firms matching the typed code. mdlfirma returns them as JSON, which is
        /// read into a DataTable and shown in the F10 dialog.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan == true)
                {
                    BririLix.SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(this.Size, this.Location);
                }
                var me = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!me.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, me.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                System.Data.DataTable dt = JsonConvert.DeserializeObject<System.Data.DataTable>(me.Sonuc);

                BririLix.UserControl.F10 frm = new BririLix.UserControl.F10(dt, this.Size, this.Location);
                BririLix.SharedForms.Loading.Close();
                // The form stays disabled while the modal dialog is open and is enabled again
                // after it is disposed.
                this.Enabled = false;
                frm.ShowDialog();
                if (frm.selected == true)
                {
                    // Takes the first column of the chosen row as the code. It then simulates
                    // Enter so the same load path as typing a code runs.
                    txtcarikod.Text = Tools.getstring(frm.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));

                }
                frm.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On Enter, fetches the firm by code and fills its title, then loads that code's saved
        /// rows into dsrecords. If Listele fails, nothing is shown and the earlier records stay.
        /// Any exception in this path is caught and ignored without a message.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    var me = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (me.Basarili)
                    {
                        var item = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(me.Sonuc);
                        txtcariunvan.Text = Tools.getstring(item.firmaunvan);

                        me = mdl.Listele(txtcarikod.Text);
                        if (me.Basarili)
                        {
                            dsrecords = new System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir>();
                            dsrecords = JsonConvert.DeserializeObject<System.Collections.Generic.List<mdl_30_mustesisenetlistesi.Satir>>(me.Sonuc);
                            ViewRefresh();
                        }
                    }
                    else
                    {
                        BririLix.SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, me.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Starts the form empty, with both grids bound to fresh lists.
        /// </summary>
        private void frm_30_musterisenetlistesi_Load(object sender, EventArgs e)
        {
            Temizle();
        }
    }
}
