/*
 * Fills a fixed Excel template, whose worksheet is named "Veri Formu", with ledger balances for
 * one week and saves a dated copy. Load reads the two folder settings from a JSON file, picks a
 * default Sunday and opens the template in the embedded spreadsheet control. btnlistele_ItemClick
 * asks the model for data from 1 January of the chosen year up to the chosen Sunday, shows raw and
 * per-currency summary grids, then writes exchange rates and per-account totals into fixed
 * template cells. dttarih_EditValueChanged keeps a date caption in the sheet in step with the date
 * editor, and btnkaydet_ItemClick writes the workbook to the save folder with a version suffix
 * when the name is already taken.
 */
using Utilities = TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using BririLix.SharedForms;
using ZallaNix.MuhasebeYonetimi.Raporlar;
using TeldaRia;
using DevExpress.Spreadsheet;
using System.Diagnostics;

namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public partial class frm_81_tcmbizleme : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Report model built once per form; btnlistele_ItemClick calls its Listele method and
        /// expects back a JSON string describing a VERIFORMU.
        /// </summary>
        mdl_81_tcmbizleme mdl;
        /// <summary>
        /// InitializeComponent has to run before anything touches the designer controls; the model
        /// is then bound to the current session object.
        /// </summary>
        public frm_81_tcmbizleme()
        {
            InitializeComponent();
            mdl = new mdl_81_tcmbizleme(Utilities.Oturum.o, Utilities.Oturum.o.session);
        }
        /// <summary>
        /// Helper used for every message box on this form, so all warnings and errors go through
        /// MesajGoster with the form's Text as title.
        /// </summary>
        Sistem.Tools tl = new Sistem.Tools();
        /// <summary>
        /// Parameter reader used only in Load to decide whether the user may change the report
        /// date.
        /// </summary>
        JalmeRia.Params p = new JalmeRia.Params();

        /// <summary>
        /// Built from the session's layout folder as the form is constructed, so the session must
        /// already exist; Load reads this JSON file and btnayarkaydet_ItemClick overwrites it.
        /// </summary>
        string settingsfilepath = Utilities.Oturum.o.session.folderpath.LayOutFolder + "\\FRM_81_Settings.json";

        /// <summary>
        /// Order matters here: settings first, so txtfilepath holds the stored path; then the date;
        /// then the workbook; and only then the caption refresh, which needs the "Veri Formu" sheet
        /// to exist.
        /// </summary>
        private void frm_81_tcmbizleme_Load(object sender, EventArgs e)
        {
            try
            {
                // With no settings file the text boxes keep the default paths set in the designer
                // and only a warning is shown; loading then goes on with those defaults.
                if (File.Exists(settingsfilepath))
                {
                    SETTINGS settings = JsonConvert.DeserializeObject<SETTINGS>(File.ReadAllText(settingsfilepath));
                    // Tools.getstring is applied to each stored value before it is put into a text
                    // box.
                    txtfilepath.Text = Tools.getstring(settings.filepath);
                    txtkayityolu.Text = Tools.getstring(settings.savepath);
                }
                else
                {
                    tl.MesajGoster(Text, "Ayarlar Sayfasından Ayarlarınızı Yapınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Reads one user-level parameter, passing the form's Tag converted with
                // Tools.Tamsayi; the result decides whether the date editor is unlocked.
                JalmeRia.Params.Parametre parametre = p.ParametreOku(Utilities.Oturum.o, Tools.Tamsayi(Tag), Utilities.Oturum.o.session.userid, 0, enumarations.ParametreNo.OLAP_UpdateDaily);
                // Default date comes from Tools.StartOfWeek with Sunday as the week start, applied
                // to the moment seven days ago. Setting EditValue here already raises
                // dttarih_EditValueChanged before the workbook is open; that handler swallows any
                // failure, which is why it is called again below.
                dttarih.EditValue = Tools.StartOfWeek(DateTime.Now.AddDays(-7), DayOfWeek.Sunday);
                // The designer leaves dttarih disabled, so only a parameter result of exactly 1
                // lets the user pick another Sunday; any other value keeps the computed default.
                if (Tools.Tamsayi(parametre.sonuc) == 1)
                {
                    dttarih.Enabled = true;
                }
                // Widens the right-hand dock panel holding both mizan grids to 850 pixels and
                // keeps its height unchanged.
                dockozet.Size = new System.Drawing.Size(850, dockozet.Size.Height);

                // An empty template path skips loading entirely, so the sheet stays blank and
                // later clicks that look up "Veri Formu" will end in their catch blocks.
                if (!string.IsNullOrEmpty(txtfilepath.Text))
                {
                    SharedForms.Loading.Show(Utilities.Oturum.o, this);
                    SharedForms.Loading.Description("Excel Yükleniyor");
                    // The control is hidden while the document is replaced and shown again once
                    // the template sheet is active.
                    spreadsheet.Visible = false;
                    spreadsheet.CreateNewDocument();
                    spreadsheet.LoadDocument(txtfilepath.Text, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                    DevExpress.Spreadsheet.IWorkbook wbook = spreadsheet.Document;
                    // Indexing Worksheets by name ties this form to a template that has a sheet
                    // called exactly "Veri Formu"; every other method looks the sheet up by the
                    // same name.
                    wbook.Worksheets.ActiveWorksheet = wbook.Worksheets["Veri Formu"];
                    spreadsheet.Visible = true;

                    SharedForms.Loading.Close();
                    // Called directly with null arguments so the date caption in the freshly
                    // loaded sheet matches the default date; the handler ignores both arguments.
                    dttarih_EditValueChanged(null, null);
                }
                else
                {
                    // Closes the loading panel even though this branch never showed it, then
                    // returns, leaving the spreadsheet empty.
                    SharedForms.Loading.Close();
                    tl.MesajGoster(Text, "Haftalık Veri Formu Dosya Yolunu Belirtiniz!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


            }
            catch (Exception ex)
            {


                // Makes the form visible and closes the loading panel before showing the full
                // exception text, so a failed load, such as an unreadable template, still leaves a
                // usable form.
                Visible = true;
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validates the date, fetches the year-to-date data, fills both grids and writes totals
        /// into the template; the rest of the sheet is left as loaded, so the form is edited in
        /// place and btnkaydet_ItemClick saves whatever it now holds.
        /// </summary>
        private void btnlistele_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Rejects a date later than today, comparing dates only so any time part is
                // ignored.
                if (dttarih.DateTime.Date > DateTime.Now.Date)
                {
                    tl.MesajGoster(Text, "İleri Tarih İşlem Yapamazsınız!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // DayOfWeek value 0 is Sunday; any other day is refused with the same warning that
                // dttarih_EditValueChanged gives.
                if ((int)dttarih.DateTime.DayOfWeek != 0)
                {
                    tl.MesajGoster(Text, "Tarih Olarak Pazar Gününü Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                SharedForms.Loading.Show(Utilities.Oturum.o, this);

                lbltime.Caption = "";
                // Times the whole listing; the elapsed seconds go to the status bar caption at the
                // end.
                Stopwatch Timer = new Stopwatch();
                Timer.Start();
                spreadsheet.Visible = false;
                // Range always starts on 1 January of the selected year; for example, Sunday 8
                // March 2020 gives 1 January 2020 to 8 March 2020.
                DefaultReturn dr = mdl.Listele(new DateTime(dttarih.DateTime.Year, 1, 1), dttarih.DateTime.Date);
                // On failure Sonuc carries the message instead of JSON; the form is disabled while
                // the message box is up and re-enabled afterwards, and the spreadsheet is left
                // hidden.
                if (!dr.Basarili)
                {
                    SharedForms.Loading.Close();
                    Enabled = false;
                    tl.MesajGoster(Text, dr.Sonuc, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Enabled = true;
                    return;
                }
                // On success Sonuc is the serialized VERIFORMU holding the USD and EUR rates and
                // the detail rows used for both grids and the sheet.
                var veriform = JsonConvert.DeserializeObject<mdl_81_tcmbizleme.VERIFORMU>(dr.Sonuc);
                decimal eurokur = veriform.eurokur;
                decimal usdkur = veriform.usdkur;
                var dt = veriform.data.ToList();

                // The raw rows go straight into the detail grid; PopulateColumns rebuilds the
                // columns from the row type on each listing and BestFitColumns sizes them.
                gridcontroldetay.DataSource = dt;
                gridviewdetay.PopulateColumns();
                gridviewdetay.BestFitColumns();

                // One summary row per account, name and currency, ordered by account code and then
                // currency number. orjtutar is the plain sum in that currency, while tltutar
                // converts it to TL.
                var source = new List<mdl_81_tcmbizleme.SATIROZET>();
                foreach (var item in dt.OrderBy(x => x.anahesap).ThenBy(x => x.dovizno).GroupBy(x => new { x.anahesap, x.hesapismi, x.doviz, x.dovizno }))
                {
                    var satirozet = new mdl_81_tcmbizleme.SATIROZET();
                    satirozet.anahesap = item.Key.anahesap;
                    satirozet.hesapismi = item.Key.hesapismi;
                    satirozet.orjtutar = item.Sum(x => x.orjtutar);
                    // Currency 0 is taken as is, 1 is multiplied by usdkur and 2 by eurokur; for
                    // example, amounts 100 and 50 in currency 1 with usdkur 30 give orjtutar 150
                    // and tltutar 4500. Any other currency number leaves tltutar unassigned.
                    switch (item.Key.dovizno)
                    {
                        case 0: //TL
                            satirozet.tltutar = item.Sum(x => x.orjtutar);
                            break;
                        case 1: //USD
                            satirozet.tltutar = item.Sum(x => x.orjtutar) * usdkur;
                            break;
                        case 2: //EUR
                            satirozet.tltutar = item.Sum(x => x.orjtutar) * eurokur;
                            break;
                    }
                    satirozet.dovizno = item.Key.dovizno;
                    satirozet.doviz = item.Key.doviz;

                    source.Add(satirozet);
                }

                gridcontrolozet.DataSource = source;
                gridviewozet.PopulateColumns();
                gridviewozet.BestFitColumns();


                // Despite the name this is the "Veri Formu" worksheet, not the workbook; row and
                // column indexes used on it are zero-based.
                var wb = spreadsheet.Document.Worksheets["Veri Formu"];

                // Column indexes into the template: account 0, name 1, tutar 2, dolartutar 3,
                // eurotutar 4, tltutar 5 and sonhareket 6; the sheet layout depends on this exact
                // order.
                int row_pos = 0;
                int defcol = 0;
                int anahesap = defcol;
                int hesapismi = anahesap + 1;
                int tutar = hesapismi + 1;
                int dolartutar = tutar + 1;
                int eurotutar = dolartutar + 1;
                int tltutar = eurotutar + 1;
                int sonhareket = tltutar + 1;

                // Row index 15 carries the rates: usdkur goes to column 3 and eurokur to column 4.
                row_pos = 15;
                wb.Rows[row_pos][dolartutar].SetValue(Tools.getdeci(veriform.usdkur));
                wb.Rows[row_pos][eurotutar].SetValue(Tools.getdeci(veriform.eurokur));

                // One group per account code, across all currencies. Only codes that have a case
                // below are written to the sheet; other rows of the sheet keep whatever the
                // template or an earlier listing left there.
                foreach (var item in dt.OrderBy(x => x.anahesap).GroupBy(x => new { x.anahesap }))
                {
                    decimal toplam = default(decimal);
                    switch (item.Key.anahesap)
                    {
                        // Each account case has the same shape with its own fixed row: column 2
                        // gets the currency 1 sum times usdkur, column 3 the currency 2 sum times
                        // eurokur, column 5 the currency 0 sum, and column 4 is set to 0. All
                        // three sums are written as absolute values, so a balance of -1200 shows
                        // as 1200.
                        case "100":
                            row_pos = 24;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            break;
                        case "101":
                            row_pos = 25;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            break;
                        case "102":
                            row_pos = 26;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            break;
                        case "108":
                            row_pos = 27;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            break;
                        case "110":
                            row_pos = 28;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            break;
                        case "120":
                            row_pos = 29;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            // From this case on, most accounts also get the latest sonhareket
                            // value in column 6, but only when the raw sum of orjtutar across all
                            // currencies, unconverted, is not zero; for example, +10 in currency 1
                            // and -10 in currency 0 add up to 0, so no date is written.
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "131":
                            row_pos = 30;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "136":
                            row_pos = 31;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "150":
                            row_pos = 32;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "220":
                            row_pos = 34;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "231":
                            row_pos = 35;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "236":
                            row_pos = 36;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "240":
                            row_pos = 37;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        // This case and the 400 case below write only the amounts, never a
                        // sonhareket date, just like the 100 to 110 cases.
                        case "300":
                            row_pos = 43;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            break;
                        case "301":
                            row_pos = 44;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "320":
                            row_pos = 45;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "331":
                            row_pos = 46;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "336":
                            row_pos = 47;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "340":
                            row_pos = 48;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "400":
                            row_pos = 50;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            break;
                        case "401":
                            row_pos = 51;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "420":
                            row_pos = 52;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "431":
                            row_pos = 53;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "436":
                            row_pos = 54;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        case "440":
                            row_pos = 55;
                            toplam = item.Where(x => x.dovizno == 1).Sum(x => x.orjtutar) * usdkur;
                            wb.Rows[row_pos][tutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 2).Sum(x => x.orjtutar) * eurokur;
                            wb.Rows[row_pos][dolartutar].SetValue(Math.Abs(toplam));
                            toplam = item.Where(x => x.dovizno == 0).Sum(x => x.orjtutar);
                            wb.Rows[row_pos][tltutar].SetValue(Math.Abs(toplam));
                            wb.Rows[row_pos][eurotutar].SetValue(0);
                            if (Math.Abs(item.Sum(x => x.orjtutar)) > 0)
                            {
                                wb.Rows[row_pos][sonhareket].SetValue(item.Max(x => x.sonhareket));
                            }
                            break;
                        // Codes with no case are skipped; they still appear in both grids but put
                        // nothing in the sheet.
                        default:
                            break;
                    }


                }

                // Shows the spreadsheet again, hidden since before the model call, now that every
                // cell write is done.
                spreadsheet.Visible = true;

                Timer.Stop();
                // Elapsed time covers the model call, both grids and all sheet writes, shown with
                // two decimals and a seconds suffix.
                lbltime.Caption = Timer.Elapsed.TotalSeconds.ToString("N2") + " sn";

                spreadsheet.Document.Worksheets.ActiveWorksheet = spreadsheet.Document.Worksheets["Veri Formu"];

                SharedForms.Loading.Close();

            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the current workbook into the folder from txtkayityolu under a name built from the
        /// selected date, never overwriting an existing file by that name.
        /// </summary>
        private void btnkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The name puts the date year first with dots, so a date of 8 March 2020 gives
                // "TCMB Haftalık Veri Formu 2020.03.08.xlsx".
                string savepath = txtkayityolu.Text + "\\TCMB Haftalık Veri Formu " + dttarih.DateTime.ToString("yyyy.MM.dd") + ".xlsx";

                // When that name exists, the suffix is the count of files in the folder whose path
                // starts with the same base; for example, only the plain file gives " v1", and the
                // plain file plus v1 give " v2".
                if (File.Exists(savepath))
                {
                    List<string> dosyalar = Directory.GetFiles(txtkayityolu.Text).ToList();
                    string _filename = txtkayityolu.Text + "\\TCMB Haftalık Veri Formu " + dttarih.DateTime.ToString("yyyy.MM.dd");
                    List<string> mevcutdosyalar = dosyalar.FindAll(x => x.StartsWith(_filename));
                    savepath = txtkayityolu.Text + "\\TCMB Haftalık Veri Formu " + dttarih.DateTime.ToString("yyyy.MM.dd") + " v" + mevcutdosyalar.Count + ".xlsx";
                }

                // Author and last-modified-by are both set to the session user name, and Modified
                // to the current time, right before each save.
                spreadsheet.Document.DocumentProperties.Author = Utilities.Oturum.o.session.useradi;
                spreadsheet.Document.DocumentProperties.LastModifiedBy = Utilities.Oturum.o.session.useradi;
                spreadsheet.Document.DocumentProperties.Modified = DateTime.Now;

                var wb = spreadsheet.Document;
                wb.SaveDocument(savepath, DevExpress.Spreadsheet.DocumentFormat.Xlsx);

                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Aktarım Tamamlandı!" + Environment.NewLine + "Dosyayı Açmak İster Misiniz?", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // On Yes the saved file is opened through the shell with its associated
                // application.
                if (dr == DialogResult.Yes)
                    Process.Start(savepath);
            }
            catch (Exception ex)
            {
                SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes a caption with the chosen date into row index 17, column index 3 of "Veri Formu".
        /// A non-Sunday date only brings a warning and leaves the caption unchanged, and any
        /// failure, such as the sheet not being loaded yet, is swallowed silently.
        /// </summary>
        private void dttarih_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((int)dttarih.DateTime.DayOfWeek != 0)
                {
                    tl.MesajGoster(Text, "Tarih Olarak Pazar Gününü Seçiniz!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var wb = spreadsheet.Document.Worksheets["Veri Formu"];

                string tarih = dttarih.DateTime.ToString("dd.MM.yyyy") + " tarihi itibarıyla hazırlanan form";
                // Caption date uses day.month.year, unlike the year-first form used in saved file
                // names.
                wb.Rows[17][3].SetValue(tarih);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the current text of both path boxes as JSON at settingsfilepath, replacing any
        /// earlier file, so Load picks them up the next time the form opens.
        /// </summary>
        private void btnayarkaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SETTINGS settings = new SETTINGS();
                settings.filepath = txtfilepath.Text;
                settings.savepath = txtkayityolu.Text;

                // Tools.tojson produces the text that Load later reads back with
                // JsonConvert.DeserializeObject, so the property names here must stay matched with
                // what Load reads.
                File.WriteAllText(settingsfilepath, Tools.tojson(settings));
                tl.MesajGoster(Text, "Ayarlar Kaydedildi!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Enabled = true;
                BririLix.SharedForms.Loading.Close();
                tl.MesajGoster(Text, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shape of the settings JSON: filepath is the template workbook loaded at startup, and
        /// savepath is the folder that btnkaydet_ItemClick writes dated copies into.
        /// </summary>
        public class SETTINGS
        {
            public string filepath { get; set; }
            public string savepath { get; set; }
        }
    }
}
