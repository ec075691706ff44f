/*
 * Imports cash-balance rows for one company: tab-separated text from the clipboard becomes the
 * pasted list ds, shown on the Excel tab and sent to mdl.Kaydet with the company code. The second
 * tab shows the company's stored rows in dsrecords, fetched by mdl.Listele. A company is chosen in
 * txtcarikod, either by pressing Enter or through the search button. The search button lists
 * companies from mdlfirma in an F10 dialog and then simulates Enter. Every handler that replaces
 * ds or dsrecords calls ViewRefresh afterwards, because the grids stay bound to the old list
 * objects until they are rebound.
 */
using Newtonsoft.Json;
using BririLix.UserControl;
using ZallaNix.FinansYonetimi.REELFINANS.Evraklar;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using static ZallaNix.FinansYonetimi.REELFINANS.Evraklar.mdl_39_kasabakiye;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_39_kasabakiye : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frm_39_kasabakiye()
        {
            InitializeComponent();

            ribbon.PopupMenuAlignment = DevExpress.XtraBars.PopupMenuAlignment.Right;
            ribbon.PopupShowMode = DevExpress.XtraBars.PopupShowMode.Inplace;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;

            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

            // Both models are built from the shared session in Oturum.o; every later save, list,
            // delete and company lookup goes through these two instances.
            mdl = new ZallaNix.FinansYonetimi.REELFINANS.Evraklar.mdl_39_kasabakiye(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);
            mdlfirma = new ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session);

            ds = new List<Satir>();
            dsrecords = new List<Satir>();

            // Columns are generated from the properties of Satir while the lists are still empty,
            // so the name lookups below (sec, kasa_guid, kasa_tutar) depend on those property
            // names.
            gridcontrol.DataSource = ds; gridview.PopulateColumns();
            gridcontrolrecords.DataSource = dsrecords; gridviewrecords.PopulateColumns();

            // Every cell in both grids is read-only; rows change only through paste, load and the
            // delete button.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }

            for (int i = 0; i < gridviewrecords.Columns.Count; i++)
            {
                gridviewrecords.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // A VisibleIndex of -1 hides the column but keeps it in the collection, so its value
            // stays readable.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["kasa_guid"].VisibleIndex = -1;

            gridviewrecords.Columns["sec"].VisibleIndex = -1;

            // The n2 format shows two decimals with group separators, so 1234.5 shows as 1,234.50
            // under an en-US culture.
            gridviewrecords.Columns["kasa_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridviewrecords.Columns["kasa_tutar"].DisplayFormat.FormatString = "n2";

            gridview.Columns["kasa_tutar"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridview.Columns["kasa_tutar"].DisplayFormat.FormatString = "n2";

        }

        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        /// <summary>
        /// ds holds the rows pasted for import, and dsrecords holds the rows already stored for the
        /// selected company.
        /// </summary>
        List<Satir> ds; List<Satir> dsrecords;
        ZallaNix.FinansYonetimi.REELFINANS.Evraklar.mdl_39_kasabakiye mdl;
        ZallaNix.FinansYonetimi.REELFINANS.Kartlar.mdl_25_firmatanitimkarti mdlfirma;

        /// <summary>
        /// The lists are plain List&lt;Satir&gt; objects, so items added or removed are not
        /// signalled to the grid. Setting DataSource to null and back forces a full rebind, and
        /// BestFitColumns then resizes the columns to the new content.
        /// </summary>
        private void ViewRefresh()
        {
            gridcontrol.DataSource = null; gridcontrol.DataSource = ds; gridview.RefreshData(); gridview.BestFitColumns(true);
            gridcontrolrecords.DataSource = null; gridcontrolrecords.DataSource = dsrecords; gridviewrecords.RefreshData(); gridviewrecords.BestFitColumns(true);
        }

        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // When tabbed forms are in use, the loading overlay is sized and placed to the
                // parent host; otherwise it covers this form.
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); } else { SharedForms.Loading.Show(this.Size, this.Location); }


                int sayac = 0;
                // Each paste replaces the earlier pasted rows instead of appending to them.
                ds = new List<Satir>();
                // A temporary MemoEdit is used only to split the clipboard text into Lines.
                DevExpress.XtraEditors.MemoEdit memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
                memoEdit1.Text = System.Windows.Forms.Clipboard.GetText();

                // Empty lines are filtered out here, so a trailing newline at the end of the
                // clipboard text adds no row.
                foreach (string line in memoEdit1.Lines.Where(sx => sx.Length > 0))
                {
                    string[] salir = line.Split(new[] { '\t' });
                    // Each line must split into exactly five tab-separated fields. A row copied
                    // from a six-column range, or from a range with a column missing, stops the
                    // whole paste at that line. ViewRefresh is then not called, so the grid keeps
                    // showing its previous rows.
                    if (salir.Length != 5)
                    {
                        SharedForms.Loading.Close();

                        tl.MesajGoster(this.Text, "Kasa Kodu|Kasa Adı|Hesap Tipi|Tutar|Para Birimi şeklinde olmalıdır!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        sayac++;


                        // The progress text counts processed lines against the total line count
                        // minus one, and that total includes any blank lines.
                        SharedForms.Loading.Description(sayac + "/" + (memoEdit1.Lines.Count() - 1));

                        if (string.IsNullOrEmpty(line)) continue;

                        Satir s = new Satir();
                        // Every pasted row is marked as selected in the hidden sec column.
                        s.sec = true;
                        s.kasa_kasakodu = Tools.getstring(salir[0]);
                        s.kasa_kasaadi = Tools.getstring(salir[1]);
                        s.kasa_hesaptipi = Tools.getstring(salir[2]);
                        s.kasa_tutar = Tools.getdeci(salir[3]);
                        s.doviz = Tools.getstring(salir[4]);

                        ds.Add(s);
                    }
                }
                memoEdit1.Dispose();
                ViewRefresh();

                SharedForms.Loading.Close();

            }
            catch (Exception g)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, g.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Temizle()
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

        /// <summary>
        /// Only the company code text and the pasted list ds are sent to mdl.Kaydet; dsrecords is
        /// not included.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); } else { SharedForms.Loading.Show(this.Size, this.Location); }

                BaseClass b = new BaseClass();
                b.carikod = txtcarikod.Text;
                b.ds = ds;

                DefaultReturn r = mdl.Kaydet(b);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the warning is shown, and then enabled again.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                // After a successful save, both text boxes and both lists are cleared. The stored
                // list reappears only when a company is loaded again.
                btnyeni_ItemClick(null, null);
            }
            catch (Exception g)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, g.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            System.Windows.Forms.DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            // The dialog offers only Yes and No, so everything below runs only after Yes.
            if (result == System.Windows.Forms.DialogResult.No) return;

            // Any pending cell edit is committed before the focused row is read.
            gridview.PostEditor();
            gridviewrecords.PostEditor();

            // On the Excel tab the focused row is removed from the pasted rows only, with no model
            // call. On the records tab the row is deleted on the server first, and it leaves the
            // grid only if that succeeds.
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
                // The stored row is identified by its ode_guid column value.
                string guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();

                DefaultReturn r = mdl.Sil(guid);
                if (r.Basarili)
                {
                    gridviewrecords.DeleteRow(gridviewrecords.FocusedRowHandle);
                }
                else
                {
                    SharedForms.Loading.Close();
                    tl.MesajGoster(this.Text, r.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }


            }
        }

        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (TeldaRia.Utilities.Oturum.o.session.program.tabformkullan)
                { SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location); } else { SharedForms.Loading.Show(this.Size, this.Location); }

                // The current code text is passed to FirmaListesi; a failed result ends the search
                // after its message is shown.
                DefaultReturn r = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!r.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, r.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The result text is JSON, deserialized into a DataTable that the F10 dialog
                // displays.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(r.Sonuc);
                BririLix.UserControl.F10 f10 = new UserControl.F10(dt, this.Size, this.Location);
                SharedForms.Loading.Close();
                // The form stays disabled while the modal dialog is open, and is enabled again
                // after the dialog is disposed.
                this.Enabled = false;
                f10.ShowDialog();

                if (f10.selected)
                {
                    // The first column of the chosen row becomes the company code. A synthetic
                    // Enter key event then loads that company's title and stored rows through the
                    // same path as typing.
                    txtcarikod.Text = Tools.getstring(f10.GetValue(0));
                    txtcarikod_KeyDown(null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter));
                }
                f10.Dispose();
                this.Enabled = true;
            }
            catch (Exception g)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, g.ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the Enter key triggers loading; all other keys are ignored.
        /// </summary>
        private void txtcarikod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                try
                {
                    DefaultReturn r = mdlfirma.FirmaGetir(txtcarikod.Text);
                    if (r.Basarili)
                    {
                        // FirmaGetir returns the company as JSON, and only its title is used here.
                        mdl_25_firmatanitimkarti.BaseClass firma = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(r.Sonuc);
                        txtcariunvan.Text = Tools.getstring(firma.firmaunvan);


                        //KASA KAYITLARI
                        r = mdl.Listele(txtcarikod.Text);
                        // dsrecords is replaced only when Listele succeeds; on failure the
                        // previous contents of the stored-rows grid remain.
                        if (r.Basarili)
                        {
                            dsrecords = new List<Satir>();
                            dsrecords = JsonConvert.DeserializeObject<List<Satir>>(r.Sonuc);
                            ViewRefresh();
                        }

                    }
                    else
                    {
                        // A failed company lookup shows the model's result text and loads nothing.
                        SharedForms.Loading.Close();
                        tl.MesajGoster(this.Text, r.Sonuc, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// The form opens in the same empty state that the YENİ button produces.
        /// </summary>
        private void frm_39_kasabakiye_Load(object sender, EventArgs e)
        {
            Temizle();
        }
    }
}
