/*
 * Lists dispatch notes for a date range, a direction (first radio group) and a normal/return
 * choice (second radio group), then lets the user tick rows and act on them. Listing replaces the
 * shared `data` list that the main grid is bound to. CSV export, approve, detailed Excel export
 * and NebimIrsaliyeOlustur transfer all read the ticked (`sec`) rows of that same list, so a new
 * listing changes what they act on. ListeleV2 fills a separate grid on another tab with `Irsaliye`
 * records, and the customer-update action reads only that grid. Edit and print use the focused row
 * and pick the document kind from the direction radio group.
 */
using Utilities = TeldaRia.Utilities;
using Messages = Reel.Core.Constants.Messages;
using DevExpress.XtraGrid.Views.Grid;
using BririLix.Sistem.PrintOptions;
using ZallaNix.Sistem.PrintOptions;
using ZallaNix.WMS.Evraklar;
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using ZallaNix.SatisYonetimi.Operasyonlar;
using ZallaNix.SatisYonetimi.Evraklar;
using DevExpress.XtraGrid;
using Reel.Core.Utilities.Results;
using Reel.Core.Constants;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using BririLix.Sistem;

namespace BririLix.SatisYonetimi.Operasyonlar
{
    public partial class frm_112_irsaliye_aktarim : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Model behind every action on this form: Listele, GetAll, Degistir, Onayla, CariGüncelle
        /// and NebimIrsaliyeOlustur. Each returns a success flag plus a payload that is either JSON
        /// data or a message.
        /// </summary>
        mdl_112_irsaliye_aktarim mdl;
        /// <summary>
        /// Rows bound to the main grid. Ticking a checkbox writes `sec` straight into these
        /// objects, which is how the batch actions find the selected rows. Each listing replaces
        /// the whole list.
        /// </summary>
        List<mdl_112_irsaliye_aktarim.DataSource> data;
        /// <summary>
        /// Flattened list with one entry per document line. Only the detailed export builds it, and
        /// it is bound to the hidden gridControl1 just so that view can be exported.
        /// </summary>
        List<mdl_112_irsaliye_aktarim.DataSourceSatirli> _data;
        List<mdl_112_irsaliye_aktarim.Satir> Satir;
        /// <summary>
        /// Used only by printing, for documents when the direction radio group is not on its first
        /// item.
        /// </summary>
        mdl_153_GirisIrsaliyesi mdl153;
        /// <summary>
        /// Used only by printing, for documents when the direction radio group is on its first
        /// item.
        /// </summary>
        mdl_157_Cikisİrsaliyesi mdl157;
        /// <summary>
        /// Supplies the print profile, looked up by report number 157 or 153 depending on
        /// direction.
        /// </summary>
        mdlprintfunctions _mdlprint;
        BririLix.Sistem.Tools tl = new BririLix.Sistem.Tools();
        public frm_112_irsaliye_aktarim()
        {
            InitializeComponent();
            // All models are built from the same session object, so every call from this form runs
            // under the logged-in session.
            mdl = new mdl_112_irsaliye_aktarim(Utilities.Oturum.o, Utilities.Oturum.o.session);
            data = new List<mdl_112_irsaliye_aktarim.DataSource>();
            Satir = new List<mdl_112_irsaliye_aktarim.Satir>();
            _data = new List<mdl_112_irsaliye_aktarim.DataSourceSatirli>();
            mdl153 = new mdl_153_GirisIrsaliyesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            mdl157 = new mdl_157_Cikisİrsaliyesi(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _mdlprint = new mdlprintfunctions(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Binding the empty list before PopulateColumns creates the grid columns from the
            // DataSource type. That means columns such as `sec` and `aktarildi` exist before the
            // first listing.
            gridControl.DataSource = data;
            gridViewList.PopulateColumns();
            // Stops F10 from moving keyboard focus into the ribbon menu.
            ribbon.Manager.UseF10KeyForMenu = false;
        }
        private void frm_112_irsaliye_aktarim_Load(object sender, EventArgs e)
        {
            // Defaults the range to the whole current year, from 1 January to 31 December of the
            // year the form opens in.
            dtIlkTarih.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
            dtSonTarih.DateTime = new DateTime(DateTime.Now.Year, 12, 31);
            dtIlkTarih.Select();
        }
        /// <summary>
        /// Builds the filter from the form controls and loads the main grid. Both radio groups call
        /// this with null arguments whenever their selection changes.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                mdl_112_irsaliye_aktarim.FILTER filter = new mdl_112_irsaliye_aktarim.FILTER();
                // `.Date` drops the time part, so both ends of the range are midnight values.
                filter.IlkTarih = dtIlkTarih.DateTime.Date;
                filter.SonTarih = dtSonTarih.DateTime.Date;
                // The radio indexes are passed as plain integers: 0 is the first item (Çıkış,
                // Normal) and 1 is the second (Giriş, İade).
                filter.Evraktip = radiodurum.SelectedIndex;
                filter.NormalIade = radioNormaliade.SelectedIndex;
                DefaultReturn result = null;
                result = mdl.Listele(filter);
                // On failure `Sonuc` carries the message to show. On success it carries the JSON
                // of the row list.
                if (!result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                data = new List<mdl_112_irsaliye_aktarim.DataSource>();
                // The new list replaces the old one, so earlier ticks and `aktarildi` markers are
                // gone after each listing.
                data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mdl_112_irsaliye_aktarim.DataSource>>(result.Sonuc);
                gridControl.DataSource = data;
                // Column formats are set after every rebind. Date columns show as dd.MM.yyyy, and
                // decimal/float/double columns use N2, so 1234.5 shows with two decimals and the
                // separators of the current culture.
                for (int i = 0; i < gridViewList.Columns.Count; i++)
                {
                    if (gridViewList.Columns[i].ColumnType == typeof(DateTime))
                    {
                        gridViewList.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        gridViewList.Columns[i].DisplayFormat.FormatString = "dd.MM.yyyy";
                    }
                    else if (gridViewList.Columns[i].ColumnType == typeof(decimal) || gridViewList.Columns[i].ColumnType == typeof(float) || gridViewList.Columns[i].ColumnType == typeof(double))
                    {
                        gridViewList.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewList.Columns[i].DisplayFormat.FormatString = "N2";
                    }
                    // The footer under cari_unvan1 counts rows, so it shows how many documents are
                    // listed; 37 rows show as "37".
                    if (gridViewList.Columns[i].FieldName == "cari_unvan1")
                    {
                        gridViewList.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gridViewList.Columns[i].DisplayFormat.FormatString = "N0";
                        gridViewList.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                        gridViewList.Columns[i].SummaryItem.DisplayFormat = "{0:n0}";
                    }
                }
                gridViewList.BestFitColumns();
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }
        private void radiodurum_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnlistele_ItemClick(null, null);
        }
        /// <summary>
        /// Writes the ticked documents to a semicolon-separated file. Degistir is called for every
        /// ticked row first, and only if all of them succeed is the file written.
        /// </summary>
        private void btnaktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Commits a checkbox edit still open in the grid, so the last tick reaches `data`
                // before the rows are filtered.
                gridViewList.PostEditor();
                StringBuilder sb = new StringBuilder();
                SaveFileDialog ofd = new System.Windows.Forms.SaveFileDialog();
                string path1 = "";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The extension is appended to whatever name was chosen, so "liste" becomes
                    // "liste.csv".
                    path1 = ofd.FileName + ".csv";
                }
                else
                {
                    SharedForms.Loading.Close();
                    return;
                }
                // A failed Degistir stops the loop with its message. Rows handled before it stay
                // changed, and no file is written.
                foreach (var item in data.Where(x => x.sec).ToList())
                {
                    var ss = mdl.Degistir(item.sth_evrakno_sira, item.sth_evrakno_seri);
                    if (!ss.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, ss.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                }
                foreach (var item in data.Where(x => x.sec).ToList())
                {
                    // Header line per document with eight fields: note date, creation date, ship
                    // date, ship time, customer code, series, number and salesperson code. The
                    // dates use the ddMMyyyy pattern.
                    string line = string.Format("{0:ddMMyyyy};{1};{2:ddMMyyyy};{3};{4};{5};{6};{7}", item.sth_tarih.getdate(), item.sth_create_date.getstring(), item.sevktarih.getdate(), item.sevksaat.getstring(), item.sth_cari_kodu.getstring(), item.sth_evrakno_seri.getstring(), item.sth_evrakno_sira.Tamsayi(), item.sth_plasiyer_kodu.getstring());
                    sb.AppendLine(line);
                    foreach (var satir in item.data)
                    {
                        // One line per item: stock code and quantity in N0, so 12.6 becomes "13".
                        // The six empty fields keep eight columns per line.
                        line = string.Format("{0};{1};;;;;;", satir.StokKodu, satir.Miktar.ToString("N0"));
                        sb.AppendLine(line);
                    }
                }
                File.WriteAllText(path1, sb.ToString());
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
            }
        }
        /// <summary>
        /// Ticks every row the view currently shows. Rows hidden by the auto-filter row keep their
        /// previous value.
        /// </summary>
        private void btntumunusec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridViewList.RowCount; i++)
            {
                gridViewList.SetRowCellValue(i, gridViewList.Columns["sec"], true);
            }
        }
        /// <summary>
        /// Clears the tick on every row the view currently shows. As with select-all, rows hidden
        /// by the filter are left untouched.
        /// </summary>
        private void btntumunukaldir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            for (int i = 0; i < gridViewList.RowCount; i++)
            {
                gridViewList.SetRowCellValue(i, gridViewList.Columns["sec"], false);
            }
        }
        private void btncikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Opens the document form modally and disposes it once it closes. The method has no await,
        /// so it completes synchronously and the caller continues only after the dialog is gone.
        /// </summary>
        async Task ShowForm(string Seri, int Sira, int Tip, int Iade)
        {
            frm_266_SatisIrsaliyesi frm = new frm_266_SatisIrsaliyesi(Seri, Sira, Tip, Iade);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// Opens the focused document for editing. A series number of 0 counts as "no row chosen"
        /// and produces a warning.
        /// </summary>
        private async void btnDüzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var row = gridViewList.GetFocusedRow() as mdl_112_irsaliye_aktarim.DataSource;
                if (row.sth_evrakno_sira.Tamsayi() == 0)
                {
                    tl.ShowWarningMessage(this, Text, Messages.InformationMessage.SelectRowForEdit);
                    return;
                }
                // Sets `sth_tip` on the row object itself: 1 for the first direction item, 0
                // otherwise. Approve later reads this same field from the row.
                if (radiodurum.SelectedIndex == 0)
                {
                    row.sth_tip = 1;
                }
                else
                {
                    row.sth_tip = 0;
                }
                await ShowForm(row.sth_evrakno_seri, row.sth_evrakno_sira, row.sth_tip, row.sth_normal_iade);
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }

        /// <summary>
        /// When a master row is expanded, only its first detail view (relation index 0) is sized to
        /// fit its content.
        /// </summary>
        private void gridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView detailView = (gridViewList.GetDetailView(e.RowHandle, 0) as GridView);
            detailView.BestFitColumns();
        }
        /// <summary>
        /// Approves each ticked row in turn, sending series, number, `sth_tip` and the
        /// normal/return flag. The first failure stops the loop, and rows approved before it stay
        /// approved.
        /// </summary>
        private void btnOnayla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                gridViewList.PostEditor();
                foreach (var item in data.Where(x => x.sec).ToList())
                {
                    var ss = mdl.Onayla(item.sth_evrakno_sira, item.sth_evrakno_seri, item.sth_tip, item.sth_normal_iade);
                    if (!ss.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, ss.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    // A successful approval marks the row as transferred. RowCellStyle then paints
                    // it green, and the transfer action skips it.
                    item.aktarildi = true;
                }
                SharedForms.Loading.Close();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
            }
        }
        /// <summary>
        /// Highlights rows whose `aktarildi` value is true: green background, black bold text.
        /// </summary>
        private void gridViewList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView View = sender as GridView;
            // Negative handles belong to group and filter rows, which have no data row to read.
            if (e.RowHandle >= 0)
            {
                bool bakim = TeldaRia.Tools.getbool(View.GetRowCellValue(e.RowHandle, View.Columns["aktarildi"]));
                if (bakim)
                {
                    e.Appearance.BackColor = System.Drawing.Color.ForestGreen;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
            }
        }
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tl.ExportToXLSX(this, gridViewList);
        }
        /// <summary>
        /// Works on the ListeleV2 grid, not on ticked rows, so ListeleV2 has to run first. Until
        /// then `liste` is null and the catch shows the resulting exception.
        /// </summary>
        private void btnCariKartGüncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                gridViewIrsaliyeList.PostEditor();
                var liste = this.gridControlIrsaliyeList.DataSource as List<mdl_112_irsaliye_aktarim.Irsaliye>;
                // Grouping by customer code means each code is updated once however many notes it
                // has. With 3 distinct codes the progress text reads "1/3", "2/3", "3/3".
                var toplam = liste.GroupBy(x => new { x.CariKod }).Count();
                int i = 1;
                foreach (var item in liste.GroupBy(x => new { x.CariKod }))
                {
                    // The first failed update stops the loop. Customers updated before it stay
                    // updated.
                    var ss = mdl.CariGüncelle(item.Key.CariKod, "");
                    if (!ss.Basarili)
                    {
                        SharedForms.Loading.Close();
                        Enabled = false;
                        tl.MesajGoster(Text, ss.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Enabled = true;
                        return;
                    }
                    SharedForms.Loading.Description($"{i}/{toplam}");
                    i++;
                }
                tl.ShowInformationMessage(this, Text, "OK");
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
            }
        }
        private void btnSeciliSatirlarıFaturayaCevir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Uses the same filter as Listele but calls GetAll and binds the resulting `Irsaliye` list
        /// to the grid on the other tab.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                mdl_112_irsaliye_aktarim.FILTER filter = new mdl_112_irsaliye_aktarim.FILTER();
                filter.IlkTarih = dtIlkTarih.DateTime.Date;
                filter.SonTarih = dtSonTarih.DateTime.Date;
                filter.Evraktip = radiodurum.SelectedIndex;
                filter.NormalIade = radioNormaliade.SelectedIndex;
                DefaultReturn result = null;
                result = mdl.GetAll(filter);
                if (!result.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, result.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Enabled = true;
                    return;
                }
                List<mdl_112_irsaliye_aktarim.Irsaliye> listele = JsonConvert.DeserializeObject<List<mdl_112_irsaliye_aktarim.Irsaliye>>(result.Sonuc);
                // The DataSource is cleared and the columns repopulated so the grid's columns are
                // rebuilt from the `Irsaliye` type after each load.
                this.gridControlIrsaliyeList.DataSource = null;
                this.gridControlIrsaliyeList.DataSource = listele;
                gridViewIrsaliyeList.PopulateColumns();
                gridViewIrsaliyeList.BestFitColumns();
                SharedForms.Loading.Close();
            }
            catch (Exception)
            {
            }
        }
        private void radioNormaliade_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnlistele_ItemClick(null, null);
        }
        private void btnSeciliSatirlarıAnaCariyeFaturayaCevir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }
        /// <summary>
        /// Recursively expands every master row of a view and every nested detail view under it.
        /// The update lock stops repainting until the whole tree is open and is released in
        /// `finally` even if expanding throws.
        /// </summary>
        private void TumSatirlariAc(GridView gridView)
        {
            gridView.BeginUpdate();
            try
            {
                for (int rowHandle = 0; rowHandle < gridView.DataRowCount; rowHandle++)
                {
                    gridView.ExpandMasterRow(rowHandle);
                    int detailViewCount = gridView.GetRelationCount(rowHandle);
                    for (int i = 0; i < detailViewCount; i++)
                    {
                        GridView gridViewDetail = gridView.GetDetailView(rowHandle, i) as GridView;
                        if (gridViewDetail != null)
                        {
                            this.TumSatirlariAc(gridViewDetail);
                        }
                    }
                }
            }
            finally
            {
                gridView.EndUpdate();
            }
        }
        /// <summary>
        /// Exports the ticked documents to Excel with one row per document line, each line carrying
        /// its header fields.
        /// </summary>
        private void btnDetayliAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewList.PostEditor();
                SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
                sfd.Filter = "Excel|*.xlsx";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string path1 = "";
                    _data = new List<mdl_112_irsaliye_aktarim.DataSourceSatirli>();
                    // Flattens header and lines: 2 ticked notes with 3 and 2 lines give 5 rows,
                    // each repeating its note's customer, warehouse, dates and numbers.
                    foreach (var item in data.Where(x => x.sec).ToList())
                    {
                        foreach (var item2 in item.data)
                        {
                            var ik = new mdl_112_irsaliye_aktarim.DataSourceSatirli();
                            ik.cari_unvan1 = item.cari_unvan1;
                            ik.sth_cari_kodu = item.sth_cari_kodu;
                            ik.aktarildi = item.aktarildi;
                            ik.Depo = item.Depo;
                            ik.DepoNo = item.DepoNo;
                            ik.Miktar = item2.Miktar;
                            ik.StokKodu = item2.StokKodu;
                            ik.StokAdi = item2.StokAdi;
                            ik.Barkod = item2.Barkod;
                            ik.Sube = item.Sube;
                            ik.sth_tip = item.sth_tip;
                            ik.sth_tarih = item.sth_tarih;
                            ik.sth_plasiyer_kodu = item.sth_plasiyer_kodu;
                            ik.sth_normal_iade = item.sth_normal_iade;
                            ik.sth_evrakno_sira = item.sth_evrakno_sira;
                            ik.sth_evrakno_seri = item.sth_evrakno_seri;
                            ik.sth_create_date = item.sth_create_date;
                            ik.sth_belgeno = item.sth_belgeno;
                            ik.sevktarih = item.sevktarih;
                            ik.sevksaat = item.sevksaat;
                            ik.Plasiyer = item.Plasiyer;
                            _data.Add(ik);
                        }
                    }
                    // The export goes through the hidden gridControl1 view, so its columns come
                    // from the DataSourceSatirli type rather than from the main grid.
                    gridControl1.DataSource = _data;
                    gridView1.BestFitColumns();
                    path1 = sfd.FileName + ".xlsx";
                    DevExpress.XtraPrinting.XlsxExportOptionsEx advOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    // WYSIWYG export writes the view as laid out, including its formatting.
                    advOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    advOptions.SheetName = "ÖRNEK FİRMA";
                    gridView1.OptionsPrint.AutoWidth = true;
                    gridView1.OptionsPrint.PrintDetails = true;
                    gridView1.OptionsPrint.ExpandAllDetails = false;
                    gridView1.BestFitColumns();
                    gridView1.ExportToXlsx(path1, advOptions);
                    DialogResult dr;
                    dr = MessageBox.Show("Aktarım tamamlandı" + Environment.NewLine + "Dosyayı açmak istermisiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        // Opens the file with the program the shell associates with .xlsx files.
                        System.Diagnostics.Process.Start(path1);
                    }
                }
                sfd.Dispose();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                Enabled = false;
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Enabled = true;
            }
        }
        /// <summary>
        /// Prints the focused document. The direction radio group picks both the print profile (157
        /// or 153) and which model loads the document data.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var row = gridViewList.GetFocusedRow() as mdl_112_irsaliye_aktarim.DataSource;
                if (row.sth_evrakno_sira.Tamsayi() == 0)
                {
                    tl.ShowWarningMessage(this, Text, Messages.InformationMessage.SelectRowForEdit);
                    return;
                }
                // Like edit, this also writes `sth_tip` onto the row: 1 for the first direction
                // item, 0 otherwise.
                if (radiodurum.SelectedIndex == 0)
                {
                    row.sth_tip = 1;
                    var printprofile = _mdlprint.PrintProfile(157, string.Empty);
                    if (!printprofile.Basarili)
                    {
                        tl.ShowWarningMessage(this, Text, printprofile.Sonuc);
                        return;
                    }
                    // The profile arrives as JSON and is read into a PrintProfile. The document
                    // data that follows arrives as a JSON DataSet.
                    var pprintprofile = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(printprofile.Sonuc);

                    printprofile = mdl157.Yazdir(row.sth_evrakno_seri, row.sth_evrakno_sira);
                    if (!printprofile.Basarili)
                    {
                        tl.ShowWarningMessage(this, Text, printprofile.Sonuc);
                        return;
                    }
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(printprofile.Sonuc);
                    PrintFunctions print = new PrintFunctions();
                    SharedForms.Loading.Close();
                    printprofile = print.FormYazdir(Utilities.Oturum.o, pprintprofile, ds, this, 1);
                }
                else
                {
                    row.sth_tip = 0;
                    var printprofile = _mdlprint.PrintProfile(153, string.Empty);
                    if (!printprofile.Basarili)
                    {
                        tl.ShowWarningMessage(this, Text, printprofile.Sonuc);
                        return;
                    }
                    var pprintprofile = JsonConvert.DeserializeObject<TeldaRia.PrintProfile>(printprofile.Sonuc);

                    printprofile = mdl153.Yazdir(row.sth_evrakno_seri, row.sth_evrakno_sira);
                    if (!printprofile.Basarili)
                    {
                        tl.ShowWarningMessage(this, Text, printprofile.Sonuc);
                        return;
                    }
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(printprofile.Sonuc);
                    PrintFunctions print = new PrintFunctions();
                    SharedForms.Loading.Close();
                    printprofile = print.FormYazdir(Utilities.Oturum.o, pprintprofile, ds, this, 1);
                }
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
        /// <summary>
        /// Sends every ticked row that is not yet marked `aktarildi` through NebimIrsaliyeOlustur,
        /// one document at a time.
        /// </summary>
        private async void btnNebimAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                gridViewList.PostEditor();
                // At least one ticked row must still be untransferred. Rows marked by approve
                // count as already transferred.
                if (!data.Any(x => x.sec && x.aktarildi == false))
                {
                    tl.ShowWarningMessage(this, Text, "Aktarılmamış bir satır seçiniz!");
                    return;
                }
                SharedForms.Loading.Show(Utilities.Oturum.o, this);
                // Rows go in series order and then by number. Because the number is compared as an
                // integer, A/2 comes before A/10.
                foreach (var item in data.Where(x => x.sec && x.aktarildi == false).OrderBy(x => x.sth_evrakno_seri).ThenBy(x => x.sth_evrakno_sira).ToList())
                {
                    // Each call is awaited before the next starts. The first failure shows its
                    // message and stops, and the grid is not relisted.
                    IResult response = await mdl.NebimIrsaliyeOlustur(item.sth_evrakno_seri, item.sth_evrakno_sira);
                    if (!response.Success)
                    {
                        tl.ShowWarningMessage(this, Text, response.Message);
                        return;
                    }
                }
                tl.ShowInformationMessage(this, Text, "Aktarım yapılmıştır!");
                // A full relist follows so the grid reflects the new state, which also clears all
                // ticks.
                btnlistele_ItemClick(null, null);
            }
            catch (Exception ex)
            {
                tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }
    }
}
