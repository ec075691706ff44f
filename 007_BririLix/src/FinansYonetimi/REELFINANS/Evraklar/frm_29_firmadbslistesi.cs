/*
 * Lets the user pick a firm by code, see the rows already stored for it, paste new rows from the
 * clipboard and save or delete them through model classes. Two lists back the two grids: ds holds
 * pasted rows on the Excel tab and dsrecords holds rows loaded for the chosen code on the
 * record-list tab. Handlers replace these lists rather than edit them, then call ViewRefresh to
 * rebind both grids. Choosing a code, whether by Enter or through the F10 picker, goes through
 * txtcarikod_KeyDown, which fetches the firm title and then that code's records. Load and the YENİ
 * button both reset the form through Temizle.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using BririLix.UserControl;
using ZallaNix.FinansYonetimi.Evraklar;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_29_firmadbslistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        //----------------------------------//
        //------EDIT AREA---START-----------//
        List<mdl_29_firmadbslistesi.Satir> ds;
        /// <summary>
        /// Rows returned by mdl.Listele for the code in txtcarikod; replaced on each lookup and
        /// cleared by Temizle.
        /// </summary>
        List<mdl_29_firmadbslistesi.Satir> dsrecords;
        /// <summary>
        /// Saves, lists and deletes rows (Kaydet, Listele, Sil).
        /// </summary>
        mdl_29_firmadbslistesi mdl;
        /// <summary>
        /// Firm lookups: the F10 list (FirmaListesi) and a single firm by code (FirmaGetir).
        /// </summary>
        mdl_25_firmatanitimkarti mdlfirma;
        Sistem.Tools tl = new Sistem.Tools();
        //-----EDIT AREA---END--------------//
        //----------------------------------//

        public frm_29_firmadbslistesi()
        {
            // Must run first, because the ribbon and grid fields used below are created inside it.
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


            //----------------------------------//
            //------EDIT AREA---START-----------//
            mdl = new mdl_29_firmadbslistesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            ds = new List<mdl_29_firmadbslistesi.Satir>();
            dsrecords = new List<mdl_29_firmadbslistesi.Satir>();

            // The empty lists are bound before PopulateColumns so columns are generated from the
            // Satir properties; the column lookups by name below ("sec", "ode_guid", "ode_tutar",
            // "ode_vade") depend on those property names.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();

            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();


            // Every column of the paste grid is read-only, so pasted values can only be changed by
            // pasting again.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }


            // VisibleIndex -1 hides a column but keeps it in the Columns collection, so its values
            // stay on each row.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["ode_guid"].VisibleIndex = -1;

            // The records grid is read-only too; unlike the paste grid it keeps ode_guid visible,
            // and btnsil reads that column by name.
            for (int i = 0; i < gridviewrecords.Columns.Count; i++)
            {
                gridviewrecords.Columns[i].OptionsColumn.AllowEdit = false;
            }
            gridviewrecords.Columns["sec"].VisibleIndex = -1;
            gridviewrecords.Columns["ode_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // "n2" shows two decimals with group separators, so 1234.5 appears as 1,234.50 under
            // an English culture.
            gridviewrecords.Columns["ode_tutar"].DisplayFormat.FormatString = "n2";
            gridviewrecords.Columns["ode_vade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridviewrecords.Columns["ode_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";

            gridview.Columns["ode_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["ode_tutar"].DisplayFormat.FormatString = "n2";
            gridview.Columns["ode_vade"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridview.Columns["ode_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";
            //-----EDIT AREA---END--------------//
            //----------------------------------//

        }

        /// <summary>
        /// Rebinds both grids. Clearing DataSource before reassigning makes the grid rebind even
        /// when the same List instance is passed back, since a plain List raises no change
        /// notifications. BestFitColumns(true) then resizes columns to the new content.
        /// </summary>
        void ViewRefresh()
        {
            //----------------------------------//
            //------EDIT AREA---START-----------//

            gridcontrol.DataSource = null;
            gridcontrol.DataSource = ds;
            gridview.RefreshData();
            gridview.BestFitColumns(true);

            gridcontrolrecords.DataSource = null;
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.RefreshData();
            gridviewrecords.BestFitColumns(true);

            //-----EDIT AREA---END--------------//
            //----------------------------------//
        }

        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // When forms run inside a tab host the loading overlay is sized and placed over
                // the parent control, otherwise over this form; the same choice repeats in other
                // handlers.
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    BririLix.SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(Size, Location);
                }

                int row = 0;                
                // A new paste replaces the earlier pasted rows instead of adding to them.
                ds = new List<mdl_29_firmadbslistesi.Satir>();
                // The MemoEdit is used only to split the clipboard text into lines; the Where
                // filter skips empty lines such as a trailing newline.
                MemoEdit txtpaste = new MemoEdit { Text = Clipboard.GetText() };
                foreach (var item in txtpaste.Lines.Where(sx => sx.Length > 0))
                {
                    string[] rows = item.Split('\t');
                    // Each line must split into exactly four tab-separated fields: due date,
                    // debtor name, amount and currency, in that order. A line with three tabs
                    // gives four fields; one extra tab gives five and stops the whole paste with
                    // an error message.
                    if (rows.Length != 4)
                    {
                        BririLix.SharedForms.Loading.Close();
                        tl.MesajGoster(Text, "Vade|Cari Unvan|Tutar|Para Birimi şeklinde olmalıdır!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    row++;
                    // Progress shows the row counter over the total line count minus one; that
                    // total includes the empty lines the filter skipped.
                    BririLix.SharedForms.Loading.Description(row.ToString() + "/" + (txtpaste.Lines.Count() - 1).ToString());

                    if (string.IsNullOrEmpty(item)) continue;

                    var newrow = new mdl_29_firmadbslistesi.Satir();
                    // .Date drops any time part from the parsed due date.
                    newrow.ode_vade = Tools.getdate(rows[0]).Date;
                    // Every pasted row starts with sec set to true.
                    newrow.sec = true;
                    newrow.ode_borclu = Tools.getstring(rows[1]);
                    newrow.ode_tutar = Tools.getdeci(rows[2]);
                    newrow.doviz = Tools.getstring(rows[3]);


                    ds.Add(newrow);
                }
                // The MemoEdit is disposed only on this success path.
                txtpaste.Dispose();

                ViewRefresh();
                BririLix.SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears both text boxes and both lists, then rebinds the grids so both tabs show empty.
        /// </summary>
        void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";

            //----------------------------------//
            //------EDIT AREA---START-----------//

            ds = new List<mdl_29_firmadbslistesi.Satir>();
            dsrecords = new List<mdl_29_firmadbslistesi.Satir>();

            ViewRefresh();

            //-----EDIT AREA---END--------------//
            //----------------------------------//
        }

        private void btnyeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Temizle();
        }

        /// <summary>
        /// Sends the typed code with the pasted rows in ds; rows on the records tab are not sent.
        /// On success the form is reset through btnyeni_ItemClick, which also empties the records
        /// tab until the code is looked up again.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    BririLix.SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(Size, Location);
                }

                mdl_29_firmadbslistesi.BaseClass pTable = new mdl_29_firmadbslistesi.BaseClass();
                pTable.carikod = txtcarikod.Text;
                pTable.ds = ds;
                DefaultReturn cevap = mdl.Kaydet(pTable);
                if (!cevap.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    // The form stays disabled while the warning box is open and is enabled again
                    // once it closes.
                    Enabled = false;
                    tl.MesajGoster(Text, cevap.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }

                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnyeni_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //----------------------------------//
            //------EDIT AREA---START-----------//

            // silmek için uyarı veriyoruz..
            DialogResult result = System.Windows.Forms.DialogResult.No;
            // One confirmation covers both tabs, and it is asked before checking whether any row
            // is focused.
            result = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
            {
                return;
            }

            gridview.PostEditor();
            gridviewrecords.PostEditor();

            // On the Excel tab only the focused pasted row is removed and nothing is sent to the
            // model. On the records tab the row is deleted through mdl.Sil by its ode_guid, and
            // the grid row is removed only if that call succeeds.
            if (xtraTabControl1.SelectedTabPage == pageexcel)
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty.
                if (gridview.FocusedRowHandle < 0) return;
                gridview.DeleteRow(gridview.FocusedRowHandle);
            }
            else
            {

                if (gridviewrecords.FocusedRowHandle < 0) return;

                string guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();

                var cevap = mdl.Sil(guid);
                if (cevap.Basarili)
                {
                    gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                }
                else
                {
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(Text, cevap.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //-----EDIT AREA---END--------------//
            //----------------------------------//
        }

        /// <summary>
        /// Opens the F10 picker over the firm list matching the typed text. The JSON result is read
        /// into a DataTable for the picker. On a selection, the value in its first column becomes
        /// the code and a simulated Enter runs the same lookup as typing the code and pressing
        /// Enter.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    BririLix.SharedForms.Loading.Show(Parent.Size, Parent.Location);
                }
                else
                {
                    BririLix.SharedForms.Loading.Show(Size, Location);
                }

                DefaultReturn cevap = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!cevap.Basarili)
                {
                    BririLix.SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, cevap.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                DataTable dtList = JsonConvert.DeserializeObject<DataTable>(cevap.Sonuc);
                F10 f10 = new F10(dtList, Size, Location);
                BririLix.SharedForms.Loading.Close();
                // The form stays disabled while the picker dialog is open and is enabled again
                // after it is disposed.
                Enabled = false;
                f10.ShowDialog();

                if (f10.selected)
                {
                    txtcarikod.Text = f10.GetValue(0).getstring();
                    txtcarikod_KeyDown(null, new KeyEventArgs(Keys.Return));
                }

                f10.Dispose();
                Enabled = true;
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only Enter triggers the lookup. A found firm fills the title box, and its stored rows
        /// then replace dsrecords. If Listele fails the records grid keeps its previous rows. Any
        /// exception ends the handler without a message.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            try
            {
                DefaultReturn cevap = mdlfirma.FirmaGetir(txtcarikod.Text);
                if (cevap.Basarili)
                {
                    mdl_25_firmatanitimkarti.BaseClass pTable = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(cevap.Sonuc);
                    txtcariunvan.Text = pTable.firmaunvan.getstring();

                    cevap = mdl.Listele(txtcarikod.Text);
                    if (cevap.Basarili)
                    {
                        dsrecords = new List<mdl_29_firmadbslistesi.Satir>();
                        dsrecords = JsonConvert.DeserializeObject<List<mdl_29_firmadbslistesi.Satir>>(cevap.Sonuc);
                        // ViewRefresh rebinds the paste grid too, but ds is unchanged, so pasted
                        // rows stay in place.
                        ViewRefresh();
                    }



                }
                else
                {
                    BririLix.SharedForms.Loading.Close();
                    tl.MesajGoster(Text, cevap.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The form opens with empty inputs and grids.
        /// </summary>
        private void frm_29_firmadbslistesi_Load(object sender, EventArgs e)
        {
            Temizle();

        }
    }
}
