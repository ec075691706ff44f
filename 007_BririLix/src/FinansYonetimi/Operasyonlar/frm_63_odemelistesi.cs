/*
 * Runs a DevExpress ribbon form that fetches rows from mdl_63_odemelistesi for two chosen dates
 * and binds them to a main grid, a per-currency totals grid and a balance grid. The user then sets
 * the evrakonay, evr_onaysiz and odemeonay flags on rows and edits odenecektutar before Kaydet
 * posts the whole bound table back. btnlistele_ItemClick must run first, because it fills datalist
 * and creates the columns that every other grid handler looks up by field name. Each edit to
 * odenecektutar goes through gridview_CellValueChanged, which recomputes the toplamodeme cell of
 * the edited rownumber group and the per-currency totals. A second tab lists records from
 * CarilerListele, and its sec ticks drive batch calls to OdemeListesindeDegerlendirme or
 * OdemeListesindeDegerlendirmeKaldir.
 */
using Utilities = TeldaRia.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix.FinansYonetimi.Operasyonlar;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using BririLix.Sistem.PrintOptions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;

namespace BririLix.FinansYonetimi.Operasyonlar
{
    /// <summary>
    /// A ribbon form whose handlers share three pieces of state: the mdl instance, the datalist
    /// snapshot taken by the last listing, and the DataTable bound to gridcontrol, which every flag
    /// and amount change edits in place.
    /// </summary>
    public class frm_63_odemelistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Created once in the constructor from the session values. Every server round trip in this
        /// form (Listele, Kaydet, CarilerListele, the two evaluation calls and FaturaDosyaYolu)
        /// goes through this one instance.
        /// </summary>
        mdl_63_odemelistesi mdl = null;
        Sistem.Tools tl = new Sistem.Tools();

        public frm_63_odemelistesi()
        {
            InitializeComponent();
            // The model is built before the first event can fire, so no handler has to check mdl
            // for null.
            mdl = new mdl_63_odemelistesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Starts empty rather than null. Until btnlistele_ItemClick replaces it, any LINQ over
            // datalist sees no rows.
            datalist = new List<DATA>();
            // Turns off F10 as the ribbon menu key, so F10 presses are not taken by the ribbon.
            this.ribbon.Manager.UseF10KeyForMenu = false;
            // tabformkullan picks the ribbon style here. The same flag decides, in every handler
            // below, whether Loading.Show is sized from this.Parent or from the form itself.
            if (Utilities.Oturum.o.session.program.tabformkullan) { this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice; }
            else { this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007; }
        }
        /// <summary>
        /// Read only by gridview_ShowingEditor. While it is false, the odenecektutar editor is
        /// cancelled on any row whose karaliste cell is true.
        /// </summary>
        bool karalisteodemeyapabilir = false;
        /// <summary>
        /// A typed projection of the main table rows, filled by JSON round trip, so only columns
        /// whose names match these properties are copied and every other column is dropped. The
        /// same type also carries the rows of the per-currency totals grid, where the attributes
        /// supply captions when a List&lt;DATA&gt; is bound.
        /// </summary>
        public class DATA
        {
            /// <summary>
            /// The group key. Rows that share a rownumber are summed into one toplamodeme value and
            /// share the same background shade in gridview_RowCellStyle.
            /// </summary>
            [Display(Order = -1), DisplayName("Satır Numarası"), Editable(false)]
            public int rownumber { get; set; }

            /// <summary>
            /// The position inside a rownumber group. The row with the largest carirownumber in a
            /// group is the one that receives the group's toplamodeme.
            /// </summary>
            [DisplayName("Cari Satır Numarası"), Editable(false), Display(Order = -1)]
            public int carirownumber { get; set; }

            /// <summary>
            /// Editable in the main grid. It is summed per rownumber group into toplamodeme and per
            /// dovizsembolu into the totals grid.
            /// </summary>
            [DisplayName("Tutar"), Editable(false)]
            public decimal odenecektutar { get; set; }

            [Display(Order = -1), DisplayName("Döviz No"), Editable(false)]
            public int doviz { get; set; }

            /// <summary>
            /// The grouping key for the per-currency totals. Rows with the same symbol string are
            /// added together regardless of their doviz number.
            /// </summary>
            [DisplayName("Döviz"), Editable(false)]
            public string dovizsembolu { get; set; }
        }
        /// <summary>
        /// Replaced on each successful listing and never edited afterwards. Later handlers take
        /// only the rownumber and carirownumber structure from it, and read current amounts from
        /// the grid itself.
        /// </summary>
        List<DATA> datalist = null;

        #region EVENTS

