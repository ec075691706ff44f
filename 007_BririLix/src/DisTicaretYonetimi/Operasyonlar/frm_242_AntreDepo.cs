/*
 * Runs a warehouse entry screen for declaration records. The user picks one or more declarations
 * from a pick list. Their flat detail rows are loaded from the model and grouped into one grid
 * line per YuklemeId and Id pair, with each line holding its pallets in Palet. The header counts
 * are filled from those rows. The user can then save new pallet counts and print pallet labels,
 * export or attach files, and select rows that share a plate or container for the unloading form
 * and its printouts. Most actions report a failed model result through the same pattern: disable
 * the form, show the message, re-enable it.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BririLix.SharedForms;
using TeldaRia;
using Newtonsoft.Json;
using ZallaNix.DisTicaretYonetimi.Operasyonlar;
using BririLix;
using ReelClassLibrary;
using ReelClassLibrary.Sistem.Ortak;
using BririLix.Sistem.Kartlar;
using System.Net.Http;
using BririLix.Sistem.PrintOptions;
using Reel.Core;
using BririLix.Sistem;
using DevExpress.XtraEditors;
using DalleDex.Valtavo;
using ZallaNix.Valtavo.Kartlar;
using DevExpress.Data;
using BririLix.Valtavo.Kartlar;
using DevExpress.XtraSplashScreen;
using Tools = TeldaRia.Tools;


namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    public partial class frm_242_AntreDepo : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Used only through its MesajGoster and Show*Message calls for user messages.
        /// </summary>
        BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Model behind the declaration list, detail rows, saving, pallet label and document data,
        /// and empty-pallet deletion; created in both constructors.
        /// </summary>
        mdl_242_GumrukOperasyonu _mdl;
        /// <summary>
        /// Model behind the unloading lookups and the unloading document data; only the
        /// parameterless constructor creates it.
        /// </summary>
        mdl459 _mdl459;
        /// <summary>
        /// Backing list for the grid, with one entry per YuklemeId and Id pair. Extra detail rows
        /// for the same pair only add pallets to that entry's Palet list. It is cleared and rebuilt
        /// by the pick-list, new and refresh handlers.
        /// </summary>
        List<mdl_242_GumrukOperasyonu.YuklemeListesi> _dsevrak;

        /// <summary>
        /// Set by ShowFormAddTaseron from the selected rows. When several rows are selected, the
        /// last one in grid order wins.
        /// </summary>
        private int _selectedDocumentId;
        private string _selectedDocumentGuid;
        private string _selectedLineIds;

        /// <summary>
        /// Filled from the first existing unloading record found by ShowFormAddTaseron and passed
        /// to frm459AddTaseron. When no record is found, the value from an earlier lookup is kept.
        /// </summary>
        public string _subcontractor { get; set; }=string.Empty;
        public string _warehouseLocation { get; set; }=string.Empty;

        /// <summary>
        /// Passed unchanged as the type argument to both AntrepoEvrakListesi and
        /// AnrepoStokDetayBilgisi.
        /// </summary>
        int Tip = 0;
        /// <summary>
        /// Operation type sent with every _mdl459 call and to frm459AddTaseron.
        /// </summary>
        int _operationType=2;
        /// <summary>
        /// Becomes true when ShowFormAddTaseron finds existing unloading records and false
        /// otherwise; it is then handed to frm459AddTaseron.
        /// </summary>
        bool _btnPdfVisable=false;

        /// <summary>
        /// Builds the form around a caller-supplied list instead of _dsevrak. The grid columns come
        /// from that list, so its items must expose YuklemeMiktari, YeniPaletSayisi and IsSelected,
        /// or the column lookups below fail. _mdl459 is not created here.
        /// </summary>
        public frm_242_AntreDepo(object List)
        {
            InitializeComponent();
            _mdl = new mdl_242_GumrukOperasyonu(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _tl = new BririLix.Sistem.Tools();
            _dsevrak = new List<mdl_242_GumrukOperasyonu.YuklemeListesi>();
            gridControlYuklemeListesi.DataSource = _dsevrak;
            // This second assignment replaces the binding to _dsevrak. Any later RefreshGrid call
            // binds the grid back to _dsevrak, and the supplied list then leaves the grid.
            gridControlYuklemeListesi.DataSource = List;
            gridViewYuklemeListesi.PopulateColumns();
            // Every column starts read-only. Only the three named columns are reopened for
            // editing.
            for (int i = 0; i < gridViewYuklemeListesi.Columns.Count; i++)
            {
                gridViewYuklemeListesi.Columns[i].OptionsColumn.AllowEdit = false;
            }

            // These are the only cells the user can change: load amount, new pallet count and the
            // selection box that drives the unloading actions.
            gridViewYuklemeListesi.Columns["YuklemeMiktari"].OptionsColumn.AllowEdit = true;
            gridViewYuklemeListesi.Columns["YeniPaletSayisi"].OptionsColumn.AllowEdit = true;
            gridViewYuklemeListesi.Columns["IsSelected"].OptionsColumn.AllowEdit = true;

        }

        /// <summary>
        /// Standard constructor. The grid columns are generated from the element type of the empty
        /// _dsevrak list, so the column names below exist before any data is loaded.
        /// </summary>
        public frm_242_AntreDepo()
        {
            InitializeComponent();
            _mdl = new mdl_242_GumrukOperasyonu(Utilities.Oturum.o, Utilities.Oturum.o.session);
            // Only this constructor creates _mdl459, which the unloading lookup and unloading
            // print handlers call.
            _mdl459 = new mdl459(Utilities.Oturum.o, Utilities.Oturum.o.session);
            _tl = new BririLix.Sistem.Tools();
            _dsevrak = new List<mdl_242_GumrukOperasyonu.YuklemeListesi>();
            gridControlYuklemeListesi.DataSource = _dsevrak;
            gridViewYuklemeListesi.PopulateColumns();
            for (int i = 0; i < gridViewYuklemeListesi.Columns.Count; i++)
            {
                gridViewYuklemeListesi.Columns[i].OptionsColumn.AllowEdit = false;
            }

            gridViewYuklemeListesi.Columns["YuklemeMiktari"].OptionsColumn.AllowEdit = true;
            gridViewYuklemeListesi.Columns["YeniPaletSayisi"].OptionsColumn.AllowEdit = true;
            gridViewYuklemeListesi.Columns["IsSelected"].OptionsColumn.AllowEdit = true;

        }

        /// <summary>
        /// Rebinds the grid to _dsevrak and sizes its columns to fit their content.
        /// </summary>
        private void RefreshGrid()
        {
            // Clearing the source first makes the grid re-read the list. A plain List raises no
            // change notifications, so items added or removed since the last binding would
            // otherwise not be shown.
            gridControlYuklemeListesi.DataSource = null;
            gridControlYuklemeListesi.DataSource = _dsevrak;
            gridViewYuklemeListesi.BestFitColumns();
        }

        /// <summary>
        /// Sets the entry date to today with no time part and puts the caret there when the form
        /// opens.
        /// </summary>
        private void frm_242_AntreDepo_Load(object sender, EventArgs e)
        {
            dtGirisTarihi.DateTime = DateTime.Now.Date;
            dtGirisTarihi.Select();
        }


        private void btnCikis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lets the user pick declarations and rebuilds the grid from their detail rows. The
        /// loading indicator is closed before the picker dialog opens, and the form stays disabled
        /// while the dialog is shown.
        /// </summary>
        private void btnListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Loading.Show(Utilities.Oturum.o, this);
                // The list comes back as JSON text in Sonuc and is read as a DataTable for the
                // picker.
                DefaultReturn g = _mdl.AntrepoEvrakListesi(Tip);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The picker shows this table and supports multiple selection. Each selected row
                // must carry Id, BeyannameNo, BrutKilo and KapSayisi values for the reads below.
                DataTable dt = JsonConvert.DeserializeObject<DataTable>(g.Sonuc);
                UserControl.F10 frm = new UserControl.F10(dt, Size, Location, true, false);
                frm.gridviewf10.OptionsView.ShowAutoFilterRow = true;
                Loading.Close();
                this.Enabled = false;
                frm.ShowDialog();
                // Nothing is reset unless the user confirmed a selection, so cancelling keeps the
                // current grid and header.
                if (frm.selected)
                {
                    // Resets the entry date, declaration number and counts before the new data is
                    // loaded.
                    btnYeni_ItemClick(null, null);
                    _dsevrak.Clear();
                    var items = frm.GetSelectedRows();
                    // The header editors and the two count fields are overwritten on every pass.
                    // With several declarations selected, they show the values of the last one
                    // processed. _dsevrak keeps growing across all of them.
                    for (int i = 0; i < items.Count(); i++)
                    {

                        Guid id = Tools.getguid(frm.GetRowCellValue(items[i], "Id"));
                        string no = Tools.getstring(frm.GetRowCellValue(items[i], "BeyannameNo"));

                        // The declaration Guid is kept in Tag. The refresh and attachments
                        // handlers read it back from there.
                        txtBeyannameNo.Text = no;
                        txtBeyannameNo.Tag = Tools.getstring(id);
                        clcBrutSayisi.Value = Tools.getdeci(frm.GetRowCellValue(items[i], "BrutKilo"));
                        clcKapSayisi.Value = Tools.getdeci(frm.GetRowCellValue(items[i], "KapSayisi"));
                        // Returns flat detail rows as JSON, one row per pallet of a load line.
                        g = _mdl.AnrepoStokDetayBilgisi(id, Tip);

                        if (!g.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        var result = JsonConvert.DeserializeObject<List<mdl_242_GumrukOperasyonu.YuklemeListesi>>(g.Sonuc);

                        // Groups the flat rows. The first row of a YuklemeId and Id pair becomes
                        // the grid line, and each later row for that pair becomes another pallet
                        // of it. Example: three rows for pair (5, 1) with quantities 10, 15 and 5
                        // give one line with three pallets.
                        foreach (var item in result)
                        {
                            // Any matches on both keys, so lines with the same YuklemeId but a
                            // different Id stay separate.
                            if (!_dsevrak.Any(x => x.YuklemeId == item.YuklemeId && x.Id == item.Id))
                            {
                                // The first row's own pallet is listed only when it has a barcode;
                                // a row without a barcode still creates the line.
                                if (Tools.getstring(item.PaletBarkodu) != "")
                                {
                                    item.Palet.Add(
                                        new mdl_242_GumrukOperasyonu.PaletListesi()
                                        {
                                            Id = item.Id,
                                            YuklemeId = item.YuklemeId,
                                            PaletBarkodu = item.PaletBarkodu,
                                            PaletMiktar = item.PaletMiktar,
                                            Lokasyon = item.Lokasyon,
                                            LotNo = item.LotNo,
                                            SonKullanimTarihi = item.SonKullanimTarihi,
                                            SonİslemTarihi = item.SonİslemTarihi,
                                            PaletBirim = item.PaletBirim
                                        }
                                    );
                                }
                                // The deserialized row object itself becomes the grid line, so its
                                // own pallet fields remain on the line.
                                _dsevrak.Add(item);
                            }
                            else
                            {
                                // The match list is copied with ToList. The break adds the pallet
                                // to the first matching line only.
                                foreach (var x in _dsevrak.Where(x => x.YuklemeId == item.YuklemeId && x.Id == item.Id).ToList())
                                {
                                    var Pal = new mdl_242_GumrukOperasyonu.PaletListesi();
                                    Pal.Id = item.Id;
                                    Pal.YuklemeId = item.YuklemeId;
                                    Pal.PaletBarkodu = item.PaletBarkodu;
                                    Pal.PaletMiktar = item.PaletMiktar;
                                    Pal.LotNo = item.LotNo;
                                    Pal.SonKullanimTarihi = item.SonKullanimTarihi;
                                    Pal.Lokasyon = item.Lokasyon;
                                    Pal.SonİslemTarihi = item.SonİslemTarihi;
                                    Pal.PaletBirim = item.PaletBirim;
                                    x.Palet.Add(Pal);
                                    break;
                                }
                            }
                        }

                        // Outgoing count is the sum of PaletMiktar over rows whose Lokasyon is
                        // exactly "SEVK". It is computed from the current declaration's rows only.
                        clcCıkan.EditValue = result.Where(x => x.Lokasyon == "SEVK").Sum(x => x.PaletMiktar);
                        // Remaining is declared count minus outgoing. Example: KapSayisi 100 and
                        // SEVK pallets of 20 and 10 give 30 out and 70 remaining.
                        clcKalan.EditValue = Tools.getdeci(clcKapSayisi.EditValue) - Tools.getdeci(clcCıkan.EditValue);

                    }
                    // Totals are computed after all declarations are merged. Example: pallets of
                    // 10, 15 and 5 give YuklemeMiktari 30 and PaletSayisi 3.
                    foreach (var item in _dsevrak)
                    {
                        item.YuklemeMiktari = Tools.getdeci(item.Palet.Sum(x => x.PaletMiktar));
                        // Every pallet in a line shares that line's YuklemeId, so this equals the
                        // Palet count.
                        item.PaletSayisi = item.Palet.Where(x => x.YuklemeId == item.YuklemeId).Count();
                    }

                    RefreshGrid();
                    // Numeric columns get two-decimal display and a sum in the footer, which the
                    // designer turns on. For example, 1234.5 shows as 1,234.50 under a culture
                    // that uses a comma for thousands.
                    for (int i = 0; i < gridViewYuklemeListesi.Columns.Count; i++)
                    {
                        if (gridViewYuklemeListesi.Columns[i].ColumnType == typeof(Double) ||
                            gridViewYuklemeListesi.Columns[i].ColumnType == typeof(Decimal) ||
                            gridViewYuklemeListesi.Columns[i].ColumnType == typeof(Int32))
                        {
                            gridViewYuklemeListesi.Columns[i].DisplayFormat.FormatType =
                                DevExpress.Utils.FormatType.Numeric;
                            gridViewYuklemeListesi.Columns[i].DisplayFormat.FormatString = "N2";
                            gridViewYuklemeListesi.Columns[i].SummaryItem.SummaryType =
                                DevExpress.Data.SummaryItemType.Sum;
                            gridViewYuklemeListesi.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                        }
                    }

                }

                // This runs whether or not a selection was made, re-enabling the form after the
                // modal picker.
                frm.Dispose();
                this.Enabled = true;
                RefreshGrid();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the entry screen for a new record. It sets the entry date to today, blanks the
        /// declaration number text, zeroes the three counts and empties the grid.
        /// </summary>
        private void btnYeni_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            dtGirisTarihi.DateTime = DateTime.Now.Date;
            txtBeyannameNo.Text = string.Empty;
            clcKapSayisi.EditValue = 0;
            clcCıkan.EditValue = 0;
            clcKalan.EditValue = 0;
            _dsevrak.Clear();
            RefreshGrid();
        }

        /// <summary>
        /// Opens the report designer for the pallet label, using the focused grid line's data.
        /// </summary>
        private void btnPaletEtıketiTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // The focused row is cast straight to a load line. With no focused row, the next
                // line throws and the catch shows the exception text.
                mdl_242_GumrukOperasyonu.YuklemeListesi evrak = (mdl_242_GumrukOperasyonu.YuklemeListesi)gridViewYuklemeListesi.GetFocusedRow();
                var g = _mdl.Yazdir(evrak.Id, evrak.YuklemeId);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var exprint = JsonConvert.DeserializeObject<DataSet>(g.Sonuc);
                var print = new PrintFunctions();
                // The menu number comes from this form's Tag. The empty name selects the pallet
                // label design, while the document design buttons pass "Evrak".
                print.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), "", exprint, this);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Shows a preview of the pallet label for the focused line, using the same data source as
        /// the designer button above.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                mdl_242_GumrukOperasyonu.YuklemeListesi evrak = (mdl_242_GumrukOperasyonu.YuklemeListesi)gridViewYuklemeListesi.GetFocusedRow();

                Loading.Show(Utilities.Oturum.o, this);
                var g = _mdl.Yazdir(evrak.Id, evrak.YuklemeId);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                var exprint = JsonConvert.DeserializeObject<DataSet>(g.Sonuc);
                var print = new PrintFunctions();
                // The preview profile selects the "PALETETIKETI" report with the designed print
                // type. The menu number comes from this form's Tag.
                PrintProfile pro = new PrintProfile()
                {
                    exp = enumarations.exportoptions.EXCELXLS,
                    filename = string.Empty,
                    formsecme = enumarations.PrintFormSec.ONIZLEME,
                    menuno = Tools.Tamsayi(this.Tag),
                    printname = "",
                    PrinterName = "",
                    RepxFormName = "PALETETIKETI",
                    printtype = enumarations.PrintType.TASARIMLI,
                    printerSecimi = enumarations.PrinterSecimi.TARAYICI
                };
                g = print.FormYazdir(Utilities.Oturum.o, pro, exprint, this, 1);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Saves the grid lines with both dates, then prints labels straight to the printer for
        /// each line that got new pallets.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // Commits any cell still being edited, so a YeniPaletSayisi typed in an open
                // editor reaches _dsevrak before the checks below.
                gridViewYuklemeListesi.PostEditor();
                // At least one line must have a positive new pallet count; lines with zero or
                // negative counts do not satisfy this check.
                if (_dsevrak.Where(x => x.YeniPaletSayisi > 0).Count() == 0)
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Palet Sayısı Giriniz.!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // A date on or before what Tools.bostarih returns for now is treated as not
                // entered. The same rule applies to the acceptance date below.
                if (dtGirisTarihi.DateTime.Date <= Tools.bostarih(DateTime.Now))
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Giriş Tarihi Giriniz.!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                if (dtBeyannameKabulTarihi.DateTime.Date <= Tools.bostarih(DateTime.Now))
                {
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, "Beyyaname Kabul Tarihi Giriniz.!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // The whole _dsevrak list is sent, including lines without new pallets.
                DefaultReturn g = _mdl.AntrepoGirisKaydet(_dsevrak, dtGirisTarihi.DateTime.Date, dtBeyannameKabulTarihi.DateTime.Date);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                // Labels are printed only after a successful save, one print job per line with new
                // pallets. A failed data result stops the remaining lines, while an exception is
                // reported and the loop moves on to the next line.
                foreach (var evrak in _dsevrak.Where(x => x.YeniPaletSayisi > 0))
                {
                    try
                    {
                        Loading.Show(Utilities.Oturum.o, this);
                        g = _mdl.Yazdir(evrak.Id, evrak.YuklemeId);

                        if (!g.Basarili)
                        {
                            Loading.Close();
                            this.Enabled = false;
                            _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        Loading.Close();
                        var exprint = JsonConvert.DeserializeObject<DataSet>(g.Sonuc);
                        var print = new PrintFunctions();
                        // Unlike the preview button, this profile prints directly and uses the
                        // default print type.
                        PrintProfile pro = new PrintProfile()
                        {
                            exp = enumarations.exportoptions.EXCELXLS,
                            filename = string.Empty,
                            formsecme = enumarations.PrintFormSec.DIREKTYAZDIR,
                            menuno = Tools.Tamsayi(this.Tag),
                            printname = "",
                            PrinterName = "",
                            RepxFormName = "PALETETIKETI",
                            printtype = default(enumarations.PrintType),
                            printerSecimi = enumarations.PrinterSecimi.TARAYICI
                        };
                        g = print.FormYazdir(Utilities.Oturum.o, pro, exprint, this, 1);
                    }
                    catch (Exception ex)
                    {
                        this.Enabled = true;
                        Loading.Close();
                        _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Reloads the detail rows of the declaration stored in txtBeyannameNo.Tag. It uses the
        /// same grouping and totals as the pick list, without changing the declaration header
        /// fields.
        /// </summary>
        private void btnYenile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _dsevrak.Clear();
                // The list was already cleared above, so a failed reload leaves the grid without
                // lines once it is next refreshed.
                DefaultReturn g = _mdl.AnrepoStokDetayBilgisi(Tools.getguid(txtBeyannameNo.Tag), Tip);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var result = JsonConvert.DeserializeObject<List<mdl_242_GumrukOperasyonu.YuklemeListesi>>(g.Sonuc);

                // Same grouping as in btnListe: the first row of a YuklemeId and Id pair becomes a
                // line, and later rows add pallets to it.
                foreach (var item in result)
                {
                    if (!_dsevrak.Any(x => x.YuklemeId == item.YuklemeId && x.Id == item.Id))
                    {
                        if (Tools.getstring(item.PaletBarkodu) != "")
                        {
                            item.Palet.Add(
                                new mdl_242_GumrukOperasyonu.PaletListesi()
                                {
                                    Id = item.Id,
                                    YuklemeId = item.YuklemeId,
                                    PaletBarkodu = item.PaletBarkodu,
                                    PaletMiktar = item.PaletMiktar,
                                    Lokasyon = item.Lokasyon,
                                    SonKullanimTarihi = item.SonKullanimTarihi,
                                    LotNo = item.LotNo,
                                    PaletBirim = item.PaletBirim
                                }
                            );
                        }
                        _dsevrak.Add(item);
                    }
                    else
                    {
                        foreach (var x in _dsevrak.Where(x => x.YuklemeId == item.YuklemeId && x.Id == item.Id).ToList())
                        {
                            var Pal = new mdl_242_GumrukOperasyonu.PaletListesi();
                            Pal.Id = item.Id;
                            Pal.YuklemeId = item.YuklemeId;
                            Pal.PaletBarkodu = item.PaletBarkodu;
                            Pal.PaletMiktar = item.PaletMiktar;
                            Pal.LotNo = item.LotNo;
                            Pal.Lokasyon = item.Lokasyon;
                            Pal.PaletBirim = item.PaletBirim;
                            Pal.SonKullanimTarihi = item.SonKullanimTarihi;

                            x.Palet.Add(Pal);
                            break;
                        }
                    }
                }

                foreach (var item in _dsevrak)
                {
                    item.YuklemeMiktari = Tools.getdeci(item.Palet.Sum(x => x.PaletMiktar));
                    item.PaletSayisi = item.Palet.Where(x => x.YuklemeId == item.YuklemeId).Count();
                }

                // Recomputes the outgoing and remaining counts from the reloaded rows, using the
                // declared count already in the header.
                clcCıkan.EditValue = result.Where(x => x.Lokasyon == "SEVK").Sum(x => x.PaletMiktar);
                clcKalan.EditValue = Tools.getdeci(clcKapSayisi.EditValue) - Tools.getdeci(clcCıkan.EditValue);
                RefreshGrid();
                for (int i = 0; i < gridViewYuklemeListesi.Columns.Count; i++)
                {
                    if (gridViewYuklemeListesi.Columns[i].ColumnType == typeof(Double) ||
                        gridViewYuklemeListesi.Columns[i].ColumnType == typeof(Decimal) ||
                        gridViewYuklemeListesi.Columns[i].ColumnType == typeof(Int32))
                    {
                        gridViewYuklemeListesi.Columns[i].DisplayFormat.FormatType =
                            DevExpress.Utils.FormatType.Numeric;
                        gridViewYuklemeListesi.Columns[i].DisplayFormat.FormatString = "N2";
                        gridViewYuklemeListesi.Columns[i].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gridViewYuklemeListesi.Columns[i].SummaryItem.DisplayFormat = "{0:n2}";
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Collects the checked lines and opens the subcontractor unloading form for them. It first
        /// looks up existing unloading records for the same document, lines and operation type.
        /// </summary>
        private void ShowFormAddTaseron()
        {
            gridViewYuklemeListesi.PostEditor();
            List<string> lines = new List<string>();
            // Cleared on each call, so the empty check below only passes if a checked row supplies
            // a Guid.
            _selectedDocumentGuid = string.Empty;

            // The document Id and Guid are overwritten by each checked row, so the last checked
            // row in grid order wins. All checked YuklemeIds are collected.
            for (int i = 0; i < gridViewYuklemeListesi.RowCount; i++)
            {
                mdl_242_GumrukOperasyonu.YuklemeListesi gridrow = gridViewYuklemeListesi.GetRow(i) as mdl_242_GumrukOperasyonu.YuklemeListesi;
                if (gridrow != null && gridrow.IsSelected)
                {
                    _selectedDocumentId = gridrow.Id;
                    _selectedDocumentGuid = gridrow.AntrepoBeyannameGuid;
                    lines.Add(gridrow.YuklemeId.ToString());
                }
            }


            // Example: checked lines with YuklemeId 12 and 15 give "12;15". Duplicates are not
            // removed here.
            _selectedLineIds = string.Join(";", lines);
            // A checked row whose AntrepoBeyannameGuid is empty counts the same as no selection.
            if (string.IsNullOrEmpty(_selectedDocumentGuid))
            {
                _tl.ShowWarningMessage(this, this.Text, "Lütfen en az bir satır seçiniz.");
                return;
            }
            // Asks for active unloading records of this document and these lines under operation
            // type 2.
            var data = _mdl459.GetValtavoOnKabulTaseronBosaltmalari(_selectedDocumentId,_selectedLineIds,_operationType, Reel.Entities.Enums.GetAllStatus.Aktif).Data;
            // When records exist, the subcontractor and warehouse location come from the first
            // record returned.
            if (data != null && data.Count()>0)
            {
                 _btnPdfVisable=true;
                _subcontractor=data.FirstOrDefault().Subcontractor;
                _warehouseLocation=data.FirstOrDefault().WarehouseLocation;
            }
            else
            {
                // With no records found, the two text properties keep whatever an earlier lookup
                // set.
                _btnPdfVisable=false;
            }
            // The first constructor argument is 0. All other values come from the selection and
            // lookup above.
            frm459AddTaseron frm = new frm459AddTaseron(0,_operationType,_selectedDocumentId,_selectedDocumentGuid,_selectedLineIds,_btnPdfVisable,_subcontractor,_warehouseLocation);
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            frm.Dispose();
            // Only an OK result from the dialog shows the confirmation and refreshes the grid.
            if (frm.DialogResult == DialogResult.OK)
            {
                _tl.ShowInformationMessage(this, this.Text, "Kayıtlar eklenmiştir.");
                RefreshGrid();
            }
        }

        /// <summary>
        /// Exports the grid as it is displayed to an Excel .xls file and offers to open it.
        /// </summary>
        private void btnExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SaveFileDialog dosyapath = new SaveFileDialog();
                dosyapath.Filter = "Excel|*.xls";
                if (dosyapath.ShowDialog() == DialogResult.OK)
                {
                    string uzanti = "";
                    // The export path is the chosen file name with ".xls" appended.
                    uzanti = dosyapath.FileName + ".xls";
                    DevExpress.XtraPrinting.XlsExportOptionsEx CustomExportOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
                    // WYSIWYG export keeps the grid's display formatting. The print options below
                    // disable auto width and include expanded detail views.
                    CustomExportOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                    CustomExportOptions.SheetName = "ACME YAZILIM";
                    this.gridViewYuklemeListesi.OptionsPrint.AutoWidth = false;
                    this.gridViewYuklemeListesi.OptionsPrint.PrintDetails = true;
                    this.gridViewYuklemeListesi.OptionsPrint.ExpandAllDetails = true;
                    this.gridViewYuklemeListesi.ExportToXls(uzanti, CustomExportOptions);
                    DialogResult aktar = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (aktar == DialogResult.Yes)
                    {
                        // Opens the exported file through the shell with the program registered
                        // for it.
                        System.Diagnostics.Process.Start(uzanti);
                    }
                }
                dosyapath.Dispose();


            }
            catch (Exception ex)
            {
                _tl.ShowErrorMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Asks the model to delete empty pallets for the declaration number currently typed in the
        /// header.
        /// </summary>
        private void btnBosPaletSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This call uses the visible number text, not the Guid kept in Tag.
            var g = _mdl.BosPaletSil(txtBeyannameNo.Text);

            if (!g.Basarili)
            {
                Loading.Close();
                this.Enabled = false;
                _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }
            this.Enabled = false;
            _tl.MesajGoster(this.Text, "Boş Paletler Silindi.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            this.Enabled = true;
        }

        /// <summary>
        /// Opens the attachment manager for the chosen declaration, with read, update and delete
        /// allowed.
        /// </summary>
        private void btnDosyaEkleri_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A declaration must have been picked first, because the attachments are keyed on the
            // Guid stored in Tag.
            if (Tools.getguid(txtBeyannameNo.Tag) == Guid.Empty)
            {
                this.Enabled = false;
                _tl.MesajGoster(this.Text, "Beyyanname Seçiniz.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Enabled = true;
                return;
            }

            List<DosyaEkTipleri> tip = new List<DosyaEkTipleri>();
            // Attachments are filed under table "REEL_ANTREPO_TAKIP" with the declaration Guid as
            // the record key.
            tip.Add(new DosyaEkTipleri() { TableName = "REEL_ANTREPO_TAKIP", TableKayitGuid = Tools.getguid(txtBeyannameNo.Tag) });

            bool isOffline = false;
            // The form is opened for menu 242 in online mode.
            frmAttachments frm = new frmAttachments(isOffline, 242, tip, null, canread: true, candelete: true, canupdate: true);
            frm.SaveCompleted += Frm_SaveCompleted;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }
        /// <summary>
        /// Handles the attachment form's save event; it takes no action.
        /// </summary>
        private void Frm_SaveCompleted(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Opens the report designer for the document of the focused line. The data is built from
        /// its Id, YuklemeId and KonteynerNo.
        /// </summary>
        private void btnTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                mdl_242_GumrukOperasyonu.YuklemeListesi evrak = (mdl_242_GumrukOperasyonu.YuklemeListesi)gridViewYuklemeListesi.GetFocusedRow();
                // Unlike the pallet label data, this data also depends on the line's container
                // number.
                var g = _mdl.EvrakYazdir(evrak.Id, evrak.YuklemeId, evrak.KonteynerNo);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var exprint = JsonConvert.DeserializeObject<DataSet>(g.Sonuc);
                var print = new PrintFunctions();
                print.FormTasarla(Utilities.Oturum.o, Tools.Tamsayi(this.Tag), "Evrak", exprint, this);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Shows a preview of the focused line's document, using the same data source as the
        /// document designer button.
        /// </summary>
        private void barYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                mdl_242_GumrukOperasyonu.YuklemeListesi evrak = (mdl_242_GumrukOperasyonu.YuklemeListesi)gridViewYuklemeListesi.GetFocusedRow();

                Loading.Show(Utilities.Oturum.o, this);
                var g = _mdl.EvrakYazdir(evrak.Id, evrak.YuklemeId, evrak.KonteynerNo);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                Loading.Close();
                var exprint = JsonConvert.DeserializeObject<DataSet>(g.Sonuc);
                var print = new PrintFunctions();
                // The print name "Evrak" matches the name the designer button stores the design
                // under. The repx name is left empty.
                PrintProfile pro = new PrintProfile()
                {
                    exp = enumarations.exportoptions.EXCELXLS,
                    filename = string.Empty,
                    formsecme = enumarations.PrintFormSec.ONIZLEME,
                    menuno = Tools.Tamsayi(this.Tag),
                    printname = "Evrak",
                    PrinterName = "",
                    RepxFormName = "",
                    printtype = enumarations.PrintType.TASARIMLI,
                    printerSecimi=enumarations.PrinterSecimi.TARAYICI
                };
                g = print.FormYazdir(Utilities.Oturum.o, pro, exprint, this, 1);

            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Entry point from the ribbon for the subcontractor unloading form.
        /// </summary>
        private void btnAddTaseronBosaltma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowFormAddTaseron();
        }

        /// <summary>
        /// Makes a check on one row spread to every row with the same plate or the same container.
        /// Rows that share a vehicle or container are therefore selected together.
        /// </summary>
        private void gridViewYuklemeListesi_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the selection column takes part in this grouping; edits to the amount columns
            // pass through.
            if (e.Column.FieldName != "IsSelected")
                return;

            // e.Value is the value being entered and is not yet stored in the row.
            bool isChecked = Convert.ToBoolean(e.Value);
            var clickedRow = gridViewYuklemeListesi.GetRow(e.RowHandle) as mdl_242_GumrukOperasyonu.YuklemeListesi;
            if (clickedRow == null)
                return;

            // BeginUpdate and EndUpdate batch the many IsSelected changes into one repaint. The
            // finally block ensures EndUpdate runs even if a row update throws.
            gridViewYuklemeListesi.BeginUpdate();
            try
            {
                // A check clears every row first, so only one group stays selected at a time. An
                // uncheck clears nothing here and only affects the matching rows below.
                if (isChecked)
                {
                    for (int i = 0; i < gridViewYuklemeListesi.RowCount; i++)
                    {
                        var currentRow = gridViewYuklemeListesi.GetRow(i) as mdl_242_GumrukOperasyonu.YuklemeListesi;
                        if (currentRow == null) continue;

                        currentRow.IsSelected = false;
                    }
                }

                // Example: rows A (plate X, container C1), B (plate X, container C2), C (plate Y,
                // container C1) and D (plate Z, container C3). Checking A selects A, B and C and
                // leaves D cleared.
                for (int i = 0; i < gridViewYuklemeListesi.RowCount; i++)
                {
                    var currentRow = gridViewYuklemeListesi.GetRow(i) as mdl_242_GumrukOperasyonu.YuklemeListesi;
                    if (currentRow == null) continue;

                    // A blank plate or container on the clicked row never matches. If both are
                    // blank, no row is changed by this loop.
                    bool platesMatch = !string.IsNullOrWhiteSpace(clickedRow.Plaka)
                                       && currentRow.Plaka == clickedRow.Plaka;

                    bool containersMatch = !string.IsNullOrWhiteSpace(clickedRow.KonteynerNo)
                                           && currentRow.KonteynerNo == clickedRow.KonteynerNo;

                    // The clicked row itself matches whenever it has a plate or container, so it
                    // receives the new value here as well.
                    if (platesMatch || containersMatch)
                    {
                        currentRow.IsSelected = isChecked;
                    }
                }

                // Makes the grid read the changed IsSelected values back from the row objects.
                gridViewYuklemeListesi.RefreshData();
            }
            finally
            {
                gridViewYuklemeListesi.EndUpdate();
            }
            // Commits the open checkbox editor, so the clicked row keeps the value the user chose.
            gridViewYuklemeListesi.PostEditor();
            gridViewYuklemeListesi.UpdateCurrentRow();
        }

        /// <summary>
        /// Opens the report designer, under menu 459, for the unloading document built from the
        /// checked lines.
        /// </summary>
        private void btnBosaltmaEvrakTasarla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var print = new PrintFunctions();
                // Commits the open checkbox editor before the IsSelected values are read.
                gridViewYuklemeListesi.PostEditor();

                List<int> lines = new List<int>();
                _selectedDocumentGuid = string.Empty;

                for (int i = 0; i < gridViewYuklemeListesi.RowCount; i++)
                {
                    mdl_242_GumrukOperasyonu.YuklemeListesi gridrow = gridViewYuklemeListesi.GetRow(i) as mdl_242_GumrukOperasyonu.YuklemeListesi;
                    if (gridrow != null && gridrow.IsSelected)
                    {
                        lines.Add(gridrow.YuklemeId);
                        _selectedDocumentGuid = gridrow.AntrepoBeyannameGuid;
                    }
                }


                // Duplicate YuklemeIds are dropped before joining. For example, 12, 12 and 15 give
                // "12;15". The Guid comes from the last checked row.
                _selectedLineIds = string.Join(";", lines.Distinct());
                // At least one checked line is needed before the unloading data is requested.
                if (lines.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Lütfen yazdırmak için tümünü seç butonuna basarak ilgili tarihteki tüm evrakları seçiniz.");
                    return;
                }
                // The unloading data is built from the operation type, the joined line ids and the
                // document Guid.
                var g = _mdl459.Yazdir(_operationType, _selectedLineIds, _selectedDocumentGuid);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }

                var exprint = JsonConvert.DeserializeObject<DataSet>(g.Sonuc);
                // The design is stored under menu 459 rather than this form's Tag.
                g = print.FormTasarla(Utilities.Oturum.o, 459, "", exprint, this);
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Shows a preview of the unloading document for the checked lines, using menu 459 and the
        /// designed print type.
        /// </summary>
        private void btnYazdirBosaltmaEvrak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var print = new PrintFunctions();
                // The profile is built before the selection is checked. It sets no report or
                // printer name.
                PrintProfile pro = new PrintProfile();
                pro.exp = enumarations.exportoptions.EXCELXLS;
                pro.filename = string.Empty;
                pro.formsecme = enumarations.PrintFormSec.ONIZLEME;
                pro.menuno = 459;
                pro.printname = "";
                pro.printtype = enumarations.PrintType.TASARIMLI;

                // The loading indicator is shown before the selection is read.
                Loading.Show(Utilities.Oturum.o, this);
                gridViewYuklemeListesi.PostEditor();

                List<int> lines = new List<int>();
                _selectedDocumentGuid = string.Empty;

                for (int i = 0; i < gridViewYuklemeListesi.RowCount; i++)
                {
                    mdl_242_GumrukOperasyonu.YuklemeListesi gridrow = gridViewYuklemeListesi.GetRow(i) as mdl_242_GumrukOperasyonu.YuklemeListesi;
                    if (gridrow != null && gridrow.IsSelected)
                    {
                        lines.Add(gridrow.YuklemeId);
                        _selectedDocumentGuid = gridrow.AntrepoBeyannameGuid;
                    }
                }


                // Uses the same line collection as the designer button: distinct YuklemeIds joined
                // with ";" and the Guid of the last checked row.
                _selectedLineIds = string.Join(";", lines.Distinct());
                if (lines.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Lütfen yazdırmak için tümünü seç butonuna basarak ilgili tarihteki tüm evrakları seçiniz.");
                    return;
                }
                var g = _mdl459.Yazdir(_operationType, _selectedLineIds, _selectedDocumentGuid);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Enabled = true;
                    return;
                }
                var exprint = JsonConvert.DeserializeObject<DataSet>(g.Sonuc);
                // The print result is checked, and a failure is shown as an error message.
                g = print.FormYazdir(Utilities.Oturum.o, pro, exprint, this, 1);

                if (!g.Basarili)
                {
                    Loading.Close();
                    this.Enabled = false;
                    _tl.MesajGoster(this.Text, g.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Enabled = true;
                }
                // Rebinds the grid to _dsevrak after printing, whether or not the print succeeded.
                RefreshGrid();
            }
            catch (Exception ex)
            {
                this.Enabled = true;
                Loading.Close();
                _tl.MesajGoster(this.Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }
    }
}
