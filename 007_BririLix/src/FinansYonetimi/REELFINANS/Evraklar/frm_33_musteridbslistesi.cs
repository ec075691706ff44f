/*
 * Imports payment rows pasted from the clipboard, looks up a firm by code, shows that firm's saved
 * rows and saves or deletes rows through the two model objects. The pasted rows live in ds and
 * show on the Excel tab. Rows loaded by mdl.Listele live in dsrecords and show on the records tab.
 * Handlers replace these lists with new instances rather than editing them, so each change ends in
 * ViewRefresh to rebind the grids. The firm code in txtcarikod, filled by typing plus Enter or by
 * the F10 picker, is the key used by both the listing and Kaydet.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZallaNix.FinansYonetimi.Evraklar;
using TeldaRia;
using Newtonsoft.Json;
using bririlixs = BririLix.SharedForms;
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public partial class frm_33_musteridbslistesi : RibbonForm
    {
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Rows parsed from the clipboard; Kaydet receives this list, not dsrecords.
        /// </summary>
        List<mdl_33_musteridbslistesi.Satir> ds;
        /// <summary>
        /// Rows returned by Listele for the firm code last confirmed with Enter.
        /// </summary>
        List<mdl_33_musteridbslistesi.Satir> dsrecords;
        /// <summary>
        /// Handles save, list and delete of the payment rows.
        /// </summary>
        mdl_33_musteridbslistesi mdl;
        /// <summary>
        /// Used only for firm lookups: FirmaListesi for the picker and FirmaGetir for the title.
        /// </summary>
        mdl_25_firmatanitimkarti mdlfirma;
        public frm_33_musteridbslistesi()
        {
            InitializeComponent();
            //genel
            #region "Ribbon Özellikleri"
            ribbon.PopupMenuAlignment = PopupMenuAlignment.Right;
            ribbon.PopupShowMode = PopupShowMode.Inplace;
            ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.True;
            ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Show;
            ribbon.ShowQatLocationSelector = false;
            ribbon.ShowToolbarCustomizeItem = false;
            ribbon.Toolbar.ShowCustomizeItem = false;
            ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Hidden;
            #endregion

            mdl = new mdl_33_musteridbslistesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdlfirma = new mdl_25_firmatanitimkarti(Utilities.Oturum.o, Utilities.Oturum.o.session);
            ds = new List<mdl_33_musteridbslistesi.Satir>();
            dsrecords = new List<mdl_33_musteridbslistesi.Satir>();

            // Binding the empty lists lets PopulateColumns build columns from Satir's properties,
            // so the column names used below must match those property names.
            gridcontrol.DataSource = ds;
            gridview.PopulateColumns();


            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.PopulateColumns();

            // Every column is read-only; the grids change only through paste, reload or btnsil.
            for (int i = 0; i < gridview.Columns.Count; i++)
            {
                gridview.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // A VisibleIndex of -1 hides the column but keeps it in the view. The records grid
            // leaves ode_guid visible because btnsil reads it from the focused row.
            gridview.Columns["sec"].VisibleIndex = -1;
            gridview.Columns["ode_guid"].VisibleIndex = -1;



            for (int i = 0; i < gridviewrecords.Columns.Count; i++)
            {
                gridviewrecords.Columns[i].OptionsColumn.AllowEdit = false;
            }

            gridviewrecords.Columns["sec"].VisibleIndex = -1;

            // Amounts show with two decimals and due dates as day.month.year, the same in both
            // grids.
            gridviewrecords.Columns["ode_tutar"].DisplayFormat.FormatType = FormatType.Numeric;
            gridviewrecords.Columns["ode_tutar"].DisplayFormat.FormatString = "n2"; 
            gridviewrecords.Columns["ode_vade"].DisplayFormat.FormatType = FormatType.DateTime;
            gridviewrecords.Columns["ode_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";

            gridview.Columns["ode_tutar"].DisplayFormat.FormatType = FormatType.Numeric;
            gridview.Columns["ode_tutar"].DisplayFormat.FormatString = "n2";
            gridview.Columns["ode_vade"].DisplayFormat.FormatType = FormatType.DateTime;
            gridview.Columns["ode_vade"].DisplayFormat.FormatString = "dd.MM.yyyy";
        }

        /// <summary>
        /// Clearing DataSource first makes each grid rebind to whatever list object the field now
        /// holds, since handlers assign new lists. BestFitColumns sizes columns to their content
        /// because ColumnAutoWidth is off.
        /// </summary>
        void ViewRefresh()
        {
            //excel
            gridcontrol.DataSource = null;
            gridcontrol.DataSource = ds;
            gridview.RefreshData();
            gridview.BestFitColumns(true);

            //kayıt
            gridcontrolrecords.DataSource = null;
            gridcontrolrecords.DataSource = dsrecords;
            gridviewrecords.RefreshData();
            gridviewrecords.BestFitColumns(true);

        }

        private void btnyapistir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // When forms are hosted in tabs, the loading overlay is sized and placed over the
                // parent instead of the form.
                if (Utilities.Oturum.o.session.program.tabformkullan == true)
                {
                    bririlixs.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    bririlixs.Loading.Show(this.Size, this.Location);
                }
                int sayac = 0;
                // Each paste discards earlier pasted rows rather than appending to them.
                ds = new List<mdl_33_musteridbslistesi.Satir>();
                // A MemoEdit is used only to split the clipboard text into lines.
                DevExpress.XtraEditors.MemoEdit m = new DevExpress.XtraEditors.MemoEdit();
                m.Text = Clipboard.GetText();
                // Blank lines are skipped. Every other line must have exactly five tab-separated
                // cells. The first wrong line stops the whole paste before ViewRefresh, so the
                // grid keeps its old binding while ds holds only the rows parsed so far.
                foreach (string i in m.Lines.Where(sx=>sx.Length>0))
                {
                    string[] a = i.Split('\t');
                    if (a.Length!=5)
                    {
                        bririlixs.Loading.Close();
                        tl.MesajGoster(this.Text, "Vade|Cari Unvan|Tutar|Para Birimi|Pozisyon şeklinde olmalıdır!",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    sayac = sayac + 1;
                    // The denominator counts all lines, blank ones included, minus one. If three
                    // rows are followed by a final line break, the text has four lines and the
                    // counter runs from 1/3 to 3/3.
                    bririlixs.Loading.Description(sayac.ToString() + "/" + (m.Lines.Count() - 1).ToString());
                    if (string.IsNullOrEmpty(i))
                    {

                    }
                    else
                    {
                        mdl_33_musteridbslistesi.Satir s = new mdl_33_musteridbslistesi.Satir();
                        // The time part of the parsed date is dropped, and each pasted row is
                        // marked as selected.
                        s.ode_vade = Tools.getdate(a[0]).Date;
                        s.sec = true;
                        s.ode_borclu = Tools.getstring(a[1]);
                        s.ode_tutar = Tools.getdeci(a[2]);
                        s.doviz = Tools.getstring(a[3]);
                        s.ode_pozisyon = Tools.getstring(a[4]);
                        ds.Add(s);
                    }
                }
                m.Dispose();
                ViewRefresh();
                bririlixs.Loading.Close();
            }
            catch (Exception f)
            {
                // Re-enabling covers the case where an exception leaves the form disabled.
                this.Enabled = true;
                bririlixs.Loading.Close();
                tl.MesajGoster(this.Text, f.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Empties both inputs and both lists and rebinds the grids; used on load, by the new
        /// button and after a successful save.
        /// </summary>
        void Temizle()
        {
            txtcarikod.Text = "";
            txtcariunvan.Text = "";
            ds = new List<mdl_33_musteridbslistesi.Satir>();
            dsrecords = new List<mdl_33_musteridbslistesi.Satir>();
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
                if (Utilities.Oturum.o.session.program.tabformkullan == true)
                {
                    bririlixs.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    bririlixs.Loading.Show(this.Size, this.Location);
                }

                // The firm code is taken as it stands in the text box, even if Enter was never
                // pressed for it.
                mdl_33_musteridbslistesi.BaseClass b = new mdl_33_musteridbslistesi.BaseClass();
                b.carikod = txtcarikod.Text;
                b.ds = ds;

                DefaultReturn dr = mdl.Kaydet(b);
                if (!dr.Basarili)
                {
                    bririlixs.Loading.Close();
                    // The form stays disabled while the message box is open, then is re-enabled.
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }

                bririlixs.Loading.Close();
                tl.MesajGoster(this.Text, "Kayıt Tamamlandı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // After a successful save the form is cleared, so the saved rows appear only after
                // the firm code is entered again.
                btnyeni_ItemClick(null, null);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                bririlixs.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Acts on whichever tab is selected, after a Yes/No confirmation. On the Excel tab the row
        /// is removed only from the grid and its bound list. On the records tab the server delete
        /// runs first, keyed by ode_guid.
        /// </summary>
        private void btnsil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Kayıt Silinecektir!" + Environment.NewLine + "Emin Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.No)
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
                gridview.DeleteRow(this.gridview.FocusedRowHandle);
            }
            else
            {
                if (gridviewrecords.FocusedRowHandle < 0)
                {
                    return;
                }

                string guid = gridviewrecords.GetFocusedRowCellValue(gridviewrecords.Columns["ode_guid"]).ToString();
                DefaultReturn dr = mdl.Sil(guid);
                if (dr.Basarili)
                {
                    // The grid row is removed only after the server reports success, so the grid
                    // never drops a row that is still stored.
                    gridviewrecords.DeleteRow(this.gridviewrecords.FocusedRowHandle);
                }
                else
                {
                    bririlixs.Loading.Close();
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Lists firms matching the current text, deserializes the JSON result into a DataTable and
        /// shows it in a modal F10 picker, with the form disabled meanwhile.
        /// </summary>
        private void txtcarikod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (Utilities.Oturum.o.session.program.tabformkullan == true)
                {
                    bririlixs.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    bririlixs.Loading.Show(this.Size, this.Location);
                }

                DefaultReturn dr = mdlfirma.FirmaListesi(txtcarikod.Text);
                if (!dr.Basarili)
                {
                    bririlixs.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Enabled = true;
                    return;
                }
                var dt = JsonConvert.DeserializeObject<System.Data.DataTable>(dr.Sonuc);
                UserControl.F10 f = new UserControl.F10(dt, this.Size, this.Location);
                bririlixs.Loading.Close();
                this.Enabled = false;
                f.ShowDialog();
                if (f.selected == true)
                {
                    // The picker's first cell of the chosen row becomes the firm code.
                    txtcarikod.Text = Tools.getstring(f.GetValue(0));
                    // Simulating Return runs the same lookup and listing as pressing Enter in the
                    // box.
                    txtcarikod_KeyDown(null, new System.Windows.Forms.KeyEventArgs(Keys.Return));
                }
                f.Dispose();
                this.Enabled = true;
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                bririlixs.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }
        }

        /// <summary>
        /// Enter first loads the firm title with FirmaGetir. Only if that succeeds does it fetch
        /// the firm's rows with Listele. If Listele fails, dsrecords and the grid stay as they
        /// were, and exceptions here are ignored without a message.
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
                        mdl_25_firmatanitimkarti.BaseClass model = JsonConvert.DeserializeObject<mdl_25_firmatanitimkarti.BaseClass>(dr.Sonuc);
                        txtcariunvan.Text = Tools.getstring(model.firmaunvan);

                        dr = mdl.Listele(txtcarikod.Text);
                        if (dr.Basarili)
                        {
                            dsrecords = new List<mdl_33_musteridbslistesi.Satir>();
                            // The list created just above is replaced at once by the deserialized
                            // rows.
                            dsrecords = JsonConvert.DeserializeObject<List<mdl_33_musteridbslistesi.Satir>>(dr.Sonuc);
                            ViewRefresh();
                        }
                    }
                    else
                    {
                        bririlixs.Loading.Close();
                        tl.MesajGoster(this.Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                catch (Exception)
                {

                }

            }
        }

        private void frm_33_musteridbslistesi_Load(object sender, EventArgs e)
        {
            // Clearing on load binds both grids to empty lists and empties the inputs.
            Temizle();
        }
    }
}
