/*
 * Lets the user paste tab-separated payment rows from the clipboard into an in-memory list shown
 * on the first tab, save that list under a company code, and view or delete the rows already saved
 * for that code on the second tab. The pasted rows live in ds and the saved rows in dsrecords;
 * both grids are bound to these list objects, so every place that replaces a list must call
 * ViewRefresh afterwards. Entering a company code, typed and confirmed with Enter or picked from
 * the F10 list, fetches the company title and then the saved rows through the two model objects.
 * Saving sends the code and ds to mdl.Kaydet and then clears the whole form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using ZallaNix.FinansYonetimi.Evraklar;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;


namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_26_firmasenetlistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rows parsed from the clipboard; replaced by a new list on every paste or clear, never
        /// appended to across pastes.
        /// </summary>
        List<mdl_26_firmasenetlistesi.Satir> ds;
        /// <summary>
        /// Rows already saved for the current company code, filled from the JSON returned by
        /// mdl.Listele.
        /// </summary>
        List<mdl_26_firmasenetlistesi.Satir> dsrecords;
        mdl_26_firmasenetlistesi mdl;
        mdl_25_firmatanitimkarti mdlfirma;

        BririLix.Sistem.Tools tl = new Sistem.Tools();

        public frm_26_firmasenetlistesi()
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

            // Both models are built on the same session object, so company lookups and record
            // operations run in the same session.
            mdl = new mdl_26_firmasenetlistesi(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            ds = new List<mdl_26_firmasenetlistesi.Satir>();
            dsrecords = new List<mdl_26_firmasenetlistesi.Satir>();
            // The grids are bound to empty lists first so that PopulateColumns can build one
            // column per property of Satir; the column names used below must match those property
            // names.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();

            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();


            // Every cell is read-only, so rows can only be added by pasting and removed with the
            // delete button.
            for (int c = 0; c < gridview.Columns.Count; c++)
                gridview.Columns[c].OptionsColumn.AllowEdit = false;

            // A VisibleIndex of -1 hides the column while its value stays in the row; ode_guid is
            // hidden here but stays visible in the records grid, where btnsil reads it.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["ode_guid"].VisibleIndex = -1;

            for (int c = 0; c < gridviewrecords.Columns.Count; c++)
                gridviewrecords.Columns[c].OptionsColumn.AllowEdit = false;

            gridviewrecords.Columns["sec"].VisibleIndex = -1;
            // n2 shows two decimals with group separators in the current culture, so 1234.5
            // appears as 1,234.50 under an English culture.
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
        /// Setting DataSource to null first forces the grid to rebind even when the same list
        /// reference is set again, since a plain List raises no change notifications.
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

        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The loading overlay covers the parent container when tabbed forms are in use,
                // otherwise this form.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                else
                    SharedForms.Loading.Show(this.Size, this.Location);

                int index = 0;
                // A new list is started, so each paste replaces the earlier pasted rows instead of
                // adding to them.
                ds = new List<mdl_26_firmasenetlistesi.Satir>();
                using (var memoEdit = new DevExpress.XtraEditors.MemoEdit())
                {
                    memoEdit.Text = Clipboard.GetText();
                    foreach (var rows in memoEdit.Lines.Where(sx => sx.Length > 0))
                    {
                        // Each line must split into exactly four tab-separated fields, in the
                        // order due date, debtor, amount, currency; a line with a trailing tab
                        // yields five fields and fails the check.
                        String[] columns = rows.Split(new[] { "\t" }, StringSplitOptions.None);

                        // One bad line aborts the whole paste; ds already holds the new partial
                        // list, but the grid keeps showing the previous one because ViewRefresh is
                        // skipped.
                        if (columns.Length != 4)
                        {
                            SharedForms.Loading.Close();
                            tl.MesajGoster(this.Text, "Vade|Cari Unvan|Tutar|Para Birimi şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        index += 1;
                        // The progress denominator is the memo's line count minus one, counting
                        // empty lines as well.
                        BririLix.SharedForms.Loading.Description(index.ToString() + "/" + (memoEdit.Lines.Count() - 1).ToString());
                        if (string.IsNullOrEmpty(rows)) continue;
                        mdl_26_firmasenetlistesi.Satir mdlSatir = new mdl_26_firmasenetlistesi.Satir();
                        // Only the date part of the parsed value is kept.
                        mdlSatir.ode_vade = Tools.getdate(columns[0]).Date;
                        mdlSatir.sec = true;
                        mdlSatir.ode_borclu = Tools.getstring(columns[1]);
                        mdlSatir.ode_tutar = Tools.getdeci(columns[2]);
                        mdlSatir.doviz = Tools.getstring(columns[3]);

                        ds.Add(mdlSatir);
                    }
                }

                ViewRefresh();

                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // The form is re-enabled and the overlay closed before the full exception text is
                // shown.
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();

                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Resets the code, title and both lists; runs on load, on New, and after a successful
        /// save.
        /// </summary>
        private void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            ds = new List<mdl_26_firmasenetlistesi.Satir>();
            dsrecords = new List<mdl_26_firmasenetlistesi.Satir>();
            ViewRefresh();
        }

        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// The code sent is whatever the code box holds now, which may differ from the code whose
        /// title and records were last loaded.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                else
                    SharedForms.Loading.Show(this.Size, this.Location);

                mdl_26_firmasenetlistesi.BaseClass AktarSatirlari = new mdl_26_firmasenetlistesi.BaseClass();

                AktarSatirlari.carikod = txtcarikod.Text;
                AktarSatirlari.ds = ds;

                DefaultReturn dr = mdl.Kaydet(AktarSatirlari);

                // On failure the form is disabled while the message is shown, then re-enabled, and
                // nothing is cleared.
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
                // On success the New handler is reused with null arguments to clear the form,
                // which also empties the saved-records list.
                btnyeni_ItemClick(null, null);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// On the paste tab only the in-memory row is removed; on the records tab the row is first
        /// deleted through mdl.Sil by its ode_guid, and the grid row is removed only if that call
        /// succeeds.
        /// </summary>
        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
                return;

            gridview.PostEditor();
            gridviewrecords.PostEditor();
            if (xtraTabControl1.SelectedTabPage == pageexcel)
            {
                // A negative handle means no data row is focused, so nothing is deleted.
                if (gridview.FocusedRowHandle < 0) return;
                gridview.DeleteRow(gridview.FocusedRowHandle);
            }

            else
            {
                if (gridviewrecords.FocusedRowHandle < 0) return;

                // Formatting with "{0}" turns a null cell value into an empty string instead of
                // throwing.
                var ode_guid = String.Format("{0}", gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]));
                DefaultReturn dr = mdl.Sil(ode_guid);
                if (dr.Basarili)
                    gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            } 
        }

        /// <summary>
        /// Fetches companies matching the current code text as a JSON DataTable and shows them in
        /// the F10 picker; the picked row's first column becomes the code.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                else
                    SharedForms.Loading.Show(this.Size, this.Location);

                DefaultReturn dr = mdlfirma.FirmaListesi(txtcarikod.Text);


                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }


                var dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);
                UserControl.F10 f = new BririLix.UserControl.F10(dt, this.Size, this.Location);

                SharedForms.Loading.Close();
                // The form stays disabled while the modal picker is open and is re-enabled after
                // the picker is disposed.
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    txtcarikod.Text = Tools.getstring(f.GetValue(0));
                    // A synthetic Enter press reuses the KeyDown path to load the title and the
                    // saved rows.
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                BririLix.SharedForms.Loading.Close();

                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
        }

        /// <summary>
        /// Only Enter triggers the lookup: FirmaGetir supplies the title, then Listele replaces
        /// dsrecords. If Listele fails, the old records stay without any message, and any exception
        /// is ignored, leaving the fields as they were.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DefaultReturn dr = mdlfirma.FirmaGetir(txtcarikod.Text);


                    if (dr.Basarili)
                    {
                        var baseclass = Newtonsoft.Json.JsonConvert.DeserializeObject <ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti.BaseClass>(dr.Sonuc);
                        txtcariunvan.Text = Tools.getstring(baseclass.firmaunvan);

                        dr = mdl.Listele(txtcarikod.Text);
                        if (dr.Basarili)
                        {
                            dsrecords = new List<mdl_26_firmasenetlistesi.Satir>();
                            dsrecords = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_26_firmasenetlistesi.Satir>>(dr.Sonuc);
                            ViewRefresh();
                        }

                    }
                    else
                    {
                        BririLix.SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Starts with an empty form and freshly bound grids.
        /// </summary>
        private void frm_26_firmasenetlistesi_Load(object sender, EventArgs e)
        {
            Temizle();
        }
    }
}
