/*
 * Turns the order rows ticked on the active tab into an HTML table and places it at the top of a
 * new Outlook mail draft. The ribbon button handler collects the rows whose IsSelected flag is set
 * from the list behind the current tab page. It starts Outlook through COM late binding, creates
 * and shows a mail item, and then calls the table builder. The table builder walks the rows in
 * order and formats numbers with Turkish culture. Each cell is built by small helpers that
 * HTML-encode the text, and both COM objects are released once the draft is built.
 */
using System;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


using System.Net.Http;
using System.Windows.Forms;

using TeldaRia;

using static ZallaNix.Valtavo.Kartlar.mdl446;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Both failure paths only show a warning: the inner catch handles Outlook and mail errors
        /// with a short message, and the outer catch shows the full exception text for anything
        /// else.
        /// </summary>
        private void btnKurBilgisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // If neither tab page is selected, the list stays empty and the "select rows"
                // warning is shown.
                var seciliSatirlar = new List<OSRSiparisListView>();

                if (xtraTabControl1.SelectedTabPage == pageYurtIciAktifSiparisler)
                {
                    // Commits any pending in-cell edit, such as a checkbox just clicked, to the
                    // bound row. Without it, the last tick might not yet be in IsSelected when
                    // FindAll runs.
                    gridViewYurticiAktif.PostEditor();
                    seciliSatirlar = _dataOSRYurtIciAktif.FindAll(x => x.IsSelected == true);
                }
                else if (xtraTabControl1.SelectedTabPage == pageYurtDisiAktifSiparisler)
                {
                    gridViewYurtdisiAktif.PostEditor();
                    seciliSatirlar = _dataOSRYurtDisiAktif.FindAll(x => x.IsSelected == true);
                }

                if (seciliSatirlar.Count == 0)
                {
                    _tl.ShowWarningMessage(this, this.Text, "Kur Bildirim Formu İçin İlgili Satırları Seçiniz!");
                    return;
                }

                dynamic outlook = null;
                dynamic mail = null;

                try
                {
                    // Returns null when the Outlook ProgID is not registered on the machine, so a
                    // missing Outlook gives a warning instead of an exception.
                    Type outlookType = Type.GetTypeFromProgID("Outlook.Application");

                    if (outlookType == null)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Microsoft Outlook bulunamadı!");
                        return;
                    }

                    outlook = Activator.CreateInstance(outlookType);

                    if (outlook == null)
                    {
                        _tl.ShowWarningMessage(this, this.Text, "Outlook başlatılamadı!");
                        return;
                    }

                    // Item type 0 is a mail item in the Outlook object model.
                    mail = outlook.CreateItem(0);
                    // Shows the draft non-modally before the body is set. Outlook may fill
                    // HTMLBody while displaying, for example with a default signature, and the
                    // next assignment keeps that content after the table.
                    mail.Display(false);

                    // Convert.ToString turns a null body into an empty string, so the table alone
                    // is written in that case.
                    mail.HTMLBody = SiparisleriHtmlTabloyaCevir(seciliSatirlar) + Convert.ToString(mail.HTMLBody);
                }
                catch (Exception ex)
                {
                    _tl.ShowWarningMessage(this, this.Text, "E-posta oluşturulamadı: " + ex.Message);
                }
                finally
                {
                    // The mail item is released before the application object. Releasing drops
                    // only this process's references; the displayed draft stays open in Outlook.
                    if (mail != null && Marshal.IsComObject(mail))
                        Marshal.FinalReleaseComObject(mail);

                    if (outlook != null && Marshal.IsComObject(outlook))
                        Marshal.FinalReleaseComObject(outlook);

                }

            }
            catch (Exception ex)
            {
                _tl.ShowWarningMessage(this, this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Builds one header row and then one body row per order, in list order. The row numbering
        /// starts at 1 and goes up by one for each row.
        /// </summary>
        private string SiparisleriHtmlTabloyaCevir(List<OSRSiparisListView> orders)
        {
            // Turkish formatting uses a dot for thousands and a comma for decimals, so 1234.5 with
            // N2 becomes "1.234,50".
            CultureInfo trCulture = CultureInfo.GetCultureInfo("tr-TR");

            StringBuilder sb = new StringBuilder();

            sb.Append(
        "<div style='font-family:Calibri,Arial,sans-serif;font-size:11pt;'>" +
        "<p style='font-family:Calibri,Arial,sans-serif;font-size:11pt;margin:0 0 12pt 0;'>" +
        "Aşağıdaki ürünün beyanname kur bilgisine istinaden TL fiyatını bilginize sunar, zamanı geldiğinde sevkiyat için onayınızı rica ederiz;" +
        "</p>" +

        "<table cellpadding='0' cellspacing='0' " +
        "style='border-collapse:collapse;border:1px solid #107c41;table-layout:auto;width:100%;'>" +

        "<thead>" +

        "<tr style='background-color:#b7b7b7;" +
        "color:#000000;font-weight:bold;text-align:center;height:38px;'>" +

        BaslikHucre("SIRA NO", "55px") +
        BaslikHucre("ARTİKEL NO", "95px") +
        BaslikHucre("MARKA", "105px") +
        BaslikHucre("ÜRÜN", "250px") +
        BaslikHucre("DÖVİZLİ BİRİM FİYAT", "120px") +
        BaslikHucre("BEYANNAME KURU", "130px") +
        BaslikHucre("TL BİRİM FİYAT (KDV HARİÇ)", "210px") +
        BaslikHucre("KDV", "75px") +
        BaslikHucre("VADE/GÜN", "100px") +
        BaslikHucre("AFİŞ TARİHİ", "110px") +
        BaslikHucre("SEVK TARİHİ", "120px") +
        BaslikHucre("ÜRÜN BARKODU", "140px") +
        BaslikHucre("KOLİ BARKODU", "140px") +

        "</tr>" +
        "</thead>" +

        "<tbody>");

            int siraNo = 1;

            foreach (var _body in orders)
            {

                sb.Append("<tr style='color:#000000;text-align:center;height:20px;'>");

                sb.Append(
                    VeriHucre(siraNo.ToString(trCulture), "#000000"));

                sb.Append(
                    VeriHucre(_body.CustomerStockCode, "#000000"));

                sb.Append(
                    VeriHucre(_body.StockBrandName, "#000000"));

                sb.Append(
                    VeriHucre(_body.CustomerStockName, "#000000"));

                // Only USD and EUR get a symbol; any other code, or a null code, prints the bare
                // number.
                string paraBirimi = string.Empty;

                if (_body.MusteriDoviz == "USD")
                {
                    paraBirimi = "$";
                }
                else if (_body.MusteriDoviz == "EUR")
                {
                    paraBirimi = "€";
                }

                sb.Append(
                    VeriHucre(
                        paraBirimi +
                        Tools.getdeci(_body.MusteriBirimFiyat).ToString("N2", trCulture),
                        "#000000"));

                // The exchange rate uses four decimals, so 32.5 becomes "₺32,5000", while prices
                // use two.
                sb.Append(
                    VeriHucre(
                        "₺" +
                        Tools.getdeci(_body.SatisKurBilgisi).ToString("N4", trCulture),
                        "#000000"));

                // The TL unit price is coloured red, as is the shipment date, to stand out from
                // the black cells.
                sb.Append(
                    VeriHucre(
                        "₺" +
                        Tools.getdeci(_body.MusteriBirimFiyatTL).ToString("N2", trCulture),
                        "#ff0000"));

                // N0 rounds to a whole number, so a rate of 20 shows as "%20".
                sb.Append(
                    VeriHucre(
                        "%" +
                        _body.KdvOrani.ToString("N0", trCulture),
                        "#000000"));

                sb.Append(
                    VeriHucre(
                        Tools.Tamsayi(_body.MusteriVadeGun).ToString(trCulture),
                        "#000000"));

                // When the value from Tools.getdate has a year of 1900 or earlier, the poster date
                // cell is left empty.
                if (Tools.getdate(_body.MusteriAfisTarihi).Year > 1900)
                {
                    sb.Append(
                        VeriHucre(TarihYaz(_body.MusteriAfisTarihi), "#000000"));
                }
                else
                {
                    sb.Append(
                        VeriHucre(string.Empty, "#000000"));
                }

                // The shipment date has no year check; only a null value gives an empty cell.
                sb.Append(
                    VeriHucre(
                        TarihYaz(_body.MusteriTeslimTarihi),
                        "#ff0000"));

                sb.Append(
                    VeriHucre(_body.UrunBarkodu, "#000000"));

                sb.Append(
                    VeriHucre(_body.KoliBarkodu, "#000000"));

                sb.Append("</tr>");

                siraNo++;
            }

            sb.Append("</tbody></table></div>");

            return sb.ToString();
        }

        /// <summary>
        /// The width is set both as an HTML attribute and in the style, together with min-width and
        /// nowrap, so mail clients that honour only one of them still keep the column width.
        /// </summary>
        private string BaslikHucre(string metin, string genislik)
        {
            return "<th width='" + genislik +
                   "' style='width:" + genislik +
                   ";min-width:" + genislik +
                   ";padding:7px 6px;border:1px solid #666666;" +
                   "vertical-align:middle;white-space:nowrap;text-align:center;'>" +
                   HtmlEncode(metin) + "</th>";
        }

        /// <summary>
        /// Writes day, month and four-digit year separated by dots. In a custom date format the
        /// dots are literal, so they do not depend on the culture.
        /// </summary>
        private string TarihYaz(DateTime? tarih)
        {
            return tarih.HasValue
                ? tarih.Value.ToString("dd.MM.yyyy")
                : string.Empty;
        }

        /// <summary>
        /// Null becomes an empty string before encoding, so characters such as &lt;, &gt; and &amp;
        /// in the order data cannot break the table markup.
        /// </summary>
        private string HtmlEncode(string deger)
        {
            return WebUtility.HtmlEncode(deger ?? string.Empty);
        }

        /// <summary>
        /// Every body cell is centred, bordered and kept on one line, and only the text colour
        /// varies; black is the default.
        /// </summary>
        private string VeriHucre(
            string metin,
            string yaziRengi = "#000000")
        {
            return "<td style='padding:7px 8px;border:1px solid #808080;" +
                   "vertical-align:middle;white-space:nowrap;text-align:center;" +
                   "color:" + yaziRengi + ";'>" +
                   HtmlEncode(metin) + "</td>";
        }

        /// <summary>
        /// Disposes the designer-created components container only on an explicit dispose, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
