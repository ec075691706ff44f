/*
 * Lets the user paste rows of four tab-separated cells from the clipboard into a grid and save
 * them for a company chosen by code, and lists and deletes that company's saved rows in a second
 * tab. Both grids are bound to lists of `Satir`, and each handler replaces a list and then calls
 * `ViewRefresh` to rebind it. Entering a company code, by pressing Enter or picking one in the F10
 * dialog, fills in the company title and loads the saved rows. Saving sends the code and the
 * pasted rows to `mdl.Kaydet` and clears the form if it succeeds.
 */
using DevExpress.Spreadsheet;
using PopupShowMode = DevExpress.XtraBars.PopupShowMode;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.FinansYonetimi.Evraklar.mdl_28_firmakredikartlistesi;
using Oturum = TeldaRia.Utilities.Oturum;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_28_firmakredikartlistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rows pasted from the clipboard and shown on the "Excel Aktarım" tab; they are not stored
        /// until KAYDET is pressed.
        /// </summary>
        List<Satir> ds;
        /// <summary>
        /// Rows already saved for the current company, loaded by `mdl.Listele` and shown on the
        /// "Kayıt Listesi" tab.
        /// </summary>
        List<Satir> dsrecords;

        ZallaNix.FinansYonetimi.Evraklar.mdl_28_firmakredikartlistesi mdl;
        mdl_25_firmatanitimkarti mdlfirma;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        public frm_28_firmakredikartlistesi()
        {
            InitializeComponent();


            ribbon.PopupMenuAlignment = PopupMenuAlignment.Right;
            ribbon.PopupShowMode = PopupShowMode.Inplace;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

            // Both models are built from the current session, and all data access in this form
            // goes through them.
            mdl = new ZallaNix.FinansYonetimi.Evraklar.mdl_28_firmakredikartlistesi(Oturum.o, Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(Oturum.o, Oturum.o.session);
            ds = new List<Satir>();
            dsrecords = new List<Satir>();

            // The lists are bound while still empty so that `PopulateColumns` can create one
            // column per `Satir` property; the column lookups by name below depend on those
            // property names.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();

            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();

            // Every column is read-only, so rows change only through pasting, loading or deleting.
            for (int i = 0; i < gridview.Columns.Count; i++) {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }
            // Setting VisibleIndex to -1 hides a column while it stays in the view; `ode_guid`
            // remains visible in the records grid, where `btnsil_ItemClick` reads it.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["ode_guid"].VisibleIndex = -1;

            for (int i = 0; i < gridviewrecords.Columns.Count; i++) {
                gridviewrecords.Columns[i].OptionsColumn.AllowEdit = false;
            }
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
        /// Handlers replace `ds` and `dsrecords` with new list objects, so each grid is set to null
        /// and then rebound to the current list before its columns are refit to the data.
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
                // With tabbed forms the loading overlay takes the parent container's size and
                // position; otherwise it takes this form's own.
                if (Oturum.o.session.program.tabformkullan)
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                else
                    SharedForms.Loading.Show(Size, Location);

                int i = 0;
                ds = new List<Satir>();
                MemoEdit tmp = new MemoEdit();
                tmp.Text = Clipboard.GetText();
                // The clipboard text is split into lines by a MemoEdit, and empty lines are
                // skipped.
                foreach (string s in tmp.Lines.Where(sx => sx.Length > 0))
                {
                    // Each line must split on tabs into exactly four cells (due date, debtor
                    // title, amount, currency). A line with three tabs gives 4 cells and is
                    // accepted; a line with two gives 3 cells and stops the whole paste with an
                    // error message.
                    string[] sp = s.Split(new string[] { "\t" }, StringSplitOptions.None);
                    if (sp.Length != 4)
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(Text, "Vade|Cari Unvan|Tutar|Para Birimi şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    i++;
                    // Progress shown as "row number/line count minus one" in the loading overlay.
                    SharedForms.Loading.Description(i.ToString() + "/" + (tmp.Lines.Count() - 1).ToString());
                    if (s == "")
                        continue;
                    


                    Satir row = new Satir();
                    // Each cell is converted with the `Tools` helpers; the due date keeps only its
                    // date part, and the row is marked as selected.
                    row.ode_vade = Tools.getdate(sp[0]).Date;
                    row.sec = true;
                    row.ode_borclu = Tools.getstring(sp[1]);
                    row.ode_tutar = Tools.getdeci(sp[2]);
                    row.doviz = Tools.getstring(sp[3]);

                    ds.Add(row);
                }
                tmp.Dispose();
                ViewRefresh();
                SharedForms.Loading.Close();
            }
            catch (Exception Ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, Ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Resets the company fields and both lists, then rebinds the grids so they show empty.
        /// </summary>
        private void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            ds = new List<Satir>();
            dsrecords = new List<ZallaNix.FinansYonetimi.Evraklar.mdl_28_firmakredikartlistesi.Satir>();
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
                if (Oturum.o.session.program.tabformkullan)
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                else
                    SharedForms.Loading.Show(Size, Location);

                // The save request carries the company code as typed and the current pasted rows;
                // the saved-records list is not sent.
                var kyttipi = new ZallaNix.FinansYonetimi.Evraklar.mdl_28_firmakredikartlistesi.BaseClass();
                kyttipi.carikod = txtcarikod.Text;
                kyttipi.ds = ds;
              

                DefaultReturn dr = mdl.Kaydet(kyttipi);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the warning box is open and enabled again
                    // afterwards.
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a successful save the form is cleared through the YENİ handler, so the
                // pasted rows and the loaded records are emptied.
                btnyeni_ItemClick(null, null);

            }
            catch (Exception Ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, Ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            

            DialogResult Cevap;
            Cevap = XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Cevap == DialogResult.No)
            {
                return;
            }
            // Pending cell edits in both grids are posted before the focused row is read.
            gridview.PostEditor();
            gridviewrecords.PostEditor();
            // On the paste tab the row is removed from the grid only. On the records tab it is
            // first deleted through `mdl.Sil` by its `ode_guid`, and it leaves the grid only if
            // that call succeeds.
            if (xtraTabControl1.SelectedTabPage == pageexcel)
            {
                // A negative handle means no data row is focused, so nothing is deleted.
                if (gridview.FocusedRowHandle < 0)
                    return;

                gridview.DeleteRow(gridview.FocusedRowHandle);
            }
            else {
                if (gridviewrecords.FocusedRowHandle < 0)
                    return;

                string odeguid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();
                DefaultReturn dr = mdl.Sil(odeguid);
                if (dr.Basarili)
                {
                    gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                }
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            
            
        }

        private void txtcarikod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (Oturum.o.session.program.tabformkullan)
                    SharedForms.Loading.Show(Parent.Size, Parent.Location);
                else
                    SharedForms.Loading.Show(Size, Location);

                // The text typed in the code box is passed to `FirmaListesi`, whose JSON result is
                // turned into a DataTable for the F10 picker dialog.
                DefaultReturn dr = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                DataTable dt = JsonConvert.DeserializeObject<DataTable>(dr.Sonuc);

                BririLix.UserControl.F10 f = new BririLix.UserControl.F10(dt, Size, Location);
                SharedForms.Loading.Close();
                // The form stays disabled while the modal picker is open.
                Enabled = false;
                f.ShowDialog();
                if (f.selected)
                {
                    // The first cell of the picked row becomes the company code, and a simulated
                    // Enter then loads the company title and its saved records.
                    txtcarikod.Text = Tools.getstring(f.GetValue(0));
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Enter));
                }

                f.Dispose();
                Enabled = true;

            }
            catch (Exception Ex)
            {
                Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, Ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Only Enter triggers a lookup. The company must be found by `FirmaGetir` before `Listele`
        /// runs, and an exception in either call closes nothing and shows no message.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    DefaultReturn dr;

                    dr = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (dr.Basarili)
                    {
                        mdl_25_firmatanitimkarti.BaseClass fr = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(dr.Sonuc);
                        txtcariunvan.Text = Tools.getstring(fr.firmaunvan);

                        // Only the saved-records list is replaced here; rows already pasted on the
                        // other tab stay as they are.
                        dr = mdl.Listele(txtcarikod.Text);
                        if (dr.Basarili)
                        {
                            dsrecords = new List<ZallaNix.FinansYonetimi.Evraklar.mdl_28_firmakredikartlistesi.Satir>();
                            dsrecords = JsonConvert.DeserializeObject<List<ZallaNix.FinansYonetimi.Evraklar.mdl_28_firmakredikartlistesi.Satir>>(dr.Sonuc);
                            ViewRefresh();

                        }


                    }
                    else
                    {
                        SharedForms.Loading.Close();
                        tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception)
                {

                }
            }
        }
            /// <summary>
            /// The form opens with empty fields and empty grids.
            /// </summary>
            private void frm_28_firmakredikartlistesi_Load(object sender, EventArgs e)
        {
            Temizle();
        }
    }
}
