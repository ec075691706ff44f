/*
 * Lets the user paste tab-separated rows of customer debt and receivable balances from the
 * clipboard, review them, and save them against a company code. A second tab lists the records
 * already stored for that code. Pasted rows live in ds and stored rows in dsrecords. Both lists
 * are swapped for new instances rather than changed in place, so ViewRefresh rebinds the grids
 * after each swap. The company code is entered directly (Enter) or through the F10 lookup, which
 * loads the stored records; saving sends the code with ds, then Temizle resets everything.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using BririLix.Sistem;
using BririLix.UserControl;
using ZallaNix.FinansYonetimi.REELFINANS.Evraklar;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tools = TeldaRia.Tools;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_37_carialacakborcbakiye : RibbonForm
    {
        /// <summary>
        /// Rows parsed from the clipboard and not yet saved; bound to the Excel tab grid.
        /// </summary>
        List<mdl_37_carialacakborcbakiye.Satir> ds;
        /// <summary>
        /// Rows already stored for the current company code, filled from Listele and bound to the
        /// record list grid.
        /// </summary>
        List<mdl_37_carialacakborcbakiye.Satir> dsrecords;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        mdl_37_carialacakborcbakiye mdl;
        mdl_25_firmatanitimkarti mdlfirma;
        public frm_37_carialacakborcbakiye()
        {

            InitializeComponent();
            this.ribbon.PopupMenuAlignment = DevExpress.XtraBars.PopupMenuAlignment.Left;
            this.ribbon.PopupShowMode = DevExpress.XtraBars.PopupShowMode.Inplace;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

            // Both models are built from the current session object; all save, list, delete and
            // lookup calls go through them.
            mdl = new mdl_37_carialacakborcbakiye(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(Utilities.Oturum.o, Utilities.Oturum.o.session);

            ds = new List<mdl_37_carialacakborcbakiye.Satir>();
            dsrecords = new List<mdl_37_carialacakborcbakiye.Satir>();

            // PopulateColumns builds the grid columns from the Satir properties, so it works even
            // on an empty list. The column lookups by name below depend on those property names; a
            // missing one would return no column and the property access would throw.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();

            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();


            // All cells are read-only; the grid content changes only through pasting or deleting.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // A VisibleIndex of -1 hides the column while keeping it in the view, so values such
            // as cbak_guid stay readable in code.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["cbak_guid"].VisibleIndex = -1;

            for (int i = 0; i < gridviewrecords.Columns.Count; i++)
            {
                gridviewrecords.Columns[i].OptionsColumn.AllowEdit = false;
            }

            gridviewrecords.Columns["sec"].VisibleIndex = -1;

            gridviewrecords.Columns["cbak_musteriborcbakiye"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // "n" + 2 forms the format "n2": two decimals with group separators, so 1234.5 shows
            // as 1,234.50 under an English culture.
            gridviewrecords.Columns["cbak_musteriborcbakiye"].DisplayFormat.FormatString = "n" + 2;

            gridviewrecords.Columns["cbak_vade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridviewrecords.Columns["cbak_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";



            gridview.Columns["cbak_musterialacakbakiye"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["cbak_musterialacakbakiye"].DisplayFormat.FormatString = "n" + 2;

        }

        /// <summary>
        /// The DataSource is set to null and then back so that each grid binds to the current list
        /// instance, because ds and dsrecords are reassigned elsewhere. BestFitColumns then sizes
        /// the columns to their content.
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

        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // When forms are hosted in tabs, the loading overlay covers the parent container;
                // otherwise it covers only this form.
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }

                int satir = 0;
                // Each paste replaces the earlier pasted rows; it does not append to them.
                ds = new List<mdl_37_carialacakborcbakiye.Satir>();

                MemoEdit bf = new MemoEdit();
                bf.Text = Clipboard.GetText();

                // The clipboard text goes through a MemoEdit only to split it into lines. Blank
                // lines are filtered out before parsing.
                foreach (string bfsatir in bf.Lines.Where(sx => sx.Length > 0))
                {
                    String[] eachrow = bfsatir.Split(new string[] { "\t" }, StringSplitOptions.None);
                    // Any non-blank line that does not have exactly seven tab-separated fields
                    // stops the whole paste. ViewRefresh is not reached in that case, so the grid
                    // keeps showing its previous binding.
                    if (eachrow.Length != 7)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, "Cari Kod|Cari Unvan|Cari Tipi|Borç Bakiye|Alacak Bakiye|Para Birimi|Vade şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    satir += 1;
                    // Progress reads as the current row against the total line count minus one;
                    // blank lines are included in that total.
                    SharedForms.Loading.Description(satir.ToString() + "/" + (bf.Lines.Count() - 1).ToString());


                    if (string.IsNullOrEmpty(bfsatir))
                    {
                        continue;
                    }
                    mdl_37_carialacakborcbakiye.Satir row = new mdl_37_carialacakborcbakiye.Satir();
                    // Field positions are fixed: code, title, type, debt balance, receivable
                    // balance, currency, due date. This matches the order in the error message
                    // above.
                    row.cbak_musterikodu = Tools.getstring(eachrow[0]);
                    row.cbak_musteriunvan = Tools.getstring(eachrow[1]);
                    row.cbak_caritipi= Tools.getstring(eachrow[2]);
                    row.cbak_musteriborcbakiye = Tools.getdeci(eachrow[3]);
                    row.cbak_musterialacakbakiye = Tools.getdeci(eachrow[4]);
                    row.doviz = Tools.getstring(eachrow[5]);
                    row.cbak_vade = Tools.getdate(eachrow[6]);
                    // Every pasted row is marked as selected.
                    row.sec = true;

                    ds.Add(row);
                }
                bf.Dispose();

                ViewRefresh();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Re-enables the form in case the exception happened while it was disabled.
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears both code fields and both lists. It runs on load, on YENİ, and after a successful
        /// save.
        /// </summary>
        void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";

            ds = new List<mdl_37_carialacakborcbakiye.Satir>();
            dsrecords= new List<mdl_37_carialacakborcbakiye.Satir>();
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

                // The save sends the code as it is typed in the box, together with the full pasted
                // list. Nothing here checks that the code was looked up first.
                mdl_37_carialacakborcbakiye.BaseClass bcl = new mdl_37_carialacakborcbakiye.BaseClass();
                bcl.carikod = txtcarikod.Text;
                bcl.ds = ds;
                var kayit = mdl.Kaydet(bcl);

                if (!kayit.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message is shown, then enabled again.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, kayit.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After saving, the form is reset through the YENİ handler. The record list is
                // emptied too, so the code must be entered again to see the newly stored rows.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deleting always asks for confirmation first. What is deleted then depends on which
            // tab is selected.
            DialogResult cevap = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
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
                // On the Excel tab, only the pasted row is removed from the bound list. Nothing is
                // sent to the model.
                gridview.DeleteRow(gridview.FocusedRowHandle);
            }
            else
            {
                if (gridviewrecords.FocusedRowHandle < 0)
                {
                    return;
                }
                // On the record tab, the stored row is deleted by its guid. The grid row is
                // removed only if the model reports success.
                var guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["cbak_guid"]).ToString();
                var sil = mdl.Sil(guid);
                if (sil.Basarili)
                {
                    gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                }
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, sil.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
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

                // The typed text is passed to FirmaListesi. The result comes back as JSON, is
                // turned into a DataTable, and is shown in the F10 picker dialog.
                var bcl = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!bcl.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, bcl.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                DataTable source = JsonConvert.DeserializeObject<DataTable>(bcl.Sonuc);

                F10 fm = new F10(source, this.Size, this.Location);
                SharedForms.Loading.Close();

                this.Enabled = false;

                fm.ShowDialog();
                if (fm.selected)
                {
                    // The first column of the chosen row becomes the company code. An Enter key
                    // press is then simulated so the same loading path as manual entry runs.
                    txtcarikod.Text = Tools.getstring(fm.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }
                fm.Dispose();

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
        /// On Enter, the company is fetched to fill in its title, and then the stored balance rows
        /// for the code are listed into dsrecords. If listing fails, the record grid stays as it
        /// was. Exceptions in this handler are caught without showing a message.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    var bcl = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (bcl.Basarili)
                    {
                        mdl_25_firmatanitimkarti.BaseClass bc = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(bcl.Sonuc);
                        txtcariunvan.Text = Tools.getstring(bc.firmaunvan);

                        bcl = mdl.Listele(txtcarikod.Text);
                        if (bcl.Basarili)
                        {
                            dsrecords = new List<mdl_37_carialacakborcbakiye.Satir>();
                            dsrecords = JsonConvert.DeserializeObject<List<mdl_37_carialacakborcbakiye.Satir>>(bcl.Sonuc);
                            ViewRefresh();
                        }
                    }
                    else
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, bcl.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The form starts from the cleared state, with both grids bound to empty lists.
        /// </summary>
        private void frm_37_carialacakborcbakiye_Load(object sender, EventArgs e)
        {
            Temizle();
        }
    }
}
