/*
 * Lists payments due for a chosen balance date and payment day date, lets the user approve
 * documents and payments row by row, and sends the edited table back. The list button asks the
 * model for a JSON data set. Its first table fills the main payment grid, its second fills the
 * balance comparison grid, and per-currency totals fill a side grid. The approve and cancel
 * handlers change only cell values in the bound DataTable; nothing reaches the server until the
 * save button posts the whole table with the payment day date. Editing an amount recomputes its
 * group total and the currency totals. A second ribbon page lists accounts to exclude or restore,
 * and two export buttons write filtered rows to a spreadsheet.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.Spreadsheet;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi;

namespace BririLix.FinansYonetimi.Operasyonlar
{
    public partial class frm_285_odemelistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Sınıflar Metodlar Değişkenler vb..
        /// <summary>
        /// Model that runs every server call here: listing, saving, exclusion, removal of exclusion
        /// and invoice path lookup. It is created once in the constructor with the current session.
        /// </summary>
        ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi _mdl;

        /// <summary>
        /// Typed copy of the listed payment table, replaced on every listing. It is empty until the
        /// first listing. Its group and position numbers are used to find the row of each group
        /// that carries the group total.
        /// </summary>
        List<DATA> datalist;

        /// <summary>
        /// Row shape shared by the typed copy of the listing and the per-currency summary grid.
        /// When a table is deserialized into it, only these five columns are kept and the rest are
        /// dropped. The attributes are read when the summary grid builds its columns from a list of
        /// these rows.
        /// </summary>
        public class DATA
        {
            /// <summary>
            /// Group number. All rows with the same value form one group, and that group's total
            /// payment is written on exactly one of its rows.
            /// </summary>
            [Display(Order = -1)]
            [DisplayName("Satır Numarası")]
            [Editable(false)]
            public int rownumber { get; set; }


            /// <summary>
            /// Position of a row inside its group. The row with the highest position in a group
            /// receives the group total.
            /// </summary>
            [Display(Order = -1)]
            [DisplayName("Cari Satır Numarası")]
            [Editable(false)]
            public int carirownumber { get; set; }


            /// <summary>
            /// Payable amount of a row. In the summary grid it holds the sum for one currency.
            /// </summary>
            [DisplayName("Tutar")]
            [Editable(false)]
            public decimal odenecektutar { get; set; }

            [Display(Order = -1)]
            [DisplayName("Döviz No")]
            [Editable(false)]
            public int doviz { get; set; }

            /// <summary>
            /// Currency symbol. Summary rows are keyed and matched by this text.
            /// </summary>
            [DisplayName("Döviz")]
            [Editable(false)]
            public string dovizsembolu { get; set; }
        }

        /// <summary>
        /// Helper that shows every message box in this form.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        #endregion

        #region Formlar
        //**********************FORMLAR******************
        public frm_285_odemelistesi()
        {
            // The designer controls must exist before the ribbon settings below touch them.
            InitializeComponent();
            _mdl = new ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            datalist = new List<DATA>();

            // Stops F10 from being taken for keyboard menu access, so the key stays free for the
            // form.
            ribbon.Manager.UseF10KeyForMenu = false;
            // The session's tab-form setting picks the ribbon style. The same setting later
            // decides whether the loading panel is sized to the parent or to this form.
            if (Utilities.Oturum.o.session.program.tabformkullan)
            {
                ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            }
            else
            {
                ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            }
        }
        #endregion

        #region Butonlar Ve Panel
        //****************BUTONLAR VE PANEL İŞLEMLERİ**********************
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The loading panel opens before the server call, and every exit path below closes
                // it again.
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                Stopwatch stopWatch = new Stopwatch(); stopWatch.Start();
                // Both editor values are cut to the date part. The first is the balance date and
                // the second is the payment day date.
                TeldaRia.DefaultReturn val = _mdl.Listele(dtbakiyetarihi.DateTime.Date, dtreferanstarihi.DateTime.Date);
                // Converts milliseconds to seconds with two decimals in the current culture's
                // format. For example, 1534 ms shows as 1.53 followed by " sn" in the status bar.
                stopWatch.Stop(); lbltime.Caption = ""; lbltime.Caption = ((decimal)stopWatch.ElapsedMilliseconds * (decimal)0.001).ToString("N2") + " sn";
                // On failure, Sonuc carries message text instead of JSON, so it is shown as a
                // warning.
                if (val.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                // On success, Sonuc is a JSON data set. Table 0 holds payment rows and table 1 the
                // balance comparison.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(val.Sonuc);
                // A null data set clears both grids so rows from an earlier listing do not stay on
                // screen.
                if (ds == null)
                {
                    SharedForms.Loading.Close();
                    gridcontrol.DataSource = null;
                    gridcontrolbakiye.DataSource = null;
                    return;
                }
                // Table 0 is passed through JSON into DATA so LINQ can group by currency and by
                // group number. Columns that DATA lacks are ignored.
                datalist = JsonConvert.DeserializeObject<List<DATA>>(TeldaRia.Tools.tojson(ds.Tables[0]));
                // PopulateColumns rebuilds the columns from the new table, so every caption,
                // format and lock below has to be applied again after each listing.
                gridcontrol.DataSource = ds.Tables[0];
                gridview.PopulateColumns();

                gridcontrolbakiye.DataSource = ds.Tables[1];
                gridviewbakiye.PopulateColumns();


                // Builds one summary row per currency symbol with the summed amount. For example,
                // rows of 100 and 250 in one currency and 40 in another give two rows, 350 and 40.
                // Later edits only update these rows and never add new ones.
                List<DATA> dat = new List<DATA>();
                foreach (var item in datalist.GroupBy(x => x.dovizsembolu))
                {
                    DATA sdata = new DATA();
                    sdata.odenecektutar = item.Sum(x => x.odenecektutar);
                    sdata.dovizsembolu = item.Key;
                    dat.Add(sdata);
                }
                gridcontroltoplamodeme.DataSource = dat;
                gridviewtoplamodeme.PopulateColumns();

                // For each group, takes the highest position and the group's total amount, then
                // writes that total into toplamodeme on the grid row with that group and position.
                // For example, group 3 with positions 1, 2, 3 and amounts 100, 50, 0 puts 150 on
                // position 3. The inner loop breaks at the first match.
                foreach (var item in datalist.GroupBy(x => x.rownumber))
                {
                    int cari_maxsira = datalist.Where(x => x.rownumber == TeldaRia.Tools.Tamsayi(item.Key)).Max(x => x.carirownumber);
                    decimal top_odenecek = TeldaRia.Tools.getdeci(datalist.Where(x => x.rownumber == TeldaRia.Tools.Tamsayi(item.Key)).Sum(x => x.odenecektutar));
                    for (int i = 0; i < gridview.RowCount; i++)
                    {
                        int satirno = TeldaRia.Tools.Tamsayi(gridview.GetRowCellValue(i, gridview.Columns["rownumber"]));
                        int carisatirno = TeldaRia.Tools.Tamsayi(gridview.GetRowCellValue(i, gridview.Columns["carirownumber"]));
                        if (satirno != item.Key)
                        {
                            continue;
                        }
                        if (carisatirno == cari_maxsira)
                        {
                            // Writing toplamodeme raises CellValueChanged, but that handler reacts
                            // only to odenecektutar, so no recalculation starts here.
                            gridview.SetRowCellValue(i, gridview.Columns["toplamodeme"], top_odenecek);
                            break;
                        }
                    }
                }


                // Columns are found by field name. If the returned table lacks one of these, the
                // null column makes the next assignments throw, and the catch block below shows
                // the error.
                GridColumn rownumber = gridview.Columns["rownumber"];
                GridColumn carirownumber = gridview.Columns["carirownumber"];
                GridColumn carikod = gridview.Columns["carikod"];
                GridColumn cariunvan = gridview.Columns["cariunvan"];
                GridColumn dovizsembolu = gridview.Columns["dovizsembolu"];
                GridColumn vadedurumu = gridview.Columns["vadedurumu"];
                GridColumn reftarih = gridview.Columns["reftarih"];
                GridColumn doviz = gridview.Columns["doviz"];
                GridColumn tablename = gridview.Columns["tablename"];
                GridColumn evraktip = gridview.Columns["evraktip"];
                GridColumn evrakseri = gridview.Columns["evrakseri"];
                GridColumn evraksira = gridview.Columns["evraksira"];
                GridColumn odenecektutar = gridview.Columns["odenecektutar"];
                GridColumn toplamodeme = gridview.Columns["toplamodeme"];
                GridColumn evrakonay = gridview.Columns["evrakonay"];
                GridColumn vadetarihi = gridview.Columns["vadetarihi"];
                GridColumn meblag = gridview.Columns["meblag"];
                GridColumn grup = gridview.Columns["grup"];
                GridColumn cha_meblag = gridview.Columns["cha_meblag"];
                GridColumn odemeonay = gridview.Columns["odemeonay"];
                GridColumn evr_onaysiz = gridview.Columns["evr_onaysiz"];
                GridColumn karaliste = gridview.Columns["karaliste"];
                GridColumn yenievrak = gridview.Columns["yenievrak"];
                // VisibleIndex -1 hides a column but keeps its value in the row. The action
                // handlers read the group numbers and document keys from these hidden columns by
                // name.
                rownumber.VisibleIndex = -1; rownumber.Caption = "Satır No";
                carirownumber.VisibleIndex = -1; carirownumber.Caption = "Cari Satır No";
                carikod.Caption = "Cari Kod";
                vadetarihi.Caption = "Vade Tarihi";
                doviz.Caption = "Doviz No"; doviz.VisibleIndex = -1;
                tablename.Caption = "Tablo Adı"; tablename.VisibleIndex = -1;
                evraktip.Caption = "Evrak Tipi Numarası"; evraktip.VisibleIndex = -1;
                evrakseri.Caption = "Evrak Seri"; evrakseri.VisibleIndex = -1;
                evraksira.Caption = "Evrak Sıra"; evraksira.VisibleIndex = -1;
                grup.VisibleIndex = -1; grup.Caption = "Grup No";
                cha_meblag.Caption = "Evrak Tutarı";
                karaliste.Caption = "Değerlendirme"; karaliste.VisibleIndex = -1;

                // The reference date column is captioned with the balance date in dd.MM.yyyy form.
                reftarih.Caption = dtbakiyetarihi.DateTime.Date.ToString("dd.MM.yyyy");
                cariunvan.Caption = "Cari Unvan";
                dovizsembolu.Caption = "Döviz";
                vadedurumu.Caption = "Vade Durumu";
                odenecektutar.Caption = "Ödenecek Tutar";
                toplamodeme.Caption = "Toplam Ödeme";
                evrakonay.Caption = "Evrak Onay";
                // Flag columns get a checked-list filter popup, so the user picks true or false
                // from a list.
                evrakonay.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                odemeonay.Caption = "Ödeme Onay";
                odemeonay.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                meblag.Caption = "Evrak Kalan Tutar";
                evr_onaysiz.Caption = "Onaysız Evrak";
                evr_onaysiz.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                yenievrak.Caption = "Yeni Evrak"; yenievrak.VisibleIndex = -1;
                yenievrak.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;

                // Sort işleminin hızlandırılması için (Grid ve Ribbon durumuna göre yapılan cok yavaslıyordu)
                gridview.BeginSort();
                // try/finally makes EndSort run even if grouping or filtering throws, so the view
                // is not left in a suspended sort state.
                try
                {
                    gridview.ClearGrouping(); // Önceki groupları temizlemeyi unutmayınız. Boyle hatalar olmakta daha önce kullanılmıs groupların olabilmesi ihtimaline binaen.
                    gridview.ClearColumnsFilter(); // Column ların Filtrelerini temizlemeyi unutmayınız.

                    // Groups by account title, then currency, then due status, in the same order
                    // as the grouping check box handler, so both give the same layout.
                    if (chkgrup.Checked)
                    {
                        cariunvan.GroupIndex = 0;
                        dovizsembolu.GroupIndex = 1;
                        vadedurumu.GroupIndex = 2;
                        gridview.ExpandAllGroups();
                    }
                    // ClearColumnsFilter above removed any earlier filter, so the overdue filter
                    // is applied again here. The status column is hidden because every remaining
                    // row would show the same value.
                    if (chkgecmisvade.Checked)
                    {
                        vadedurumu.FilterInfo = new ColumnFilterInfo("[vadedurumu] = 'Geçmiş'");
                        vadedurumu.VisibleIndex = -1;
                    }
                }
                finally
                {
                    gridview.EndSort();
                }

                // Date columns show dd.MM.yyyy. Double columns show N2 with a sum in the footer.
                // Every column is locked here, so the amount column is unlocked only after this
                // loop; the unlock line must stay below it.
                for (int i = 0; i < gridview.Columns.Count; i++)
                {
                    if (gridview.Columns[i].ColumnType == typeof(DateTime))
                    {
                        gridview.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridview.Columns[i].DisplayFormat.FormatString = "dd.MM.yyyy";
                    }
                    else if (gridview.Columns[i].ColumnType == typeof(double))
                    {
                        gridview.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridview.Columns[i].DisplayFormat.FormatString = "N2";
                        gridview.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridview.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                    gridview.Columns[i].OptionsColumn.AllowEdit = false;

                }

                // Summary amounts come from the decimal property of DATA, which is why decimal is
                // accepted here as well as double.
                for (int i = 0; i < gridviewtoplamodeme.Columns.Count; i++)
                {
                    if (gridviewtoplamodeme.Columns[i].ColumnType == typeof(double) || gridviewtoplamodeme.Columns[i].ColumnType == typeof(decimal))
                    {
                        gridviewtoplamodeme.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridviewtoplamodeme.Columns[i].DisplayFormat.FormatString = "N2";
                        gridviewtoplamodeme.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridviewtoplamodeme.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }

                // The balance grid is read-only in the designer and only gets number formats and
                // footer sums.
                for (int i = 0; i < gridviewbakiye.Columns.Count; i++)
                {
                    if (gridviewbakiye.Columns[i].ColumnType == typeof(double) || gridviewbakiye.Columns[i].ColumnType == typeof(decimal))
                    {
                        gridviewbakiye.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridviewbakiye.Columns[i].DisplayFormat.FormatString = "N2";
                        gridviewbakiye.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridviewbakiye.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }

                // The payable amount is the only editable column. ShowingEditor can still refuse
                // the editor for excluded accounts.
                odenecektutar.OptionsColumn.AllowEdit = true;

                gridview.BestFitColumns();
                // Fixed widths replace the best-fit result for the title and document type
                // columns.
                gridview.Columns["cariunvan"].Width = 250;
                gridview.Columns["evraktip"].Width = 120;
                gridviewtoplamodeme.BestFitColumns();
                gridviewbakiye.BestFitColumns();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                // Re-enables the form in case the exception came while it was disabled around a
                // message box, and closes the loading panel.
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frm_285_odemelistesi_Load(object sender, EventArgs e)
        {
            // Both default dates come from StartOfWeek applied to the current time: Sunday for the
            // balance date and Friday for the payment day date.
            dtbakiyetarihi.EditValue = TeldaRia.Tools.StartOfWeek(DateTime.Now, DayOfWeek.Sunday);
            dtreferanstarihi.EditValue = TeldaRia.Tools.StartOfWeek(DateTime.Now, DayOfWeek.Friday);
            // Places the splitter so the right panel with the currency totals is about 165 pixels
            // wide, measured against the primary screen width rather than the form width.
            splitContainerControl1.SplitterPosition = Screen.PrimaryScreen.Bounds.Width - 165;
        }

        private void chkgecmisvade_CheckedChanged(object sender, EventArgs e)
        {
            // Exceptions are swallowed. For example, before the first listing these columns do not
            // exist and the lookups return null.
            try
            {
                GridColumn vadedurumu = gridview.Columns["vadedurumu"];
                GridColumn reftarih = gridview.Columns["reftarih"];
                // When checked, only rows whose status is 'Geçmiş' stay visible, and the status
                // column is hidden.
                if (chkgecmisvade.Checked)
                {
                    vadedurumu.FilterInfo = new ColumnFilterInfo("[vadedurumu] = 'Geçmiş'");
                    vadedurumu.VisibleIndex = -1;
                }
                else
                {
                    // When unchecked, every column filter is cleared, including the new-document
                    // filter. The status column goes back one position before the reference date
                    // column; for example, reftarih at 6 puts vadedurumu at 5.
                    gridview.ClearColumnsFilter();
                    vadedurumu.VisibleIndex = reftarih.VisibleIndex - 1;
                }
                gridview.BestFitColumns();
            }
            catch (Exception)
            {
            }
        }

        private void chkgrup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Grouping is always cleared first, so unchecking leaves a flat list with nothing
                // else to do.
                gridview.ClearGrouping();
                GridColumn cariunvan = gridview.Columns["cariunvan"];
                GridColumn dovizsembolu = gridview.Columns["dovizsembolu"];
                GridColumn vadedurumu = gridview.Columns["vadedurumu"];
                if (chkgrup.Checked)
                {
                    cariunvan.GroupIndex = 0;
                    dovizsembolu.GroupIndex = 1;
                    vadedurumu.GroupIndex = 2;
                    gridview.ExpandAllGroups();
                }
                gridview.BestFitColumns();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rules run top to bottom, and a later rule that sets the same property wins. Group
        /// banding comes first, then the partial payment colour, then per-column colours, and
        /// finally the focused row overrides everything.
        /// </summary>
        private void gridview_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView grdvw = sender as GridView;
            // Negative handles are group rows, which have no cell data to style.
            if (e.RowHandle < 0)
                return;
            int rowhandle = TeldaRia.Tools.Tamsayi(grdvw.GetRowCellValue(e.RowHandle, grdvw.Columns["rownumber"]));
            string vadedurumu = TeldaRia.Tools.getstring(grdvw.GetRowCellValue(e.RowHandle, grdvw.Columns["vadedurumu"]));
            bool evr_onaysiz = TeldaRia.Tools.getbool(grdvw.GetRowCellValue(e.RowHandle, grdvw.Columns["evr_onaysiz"]));
            bool karaliste = TeldaRia.Tools.getbool(grdvw.GetRowCellValue(e.RowHandle, grdvw.Columns["karaliste"]));
            bool yenievrak = TeldaRia.Tools.getbool(grdvw.GetRowCellValue(e.RowHandle, grdvw.Columns["yenievrak"]));
            decimal odenecektutar = TeldaRia.Tools.getdeci(grdvw.GetRowCellValue(e.RowHandle, grdvw.Columns["odenecektutar"]));
            decimal meblag = TeldaRia.Tools.getdeci(grdvw.GetRowCellValue(e.RowHandle, grdvw.Columns["meblag"]));

            // The variable called rowhandle holds the group number, so whole groups alternate:
            // even groups such as 2 and 4 get grey, odd groups stay plain.
            if (rowhandle % 2 == 0)
            {
                e.Appearance.BackColor = Color.FromArgb(217, 217, 217);
            }


            if (yenievrak == true)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
            }

            // Orange marks a partial payment, where the amount is positive but below the remaining
            // amount (for example, 300 of 1000). A zero amount or a full payment keeps the banding
            // colour.
            if (odenecektutar < meblag && odenecektutar > 0)
            {
                e.Appearance.BackColor = Color.FromArgb(250, 100, 50);
            }

            if (e.Column.FieldName == "vadedurumu" && vadedurumu == "Geçmiş")
            {
                e.Appearance.ForeColor = Color.Red;
            }
            // Overdue reference dates are red and right-aligned, and 'Gelecek' ones are
            // left-aligned, so their side of the column also separates the two cases.
            if (e.Column.FieldName == "reftarih" && vadedurumu == "Geçmiş")
            {
                e.Appearance.ForeColor = Color.Red;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            if (e.Column.FieldName == "reftarih" && vadedurumu == "Gelecek")
            {
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }
            //Evrak onaysız ise
            if (e.Column.FieldName == "meblag" && evr_onaysiz == true)
            {
                // Yellow marks a document approved as an unapproved document. The exclusion rule
                // that follows sets blue, so an excluded account shows blue even when both flags
                // are set.
                e.Appearance.BackColor = Color.Yellow;
            }
            //Kara Liste
            if (e.Column.FieldName == "meblag" && karaliste == true)
            {
                e.Appearance.BackColor = Color.FromArgb(0, 176, 240);
            }

            //Toplam Ödeme Kolonunun Beholg
            if (e.Column.FieldName == "toplamodeme")
            {
                // The group total column is always bold. Zero totals are blanked by
                // CustomColumnDisplayText, so only the last row of each group shows a figure.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }

            if (e.RowHandle == grdvw.FocusedRowHandle)
            {
                // The focused row overrides every earlier colour and font so it stays readable.
                e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        private void btnonay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Does nothing when no data row is focused, such as on a group row.
            if (gridview.FocusedRowHandle < 0)
                return;
            try
            {
                // Commits a value still being typed, so the checks below read the amount the user
                // sees.
                gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    // In tab-form mode the form is hosted inside a parent, so the panel is sized
                    // and placed over the parent.
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                decimal odenecektutar = TeldaRia.Tools.getdeci(gridview.GetFocusedRowCellValue(gridview.Columns["odenecektutar"]));
                // The upper limit is the remaining amount in the meblag column, not the document
                // total in cha_meblag.
                decimal cha_meblag = TeldaRia.Tools.getdeci(gridview.GetFocusedRowCellValue(gridview.Columns["meblag"]));
                string carikod = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["carikod"]));
                string tablename = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["tablename"]));
                int evraktip = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraktip"]));
                string evrakseri = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["evrakseri"]));
                int evraksira = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraksira"]));
                DateTime vadetarihi = TeldaRia.Tools.getdate(gridview.GetFocusedRowCellValue(gridview.Columns["vadetarihi"]));
                int doviz = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["doviz"]));
                int grup = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["grup"]));
                bool odemeonay = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["odemeonay"]));
                bool evrakonay = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["evrakonay"]));
                bool karaliste = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["karaliste"]));
                // Checks run in this order: excluded account, document not approved, payment
                // already approved, amount zero or less, amount above the remaining amount. For
                // example, with 1000 remaining, 1200 is rejected and 600 is approved.
                if (karaliste)
                {
                    SharedForms.Loading.Close();
                    // The form is disabled while the message box is open and enabled again once it
                    // returns.
                    this.Enabled = false; tl.MesajGoster(this.Text, "İstisnai Carilere Ödeme Onayı Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                if (evrakonay == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Evrak Onayı Olmadan Ödeme Onayı Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                if (odemeonay)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Onaylanmış Ödemeye Yeniden Onay Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                if (odenecektutar <= 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Ödenecek Tutarı Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                if (odenecektutar > cha_meblag)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Ödenecek Tutar Meblağdan Büyük Olamaz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                // Only marks the cell. The approval is stored only when Kaydet sends the table.
                gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.Columns["odemeonay"], true);
                SharedForms.Loading.Close();
            }catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btniptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridview.FocusedRowHandle < 0)
                return;
            try
            {
                gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                decimal odenecektutar = TeldaRia.Tools.getdeci(gridview.GetFocusedRowCellValue(gridview.Columns["odenecektutar"]));
                decimal cha_meblag = TeldaRia.Tools.getdeci(gridview.GetFocusedRowCellValue(gridview.Columns["meblag"]));
                string carikod = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["carikod"]));
                string tablename = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["tablename"]));
                int evraktip = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraktip"]));
                string evrakseri = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["evrakseri"]));
                int evraksira = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraksira"]));
                DateTime vadetarihi = TeldaRia.Tools.getdate(gridview.GetFocusedRowCellValue(gridview.Columns["vadetarihi"]));
                int doviz = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["doviz"]));
                int grup = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["grup"]));
                bool odemeonay = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["odemeonay"]));
                // A row without payment approval is left alone, with no message.
                if (odemeonay == false)
                {
                    SharedForms.Loading.Close();
                    return;
                }
                // Clears the approval and zeroes the amount. The amount change fires
                // CellValueChanged, which recomputes the group and currency totals.
                gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.Columns["odemeonay"], false);
                gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.Columns["odenecektutar"], 0);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnevrakonay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridview.FocusedRowHandle < 0)
                return;
            try
            {
                gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                decimal cha_meblag = TeldaRia.Tools.getdeci(gridview.GetFocusedRowCellValue(gridview.Columns["cha_meblag"]));
                string carikod = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["carikod"]));
                string tablename = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["tablename"]));
                int evraktip = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraktip"]));
                string evrakseri = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["evrakseri"]));
                int evraksira = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraksira"]));
                DateTime vadetarihi = TeldaRia.Tools.getdate(gridview.GetFocusedRowCellValue(gridview.Columns["vadetarihi"]));
                int doviz = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["doviz"]));
                int grup = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["grup"]));
                bool evrakonay = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["evrakonay"]));
                // A document already approved, through this button or through the
                // unapproved-document button, cannot be approved again.
                if (evrakonay)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Onaylanmış Evraka Yeniden Onay Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                // Sets only the approval flag, so evr_onaysiz keeps whatever value it had.
                gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.Columns["evrakonay"], true);
                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnevrakonayiptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridview.FocusedRowHandle < 0)
                return;
            try
            {
                gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                decimal meblag = TeldaRia.Tools.getdeci(gridview.GetFocusedRowCellValue(gridview.Columns["meblag"]));
                string carikod = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["carikod"]));
                string tablename = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["tablename"]));
                int evraktip = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraktip"]));
                string evrakseri = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["evrakseri"]));
                int evraksira = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraksira"]));
                DateTime vadetarihi = TeldaRia.Tools.getdate(gridview.GetFocusedRowCellValue(gridview.Columns["vadetarihi"]));
                int doviz = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["doviz"]));
                int grup = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["grup"]));
                bool evrakonay = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["evrakonay"]));
                bool odemeonay = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["odemeonay"]));
                // A document without approval is left alone, with no message.
                if (evrakonay == false)
                {
                    SharedForms.Loading.Close();
                    return;
                }
                // Payment approval needs document approval, so the payment approval has to be
                // cancelled first (F8) before the document approval can be removed.
                if (odemeonay)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Ödeme Onayını Kaldırdıktan Sonra Evrak Onayını Kaldırınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                // Both flags are cleared, so a document approved as unapproved also loses its
                // yellow mark.
                gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.Columns["evrakonay"], false);
                gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.Columns["evr_onaysiz"], false);
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kaydet = new SaveFileDialog();
                kaydet.Filter = "Excel|*.xls";
                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    string dosyaadi = "";
                    // Removes every ".XLS" or ".xls" anywhere in the chosen name and appends
                    // ".XLS". For example, "rapor.xls" becomes "rapor.XLS".
                    dosyaadi = kaydet.FileName.Replace(".XLS", "").Replace(".XLS", "").Replace(".xls", "").Replace(".xls", "") + ".XLS";
                    gridview.ExportToXls(dosyaadi);

                    DialogResult sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sonuc == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file in the application the
                        // shell associates with its extension.
                        System.Diagnostics.Process.Start(dosyaadi);
                    }
                }
                // The dialog is disposed on both the OK and the cancel path.
                kaydet.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kaydet = new SaveFileDialog();
                kaydet.Filter = "Excel|*.xlsx";
                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    string dosyaadi = "";
                    // The longer extension is removed first. If ".XLS" went first, "rapor.XLSX"
                    // would leave "raporX" and end up as "raporX.XLSX".
                    dosyaadi = kaydet.FileName.Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";

                    DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    // WYSIWYG export writes the grid as it is displayed, including grouping and
                    // display formats.
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = "ORNEK YAZILIM";
                    options.ShowGridLines = false;
                    // These print options are set on the view itself, so they stay in effect for
                    // later exports and prints from this grid.
                    gridview.OptionsPrint.PrintHorzLines = true;
                    gridview.OptionsPrint.PrintVertLines = true;
                    gridview.OptionsPrint.AutoWidth = false;

                    gridview.ExportToXlsx(dosyaadi, options);
                    DialogResult sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sonuc == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dosyaadi);
                    }
                }
                kaydet.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnpdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kaydet = new SaveFileDialog();
                kaydet.Filter = "PDF|*.pdf";
                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    string dosyaadi = "";
                    // Same name handling as the Excel export: ".PDF" or ".pdf" is removed and
                    // ".PDF" appended.
                    dosyaadi = kaydet.FileName.Replace(".PDF", "").Replace(".pdf", "") + ".PDF";
                    gridview.ExportToPdf(dosyaadi);

                    DialogResult sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sonuc == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dosyaadi);
                    }
                }
                kaydet.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnhtml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog kaydet = new SaveFileDialog();
                kaydet.Filter = "HTML|*.html";
                if (kaydet.ShowDialog() == DialogResult.OK)
                {
                    string dosyaadi = "";
                    // ".HTML" or ".html" is removed and ".HTML" appended.
                    dosyaadi = kaydet.FileName.Replace(".HTML", "").Replace(".html", "") + ".HTML";
                    gridview.ExportToHtml(dosyaadi);

                    DialogResult sonuc = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (sonuc == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(dosyaadi);
                    }

                }
                kaydet.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnonaysizevrak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridview.FocusedRowHandle < 0)
                return;
            try
            {
                gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                decimal cha_meblag = TeldaRia.Tools.getdeci(gridview.GetFocusedRowCellValue(gridview.Columns["cha_meblag"]));
                string carikod = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["carikod"]));
                string tablename = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["tablename"]));
                int evraktip = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraktip"]));
                string evrakseri = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["evrakseri"]));
                int evraksira = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraksira"]));
                DateTime vadetarihi = TeldaRia.Tools.getdate(gridview.GetFocusedRowCellValue(gridview.Columns["vadetarihi"]));
                int doviz = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["doviz"]));
                int grup = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["grup"]));
                bool evrakonay = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["evrakonay"]));
                // Refused for a document that already has an approval, the same check as the
                // normal document approval.
                if (evrakonay)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Onaylanmış Evraka Yeniden Onay Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                // Sets both flags. The document counts as approved, so payment approval is
                // allowed, while evr_onaysiz paints its remaining amount yellow.
                gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.Columns["evrakonay"], true);
                gridview.SetRowCellValue(gridview.FocusedRowHandle, gridview.Columns["evr_onaysiz"], true);
                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridview_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "toplamodeme")
            {
                // Zero totals are shown blank so that only the last row of each group shows a
                // figure. The cell value itself stays 0.
                if (TeldaRia.Tools.getdeci(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }
        }

        private void gridview_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Reacts only to payable amount edits. The toplamodeme and summary writes below
            // therefore do not start this path again.
            if (e.Column.FieldName == "odenecektutar")
            {
                //Cari ödemeleri toplayalım ve son satıra yazalım
                decimal odenecektutar = new decimal();
                int rownumber = TeldaRia.Tools.Tamsayi(gridview.GetRowCellValue(e.RowHandle, gridview.Columns["rownumber"]));
                // Takes the highest position in the edited row's group from the copy built at
                // listing time.
                int cari_maxsira = datalist.Where(x => x.rownumber == rownumber).Max(x => x.carirownumber);

                // Scans rows in order and adds up the amount of each row in the same group until
                // it reaches the row with the highest position, then writes the running sum there
                // and stops. For example, positions 1, 2, 3 holding 100, 0, 75 give 175 on
                // position 3.
                for (int i = 0; i < gridview.RowCount; i++)
                {
                    int rownumber2 = TeldaRia.Tools.Tamsayi(gridview.GetRowCellValue(i, gridview.Columns["rownumber"]));
                    int carirownumber = TeldaRia.Tools.Tamsayi(gridview.GetRowCellValue(i, gridview.Columns["carirownumber"]));
                    if (rownumber2 != rownumber)
                        continue;


                    decimal toplam_odeme = TeldaRia.Tools.getdeci(gridview.GetRowCellValue(i, gridview.Columns["odenecektutar"]));
                    odenecektutar = odenecektutar + toplam_odeme;
                    if (carirownumber != cari_maxsira)
                        continue;
                    else
                    {
                        gridview.SetRowCellValue(i, gridview.Columns["toplamodeme"], odenecektutar);
                        break;
                    }
                }

                //TOPLAM ÖDEMELERi FOOTERA AKTARALIM HER DOVİZ İÇİN AYRI AYRI
                List<DATA> dat = new List<DATA>();
                // Collects the amount and currency of every grid row so the currency totals are
                // rebuilt from current cell values rather than from the listing copy.
                for (int i = 0; i < gridview.RowCount; i++)
                {
                    DATA sdata = new DATA();
                    sdata.odenecektutar = TeldaRia.Tools.getdeci(gridview.GetRowCellValue(i, gridview.Columns["odenecektutar"]));
                    sdata.dovizsembolu = TeldaRia.Tools.getstring(gridview.GetRowCellValue(i, gridview.Columns["dovizsembolu"]));
                    dat.Add(sdata);
                }
                // Updates only currencies that already have a row in the summary grid. For
                // example, amounts 100 and 200 in one currency set that row to 300.
                for (int i = 0; i < gridviewtoplamodeme.RowCount; i++)
                {
                    string dovizsembol = TeldaRia.Tools.getstring(gridviewtoplamodeme.GetRowCellValue(i, gridviewtoplamodeme.Columns["dovizsembolu"]));
                    decimal toplam_odeme = new decimal();
                    toplam_odeme = dat.Where(x => x.dovizsembolu == dovizsembol).Sum(x => x.odenecektutar);

                    gridviewtoplamodeme.SetRowCellValue(i, gridviewtoplamodeme.Columns["odenecektutar"], toplam_odeme);
                }
            }
        }

        private void btnodemelistesindedegerlendirilmesin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridview.FocusedRowHandle < 0)
                return;
            try
            {
                gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                string carikod = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["carikod"]));
                // The server marks the account as excluded first, and the grid flags are changed
                // only if that call succeeds.
                TeldaRia.DefaultReturn val = _mdl.OdemeListesindeDegerlendirme(carikod);
                if (val.Basarili== false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                //Gridin Tümünde gez cari varsa değerlendirilmeyecek olarak güncelle.
                for (int i = 0; i < gridview.RowCount; i++)
                {
                    string caritest = TeldaRia.Tools.getstring(gridview.GetRowCellValue(i, gridview.Columns["carikod"]));
                    if (caritest != carikod)
                    {
                        continue;
                    }
                    // Every row of that account is flagged and its amount zeroed. Each zeroing
                    // fires CellValueChanged, so the totals follow.
                    gridview.SetRowCellValue(i, gridview.Columns["karaliste"], true);
                    gridview.SetRowCellValue(i, gridview.Columns["odenecektutar"], 0);
                }
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            // Tab headers are hidden in the designer, so the selected ribbon page is the only way
            // to switch. Any page other than the payment page shows the exclusion list.
            if (ribbon.SelectedPage.Name == "ribbonpageodeme")
            {
                pagekaraliste.PageVisible = false;
                pageodemelistesi.PageVisible = true;
            }
            else
            {
                pagekaraliste.PageVisible = true;
                pageodemelistesi.PageVisible = false;
            }

        }

        private void btndegerlendirilmeyecekcariler_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Cleared before the call, so a failed call leaves an empty grid instead of an old
                // list.
                gridcontrolkaraliste.DataSource = null;
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                Stopwatch stopWatch = new Stopwatch(); stopWatch.Start();
                TeldaRia.DefaultReturn val = _mdl.CarilerListele();
                stopWatch.Stop(); lbltime.Caption = ""; lbltime.Caption = ((decimal)stopWatch.ElapsedMilliseconds * (decimal)0.001).ToString("N2") + " sn";
                if (val.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                // The returned JSON is read as one table. The code below expects its columns sec,
                // cari_kod and karaliste.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(val.Sonuc);
                gridcontrolkaraliste.DataSource = dt;
                gridviewkaraliste.PopulateColumns();

                GridColumn sec = gridviewkaraliste.Columns["sec"];
                GridColumn carikod = gridviewkaraliste.Columns["cari_kod"];
                GridColumn karaliste = gridviewkaraliste.Columns["karaliste"];

                karaliste.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                sec.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                sec.Caption = "Seç";
                carikod.Caption = "Cari Kod";
                karaliste.Caption = "Kara Liste";

                // Every column is locked, then only the selection column is unlocked; that order
                // keeps sec editable.
                for (int i = 0; i < gridviewkaraliste.Columns.Count; i++)
                {
                    gridviewkaraliste.Columns[i].OptionsColumn.AllowEdit = false;
                }

                sec.OptionsColumn.AllowEdit = true;

                gridviewkaraliste.BestFitColumns();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btndegerlendirme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Needs a focused row, although the action itself works on every checked row, not only
            // the focused one.
            if (gridviewkaraliste.FocusedRowHandle < 0)
                return;
            try
            {
                // Commits a check box still being edited, so its value is already in the DataTable
                // before it is read.
                gridviewkaraliste.PostEditor();
                DataTable karalistedt = gridcontrolkaraliste.DataSource as DataTable;
                // Passing the table through JSON into CARILIST keeps only the selection flag and
                // the account code of each row.
                List<CARILIST> all_list = JsonConvert.DeserializeObject<List<CARILIST>>(TeldaRia.Tools.tojson(karalistedt));
                List<CARILIST> karalist = all_list.FindAll(x => x.sec == true);
                if (karalist.Count==0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Seçili Satır Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }

                // Number of checked accounts, shown in the progress text, for example "2 / 5".
                int countseckullanici = karalist.Where(x => x.sec == true).Count();
                int sayac = 1;
                // One server call per checked account. The loop stops at the first failure, and
                // the accounts already processed stay excluded.
                foreach (var item in all_list.Where(x=>x.sec==true))
                {
                    SharedForms.Loading.Description(sayac.ToString() + " / " + countseckullanici);
                    TeldaRia.DefaultReturn val = _mdl.OdemeListesindeDegerlendirme(TeldaRia.Tools.getstring(item.cari_kod));
                    sayac++;
                    if (val.Basarili == false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false; tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                        return;
                    }
                }
                SharedForms.Loading.Close();
                // Reloads the list by calling the list handler directly; that handler does not use
                // its arguments, so null is passed.
                btndegerlendirilmeyecekcariler_ItemClick(null, null);
            }

            catch (Exception ex)
            {
                // The form is disabled while the error message is shown and enabled again after
                // it.
                this.Enabled = false;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        private void btndegerlendirmekaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridviewkaraliste.FocusedRowHandle < 0)
                return;
            try
            {
                gridviewkaraliste.PostEditor();
                DataTable karalistedt = gridcontrolkaraliste.DataSource as DataTable;
                List<CARILIST> all_list = JsonConvert.DeserializeObject<List<CARILIST>>(TeldaRia.Tools.tojson(karalistedt));
                List<CARILIST> karalist = all_list.FindAll(x => x.sec == true);
                if (karalist.Count == 0)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, "Seçili Satır Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                int countseckullanici = karalist.Where(x => x.sec == true).Count();
                int sayac = 1;
                foreach (var item in all_list.Where(x => x.sec == true))
                {
                    SharedForms.Loading.Description(sayac.ToString() + " / " + countseckullanici);
                    // Same flow as exclusion, but each checked account has its exclusion removed
                    // on the server.
                    TeldaRia.DefaultReturn val = _mdl.OdemeListesindeDegerlendirmeKaldir(TeldaRia.Tools.getstring(item.cari_kod));
                    sayac++;
                    if (val.Basarili==false)
                    {
                        SharedForms.Loading.Close();
                        this.Enabled = false; tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                        return;
                    }
                }
                SharedForms.Loading.Close();
                // The list is reloaded after every account has been processed, so the flags shown
                // come from the server.
                btndegerlendirilmeyecekcariler_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = false;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Minimal row shape for reading the exclusion grid. The property names match the column
        /// names sec and cari_kod exactly, which is how the JSON conversion fills them.
        /// </summary>
        private class CARILIST
        {
            public bool sec { get; set; }
            public string cari_kod { get; set; }
        }

        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only checks or unchecks the selection cells; nothing is sent until the action
            // buttons run.
            for (int i = 0; i < gridviewkaraliste.RowCount; i++)
            {
                gridviewkaraliste.SetRowCellValue(i, gridviewkaraliste.Columns["sec"], true);
            }
        }

        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridviewkaraliste.RowCount; i++)
            {
                gridviewkaraliste.SetRowCellValue(i, gridviewkaraliste.Columns["sec"], false);
            }
        }

        private void gridview_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView grdvw = sender as GridView;
            // The exclusion flag is read from the focused row of the main grid.
            bool karaliste = TeldaRia.Tools.getbool(gridview.GetFocusedRowCellValue(gridview.Columns["karaliste"]));
            if (grdvw.FocusedColumn.FieldName == "odenecektutar")
            {
                // While the permission field is false, the amount editor is refused on excluded
                // rows, so their zeroed amounts cannot be typed over.
                if (karaliste && karalisteodemeyapabilir == false)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Starts false. Only ShowingEditor reads it, to decide whether excluded rows may get an
        /// amount.
        /// </summary>
        bool karalisteodemeyapabilir = false;

        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try{
                // Commits a value still being typed so it is part of the table that gets sent.
                gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan)
                {
                    SharedForms.Loading.Show(this.Parent.Size, this.Parent.Location);
                }
                else
                {
                    SharedForms.Loading.Show(this.Size, this.Location);
                }
                DataTable datat = gridcontrol.DataSource as DataTable;
                // The whole table is sent, including hidden columns and the locally changed flags
                // and amounts. JSON conversion maps column names onto the BaseClass properties.
                List<ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi.BaseClass> data = JsonConvert.DeserializeObject<List<ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi.BaseClass>>(TeldaRia.Tools.tojson(datat));
                // The payment day date is sent with the rows. On success the panel just closes and
                // no message is shown.
                TeldaRia.DefaultReturn val = _mdl.Kaydet(data, dtreferanstarihi.DateTime.Date);
                if (val.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }

                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkyenievrak_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                GridColumn yenievrak = gridview.Columns["yenievrak"];
                if (chkyenievrak.Checked)
                {
                    // Keeps only rows flagged as new. The filter works even though the column is
                    // hidden.
                    yenievrak.FilterInfo = new ColumnFilterInfo("[yenievrak] = true");
                }
                else
                {
                    // Clears every column filter, including the overdue filter set by the other
                    // check box.
                    gridview.ClearColumnsFilter();
                }
                gridview.BestFitColumns();
            }
            catch (Exception)
            {
            }
        }

        private void btnformtasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Sistem.PrintOptions.PrintFunctions pf = new Sistem.PrintOptions.PrintFunctions();
                DataTable datat = gridcontrol.DataSource as DataTable;
                DataSet ds = new DataSet();
                // The designer works on a copy of the table inside a new data set. 285 is passed
                // as the form number together with this form.
                ds.Tables.Add(datat.Copy());
                TeldaRia.DefaultReturn val = pf.FormTasarla(Utilities.Oturum.o,285, "", ds, this);
            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnfaturagoster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try { 
                // Does nothing when no data row is focused.
                if (gridview.FocusedRowHandle < 0)
                    return;

                int evraktipi= TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraktip"]));
                string evrakSeri = TeldaRia.Tools.getstring(gridview.GetFocusedRowCellValue(gridview.Columns["evrakseri"]));
                int evrakSira = TeldaRia.Tools.Tamsayi(gridview.GetFocusedRowCellValue(gridview.Columns["evraksira"]));

                // The model looks up the invoice file path for the document type, series and
                // sequence, and returns it in Sonuc.
                TeldaRia.DefaultReturn val = _mdl.FaturaDosyaYolu(evraktipi, evrakSeri, evrakSira);
                if (val.Basarili == false)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false; tl.MesajGoster(this.Text, val.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning); this.Enabled = true;
                    return;
                }
                string dosyaYolu = val.Sonuc;
                // An empty path ends quietly, with no message.
                if (string.IsNullOrEmpty(dosyaYolu))
                {
                    return;
                }
                // Opens the file with the application the shell associates with it.
                System.Diagnostics.Process.Start(dosyaYolu);
            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOperasyonOdemeListesiAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Commits a value still being typed before the table is read.
                gridview.PostEditor();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DataTable datat = gridcontrol.DataSource as DataTable;
                List<ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi.BaseClass> data = JsonConvert.DeserializeObject<List<ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi.BaseClass>>(TeldaRia.Tools.tojson(datat));
                // Keeps rows with document type 0 that are not excluded, have a positive
                // OdakOdenecekTutar, and whose account code starts with "320". The other export
                // button takes codes not starting with "320", so each account code goes to only
                // one of the two exports.
                var secilenler = data.Where(x => x.evraktip == 0 && !x.karaliste && TeldaRia.Tools.getdeci(x.OdakOdenecekTutar) > 0 && x.carikod.StartsWith("320"));
                // The delegate picks which amount fills the Ödenecek Tutar column of the sheet.
                KapamaListesiOlustur(secilenler, x => TeldaRia.Tools.getdeci(x.OdakOdenecekTutar));
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOdemeListesiniAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridview.PostEditor();
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                DataTable datat = gridcontrol.DataSource as DataTable;
                List<ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi.BaseClass> data = JsonConvert.DeserializeObject<List<ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi.BaseClass>>(TeldaRia.Tools.tojson(datat));
                // Keeps rows that are not excluded, have a positive payable amount and an account
                // code not starting with "320", with no document type condition.
                var secilenler = data.Where(x => !x.karaliste && TeldaRia.Tools.getdeci(x.odenecektutar) > 0 && !x.carikod.StartsWith("320"));
                KapamaListesiOlustur(secilenler, x => TeldaRia.Tools.getdeci(x.odenecektutar));
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Seçilen ödemeleri kapama aktarımı için tabloya yazar ve kaydetme penceresini açar
        private void KapamaListesiOlustur(IEnumerable<ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi.BaseClass> liste, Func<ZallaNix.FinansYonetimi.Operasyonlar.mdl_285_odemelistesi.BaseClass, decimal> odenecek)
        {
            // Off-screen spreadsheet control, used only to build the workbook and show its save
            // dialog.
            DevExpress.XtraSpreadsheet.SpreadsheetControl tablo = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            DevExpress.Spreadsheet.Worksheet sayfa = tablo.Document.Worksheets.ActiveWorksheet;

            // Twenty headers in row 0. Cells are filled by index, so this order must match the
            // value order below.
            string[] basliklar = { "Evrak Tipi", "Evrak Seri", "Evrak Sıra", "Cari Kod", "Cari Unvan", "Vergi No", "IBAN", "Belge Tarihi", "Belge No", "Matrah",
                "KDV", "Tevkifat", "Evrak Toplamı", "Evraklar Tamamlandı", "Ödenecek Tutar", "Vade Tarihi", "Vade Gün", "Fatura Tipi", "Proje Kodu", "Şube" };
            for (int k = 0; k < basliklar.Length; k++)
            {
                sayfa.Rows[0][k].SetValue(basliklar[k]);
            }

            // Data starts at row 1, under the headers. The filtered query passed in is evaluated
            // here.
            int satir = 1;
            foreach (var item in liste)
            {
                // Document type, series, sequence and account code are written as text. Amounts
                // and dates keep their types, so the column formats below apply to them.
                object[] degerler = { item.evraktip.ToString(), item.evrakseri.ToString(), item.evraksira.ToString(), item.carikod.ToString(), item.cariunvan,
                    item.VergiNo, item.IBAN, item.EvrakTarihi, item.ChaBelgeNo, item.Matrah, item.KDV, item.Tevkifat, item.cha_meblag,
                    item.EvrakTamamlandi ? "Evet" : "Hayır", odenecek(item), item.vadetarihi, item.VadeGun, item.FaturaTipi, item.ProjeKodu, item.Sube };
                for (int k = 0; k < degerler.Length; k++)
                {
                    sayfa.Rows[satir][k].SetValue(degerler[k]);
                }
                satir++;
            }

            // H and P are the 8th and 16th columns, which hold Belge Tarihi and Vade Tarihi.
            foreach (string kolon in new[] { "H", "P" })
            {
                sayfa.Columns[kolon].NumberFormat = "dd.MM.yyyy";
            }
            // J, K, L, M and O are the 10th to 13th and 15th columns: Matrah, KDV, Tevkifat, Evrak
            // Toplamı and Ödenecek Tutar.
            foreach (string kolon in new[] { "J", "K", "L", "M", "O" })
            {
                sayfa.Columns[kolon].NumberFormat = "#,##0.00";
            }
            // Auto-fit runs only over the twenty columns that were filled.
            for (int k = 0; k < basliklar.Length; k++)
            {
                sayfa.Columns[k].AutoFitColumns();
            }

            // Called with no arguments, SaveDocumentAs opens the save dialog, so the user chooses
            // where the workbook goes.
            tablo.SaveDocumentAs();
        }
    }
    #endregion
}