        /// <summary>
        /// Loads both dates' data, builds and captions the main grid columns, re-applies the
        /// grouping and past-due checkbox states, and computes the group and currency totals. Every
        /// exit path closes Loading.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // With tabformkullan set, Loading.Show takes its size and location from
                // this.Parent instead of from the form. The same pattern repeats in each handler
                // below.
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }
                
                // Only the Listele call is timed. JSON parsing, binding and column setup are not
                // included in the shown figure.
                System.Diagnostics.Stopwatch stw = new System.Diagnostics.Stopwatch();
                stw.Start();
                var result = this.mdl.Listele(this.dtbakiyetarihi.DateTime.Date, this.dtreferanstarihi.DateTime.Date);
                stw.Stop();
                // Converts milliseconds to seconds with two decimals. For example, 1534 ms becomes
                // 1.534m and shows as "1.53 sn", with the decimal separator taken from the current
                // culture.
                this.lbltime.Caption = ""; this.lbltime.Caption = ((decimal)stw.ElapsedMilliseconds * 0.001m).ToString("N2") + " sn";
                // On failure, Sonuc holds text that is passed to tl.MesajGoster instead of being
                // parsed. The grids keep whatever they showed before.
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }


                // On success, Sonuc is JSON for a DataSet. Table 0 holds the payment rows and
                // table 1 the balance rows, and both tables are used below.
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<DataSet>(result.Sonuc);
                // When the JSON parses to null, only the main and balance grids are cleared. The
                // totals grid and datalist keep their previous contents.
                if (data == null)
                {
                    Loading.Close();
                    this.gridcontrol.DataSource = null;
                    this.gridcontrolbakiye.DataSource = null;
                    return;
                }
                // Tools.tojson turns table 0 into JSON, which is read back as DATA, so datalist
                // mirrors the rows as they were loaded.
                datalist = JsonConvert.DeserializeObject<List<DATA>>(Tools.tojson(data.Tables[0]));
                // The grid is bound to the DataTable itself, so SetRowCellValue and user edits
                // write straight into the table that btnkaydet_ItemClick later serializes.
                this.gridcontrol.DataSource = data.Tables[0];
                // PopulateColumns rebuilds the columns from the table schema. All the captions,
                // visibility and formats set below therefore have to be applied again after every
                // load.
                this.gridview.PopulateColumns();

                this.gridcontrolbakiye.DataSource = data.Tables[1];
                this.gridviewbakiye.PopulateColumns();

                #region Toplam Ödeme

                // Groups the loaded rows by currency symbol. For example, TL 100, TL 50 and USD 20
                // give two totals rows: TL 150 and USD 20.
                var odemeler = datalist.GroupBy(x => x.dovizsembolu).ToList();
                List<DATA> lstToplamOdeme = new List<DATA>();
                foreach (var item in odemeler)
                {
                    DATA sop = new DATA();
                    sop.odenecektutar = item.Sum(x => x.odenecektutar);
                    sop.dovizsembolu = item.Key;
                    lstToplamOdeme.Add(sop);
                }
                // Each totals row fills only odenecektutar and dovizsembolu. Its other DATA
                // properties keep their default values of 0 or null.
                this.gridcontroltoplamodeme.DataSource = lstToplamOdeme;
                this.gridviewtoplamodeme.PopulateColumns();

                #endregion


                // For each rownumber group, the amounts are summed and the total is written to the
                // group's row with the highest carirownumber. For example, rows (3,1)=100, (3,2)=0
                // and (3,3)=40 put 140 on row (3,3).
                var cararow = datalist.GroupBy(x => x.rownumber).ToList();
                foreach (var item in cararow)
                {

                    var maxcari = datalist.Where(x => x.rownumber == item.Key.Tamsayi()).Max(x => x.carirownumber);
        decimal toplam = (datalist.Where(x => x.rownumber == item.Key.Tamsayi()).Sum(x => x.odenecektutar)).getdeci();
                    // Walks the view by row index until it reaches the matching rownumber and
                    // carirownumber pair. The break stops at the first match, so each group sets
                    // at most one cell.
                    for (int R = 0; R < this.gridview.RowCount; R++)
                    {
                        var refrow = this.gridview.GetRowCellValue(R, this.gridview.Columns["rownumber"]).Tamsayi();
                        var refcarirow = this.gridview.GetRowCellValue(R, this.gridview.Columns["carirownumber"]).Tamsayi();
                        if(refrow==item.Key && refcarirow == maxcari)
                        {
                            // Writing toplamodeme raises CellValueChanged, but that handler acts
                            // only on odenecektutar, so this write does not trigger another
                            // recompute.
                            this.gridview.SetRowCellValue(R, this.gridview.Columns["toplamodeme"], toplam);
                            break;
                        }
                    }
                }

                // The returned table must contain every field name fetched below. A missing one
                // yields a null GridColumn, and the first property access on it throws into the
                // catch with the grid half configured.
                var View = this.gridview;
                var colrownumber = View.Columns["rownumber"];
                var colcarirownumber = View.Columns["carirownumber"];
                var colcarikod = View.Columns["carikod"];
                var colcariunvan = View.Columns["cariunvan"];
                var coldovizsembolu = View.Columns["dovizsembolu"];
                var colvadedurumu = View.Columns["vadedurumu"];
                var colreftarih = View.Columns["reftarih"];
                var coldoviz = View.Columns["doviz"];
                var coltablename = View.Columns["tablename"];
                var colevraktip = View.Columns["evraktip"];
                var colevrakseri = View.Columns["evrakseri"];
                var colevraksira = View.Columns["evraksira"];
                var colodenecektutar = View.Columns["odenecektutar"];
                var coltoplamodeme = View.Columns["toplamodeme"];
                var colevrakonay = View.Columns["evrakonay"];
                var colvadetarihi = View.Columns["vadetarihi"];
                var colmeblag = View.Columns["meblag"];
                var colgrup = View.Columns["grup"];
                var colcha_meblag = View.Columns["cha_meblag"];
                var colodemeonay = View.Columns["odemeonay"];
                var colevr_onaysiz = View.Columns["evr_onaysiz"];
                var colkaraliste = View.Columns["karaliste"];
                var colyenievrak = View.Columns["yenievrak"];


                // A VisibleIndex of -1 hides the column from view but keeps it in the data. The
                // style, approval and save handlers still read these hidden cells by field name.
                colrownumber.VisibleIndex = -1;
                colrownumber.Caption = "Satır No";

                colcarirownumber.VisibleIndex = -1;
                colcarirownumber.Caption = "Cari Satır No";
                colcarikod.Caption ="Cari Kod";

                colvadetarihi.Caption = "Vade Tarihi";
                coldoviz.Caption = "Doviz No"; coldoviz.VisibleIndex = -1;
                coltablename.Caption = "Tablo Adı"; coltablename.VisibleIndex = -1;
                colevraktip.Caption = "Evrak Tipi Numarası"; colevraktip.VisibleIndex = -1;
                colevrakseri.Caption = "Evrak Seri"; colevrakseri.VisibleIndex = -1;
                colevraksira.Caption = "Evrak Sıra"; colevraksira.VisibleIndex = -1;
                colgrup.VisibleIndex = -1;
                colgrup.Caption = "Grup No";
                colcha_meblag.Caption = "Evrak Tutarı";
                colkaraliste.Caption = "Değerlendirme"; colkaraliste.VisibleIndex = -1;

                // The reftarih header shows the bakiye date picked in dtbakiyetarihi, in
                // dd.MM.yyyy form, instead of a fixed caption.
                colreftarih.Caption = this.dtbakiyetarihi.DateTime.Date.ToString("dd.MM.yyyy");

                colcariunvan.Caption = "Cari Unvan";
                coldovizsembolu.Caption = "Döviz";
                colvadedurumu.Caption = "Vade Durumu";
                colodenecektutar.Caption = "Ödenecek Tutar";
                coltoplamodeme.Caption = "Toplam Ödeme";
                colevrakonay.Caption = "Evrak Onay";
                // A CheckedList popup lets the user filter this flag column by ticking values from
                // a list.
                colevrakonay.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                colodemeonay.Caption = "Ödeme Onay";
                colodemeonay.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                colmeblag.Caption = "Evrak Kalan Tutar";
                colevr_onaysiz.Caption = "Onaysız Evrak";
                colevr_onaysiz.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                colyenievrak.Caption = "Yeni Evrak"; colyenievrak.VisibleIndex = -1;
                colyenievrak.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;


                // BeginSort and EndSort batch the grouping and filter changes into one re-sort.
                // The finally block makes sure EndSort runs even if a step throws.
                this.gridview.BeginSort();
                try
                {
                    // Any grouping and filters left from an earlier load are removed first. The
                    // two checkboxes are then re-applied with the same logic as their
                    // CheckedChanged handlers.
                    this.gridview.ClearGrouping();
                    this.gridview.ClearColumnsFilter();
                    if (this.chkgrup.Checked)
                    {
                        // The nesting order is cariunvan, then dovizsembolu, then vadedurumu.
                        // ExpandAllGroups keeps every data row visible under the groups.
                        colcariunvan.GroupIndex = 0;
                        coldovizsembolu.GroupIndex = 1;
                        colvadedurumu.GroupIndex = 2;
                        this.gridview.ExpandAllGroups();
                    }


                    if (this.chkgecmisvade.Checked)
                    {
                        // Keeps only rows whose vadedurumu equals the literal 'Geçmiş'. The column
                        // is hidden because every remaining row would show the same value.
                        colvadedurumu.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[vadedurumu] = 'Geçmiş'");
                        colvadedurumu.VisibleIndex = -1;
                    }
                }
                finally
                {
                    this.gridview.EndSort();
                }


                #region GENELTANIMLAR

                // Applies formatting by column type. DateTime columns display as dd.MM.yyyy. Only
                // double columns get N2 formatting and a footer sum here, while the two grids
                // below also accept decimal.
                for (int I = 0; I < this.gridview.Columns.Count; I++)
                {

                    if (this.gridview.Columns[I].ColumnType == typeof(DateTime))
                    {
                        this.gridview.Columns[I].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        this.gridview.Columns[I].DisplayFormat.FormatString = "dd.MM.yyyy";
                    }
                    else if (this.gridview.Columns[I].ColumnType == typeof(double))
                    {
                        this.gridview.Columns[I].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridview.Columns[I].DisplayFormat.FormatString = "N2";
                        this.gridview.Columns[I].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.gridview.Columns[I].SummaryItem.DisplayFormat = "{0:n2}";

                    }
                    this.gridview.Columns[I].OptionsColumn.AllowEdit = false;
                }


                #region TOPLAM ÖDEME

                // For the totals grid, the decimal branch catches odenecektutar. The int
                // properties of DATA are left unformatted.
                for (int I = 0; I < this.gridviewtoplamodeme.Columns.Count; I++)
                {
                    if (this.gridviewtoplamodeme.Columns[I].ColumnType == typeof(double) || this.gridviewtoplamodeme.Columns[I].ColumnType == typeof(decimal))
                    {
                        this.gridviewtoplamodeme.Columns[I].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridviewtoplamodeme.Columns[I].DisplayFormat.FormatString = "N2";
                        this.gridviewtoplamodeme.Columns[I].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.gridviewtoplamodeme.Columns[I].SummaryItem.DisplayFormat = "{0:n2}";

                    }
                }

                #endregion

                #region LİSTE SEÇENEKLERİ

                // The balance grid is already non-editable in the designer, so this loop only adds
                // number formats and footer sums.
                for (int kt = 0; kt < this.gridviewbakiye.Columns.Count; kt++)
                {
                    if (this.gridviewbakiye.Columns[kt].ColumnType == typeof(double) || this.gridviewbakiye.Columns[kt].ColumnType == typeof(decimal))
                    {
                        this.gridviewbakiye.Columns[kt].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gridviewbakiye.Columns[kt].DisplayFormat.FormatString = "N2";
                        this.gridviewbakiye.Columns[kt].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        this.gridviewbakiye.Columns[kt].SummaryItem.DisplayFormat = "{0:n2}";

                    }
                }

                #endregion

                // The only editable cell in the main grid. gridview_ShowingEditor can still refuse
                // the editor on karaliste rows.
                colodenecektutar.OptionsColumn.AllowEdit = true;

                #endregion
                // Best-fit runs last, so column widths reflect the final captions and display
                // formats.
                this.gridview.BestFitColumns();
                this.gridviewtoplamodeme.BestFitColumns();
                this.gridviewbakiye.BestFitColumns();
                Loading.Close();

            }
            catch (Exception ex)
            {
                // Any exception re-enables the form, closes Loading and passes the full
                // ex.ToString() text, stack trace included, to tl.MesajGoster.
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text,ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void frm_63_odemelistesi_Load(object sender, EventArgs e)
        {
            // Both pickers are seeded from Tools.StartOfWeek with the current time: Sunday for the
            // bakiye date and Friday for the referans date. Nothing is listed until the user runs
            // btnlistele.
            this.dtbakiyetarihi.EditValue = Tools.StartOfWeek(DateTime.Now, DayOfWeek.Sunday);
            this.dtreferanstarihi.EditValue = Tools.StartOfWeek(DateTime.Now, DayOfWeek.Friday);

            // Places the splitter 165 pixels short of the primary screen width, leaving that strip
            // to the totals grid in Panel2. For example, a 1920 px screen gives a position of
            // 1755. The value is based on the screen, not the form.
            this.splitContainerControl1.SplitterPosition = Screen.PrimaryScreen.Bounds.Width - 165;

        }

        /// <summary>
        /// Toggles the past-due filter without reloading. Before the first listing the columns do
        /// not exist, so the property access throws, the empty catch swallows it, and the grid
        /// stays unchanged.
        /// </summary>
        private void chkgecmisvade_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Columns.GridColumn colvadedurumu = this.gridview.Columns["vadedurumu"];
                DevExpress.XtraGrid.Columns.GridColumn colreftarih = this.gridview.Columns["reftarih"];
                if (this.chkgecmisvade.Checked)
                {
                    colvadedurumu.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[vadedurumu] = 'Geçmiş'");
                    colvadedurumu.VisibleIndex = -1;
                }
                else
                {
                    // ClearColumnsFilter removes every column filter on the view, including a
                    // yenievrak filter and any auto-filter row entries, not just the vadedurumu
                    // one.
                    this.gridview.ClearColumnsFilter();
                    // Puts vadedurumu back just left of reftarih. For example, if reftarih sits at
                    // index 5, vadedurumu returns at index 4.
                    colvadedurumu.VisibleIndex = colreftarih.VisibleIndex - 1;
                }
                this.gridview.BestFitColumns();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Rebuilds grouping from the checkbox. Like the past-due handler, it does nothing visible
        /// before the first listing because the empty catch takes the null column error.
        /// </summary>
        private void chkgrup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means that unchecking simply ungroups, and checking always starts
                // from a flat view before applying the three-level grouping.
                this.gridview.ClearGrouping();
                DevExpress.XtraGrid.Columns.GridColumn colcariunvan = this.gridview.Columns["cariunvan"];
                DevExpress.XtraGrid.Columns.GridColumn coldovizsembolu = this.gridview.Columns["dovizsembolu"];
                DevExpress.XtraGrid.Columns.GridColumn colvadedurumu = this.gridview.Columns["vadedurumu"];
                if (this.chkgrup.Checked)
                {
                    colcariunvan.GroupIndex = 0;
                    coldovizsembolu.GroupIndex = 1;
                    colvadedurumu.GroupIndex = 2;
                    this.gridview.ExpandAllGroups();
                }

                this.gridview.BestFitColumns();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Runs for each painted cell. The rules run in order and later ones overwrite earlier
        /// ones: even-rownumber gray, then partial-amount orange, then the per-column colors, and
        /// finally the focused-row style, which wins over all of them.
        /// </summary>
        private void gridview_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles belong to group rows and the auto-filter row. They get no custom
            // style and have no row data to read.
            if (e.RowHandle >= 0)
            {
                int rownumber = View.GetRowCellValue(e.RowHandle, View.Columns["rownumber"]).Tamsayi();
                string vadedurumu = View.GetRowCellValue(e.RowHandle, View.Columns["vadedurumu"]).getstring();
                bool evr_onaysiz = View.GetRowCellValue(e.RowHandle, View.Columns["evr_onaysiz"]).getbool();
                bool karaliste = View.GetRowCellValue(e.RowHandle, View.Columns["karaliste"]).getbool();
                bool yenievrak = View.GetRowCellValue(e.RowHandle, View.Columns["yenievrak"]).getbool();
                decimal odenecektutar = View.GetRowCellValue(e.RowHandle, View.Columns["odenecektutar"]).getdeci();
                decimal meblag= View.GetRowCellValue(e.RowHandle, View.Columns["meblag"]).getdeci();

                // Shading follows rownumber, not view position. Every row of a group shares a
                // shade, and consecutive groups alternate between gray and default.
                if ((rownumber % 2) == 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(217, 217, 217);
                }

                if(yenievrak)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Italic);
                }

                // Orange marks a partial amount strictly between 0 and meblag. For example, 50
                // against 80 turns orange, while 0 or 80 do not, and the orange overrides the
                // even-group gray.
                if (odenecektutar < meblag && odenecektutar > 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(250, 100, 50);
                }

                if (e.Column.FieldName == "vadedurumu" && vadedurumu == "Geçmiş")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                if (e.Column.FieldName == "reftarih" && vadedurumu == "Geçmiş")
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                if (e.Column.FieldName == "reftarih" &&  vadedurumu == "Gelecek")
                {
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                }
                // Only the meblag cell is tinted. Because the karaliste check runs next, a row
                // that is both unapproved and karaliste ends up blue rather than yellow.
                if (e.Column.FieldName == "meblag" && evr_onaysiz)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Yellow;
                }
                if (e.Column.FieldName == "meblag" && karaliste)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 176, 240);
                }
                if (e.Column.FieldName == "toplamodeme")
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

                // The focused row's background, text color and bold font replace every earlier
                // style, including the orange and blue markers.
                if (e.RowHandle == View.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Sets odemeonay on the focused row only after five checks, in this order: karaliste must
        /// be false, evrakonay true, odemeonay still false, odenecektutar above 0, and
        /// odenecektutar no more than meblag.
        /// </summary>
        private void btnonay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A negative handle means no row or a group row is focused. In that case the handler
            // returns before Loading.Show, so nothing needs closing.
            if (this.gridview.FocusedRowHandle < 0) { return; }
            try
            {

                // PostEditor commits a value still open in the odenecektutar editor, so the checks
                // read what the user typed and not the previous cell value.
                this.gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }

                decimal odenecektutar = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["odenecektutar"]).getdeci();
                decimal meblag = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["meblag"]).getdeci();
                string carikod = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["carikod"]).getstring();
                string tablename = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["tablename"]).getstring();
                int evraktip = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraktip"]).Tamsayi();
                string evrakseri = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakseri"]).getstring();
                int evraksira = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraksira"]).Tamsayi();
                DateTime vadetarihi = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["vadetarihi"]).getdate();
                int doviz = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["doviz"]).Tamsayi();
                int grup = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["grup"]).Tamsayi();
                bool odemeonay = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["odemeonay"]).getbool();
                bool evrakonay = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakonay"]).getbool();
                bool karaliste = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["karaliste"]).getbool();

                if (karaliste)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "İstisnai Carilere Ödeme Onayı Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Document approval must come first. A row without evrakonay cannot receive
                // odemeonay.
                if (!evrakonay)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Evrak Onayı Olmadan Ödeme Onayı Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                if (odemeonay)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Onaylanmış Ödemeye Yeniden Onay Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // A zero or negative amount is rejected, so an approved row always carries a
                // positive odenecektutar.
                if (odenecektutar<=0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Ödenecek Tutarı Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Equality is allowed. For example, meblag 100 accepts odenecektutar 100 but
                // rejects 100.01.
                if (odenecektutar > meblag)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Ödenecek Tutar Meblağdan Büyük Olamaz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Only the grid cell changes here. The flag reaches the model when
                // btnkaydet_ItemClick sends the table.
                this.gridview.SetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["odemeonay"], true);
                Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reverses a payment approval by clearing odemeonay and zeroing odenecektutar. The zero
        /// write raises CellValueChanged, which recomputes the group and currency totals.
        /// </summary>
        private void btniptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridview.FocusedRowHandle < 0) { return; }
            try
            {

                this.gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }


                decimal odenecektutar = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["odenecektutar"]).getdeci();
                decimal meblag = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["meblag"]).getdeci();
                string carikod = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["carikod"]).getstring();
                string tablename = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["tablename"]).getstring();
                int evraktip = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraktip"]).Tamsayi();
                string evrakseri = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakseri"]).getstring();
                int evraksira = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraksira"]).Tamsayi();
                DateTime vadetarihi = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["vadetarihi"]).getdate();
                int doviz = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["doviz"]).Tamsayi();
                int grup = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["grup"]).Tamsayi();
                bool odemeonay = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["odemeonay"]).getbool();

                // A row without odemeonay is left untouched, with no message.
                if (!odemeonay)
                {
                    Loading.Close();
                    return;
                }

                this.gridview.SetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["odemeonay"], false);
                this.gridview.SetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["odenecektutar"], 0);
                Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets evrakonay on the focused row unless it is already set. Unlike
        /// btnonaysizevrak_ItemClick, it leaves evr_onaysiz unchanged.
        /// </summary>
        private void btnevrakonay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridview.FocusedRowHandle < 0) { return; }
            try
            {

                this.gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }


                decimal meblag = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["cha_meblag"]).getdeci();
                string carikod = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["carikod"]).getstring();
                string tablename = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["tablename"]).getstring();
                int evraktip = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraktip"]).Tamsayi();
                string evrakseri = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakseri"]).getstring();
                int evraksira = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraksira"]).Tamsayi();
                DateTime vadetarihi = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["vadetarihi"]).getdate();
                int doviz = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["doviz"]).Tamsayi();
                int grup = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["grup"]).Tamsayi();
                bool evrakonay = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakonay"]).getbool();

                // A second approval is refused, so evrakonay only ever moves from false to true
                // here.
                if (evrakonay)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Onaylanmış Evraka Yeniden Onay Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                this.gridview.SetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["evrakonay"], true);
                Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears evrakonay and evr_onaysiz together. Because of the odemeonay check, undoing has
        /// to go in reverse order: payment approval first, then document approval.
        /// </summary>
        private void btnevrakonayiptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridview.FocusedRowHandle < 0) { return; }
            try
            {

                this.gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }


                decimal meblag = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["meblag"]).getdeci();
                string carikod = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["carikod"]).getstring();
                string tablename = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["tablename"]).getstring();
                int evraktip = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraktip"]).Tamsayi();
                string evrakseri = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakseri"]).getstring();
                int evraksira = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraksira"]).Tamsayi();
                DateTime vadetarihi = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["vadetarihi"]).getdate();
                int doviz = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["doviz"]).Tamsayi();
                int grup = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["grup"]).Tamsayi();
                bool evrakonay = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakonay"]).getbool();
                bool odemeonay = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["odemeonay"]).getbool();

                // A row that has no document approval returns silently.
                if (!evrakonay)
                {
                    Loading.Close();
                    return;
                }
                // Blocks removing document approval while odemeonay is still set, which keeps the
                // rule that odemeonay implies evrakonay.
                if(odemeonay)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Ödeme Onayını Kaldırdıktan Sonra Evrak Onayını Kaldırınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                this.gridview.SetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["evrakonay"], false);
                this.gridview.SetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["evr_onaysiz"], false);
                Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Exports the main view as shown, including its grouping, filtering and visible columns,
        /// to an .xls file. The user can then open the file.
        /// </summary>
        private void btnxls_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog savedg = new System.Windows.Forms.SaveFileDialog();
                savedg.Filter = "Excel|*.xls";
                if (savedg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The name is normalized to an upper-case extension. For example, "rapor.xls"
                    // and "rapor" both become "rapor.XLS".
                    string dosyayolu = ""; dosyayolu = (savedg.FileName).Replace(".XLS", "").Replace(".XLS", "").Replace(".xls", "").Replace(".xls", "") + ".XLS";
                    gridview.ExportToXls(dosyayolu);
                    DialogResult msj = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Process.Start on a file path opens it with the application associated with
                    // that extension in the shell.
                    if (msj == System.Windows.Forms.DialogResult.Yes) { Process.Start(dosyayolu); }
                }
                savedg.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog savedg = new System.Windows.Forms.SaveFileDialog();
                savedg.Filter = "Excel|*.xlsx";
                if (savedg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The order of the Replace calls matters. .XLSX is stripped before .XLS, so
                    // "A.XLSX" becomes "A" and then "A.XLSX" instead of "AX.XLSX". The lower-case
                    // pair works the same way.
                    string dosyayolu = ""; dosyayolu = (savedg.FileName).Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";
                    // A WYSIWYG export keeps the grid's on-screen layout, and the sheet gets a
                    // fixed name.
                    XlsxExportOptionsEx xopt = new XlsxExportOptionsEx(); xopt.ExportType = DevExpress.Export.ExportType.WYSIWYG; xopt.SheetName = "ÖRNEK YAZILIM";
                    xopt.ShowGridLines = false;
                    // These OptionsPrint changes stay on gridview after the export and also apply
                    // to later PDF, HTML and print output.
                    gridview.OptionsPrint.PrintHorzLines = true; gridview.OptionsPrint.PrintVertLines = true;
                    gridview.OptionsPrint.AutoWidth = false;
                    gridview.ExportToXlsx(dosyayolu, xopt);

                    DialogResult msj = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msj == System.Windows.Forms.DialogResult.Yes) { Process.Start(dosyayolu); }
                }
                savedg.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnpdf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog savedg = new System.Windows.Forms.SaveFileDialog();
                savedg.Filter = "PDF|*.pdf";
                if (savedg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // As with the Excel exports, any .pdf or .PDF suffix is stripped and .PDF is
                    // appended.
                    string dosyayolu = ""; dosyayolu = (savedg.FileName).Replace(".PDF", "").Replace(".pdf", "") + ".PDF";
                    gridview.ExportToPdf(dosyayolu);
                    DialogResult msj = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msj == System.Windows.Forms.DialogResult.Yes) { Process.Start(dosyayolu); }
                }
                savedg.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btnhtml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog savedg = new System.Windows.Forms.SaveFileDialog();
                savedg.Filter = "HTML|*.html";
                if (savedg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Any .html or .HTML suffix is stripped and .HTML is appended before the
                    // export.
                    string dosyayolu = ""; dosyayolu = (savedg.FileName).Replace(".HTML", "").Replace(".html", "") + ".HTML";
                    gridview.ExportToHtml(dosyayolu);
                    DialogResult msj = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msj == System.Windows.Forms.DialogResult.Yes) { Process.Start(dosyayolu); }
                }
                savedg.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets both evrakonay and evr_onaysiz. A row approved this way has its meblag cell painted
        /// yellow, and btnevrakonayiptal_ItemClick clears both flags together.
        /// </summary>
        private void btnonaysizevrak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridview.FocusedRowHandle < 0) { return; }
            try
            {
                this.gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }


                decimal meblag = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["cha_meblag"]).getdeci();
                string carikod = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["carikod"]).getstring();
                string tablename = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["tablename"]).getstring();
                int evraktip = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraktip"]).Tamsayi();
                string evrakseri = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakseri"]).getstring();
                int evraksira = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraksira"]).Tamsayi();
                DateTime vadetarihi = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["vadetarihi"]).getdate();
                int doviz = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["doviz"]).Tamsayi();
                int grup = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["grup"]).Tamsayi();
                bool evrakonay = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakonay"]).getbool();

                // This uses the same refusal as btnevrakonay_ItemClick, so a row already holding
                // evrakonay cannot be re-marked as evr_onaysiz.
                if (evrakonay)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Onaylanmış Evraka Yeniden Onay Veremezsiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                this.gridview.SetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["evrakonay"], true);
                this.gridview.SetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["evr_onaysiz"], true);
                Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A zero toplamodeme shows as blank, so only each group's last row displays a total. The
        /// underlying cell value stays 0.
        /// </summary>
        private void gridview_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "toplamodeme")
            {
                if (e.Value.getdeci() == 0)
                {
                    e.DisplayText = "";
                }
            }
        }

        /// <summary>
        /// Reacts only to odenecektutar changes, whether typed or set by code. Each change first
        /// recomputes the group total and then every currency total.
        /// </summary>
        private void gridview_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "odenecektutar")
            {
                decimal toplam = 0;

                // The group is taken from the focused row, not from e.RowHandle, so code-driven
                // writes to other rows are attributed to the focused row's group.
                int rownumber = this.gridview.GetRowCellValue(this.gridview.FocusedRowHandle, this.gridview.Columns["rownumber"]).Tamsayi();
                // maxcari comes from the datalist snapshot. This is safe because rownumber and
                // carirownumber do not change after a listing.
                var maxcari = datalist.Where(x => x.rownumber == rownumber).Max(x => x.carirownumber);
                // Adds up the group's amounts in view order and stops at the maxcari row. For
                // example, rows (7,1)=30 and (7,2)=20 put 50 on (7,2), and any group rows placed
                // after it in view order are not added.
                for (int I = 0; I < this.gridview.RowCount; I++)
                {
                    var refrow = this.gridview.GetRowCellValue(I, this.gridview.Columns["rownumber"]).Tamsayi();
                    var refcarirow = this.gridview.GetRowCellValue(I, this.gridview.Columns["carirownumber"]).Tamsayi();
                    if (refrow == rownumber)
                    {
                        decimal odenecektutardegeri = this.gridview.GetRowCellValue(I, this.gridview.Columns["odenecektutar"]).getdeci();
                        toplam += odenecektutardegeri;
                        if(refcarirow == maxcari)
                        {
                            // This write raises CellValueChanged again, but the field check at the
                            // top stops it, so there is no recursion.
                            this.gridview.SetRowCellValue(I, this.gridview.Columns["toplamodeme"], toplam);
                            break;
                        }
                    }
                }

                #region TOPLAM ÖDEME

                // Rebuilds a flat list of amount and currency pairs from the grid's current
                // values, because datalist holds only the amounts from load time.
                List<DATA> lstToplamOdeme = new List<DATA>();
                for (int I = 0; I < this.gridview.RowCount; I++)
                {
                    DATA sop = new DATA();
                    sop.odenecektutar = this.gridview.GetRowCellValue(I, this.gridview.Columns["odenecektutar"]).getdeci();
                    sop.dovizsembolu = this.gridview.GetRowCellValue(I, this.gridview.Columns["dovizsembolu"]).getstring();
                    lstToplamOdeme.Add(sop);
                }

                // Each existing totals row is refreshed in place by its symbol. A currency that
                // gains its first row after loading gets no new totals row.
                for (int kt = 0; kt < this.gridviewtoplamodeme.RowCount; kt++)
                {
                    var dovizsembol = this.gridviewtoplamodeme.GetRowCellValue(kt, this.gridview.Columns["dovizsembolu"]).getstring();
                    decimal topdeg = 0;
                    // For example, rows TL 100 and TL 40 plus USD 20 give 140 for the TL row and
                    // 20 for the USD row.
                    topdeg = lstToplamOdeme.Where(x => x.dovizsembolu == dovizsembol).Sum(x => x.odenecektutar);
                    this.gridviewtoplamodeme.SetRowCellValue(kt, this.gridview.Columns["odenecektutar"], topdeg);
                }
                #endregion
            }
        }

        /// <summary>
        /// Sends the focused row's carikod to OdemeListesindeDegerlendirme. On success, every grid
        /// row with that carikod is marked karaliste and its odenecektutar is zeroed.
        /// </summary>
        private void btnodemelistesindedegerlendirilmesin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridview.FocusedRowHandle < 0) { return; }
            try
            {
                this.gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }

                var CariKod = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["carikod"]).getstring();
                var result = this.mdl.OdemeListesindeDegerlendirme(CariKod);

                // Only a successful server call changes the grid. On failure, Sonuc is handed to
                // tl.MesajGoster and no rows are touched.
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                for (int I = 0; I < this.gridview.RowCount; I++)
                {
                    var carikod = this.gridview.GetRowCellValue(I, this.gridview.Columns["carikod"]).getstring();
                    if (carikod == CariKod)
                    {
                        // karaliste rows are then painted blue, refused by btnonay and, while
                        // karalisteodemeyapabilir is false, cannot have their amount edited.
                        this.gridview.SetRowCellValue(I, this.gridview.Columns["karaliste"], true);
                        this.gridview.SetRowCellValue(I, this.gridview.Columns["odenecektutar"], 0);
                    }
                }

                Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// xtraTabControl1 has its tab header hidden in the designer, so the selected ribbon page
        /// is the only thing that switches between the two tab pages.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbon.SelectedPage.Name == "ribbonpageodeme")
            {
                this.pagekaraliste.PageVisible = false;
                this.pageodemelistesi.PageVisible = true;
            }
            else
            {
                this.pagekaraliste.PageVisible = true;
                this.pageodemelistesi.PageVisible = false;
            }
        }

        /// <summary>
        /// The deserialization target for the cari grid. Only the sec tick and cari_kod survive the
        /// JSON round trip, and karaliste is dropped.
        /// </summary>
        private class CARILIST
        {
            public bool sec { get; set; }
            public string cari_kod { get; set; }
        }


        /// <summary>
        /// Reloads the cari list. Clearing DataSource first means a failed call leaves an empty
        /// grid rather than stale ticks. Only the sec column stays editable.
        /// </summary>
        private void btndegerlendirilmeyecekcariler_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                this.gridcontrolkaraliste.DataSource = null;
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }
                Stopwatch stw = new Stopwatch();
                stw.Start();
                var result = this.mdl.CarilerListele();
                stw.Stop();
                this.lbltime.Caption = ""; this.lbltime.Caption = ((decimal)stw.ElapsedMilliseconds * 0.001m).ToString("N2") + " sn";
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                // Unlike Listele, CarilerListele returns a single table. The sec, cari_kod and
                // karaliste columns must all be present or the caption setup throws into the
                // catch.
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(result.Sonuc);
                this.gridcontrolkaraliste.DataSource = data;
                this.gridviewkaraliste.PopulateColumns();

                DevExpress.XtraGrid.Columns.GridColumn colsec = this.gridviewkaraliste.Columns["sec"];
                DevExpress.XtraGrid.Columns.GridColumn colcari_kod = this.gridviewkaraliste.Columns["cari_kod"];
                DevExpress.XtraGrid.Columns.GridColumn colkaraliste = this.gridviewkaraliste.Columns["karaliste"];
                colkaraliste.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                colsec.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
                colsec.Caption = "Seç";
                colcari_kod.Caption = "Cari Kod";
                colkaraliste.Caption = "Kara Liste";
                for (int I = 0; I < this.gridviewkaraliste.Columns.Count; I++)
                {
                    this.gridviewkaraliste.Columns[I].OptionsColumn.AllowEdit = false;
                }
                colsec.OptionsColumn.AllowEdit = true;
                this.gridviewkaraliste.BestFitColumns();
                Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Calls OdemeListesindeDegerlendirme once per ticked cari, in grid data order, then
        /// reloads the list, which drops all ticks.
        /// </summary>
        private void btndegerlendirme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridviewkaraliste.FocusedRowHandle < 0) { return; }
            try
            {
                this.gridviewkaraliste.PostEditor();
                // The ticks are read from the bound DataTable after PostEditor, so a tick still
                // open in the editor is included.
                var data = this.gridcontrolkaraliste.DataSource as DataTable;
                List<CARILIST> lstcari = JsonConvert.DeserializeObject<List<CARILIST>>(Tools.tojson(data));
                List<CARILIST> sec = lstcari.FindAll(x => x.sec == true);

                // With nothing ticked, Loading has not been shown yet, so the Close call does
                // nothing visible before the warning.
                if (sec.Count == 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Seçili Satır Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                

                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }
                int toplam = lstcari.Where(x => x.sec == true).Count();
                int siralama = 1;
                // Progress reads "n / toplam". For example, three ticked caris show "1 / 3", "2 /
                // 3" and "3 / 3". The first failure stops the loop, and caris already processed
                // keep their change.
                foreach (var item in lstcari.Where(x => x.sec == true))
                {
                    Loading.Description(siralama.ToString() + " / " + toplam);
                    var result = this.mdl.OdemeListesindeDegerlendirme(item.cari_kod.getstring());
                    siralama++;
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }
                Loading.Close();
                // Refreshes the list with null arguments. That handler ignores sender and e, so
                // this call is the same as pressing the list button.
                btndegerlendirilmeyecekcariler_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                this.Enabled = false;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Mirrors btndegerlendirme_ItemClick step for step but calls
        /// OdemeListesindeDegerlendirmeKaldir. A failure part way through the batch still leaves
        /// the earlier removals applied.
        /// </summary>
        private void btndegerlendirmekaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridviewkaraliste.FocusedRowHandle < 0) { return; }
            try
            {
                this.gridviewkaraliste.PostEditor();
                var data = this.gridcontrolkaraliste.DataSource as DataTable;
                List<CARILIST> lstcari = JsonConvert.DeserializeObject<List<CARILIST>>(Tools.tojson(data));
                List<CARILIST> sec = lstcari.FindAll(x => x.sec == true);

                if (sec.Count == 0)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, "Seçili Satır Bulunamadı!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }


                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }
                int toplam = lstcari.Where(x => x.sec == true).Count();
                int siralama = 1;
                foreach (var item in lstcari.Where(x => x.sec == true))
                {
                    Loading.Description(siralama.ToString() + " / " + toplam);
                    var result = this.mdl.OdemeListesindeDegerlendirmeKaldir(item.cari_kod.getstring());
                    siralama++;
                    if (!result.Basarili)
                    {
                        Loading.Close();
                        this.Enabled = false;
                        tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Enabled = true;
                        return;
                    }
                }
                Loading.Close();
                btndegerlendirilmeyecekcariler_ItemClick(null, null);
                

            }
            catch (Exception ex)
            {
                this.Enabled = false;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Writes true into every sec cell. Because the grid is bound to a DataTable, the batch
        /// handlers' JSON snapshot sees these ticks.
        /// </summary>
        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int I = 0; I < this.gridviewkaraliste.RowCount; I++)
            {
                this.gridviewkaraliste.SetRowCellValue(I, this.gridviewkaraliste.Columns["sec"], true);
            }
        }

        /// <summary>
        /// Writes false into every sec cell, clearing the selection used by the two batch buttons.
        /// </summary>
        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int I = 0; I < this.gridviewkaraliste.RowCount; I++)
            {
                this.gridviewkaraliste.SetRowCellValue(I, this.gridviewkaraliste.Columns["sec"], false);
            }
        }

        /// <summary>
        /// Cancels opening the odenecektutar editor on a focused karaliste row unless
        /// karalisteodemeyapabilir is true. Other columns are already read-only, apart from this
        /// one.
        /// </summary>
        private void gridview_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView View = sender as GridView;
            var Karaliste = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["karaliste"]).getbool();
            if (View.FocusedColumn.FieldName == "odenecektutar")
            {
                if (Karaliste && !karalisteodemeyapabilir)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Sends the whole bound table, as mdl_63_odemelistesi.BaseClass items, together with the
        /// referans date. Rows hidden by filters or grouping are in the DataTable too, so they are
        /// sent as well.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                this.gridview.PostEditor();
                if (Utilities.Oturum.o.session.program.tabformkullan) { Loading.Show(this.Parent.Size, this.Parent.Location); }
                else { Loading.Show(this.Size, this.Location); }
                var data = this.gridcontrol.DataSource as DataTable;
                // The JSON round trip maps columns onto BaseClass by property name. Flag and
                // amount edits made through the grid are therefore part of what Kaydet receives.
                List<mdl_63_odemelistesi.BaseClass> lstodemelistesi = JsonConvert.DeserializeObject<List<mdl_63_odemelistesi.BaseClass>>(Tools.tojson(data));
                var result=this.mdl.Kaydet(lstodemelistesi, this.dtreferanstarihi.DateTime.Date);
                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Shows only rows whose yenievrak is true. Unchecking calls ClearColumnsFilter, which also
        /// drops an active vadedurumu filter while chkgecmisvade stays checked.
        /// </summary>
        private void chkyenievrak_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Columns.GridColumn colyenievrak = this.gridview.Columns["yenievrak"];
                if (this.chkyenievrak.Checked)
                {
                    colyenievrak.FilterInfo = new ColumnFilterInfo("[yenievrak] = true");
                }
                else
                {
                    this.gridview.ClearColumnsFilter();
                }
                this.gridview.BestFitColumns();
            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// Hands the current main table to PrintFunctions.FormTasarla inside a fresh DataSet,
        /// together with the session and this form.
        /// </summary>
        private void btnformtasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintFunctions pf = new PrintFunctions();
                var data = this.gridcontrol.DataSource as DataTable;
                DataSet ds = new DataSet();
                // A DataTable can belong to only one DataSet, and Tables.Add throws for a table
                // that already has one. A table owned by the listing DataSet is therefore copied
                // first.
                ds.Tables.Add(data != null && data.DataSet != null ? data.Copy() : data);
                DefaultReturn dr=pf.FormTasarla(Utilities.Oturum.o, 63, "", ds, this);
            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks FaturaDosyaYolu for a path built from the focused row's evraktip, evrakseri and
        /// evraksira, then opens it with the shell. An empty result does nothing.
        /// </summary>
        private void btnfaturagoster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (this.gridview.FocusedRowHandle < 0) { return; }
                int evraktip = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraktip"]).Tamsayi();
                string evrakseri = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evrakseri"]).getstring();
                int evraksira = this.gridview.GetFocusedRowCellValue(this.gridview.Columns["evraksira"]).Tamsayi();
                var result= this.mdl.FaturaDosyaYolu(evraktip, evrakseri, evraksira);

                if (!result.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                string faturayolu = result.Sonuc;
                // A successful call with an empty path is treated as no file, and nothing is
                // started.
                if (string.IsNullOrEmpty(faturayolu)) { return; }
                Process.Start(faturayolu);
            }
            catch (Exception ex)
            {
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region DESIGNER

        /// <summary>
        /// Holds designer components. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpageodeme;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.BarButtonItem btnonay;
        private DevExpress.XtraBars.BarButtonItem btniptal;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem btnpdf;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// The first date passed to Listele. Its value also becomes the reftarih column caption.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtbakiyetarihi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview;
        private DevExpress.XtraBars.BarButtonItem btnhtml;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// The second date passed to Listele and the only date sent to Kaydet.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtreferanstarihi;
        private DevExpress.XtraEditors.CheckEdit chkgecmisvade;
        private DevExpress.XtraEditors.CheckEdit chkgrup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnevrakonay;
        private DevExpress.XtraBars.BarButtonItem btnevrakonayiptal;
        private DevExpress.XtraBars.BarButtonItem btnonaysizevrak;
        /// <summary>
        /// Shows the seconds taken by the last Listele or CarilerListele call.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem lbltime;
        private DevExpress.XtraBars.BarButtonItem btnodemelistesindedegerlendirilmesin;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem btndegerlendirilmeyecekcariler;
        private DevExpress.XtraBars.BarButtonItem btndegerlendirme;
        private DevExpress.XtraBars.BarButtonItem btndegerlendirmekaldir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btntumunusec;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageodemelistesi;
        private DevExpress.XtraTab.XtraTabPage pagekaraliste;
        private DevExpress.XtraGrid.GridControl gridcontrolkaraliste;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewkaraliste;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.CheckEdit chkyenievrak;
        private DevExpress.XtraBars.BarButtonItem btnformtasarla;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage pagebakiye;
        private DevExpress.XtraGrid.GridControl gridcontrolbakiye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewbakiye;
        private DevExpress.XtraTab.XtraTabPage pageodeme;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridcontroltoplamodeme;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewtoplamodeme;
        private DevExpress.XtraBars.BarButtonItem btnfaturagoster;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that creates the controls and wires the handlers. The shortcuts are F5
        /// list, F12 payment approval, F8 payment undo, F11 document approval, F7 document undo, F9
        /// unapproved document, Alt+S save and Alt+F open file. pagekaraliste starts hidden, and
        /// the form opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_63_odemelistesi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnonay = new DevExpress.XtraBars.BarButtonItem();
            this.btniptal = new DevExpress.XtraBars.BarButtonItem();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnpdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnhtml = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnevrakonay = new DevExpress.XtraBars.BarButtonItem();
            this.btnevrakonayiptal = new DevExpress.XtraBars.BarButtonItem();
            this.btnonaysizevrak = new DevExpress.XtraBars.BarButtonItem();
            this.lbltime = new DevExpress.XtraBars.BarStaticItem();
            this.btnodemelistesindedegerlendirilmesin = new DevExpress.XtraBars.BarButtonItem();
            this.btndegerlendirilmeyecekcariler = new DevExpress.XtraBars.BarButtonItem();
            this.btndegerlendirme = new DevExpress.XtraBars.BarButtonItem();
            this.btndegerlendirmekaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnformtasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnfaturagoster = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonpageodeme = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkyenievrak = new DevExpress.XtraEditors.CheckEdit();
            this.chkgecmisvade = new DevExpress.XtraEditors.CheckEdit();
            this.chkgrup = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtreferanstarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtbakiyetarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageodemelistesi = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.pageodeme = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridcontroltoplamodeme = new DevExpress.XtraGrid.GridControl();
            this.gridviewtoplamodeme = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagebakiye = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolbakiye = new DevExpress.XtraGrid.GridControl();
            this.gridviewbakiye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagekaraliste = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolkaraliste = new DevExpress.XtraGrid.GridControl();
            this.gridviewkaraliste = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkyenievrak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkgecmisvade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkgrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtreferanstarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtreferanstarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbakiyetarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbakiyetarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageodemelistesi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.pageodeme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroltoplamodeme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewtoplamodeme)).BeginInit();
            this.pagebakiye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolbakiye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewbakiye)).BeginInit();
            this.pagekaraliste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolkaraliste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewkaraliste)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnlistele,
            this.btnonay,
            this.btniptal,
            this.btnxls,
            this.btnxlsx,
            this.btnpdf,
            this.btnhtml,
            this.barButtonItem2,
            this.btnevrakonay,
            this.btnevrakonayiptal,
            this.btnonaysizevrak,
            this.lbltime,
            this.btnodemelistesindedegerlendirilmesin,
            this.btndegerlendirilmeyecekcariler,
            this.btndegerlendirme,
            this.btndegerlendirmekaldir,
            this.btntumunusec,
            this.btntumunukaldir,
            this.btnkaydet,
            this.btnformtasarla,
            this.btnfaturagoster});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 24;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonpageodeme,
            this.ribbonPage2});
            this.ribbon.Size = new System.Drawing.Size(1082, 146);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele (F5)";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnlistele.ItemAppearance.Normal.Options.UseFont = true;
            this.btnlistele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnonay
            // 
            this.btnonay.Caption = "Ödeme Onay (F12)";
            this.btnonay.Id = 2;
            this.btnonay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnonay.ImageOptions.Image")));
            this.btnonay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnonay.ImageOptions.LargeImage")));
            this.btnonay.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnonay.ItemAppearance.Normal.Options.UseFont = true;
            this.btnonay.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.btnonay.Name = "btnonay";
            this.btnonay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnonay_ItemClick);
            // 
            // btniptal
            // 
            this.btniptal.Caption = "Ödeme Onay İptal (F8)";
            this.btniptal.Id = 3;
            this.btniptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btniptal.ImageOptions.Image")));
            this.btniptal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btniptal.ImageOptions.LargeImage")));
            this.btniptal.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btniptal.ItemAppearance.Normal.Options.UseFont = true;
            this.btniptal.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.btniptal.Name = "btniptal";
            this.btniptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btniptal_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xls)";
            this.btnxls.Id = 4;
            this.btnxls.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.Image")));
            this.btnxls.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.LargeImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnxlsx.Id = 5;
            this.btnxlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.Image")));
            this.btnxlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.LargeImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnpdf
            // 
            this.btnpdf.Caption = "Pdfe Aktar (.pdf)";
            this.btnpdf.Id = 6;
            this.btnpdf.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnpdf.ImageOptions.Image")));
            this.btnpdf.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnpdf.ImageOptions.LargeImage")));
            this.btnpdf.Name = "btnpdf";
            this.btnpdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnpdf_ItemClick);
            // 
            // btnhtml
            // 
            this.btnhtml.Caption = "Htmle Aktar (.html)";
            this.btnhtml.Id = 8;
            this.btnhtml.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnhtml.ImageOptions.Image")));
            this.btnhtml.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnhtml.ImageOptions.LargeImage")));
            this.btnhtml.Name = "btnhtml";
            this.btnhtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnhtml_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnevrakonay
            // 
            this.btnevrakonay.Caption = "Evrak Onay (F11)";
            this.btnevrakonay.Id = 10;
            this.btnevrakonay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnevrakonay.ImageOptions.Image")));
            this.btnevrakonay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnevrakonay.ImageOptions.LargeImage")));
            this.btnevrakonay.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnevrakonay.ItemAppearance.Normal.Options.UseFont = true;
            this.btnevrakonay.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.btnevrakonay.Name = "btnevrakonay";
            this.btnevrakonay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnevrakonay_ItemClick);
            // 
            // btnevrakonayiptal
            // 
            this.btnevrakonayiptal.Caption = "Evrak İptal (F7)";
            this.btnevrakonayiptal.Id = 11;
            this.btnevrakonayiptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnevrakonayiptal.ImageOptions.Image")));
            this.btnevrakonayiptal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnevrakonayiptal.ImageOptions.LargeImage")));
            this.btnevrakonayiptal.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnevrakonayiptal.ItemAppearance.Normal.Options.UseFont = true;
            this.btnevrakonayiptal.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.btnevrakonayiptal.Name = "btnevrakonayiptal";
            this.btnevrakonayiptal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnevrakonayiptal_ItemClick);
            // 
            // btnonaysizevrak
            // 
            this.btnonaysizevrak.Caption = "Onaysız Evrak (F9)";
            this.btnonaysizevrak.Id = 12;
            this.btnonaysizevrak.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnonaysizevrak.ImageOptions.Image")));
            this.btnonaysizevrak.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnonaysizevrak.ImageOptions.LargeImage")));
            this.btnonaysizevrak.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnonaysizevrak.ItemAppearance.Normal.Options.UseFont = true;
            this.btnonaysizevrak.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.btnonaysizevrak.Name = "btnonaysizevrak";
            this.btnonaysizevrak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnonaysizevrak_ItemClick);
            // 
            // lbltime
            // 
            this.lbltime.Id = 13;
            this.lbltime.Name = "lbltime";
            // 
            // btnodemelistesindedegerlendirilmesin
            // 
            this.btnodemelistesindedegerlendirilmesin.Caption = "Ödeme Listesinde Değerlendirme";
            this.btnodemelistesindedegerlendirilmesin.Id = 15;
            this.btnodemelistesindedegerlendirilmesin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnodemelistesindedegerlendirilmesin.ImageOptions.Image")));
            this.btnodemelistesindedegerlendirilmesin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnodemelistesindedegerlendirilmesin.ImageOptions.LargeImage")));
            this.btnodemelistesindedegerlendirilmesin.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnodemelistesindedegerlendirilmesin.ItemAppearance.Normal.Options.UseFont = true;
            this.btnodemelistesindedegerlendirilmesin.Name = "btnodemelistesindedegerlendirilmesin";
            this.btnodemelistesindedegerlendirilmesin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnodemelistesindedegerlendirilmesin_ItemClick);
            // 
            // btndegerlendirilmeyecekcariler
            // 
            this.btndegerlendirilmeyecekcariler.Caption = "Cari Listesi";
            this.btndegerlendirilmeyecekcariler.Id = 16;
            this.btndegerlendirilmeyecekcariler.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndegerlendirilmeyecekcariler.ImageOptions.Image")));
            this.btndegerlendirilmeyecekcariler.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndegerlendirilmeyecekcariler.ImageOptions.LargeImage")));
            this.btndegerlendirilmeyecekcariler.Name = "btndegerlendirilmeyecekcariler";
            this.btndegerlendirilmeyecekcariler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndegerlendirilmeyecekcariler_ItemClick);
            // 
            // btndegerlendirme
            // 
            this.btndegerlendirme.Caption = "Onay";
            this.btndegerlendirme.Id = 17;
            this.btndegerlendirme.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndegerlendirme.ImageOptions.Image")));
            this.btndegerlendirme.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndegerlendirme.ImageOptions.LargeImage")));
            this.btndegerlendirme.Name = "btndegerlendirme";
            this.btndegerlendirme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndegerlendirme_ItemClick);
            // 
            // btndegerlendirmekaldir
            // 
            this.btndegerlendirmekaldir.Caption = "Kaldır";
            this.btndegerlendirmekaldir.Id = 18;
            this.btndegerlendirmekaldir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndegerlendirmekaldir.ImageOptions.Image")));
            this.btndegerlendirmekaldir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndegerlendirmekaldir.ImageOptions.LargeImage")));
            this.btndegerlendirmekaldir.Name = "btndegerlendirmekaldir";
            this.btndegerlendirmekaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndegerlendirmekaldir_ItemClick);
            // 
            // btntumunusec
            // 
            this.btntumunusec.Caption = "Tümünü Seç";
            this.btntumunusec.Id = 19;
            this.btntumunusec.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.Image")));
            this.btntumunusec.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunusec.ImageOptions.LargeImage")));
            this.btntumunusec.Name = "btntumunusec";
            this.btntumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunusec_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "Tümünü Kaldır";
            this.btntumunukaldir.Id = 20;
            this.btntumunukaldir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.Image")));
            this.btntumunukaldir.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntumunukaldir.ImageOptions.LargeImage")));
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet (Alt+S)";
            this.btnkaydet.Id = 21;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnkaydet.ItemAppearance.Normal.Options.UseFont = true;
            this.btnkaydet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnformtasarla
            // 
            this.btnformtasarla.Caption = "Form Tasarla";
            this.btnformtasarla.Id = 22;
            this.btnformtasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnformtasarla.ImageOptions.Image")));
            this.btnformtasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnformtasarla.ImageOptions.LargeImage")));
            this.btnformtasarla.Name = "btnformtasarla";
            this.btnformtasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnformtasarla_ItemClick);
            // 
            // btnfaturagoster
            // 
            this.btnfaturagoster.Caption = "Faturayı Göster (Alt+F)";
            this.btnfaturagoster.Id = 23;
            this.btnfaturagoster.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnfaturagoster.ImageOptions.Image")));
            this.btnfaturagoster.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnfaturagoster.ImageOptions.LargeImage")));
            this.btnfaturagoster.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnfaturagoster.ItemAppearance.Normal.Options.UseFont = true;
            this.btnfaturagoster.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F));
            this.btnfaturagoster.Name = "btnfaturagoster";
            this.btnfaturagoster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfaturagoster_ItemClick);
            // 
            // ribbonpageodeme
            // 
            this.ribbonpageodeme.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonpageodeme.Image = ((System.Drawing.Image)(resources.GetObject("ribbonpageodeme.Image")));
            this.ribbonpageodeme.Name = "ribbonpageodeme";
            this.ribbonpageodeme.Text = "Ödeme Listesi Onaylama";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnevrakonayiptal);
            this.ribbonPageGroup1.ItemLinks.Add(this.btniptal);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnonaysizevrak);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnevrakonay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnonay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnodemelistesindedegerlendirilmesin);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnfaturagoster);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Operasyonlar";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Kayıt";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnformtasarla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnpdf);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnhtml);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPage2.Image")));
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Değerlendirilmeyecek Cariler";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btndegerlendirilmeyecekcariler);
            this.ribbonPageGroup4.ItemLinks.Add(this.btndegerlendirme);
            this.ribbonPageGroup4.ItemLinks.Add(this.btndegerlendirmekaldir);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "İşlemler";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.btntumunusec);
            this.ribbonPageGroup5.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Seçim İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lbltime);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 539);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1082, 31);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkyenievrak);
            this.panelControl1.Controls.Add(this.chkgecmisvade);
            this.panelControl1.Controls.Add(this.chkgrup);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtreferanstarihi);
            this.panelControl1.Controls.Add(this.dtbakiyetarihi);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1076, 95);
            this.panelControl1.TabIndex = 2;
            // 
            // chkyenievrak
            // 
            this.chkyenievrak.Location = new System.Drawing.Point(311, 40);
            this.chkyenievrak.MenuManager = this.ribbon;
            this.chkyenievrak.Name = "chkyenievrak";
            this.chkyenievrak.Properties.Caption = "Yeni Evrakları Göster";
            this.chkyenievrak.Size = new System.Drawing.Size(183, 19);
            this.chkyenievrak.TabIndex = 6;
            this.chkyenievrak.CheckedChanged += new System.EventHandler(this.chkyenievrak_CheckedChanged);
            // 
            // chkgecmisvade
            // 
            this.chkgecmisvade.Location = new System.Drawing.Point(105, 65);
            this.chkgecmisvade.MenuManager = this.ribbon;
            this.chkgecmisvade.Name = "chkgecmisvade";
            this.chkgecmisvade.Properties.Caption = "Geçmiş Vadeleri Göster";
            this.chkgecmisvade.Size = new System.Drawing.Size(183, 19);
            this.chkgecmisvade.TabIndex = 5;
            this.chkgecmisvade.CheckedChanged += new System.EventHandler(this.chkgecmisvade_CheckedChanged);
            // 
            // chkgrup
            // 
            this.chkgrup.Location = new System.Drawing.Point(105, 40);
            this.chkgrup.MenuManager = this.ribbon;
            this.chkgrup.Name = "chkgrup";
            this.chkgrup.Properties.Caption = "Grup Olarak Göster";
            this.chkgrup.Size = new System.Drawing.Size(183, 19);
            this.chkgrup.TabIndex = 4;
            this.chkgrup.CheckedChanged += new System.EventHandler(this.chkgrup_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(225, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(91, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Ödeme Günü Tarihi";
            // 
            // dtreferanstarihi
            // 
            this.dtreferanstarihi.EditValue = null;
            this.dtreferanstarihi.Location = new System.Drawing.Point(322, 14);
            this.dtreferanstarihi.MenuManager = this.ribbon;
            this.dtreferanstarihi.Name = "dtreferanstarihi";
            this.dtreferanstarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtreferanstarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtreferanstarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtreferanstarihi.Size = new System.Drawing.Size(100, 20);
            this.dtreferanstarihi.TabIndex = 2;
            // 
            // dtbakiyetarihi
            // 
            this.dtbakiyetarihi.EditValue = null;
            this.dtbakiyetarihi.Location = new System.Drawing.Point(105, 14);
            this.dtbakiyetarihi.MenuManager = this.ribbon;
            this.dtbakiyetarihi.Name = "dtbakiyetarihi";
            this.dtbakiyetarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbakiyetarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtbakiyetarihi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtbakiyetarihi.Size = new System.Drawing.Size(100, 20);
            this.dtbakiyetarihi.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(87, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Vade Bakiye Tarihi";
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.Location = new System.Drawing.Point(0, 0);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(834, 264);
            this.gridcontrol.TabIndex = 3;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.Name = "gridview";
            this.gridview.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.ShowAutoFilterRow = true;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            this.gridview.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridview_RowCellStyle);
            this.gridview.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridview_ShowingEditor);
            this.gridview.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridview_CellValueChanged);
            this.gridview.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridview_CustomColumnDisplayText);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 146);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageodemelistesi;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1082, 393);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageodemelistesi,
            this.pagekaraliste});
            // 
            // pageodemelistesi
            // 
            this.pageodemelistesi.Controls.Add(this.xtraTabControl2);
            this.pageodemelistesi.Controls.Add(this.panelControl1);
            this.pageodemelistesi.Name = "pageodemelistesi";
            this.pageodemelistesi.Size = new System.Drawing.Size(1076, 387);
            this.pageodemelistesi.Text = "Ödeme Listesi";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 95);
            this.xtraTabControl2.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.pageodeme;
            this.xtraTabControl2.Size = new System.Drawing.Size(1076, 292);
            this.xtraTabControl2.TabIndex = 4;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageodeme,
            this.pagebakiye});
            // 
            // pageodeme
            // 
            this.pageodeme.Controls.Add(this.splitContainerControl1);
            this.pageodeme.Name = "pageodeme";
            this.pageodeme.Size = new System.Drawing.Size(1070, 264);
            this.pageodeme.Text = "Ödeme Listesi Onaylama";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridcontrol);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridcontroltoplamodeme);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1070, 264);
            this.splitContainerControl1.SplitterPosition = 834;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridcontroltoplamodeme
            // 
            this.gridcontroltoplamodeme.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridcontroltoplamodeme.Location = new System.Drawing.Point(0, 134);
            this.gridcontroltoplamodeme.MainView = this.gridviewtoplamodeme;
            this.gridcontroltoplamodeme.MenuManager = this.ribbon;
            this.gridcontroltoplamodeme.Name = "gridcontroltoplamodeme";
            this.gridcontroltoplamodeme.Size = new System.Drawing.Size(231, 130);
            this.gridcontroltoplamodeme.TabIndex = 4;
            this.gridcontroltoplamodeme.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewtoplamodeme});
            // 
            // gridviewtoplamodeme
            // 
            this.gridviewtoplamodeme.GridControl = this.gridcontroltoplamodeme;
            this.gridviewtoplamodeme.Name = "gridviewtoplamodeme";
            this.gridviewtoplamodeme.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridviewtoplamodeme.OptionsView.ColumnAutoWidth = false;
            this.gridviewtoplamodeme.OptionsView.ShowFooter = true;
            this.gridviewtoplamodeme.OptionsView.ShowGroupPanel = false;
            // 
            // pagebakiye
            // 
            this.pagebakiye.Controls.Add(this.gridcontrolbakiye);
            this.pagebakiye.Name = "pagebakiye";
            this.pagebakiye.Size = new System.Drawing.Size(1070, 264);
            this.pagebakiye.Text = "Ödeme Listesi Bakiye Karşılaştırma";
            // 
            // gridcontrolbakiye
            // 
            this.gridcontrolbakiye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolbakiye.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolbakiye.MainView = this.gridviewbakiye;
            this.gridcontrolbakiye.MenuManager = this.ribbon;
            this.gridcontrolbakiye.Name = "gridcontrolbakiye";
            this.gridcontrolbakiye.Size = new System.Drawing.Size(1070, 264);
            this.gridcontrolbakiye.TabIndex = 4;
            this.gridcontrolbakiye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewbakiye});
            // 
            // gridviewbakiye
            // 
            this.gridviewbakiye.GridControl = this.gridcontrolbakiye;
            this.gridviewbakiye.Name = "gridviewbakiye";
            this.gridviewbakiye.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridviewbakiye.OptionsBehavior.Editable = false;
            this.gridviewbakiye.OptionsView.ColumnAutoWidth = false;
            this.gridviewbakiye.OptionsView.ShowAutoFilterRow = true;
            this.gridviewbakiye.OptionsView.ShowFooter = true;
            this.gridviewbakiye.OptionsView.ShowGroupPanel = false;
            // 
            // pagekaraliste
            // 
            this.pagekaraliste.Controls.Add(this.gridcontrolkaraliste);
            this.pagekaraliste.Name = "pagekaraliste";
            this.pagekaraliste.PageVisible = false;
            this.pagekaraliste.Size = new System.Drawing.Size(1076, 387);
            this.pagekaraliste.Text = "Değerlendirilmeyecek Cariler";
            // 
            // gridcontrolkaraliste
            // 
            this.gridcontrolkaraliste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolkaraliste.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolkaraliste.MainView = this.gridviewkaraliste;
            this.gridcontrolkaraliste.MenuManager = this.ribbon;
            this.gridcontrolkaraliste.Name = "gridcontrolkaraliste";
            this.gridcontrolkaraliste.Size = new System.Drawing.Size(1076, 387);
            this.gridcontrolkaraliste.TabIndex = 4;
            this.gridcontrolkaraliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewkaraliste});
            // 
            // gridviewkaraliste
            // 
            this.gridviewkaraliste.GridControl = this.gridcontrolkaraliste;
            this.gridviewkaraliste.Name = "gridviewkaraliste";
            this.gridviewkaraliste.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.gridviewkaraliste.OptionsView.ColumnAutoWidth = false;
            this.gridviewkaraliste.OptionsView.ShowFooter = true;
            this.gridviewkaraliste.OptionsView.ShowGroupPanel = false;
            // 
            // frm_63_odemelistesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 570);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_63_odemelistesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_63_odemelistesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_63_odemelistesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkyenievrak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkgecmisvade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkgrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtreferanstarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtreferanstarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbakiyetarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtbakiyetarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageodemelistesi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.pageodeme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroltoplamodeme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewtoplamodeme)).EndInit();
            this.pagebakiye.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolbakiye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewbakiye)).EndInit();
            this.pagekaraliste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolkaraliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewkaraliste)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
