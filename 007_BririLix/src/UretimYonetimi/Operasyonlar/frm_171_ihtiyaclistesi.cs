/*
 * Shows a material requirements list for a date range and lets the user drill into a selected
 * product. Listing calls the model's ListeleV2. It returns one JSON array of three JSON strings:
 * products, work-order details and purchase details. These fill the three cached lists, and
 * Donustur flattens them into a DataTable bound to the grid. The depot, work-order and purchase
 * detail buttons ask the model again for the focused product code. The two quantity buttons build
 * their tables from the cached product list, so they reflect the last listing. Each detail result
 * opens in a UserControl.F10 dialog given this form's size and location.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZallaNix.UretimYonetimi.Operasyonlar;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Export;
using DevExpress.Utils;
using Utilities = TeldaRia.Utilities;

namespace BririLix.UretimYonetimi.Operasyonlar
{
    public partial class frm_171_ihtiyaclistesi : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Shared helper, used here only to show warning and error messages.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Created once in the constructor with the current session; every server call on this form
        /// goes through it.
        /// </summary>
        mdl_171_ihtiyaclistesi mdl;

        /// <summary>
        /// Products from the last successful listing, read by Donustur and by both quantity
        /// buttons; until Listele succeeds it stays empty, so those buttons find no product and
        /// only close the overlay.
        /// </summary>
        List<mdl_171_ihtiyaclistesi.Urun> dataUrunler;
        /// <summary>
        /// Work-order lines from the last listing, matched to products by StokKodu to compute the
        /// remaining work-order quantity.
        /// </summary>
        List<mdl_171_ihtiyaclistesi.ISEMRIDETAY> dataIsemriDetay;
        /// <summary>
        /// Purchase order lines from the last listing, summed per StokKodu into the open purchase
        /// quantity column.
        /// </summary>
        List<mdl_171_ihtiyaclistesi.SATINALMADETAY> dataSatinalmaDetay;

        public frm_171_ihtiyaclistesi()
        {
            InitializeComponent();

            // Turns off F10 as the ribbon's menu key.
            ribbon.Manager.UseF10KeyForMenu = false;

            mdl = new mdl_171_ihtiyaclistesi(Utilities.Oturum.o,Utilities.Oturum.o.session);
            // The lists start empty rather than null, so code that reads them before any listing
            // sees no data instead of failing.
            dataUrunler = new List<mdl_171_ihtiyaclistesi.Urun>();
            dataIsemriDetay = new List<mdl_171_ihtiyaclistesi.ISEMRIDETAY>();
            dataSatinalmaDetay = new List<mdl_171_ihtiyaclistesi.SATINALMADETAY>();
        }

        /// <summary>
        /// Runs the listing: asks the model for data between the two dates, caches the three result
        /// lists, rebuilds the grid through Donustur and writes the elapsed time to the status bar.
        /// Also called with null arguments when Enter is pressed in the last date box.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The loading overlay is closed on every exit path below: on a failed result,
                // after the grid is filled, and in the catch.
                SharedForms.Loading.Show(Utilities.Oturum.o,this);

                lbltime.Caption = "";
                Stopwatch sw = new Stopwatch();
                sw.Start();

                // Only the date part of each editor is sent, so any time of day is dropped; the
                // checkbox tells the model whether per-order detail is wanted.
                DefaultReturn res = mdl.ListeleV2(dtIlkTarih.DateTime.Date, dtSonTarih.DateTime.Date, chkPODetayli.Checked);

                // A failed result carries its message in Sonuc. The form is disabled while the
                // message is shown and enabled again after it. The grid keeps its previous
                // contents.
                if (!res.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, res.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // On success Sonuc is a JSON array of three strings, each itself a JSON array, in
                // fixed order: index 0 products, 1 work-order lines, 2 purchase lines.
                List<string> divided = JsonConvert.DeserializeObject<List<string>>(res.Sonuc);
                dataUrunler = new List<mdl_171_ihtiyaclistesi.Urun>();
                dataUrunler = JsonConvert.DeserializeObject<List<mdl_171_ihtiyaclistesi.Urun>>(divided[0]);

                dataIsemriDetay = new List<mdl_171_ihtiyaclistesi.ISEMRIDETAY>();
                dataIsemriDetay = JsonConvert.DeserializeObject<List<mdl_171_ihtiyaclistesi.ISEMRIDETAY>>(divided[1]);

                dataSatinalmaDetay = new List<mdl_171_ihtiyaclistesi.SATINALMADETAY>();
                dataSatinalmaDetay = JsonConvert.DeserializeObject<List<mdl_171_ihtiyaclistesi.SATINALMADETAY>>(divided[2]);

                // Donustur reads the three lists just filled and the checkbox, so it must run
                // after the deserialization above.
                var dtKaynak = Donustur();

                // Clearing the data source drops the old binding, and PopulateColumns then
                // rebuilds the columns from the new table; this matters because the per-order
                // columns change from one listing to the next.
                gridcontrolData.DataSource = null;
                gridcontrolData.DataSource = dtKaynak;

                gridviewData.PopulateColumns();
                // Date columns get a day.month.year format and decimal, float and double columns
                // two decimals; columns of any other type keep the grid's default.
                for (int i = 0; i < gridviewData.Columns.Count; i++)
                {
                    if (gridviewData.Columns[i].ColumnType == typeof(System.DateTime))
                    {
                        gridviewData.Columns[i].DisplayFormat.FormatType = FormatType.DateTime;
                        gridviewData.Columns[i].DisplayFormat.FormatString = "dd.MM.yyyy";
                    }
                    else if (gridviewData.Columns[i].ColumnType == typeof(decimal) || gridviewData.Columns[i].ColumnType == typeof(float) || gridviewData.Columns[i].ColumnType == typeof(double))
                    {
                        gridviewData.Columns[i].DisplayFormat.FormatType = FormatType.Numeric;
                        gridviewData.Columns[i].DisplayFormat.FormatString = "N2";
                    }
                }
                // Fitted after formatting so widths match the shown text; ColumnAutoWidth is off
                // in the designer, so columns keep these widths and the grid scrolls sideways when
                // needed.
                gridviewData.BestFitColumns();
                sw.Stop();
                // Milliseconds become seconds with two decimals in the current culture, e.g. 2345
                // ms shows as 2.35 followed by sn.
                lbltime.Caption = ((decimal)sw.ElapsedMilliseconds * 0.001M).ToString("N2") + " sn";

                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                // Any exception ends here, including a malformed result or one with fewer than
                // three parts, and its full text is shown.
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Asks the model for depot detail of the focused product and shows the returned table in a
        /// dialog. The overlay is closed before the modal dialog opens so it does not stay over it.
        /// </summary>
        private void btndepodetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o,this);

                // The code comes from the Ürün Kodu cell of the focused row, so the detail follows
                // whichever row the grid has focused.
                var kodu = Tools.getstring(gridviewData.GetFocusedRowCellValue(gridviewData.Columns["Ürün Kodu"]));
                var res = mdl.DepoDetay(kodu);
                if (!res.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, (res.Sonuc), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();

                // The JSON result is read straight into a DataTable, whose columns come from the
                // JSON property names.
                var sonuc = JsonConvert.DeserializeObject<DataTable>(res.Sonuc);
                var d = new UserControl.F10(sonuc, this.Size, this.Location);
                d.ShowDialog();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Highlights every cell of a row whose Kalan Miktar is negative with an orange background
        /// and black bold text; the event fires once per cell, and each cell reads the same row
        /// value.
        /// </summary>
        private void gridviewData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles belong to special rows such as the auto filter row, which hold no
            // product data to test.
            if (e.RowHandle >= 0)
            {
                var val = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["Kalan Miktar"]));

                if (val < 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = Color.Black;
                    // The new Font is built from the current one, so only the style changes and
                    // family and size are kept.
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Exports the grid as shown to an xlsx file the user picks, then asks whether to open it.
        /// </summary>
        private void btnxlsx_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog1.Filter = "Excel|*.xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = "";

                    // Known Excel extensions are removed and .XLSX appended, e.g. rapor.xlsx
                    // becomes rapor.XLSX. .XLSX is replaced before .XLS, otherwise only its first
                    // four letters would go and a stray X would remain.
                    fileName = Convert.ToString(saveFileDialog1.FileName).Replace(".XLSX", "").Replace(".XLS", "").Replace(".xlsx", "").Replace(".xls", "") + ".XLSX";

                    var options = new XlsxExportOptionsEx();
                    // WYSIWYG export writes the grid as it appears and follows the view's print
                    // options, which is why line and width settings are set just before the call;
                    // they stay set on the view afterwards.
                    options.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    options.SheetName = "ÖRNEK YAZILIM";
                    options.ShowGridLines = false;

                    gridviewData.OptionsPrint.PrintHorzLines = true;
                    gridviewData.OptionsPrint.PrintVertLines = true;
                    gridviewData.OptionsPrint.AutoWidth = false;

                    gridviewData.ExportToXlsx(fileName, options);
                    DialogResult Soru = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Soru == DialogResult.Yes)
                    {
                        // Opens the file with the program the system associates with its
                        // extension.
                        System.Diagnostics.Process.Start(fileName);
                    }
                }
                saveFileDialog1.Dispose();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Enter in the last date box starts the listing. The first date box has
        /// EnterMoveNextControl set, so typing both dates and pressing Enter twice lists the data.
        /// The handler ignores its arguments, so null is passed.
        /// </summary>
        private void dtSonTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnlistele_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Same flow as the depot detail, but for the focused product's work orders returned by
        /// IsEmriDetay.
        /// </summary>
        private void btnisemriDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o,this);

                var kodu = Tools.getstring(gridviewData.GetFocusedRowCellValue(gridviewData.Columns["Ürün Kodu"]));
                var res = mdl.IsEmriDetay(kodu);
                if (!res.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, (res.Sonuc), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();

                var sonuc = JsonConvert.DeserializeObject<DataTable>(res.Sonuc);
                var d = new UserControl.F10(sonuc, this.Size, this.Location);
                d.ShowDialog();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow again, with SatinalmaDetay returning the focused product's purchase order
        /// lines.
        /// </summary>
        private void btnSatinalmaDetay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o,this);

                var kodu = Tools.getstring(gridviewData.GetFocusedRowCellValue(gridviewData.Columns["Ürün Kodu"]));
                var res = mdl.SatinalmaDetay(kodu);
                if (!res.Basarili)
                {
                    SharedForms.Loading.Close();
                    this.Enabled = false;
                    tl.MesajGoster(this.Text, (res.Sonuc), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                SharedForms.Loading.Close();

                var sonuc = JsonConvert.DeserializeObject<DataTable>(res.Sonuc);
                var d = new UserControl.F10(sonuc, this.Size, this.Location);
                d.ShowDialog();
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the main grid table from the cached lists. It has fifteen fixed columns, then,
        /// when PO detail is checked, one decimal column per order. It gets one row per product,
        /// sorted by StokKodu.
        /// </summary>
        DataTable Donustur()
        {
            DataTable dtKaynak = new DataTable();

            DataColumn dcTablo = new DataColumn();
            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.String");
            // Ürün Kodu is also read by name by every detail button to find the focused product,
            // so the column name must stay the same.
            dcTablo.ColumnName = "Ürün Kodu";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.String");
            dcTablo.ColumnName = "Ürün Adı";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.String");
            dcTablo.ColumnName = "Üretim Yeri";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.String");
            dcTablo.ColumnName = "Ana Tedarikçi Cari Kodu";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.String");
            dcTablo.ColumnName = "Ana Tedarikçi Cari Unvan";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            dcTablo.ColumnName = "İhtiyaç Miktarı";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.String");
            dcTablo.ColumnName = "İş Merkezi";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            dcTablo.ColumnName = "Depo Miktarı";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            dcTablo.ColumnName = "Yarı Mamül Depo Miktarı";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            dcTablo.ColumnName = "Alemdağ Hammadde Depo Miktarı";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            // RowCellStyle looks this column up by name to mark negative values.
            dcTablo.ColumnName = "Kalan Miktar";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            dcTablo.ColumnName = "SatınAlma Açık Sipariş Miktarı";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            dcTablo.ColumnName = "Genel İş Emiri Kalan Miktar";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            dcTablo.ColumnName = "Fason Miktar";
            dtKaynak.Columns.Add(dcTablo);

            dcTablo = new DataColumn();
            dcTablo.DataType = System.Type.GetType("System.Decimal");
            dcTablo.ColumnName = "Orjinal İhtiyaç Miktarı";
            dtKaynak.Columns.Add(dcTablo);


            // Details of all products are gathered so the order columns cover every order that
            // appears for any product, not only the current one.
            List<mdl_171_ihtiyaclistesi.UrunDetay> urundetay = new List<mdl_171_ihtiyaclistesi.UrunDetay>();
            foreach (var item in dataUrunler)
                urundetay.AddRange(item.UrunDetayi);

            if (chkPODetayli.Checked)
            {
                // One column per distinct pair of order description and order date, ordered by
                // date and then description; each column is named by the description alone.
                var grdsipaciklama = urundetay.GroupBy(x => new { x.SiparisAciklama, x.SiparisTarih }).OrderBy(x=>x.Key.SiparisTarih).ThenBy(x=>x.Key.SiparisAciklama).ToList();
                foreach (var item in grdsipaciklama)
                {
                    dcTablo = new DataColumn();
                    dcTablo.DataType = System.Type.GetType("System.Decimal");
                    dcTablo.ColumnName = item.Key.SiparisAciklama;
                    dtKaynak.Columns.Add(dcTablo);
                }
            }

            // Rows are added in StokKodu order, which is what the grid shows until the user sorts.
            foreach (var item in dataUrunler.OrderBy(x => x.StokKodu))
            {
                DataRow dr = dtKaynak.NewRow();
                dr["Ürün Kodu"] = item.StokKodu;
                dr["Ürün Adı"] = item.StokIsmi;
                dr["Üretim Yeri"] = Tools.getstring(item.UretimYeri);
                dr["Ana Tedarikçi Cari Kodu"] = Tools.getstring(item.TedarikciKodu);
                dr["Ana Tedarikçi Cari Unvan"] = Tools.getstring(item.TedarikciUnvan);
                dr["İhtiyaç Miktarı"] = Tools.getdeci(item.IhtiyacMiktari);
                // İş Merkezi is always left empty.
                dr["İş Merkezi"] = string.Empty;
                dr["Depo Miktarı"] = Tools.getdeci(item.DigerDepoMiktarlari);
                dr["Yarı Mamül Depo Miktarı"] = Tools.getdeci(item.YariMamulDepoMiktari);
                dr["Alemdağ Hammadde Depo Miktarı"] = Tools.getdeci(item.AlemdagHammaddeDepoMiktari);
                dr["Kalan Miktar"] = item.KalanMiktar;

                // Open purchase quantity is the sum of KalanMiktar over purchase lines with this
                // StokKodu, and 0 when there are none.
                dr["SatınAlma Açık Sipariş Miktarı"] = dataSatinalmaDetay.Where(x => x.StokKodu == item.StokKodu).Sum(x => x.KalanMiktar);
                dr["Fason Miktar"] = Tools.getdeci(item.FasonMiktar);
                // Kept beside the server's İhtiyaç Miktarı as the sum of this product's own detail
                // needs, so the two can be compared; e.g. details of 40 and 60 give 100.
                dr["Orjinal İhtiyaç Miktarı"] = item.UrunDetayi.Sum(x => x.IhtiyacMiktari);

                // Remaining work-order quantity is total planned minus total produced over this
                // product's work-order lines, e.g. 500 planned and 320 produced give 180.
                var toplamIhtiyac = dataIsemriDetay.Where(x => x.StokKodu == item.StokKodu).Sum(x => x.Miktar);
                var toplamUretim = dataIsemriDetay.Where(x => x.StokKodu == item.StokKodu).Sum(x => x.UretilenMiktar);
                dr["Genel İş Emiri Kalan Miktar"] = toplamIhtiyac - toplamUretim;

                if (chkPODetayli.Checked)
                {
                    // Running depot balance. It starts from the product's depot quantity, and each
                    // order column, in date order, subtracts what that order needs of this product
                    // and shows what is left. E.g. 100 with needs of 30, 50 and 40 gives 70, 20
                    // and -20.
                    var depomiktari = Tools.getdeci(item.DepoMiktari);

                    // The groups are built the same way and in the same order as the columns added
                    // above, so each balance lands in its own order column.
                    var grdsipaciklama = urundetay.GroupBy(x => new { x.SiparisAciklama, x.SiparisTarih }).OrderBy(x => x.Key.SiparisTarih).ThenBy(x => x.Key.SiparisAciklama).ToList();
                    foreach (var sipsatir in grdsipaciklama)
                    {
                        var urn = dataUrunler.Find(x => x.StokKodu == item.StokKodu);
                        if (urn != null)
                        {
                            // Matches on description only and on TuketimKodu equal to the product
                            // code; with no match the sum is 0 and the balance carries over
                            // unchanged into this column.
                            var dr1 = urn.UrunDetayi.FindAll(x => x.SiparisAciklama == sipsatir.Key.SiparisAciklama && x.TuketimKodu == item.StokKodu);
                            if (dr1 == null)
                            {
                                dr[sipsatir.Key.SiparisAciklama] = 0;
                            }
                            else
                            {
                                depomiktari -= Tools.getdeci(dr1.Sum(x => x.IhtiyacMiktari));
                                dr[sipsatir.Key.SiparisAciklama] = depomiktari;
                            }
                        }
                        else
                        {
                            dr[sipsatir.Key.SiparisAciklama] = 0;
                        }
                    }
                }

                dtKaynak.Rows.Add(dr);
            }

            return dtKaynak;
        }

        /// <summary>
        /// Shows the focused product's detail lines from the cached list without a server call, one
        /// row per UrunDetayi entry. If the code is not in the list, for example before any
        /// listing, only the overlay is closed.
        /// </summary>
        private void btnMiktarsalDetay_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o,this);

                var stokKodu = Tools.getstring(gridviewData.GetFocusedRowCellValue(gridviewData.Columns["Ürün Kodu"]));
                var urun = dataUrunler.Find(x => x.StokKodu == stokKodu);
                if (urun != null)
                {
                    DataTable dtKaynak = new DataTable();

                    DataColumn dcSipAciklama = new DataColumn();
                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Stok Kodu";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Bağlı Ürün Kodu";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Ürün Kodu";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Tüketim Kodu";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.Decimal");
                    dcSipAciklama.ColumnName = "Planlanan Miktar";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.Decimal");
                    dcSipAciklama.ColumnName = "Tüketim Miktarı";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.Decimal");
                    dcSipAciklama.ColumnName = "İhtiyaç Miktarı";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.DateTime");
                    dcSipAciklama.ColumnName = "Sipariş Tarihi";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Sipariş Evrak Numarası";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Sipariş Cari Kod";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Sipariş Cari Unvan";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Sipariş Açıklama";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Sipariş Açıklama 2";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "İş Emri Kodu";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    foreach (var v in urun.UrunDetayi)
                    {
                        DataRow dr = dtKaynak.NewRow();
                        dr["Stok Kodu"] = Tools.getstring(v.StokKodu);
                        dr["Bağlı Ürün Kodu"] = Tools.getstring(v.BagliUrunKodu);
                        dr["Ürün Kodu"] = Tools.getstring(v.UrunKodu);
                        dr["Tüketim Kodu"] = Tools.getstring(v.TuketimKodu);
                        dr["Planlanan Miktar"] = Tools.getdeci(v.PlanlananMiktar);
                        dr["Tüketim Miktarı"] = Tools.getdeci(v.TuketimMiktari);
                        dr["İhtiyaç Miktarı"] = Tools.getdeci(v.IhtiyacMiktari);
                        dr["Sipariş Tarihi"] = Tools.getdate(v.SiparisTarih);
                        dr["Sipariş Evrak Numarası"] = Tools.getstring(v.SiparisEvrakNo);
                        dr["Sipariş Cari Kod"] = Tools.getstring(v.SiparisCariKod);
                        dr["Sipariş Cari Unvan"] = Tools.getstring(v.SiparisCariUnvan);
                        dr["Sipariş Açıklama"] = Tools.getstring(v.SiparisAciklama);
                        dr["Sipariş Açıklama 2"] = Tools.getstring(v.SiparisAciklama2);
                        dr["İş Emri Kodu"] = Tools.getstring(v.IsEmriKodu);

                        dtKaynak.Rows.Add(dr);
                    }
                    // The overlay is closed before the modal dialog opens, so it does not sit over
                    // the dialog.
                    SharedForms.Loading.Close();
                    var asd = new UserControl.F10(dtKaynak, this.Size, this.Location);
                    asd.ShowDialog();
                }
                else
                {
                    SharedForms.Loading.Close();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same as the quantity detail, but built from the product's DetayOzet summary, one row per
        /// linked product code with its need, depot, remaining, master and formula quantities.
        /// </summary>
        private void btnMiktarsalOzet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SharedForms.Loading.Show(Utilities.Oturum.o,this);

                var stokKodu = Tools.getstring(gridviewData.GetFocusedRowCellValue(gridviewData.Columns["Ürün Kodu"]));
                var urun = dataUrunler.Find(x => x.StokKodu == stokKodu);
                if (urun != null)
                {
                    DataTable dtKaynak = new DataTable();

                    DataColumn dcSipAciklama = new DataColumn();
                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.String");
                    dcSipAciklama.ColumnName = "Bağlı Ürün Kodu";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.Decimal");
                    dcSipAciklama.ColumnName = "İhtiyaç Miktarı";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.Decimal");
                    dcSipAciklama.ColumnName = "Depo Miktarı";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.Decimal");
                    dcSipAciklama.ColumnName = "Kalan Miktar";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.Decimal");
                    dcSipAciklama.ColumnName = "Master İhtiyaç Miktarı";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    dcSipAciklama = new DataColumn();
                    dcSipAciklama.DataType = System.Type.GetType("System.Decimal");
                    dcSipAciklama.ColumnName = "Formül İhtiyaç Miktarı";
                    dtKaynak.Columns.Add(dcSipAciklama);

                    foreach (var v in urun.DetayOzet)
                    {
                        DataRow dr = dtKaynak.NewRow();
                        dr["Bağlı Ürün Kodu"] = Tools.getstring(v.BagliUrunKodu);
                        dr["İhtiyaç Miktarı"] = Tools.getdeci(v.IhtiyacMiktari);
                        dr["Depo Miktarı"] = Tools.getdeci(v.DepoMiktari);
                        dr["Kalan Miktar"] = Tools.getdeci(v.KalanMiktar);
                        dr["Master İhtiyaç Miktarı"] = Tools.getdeci(v.MasterIhtiyacMiktari);
                        dr["Formül İhtiyaç Miktarı"] = Tools.getdeci(v.FormulIhtiyacMiktari);

                        dtKaynak.Rows.Add(dr);
                    }
                    // As in the detail view, the overlay closes first and the table then opens in
                    // a modal F10 dialog placed over this form.
                    SharedForms.Loading.Close();
                    var asd = new UserControl.F10(dtKaynak, this.Size, this.Location);
                    asd.ShowDialog();
                }
                else
                {
                    SharedForms.Loading.Close();
                }
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                this.Enabled = false;
                tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
            }
        }
    }
}
