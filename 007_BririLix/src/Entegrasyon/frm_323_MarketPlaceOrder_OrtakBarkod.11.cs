/*
 * Handles part of a marketplace order form: it bulk-selects order rows, toggles the selection of a
 * package's lines, colours grid cells, builds label-printer text for single-line and multi-line
 * shipments, and loads product images from the order's marketplace. The selection handlers set the
 * sec flag on the in-memory lists _dsCokluOzetSatir and _dsCokluSatir that back the grids, then
 * refresh the view so the checkboxes show the change. Each label builder takes a printer template
 * and swaps its closing print command for a body of positioned fields, which ends with that same
 * command. The image handlers fill listBoxControl1 with URLs and share ResimInt as the current
 * index with the next and previous buttons.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using ZallaNix.Entegrasyon;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using ReelClassLibrary;
using ReelClassLibrary.Entegrasyon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MarketPlaceOrderOrtakBarkod = ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod.MarketPlaceOrderOrtakBarkod;
using Ozet = ZallaNix.Entegrasyon.mdl_323_MarketPlaceOrder_OrtakBarkod.Ozet;

namespace BririLix.Entegrasyon
{
    public partial class frm_323_MarketPlaceOrder_OrtakBarkod : RibbonForm
    {
        /// <summary>
        /// Marks rows as selected, counting from the top of the grid in its current display order,
        /// so sorting and filtering decide which rows are reached. The active tab chooses the grid
        /// and the list it writes to.
        /// </summary>
        private void btnSec1000lu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Counts grid rows, not distinct orders, so two grid rows with the same order number
            // use up two of the 1000.
            int countorder = 0;

            if (xtraTabControl1.SelectedTabPage == pageCokluOzet)
            {
                // Commits any cell still being edited, so that a pending checkbox change is not
                // lost when the data is refreshed.
                gridView2.PostEditor();

                try
                {
                    for (int i = 0; i < gridView2.RowCount; i++)
                    {
                        // The row object is the bound list item itself, so its OrderNumber can be
                        // matched against the detail list.
                        MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridView2.GetRow(i);

                        countorder = countorder + 1;

                        // Selects every detail line of this order, so an order with several lines
                        // is picked up as a whole. The sort order does not change which items get
                        // the flag.
                        foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == row.OrderNumber).OrderBy(x => x.OrderCreatedDate))
                        {
                            item.sec = true;
                        }

                        // Stops after the 1000th grid row. With 1500 visible rows, rows 0 to 999
                        // are processed and the rest keep their current flag.
                        if (countorder == 1000)
                        {
                            break;
                        }
                    }
                }
                catch
                {
                }

                // Runs even if the loop above threw, because the empty catch lets control fall
                // through to this refresh.
                gridView2.RefreshData();
            }
            else
            {
                gridViewCokluSatir.PostEditor();

                // This branch has no try/catch, so an exception here leaves the handler and the
                // grid is not refreshed.
                for (int i = 0; i < gridViewCokluSatir.RowCount; i++)
                {
                    MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetRow(i);

                    countorder = countorder + 1;

                    // Matches lines in _dsCokluSatir by order number, as the first branch does
                    // with the summary detail list.
                    foreach (var item in _dsCokluSatir.Where(x => x.OrderNumber == row.OrderNumber))
                    {
                        item.sec = true;
                    }

                    if (countorder == 1000)
                    {
                        break;
                    }
                }
                gridViewCokluSatir.RefreshData();
            }

        }

        /// <summary>
        /// Builds the label for a one-line shipment. The caller's template YazıcıIcerik must
        /// contain the closing print command, and that command is where the generated fields go.
        /// </summary>
        public string SetEtiketTekli(string YazıcıIcerik,
                                     string Urun, string KisaIsim, int Miktar,
                                     string KargoBarkodu,
                                     string Market,
                                     string OzelMetinNot,
                                     string Mensei,
                                     bool Micro, string Magaza)
        {
            // The cargo barcode is used both as the data of the 2-D barcode and as the readable
            // text under it.
            string ReferansNo = KargoBarkodu;
            string etiket2 = string.Empty;

            // Column headings for the product and quantity columns. ^FT sets a field's x,y
            // position, ^A0N sets the font size, and ^FD…^FS holds the printed text.
            string detay_basla = "^FT150,830^A0N,23,28^FH^FDUrun Kodu^FS  ^FT520,830^A0N,23,31^FH^FDMiktar^FS";

            // Vertical position of the single detail line, just below the headings placed at 830.
            int ii = 850;

            // A short name, when present, replaces the product text. It is wrapped in asterisks
            // and stripped of Turkish letters, so "Çay" prints as "*Cay*".
            if (Tools.getstring(KisaIsim) != "")
            {
                Urun = "*" + ReplaceTurkishChars(Tools.getstring(KisaIsim)) + "*";
            }

            string detay = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", ii, Urun, ii, Miktar);

            etiket2 += detay;

            string toplamsatirbasla = "^FT630,900^A0N,23,28^FH^FDSatir Sayisi^FS";

            // The line count is fixed at 1 because this label carries one product.
            string toplamsatir = string.Format("^FT700,930^A0N,23,28^FH^FD{0}^FS^", 1);

            string toplammikarbasla = @"^FT630,850^A0N,23,28^FH^FDToplam Miktar^FS";

            // With one line, the total quantity equals Miktar.
            string toplammikar = string.Format("^FT700,880^A0N,23,28^FH^FD{0}^FS^", Miktar);


            // ^BX draws a 2-D barcode whose data is the reference number placed between ^FD and
            // ^FS.
            string BarkodQRcode = "QR Barkod   ^BY126,126^FT750,1000^BXI,7,200,0,0,1,~  ^FH^FD" + ReferansNo + @"^FS";
            string BarkodMetni = @"^FT590,1120^A0N,23,28^FH^FD" + ReferansNo + "^FS";

            string Pazaryeri = @"^FT100,800^A0N,23,28^FH^FDPazaryeri : " + Market + "  " + Magaza + "^FS";

            string MicroExport = @"^FT150,1100^A0N,23,28^FH^FD Mikro İhracat  Made in " + Mensei + " ^FS";


            // The print timestamp has seven fractional-second digits, e.g. "2024-01-02
            // 10:11:12.1234567" in layout.
            string dt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff");

            // The free-text note sits at y 1050 in a smaller font.
            string OzelMetinNotf = @"^FT150,1050^A0N,18,18^FH^FD " + OzelMetinNot + "^FS";

            string DateTimeNot = @"^FT150,1150^A0N,18,18^FH^FD " + dt + "^FS";

            string EntegrasyonaKimYaptı = @"^FT150,1180^A0N,18,18^FH^FDEntegrasyon  www.integrator.example  Tarafindan Yapılmıstir.^FS";


            // Keeps the caller's template. Only its closing command is replaced below, and
            // everything before it stays as it was.
            string etiket = YazıcıIcerik;

            // Puts the fields together in print order: marketplace and store, headings and the
            // detail line, totals, barcode and its text, timestamp, note, and footer. The string
            // ends with the closing command again, so the label is still terminated.
            string etiketalt = " " + Pazaryeri + "  " + detay_basla + etiket2 + " " + toplammikarbasla + toplammikar + " " + toplamsatirbasla + toplamsatir + " " + BarkodQRcode + BarkodMetni + DateTimeNot + OzelMetinNotf + " " + EntegrasyonaKimYaptı + "  " + "^PQ1,0,1,Y^XZ" + "  ";

            // For micro-export orders the same body is rebuilt with the "Made in" origin line
            // inserted after the note.
            if (Micro == true)
            {
                etiketalt = " " + Pazaryeri + "  " + detay_basla + etiket2 + " " + toplammikarbasla + toplammikar + " " + toplamsatirbasla + toplamsatir + " " + BarkodQRcode + BarkodMetni + DateTimeNot + OzelMetinNotf + MicroExport + " " + EntegrasyonaKimYaptı + "  " + "^PQ1,0,1,Y^XZ" + "  ";
            }

            // Replace acts on every occurrence. A template without the closing command comes back
            // unchanged, and one with two occurrences gets the body twice.
            etiket = etiket.Replace("^PQ1,0,1,Y^XZ", etiketalt);

            return etiket;
        }

        /// <summary>
        /// Builds the label for a multi-line shipment. Each item in Satir gets one line, 50 dots
        /// below the previous one, and the quantities are summed into the total field.
        /// </summary>
        public string SetEtiketCoklu(string YazıcıIcerik,
        string KargoBarkodu,
        string Market,
        List<MarketPlaceOrderOrtakBarkod> Satir, string OzelMetinNot, bool Micro, string Magaza)
        {
            string ReferansNo = KargoBarkodu;
            string etiket2 = string.Empty;

            string detay_basla = "^FT150,830^A0N,23,28^FH^FDUrun Kodu^FS  ^FT520,830^A0N,23,31^FH^FDMiktar^FS";

            int ii = 850;

            // Running total of the printed quantities, taken from Quantity or PaketQuantity
            // depending on the branch chosen for each line.
            decimal miktarTexi = 0;

            foreach (var dr in Satir)
            {
                string detay = "";

                string xandr = ReplaceTurkishChars(Tools.getstring(dr.StokKisaIsmi));

                // A line with no package text and a zero package quantity prints as a plain
                // product line. Any other line prints as a package line.
                if (Tools.getstring(dr.Paket) == string.Empty && Tools.Tamsayi(dr.PaketQuantity) == 0)
                {
                    // When a short name exists, it is printed between asterisks with a hyphen
                    // before the closing one, e.g. "*Cay-*".
                    if (xandr != "")
                    {
                        detay = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}-{3}^FS  ^FT550,{4}^A0N,23,31^FH^FD{5}^FS", ii, '*', xandr, '*', ii, dr.Quantity);

                        // For micro-export, the origin text from Mensei is appended to the product
                        // text.
                        if (Micro == true)
                        {
                            detay = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}-{3}{4}^FS  ^FT550,{5}^A0N,23,31^FH^FD{6}^FS", ii, '*', xandr, '*', dr.Mensei, ii, dr.Quantity);
                        };
                    }
                    else
                    {
                        // With no short name, the merchant SKU is printed instead.
                        detay = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", ii, dr.MerchantSku, ii, dr.Quantity);

                        if (Micro == true)
                        {
                            detay = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}^FS  ^FT550,{3}^A0N,23,31^FH^FD{4}^FS", ii, dr.MerchantSku, dr.Mensei, ii, dr.Quantity);
                        }
                    }
                    // Plain lines add their Quantity to the total.
                    miktarTexi = miktarTexi + dr.Quantity;
                }
                else
                {
                    string Paketmi = "";

                    // The marker value "DOKME" prints as "(DOKME) " followed by the SKU. Any other
                    // package text is printed as it is.
                    if (Tools.getstring(dr.Paket) == "DOKME")
                    {
                        Paketmi = "(DOKME) " + Tools.getstring(dr.MerchantSku);
                    }
                    else
                    {
                        Paketmi = Tools.getstring(dr.Paket);
                    }

                    // Package lines show PaketQuantity in the quantity column, not Quantity.
                    detay = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}^FS  ^FT550,{2}^A0N,23,31^FH^FD{3}^FS", ii, Paketmi, ii, dr.PaketQuantity);

                    if (Micro == true)
                    {
                        detay = string.Format("^FT30,{0}^A0N,23,28^FH^FD{1}{2}^FS  ^FT550,{3}^A0N,23,31^FH^FD{4}^FS", ii, Paketmi, dr.Mensei, ii, dr.PaketQuantity);
                    }

                    // For example, one plain line with Quantity 2 and one package line with
                    // PaketQuantity 3 give a total of 5.
                    miktarTexi = miktarTexi + dr.PaketQuantity;
                }

                etiket2 += detay;

                // Moves the next line down, so three rows print at y 850, 900 and 950. Long lists
                // keep going down past the totals and the barcode.
                ii = ii + 50;
            }

            string toplamsatirbasla = "^FT630,900^A0N,23,28^FH^FDSatir Sayisi^FS";

            // The line count is the number of items in Satir, including package lines.
            string toplamsatir = string.Format("^FT700,930^A0N,23,28^FH^FD{0}^FS^", Tools.Tamsayi(Satir.Count()));

            string toplammikarbasla = @"^FT630,850^A0N,23,28^FH^FDToplam Miktar^FS";

            string toplammikar = string.Format("^FT700,880^A0N,23,28^FH^FD{0}^FS^", miktarTexi);


            string BarkodQRcode = "QR Barkod   ^BY126,126^FT750,1000^BXI,7,200,0,0,1,~  ^FH^FD" + ReferansNo + @"^FS";
            string BarkodMetni = @"^FT590,1120^A0N,23,28^FH^FD" + ReferansNo + "^FS";

            string Pazaryeri = @"^FT100,800^A0N,23,28^FH^FDPazaryeri : " + Market + "  " + Magaza + "^FS";

            string OzelMetinNotf = @"^FT150,1050^A0N,18,18^FH^FD " + OzelMetinNot + "^FS";

            string dt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff");

            string DateTimeNot = @"^FT150,1150^A0N,18,18^FH^FD " + dt + "^FS";



            string EntegrasyonaKimYaptı = @"^FT150,1180^A0N,18,18^FH^FDEntegrasyon  www.integrator.example  Tarafindan Yapılmıstir.^FS";


            // As in the single-line builder, only the closing command of the template is replaced.
            string etiket = YazıcıIcerik;

            // Unlike the single-line label, this body has no "Made in" line. Here Micro only adds
            // the origin text to each detail line.
            string etiketalt = " " + Pazaryeri + "  " + detay_basla + etiket2 + " " + toplammikarbasla + toplammikar + " " + toplamsatirbasla + toplamsatir + " " + BarkodQRcode + BarkodMetni + DateTimeNot + " " + OzelMetinNotf + EntegrasyonaKimYaptı + "  " + "^PQ1,0,1,Y^XZ" + "  ";

            etiket = etiket.Replace("^PQ1,0,1,Y^XZ", etiketalt);

            return etiket;
        }

        /// <summary>
        /// Shows the detail lines of the focused summary row in gridView2. _dsCokluOzetSatir then
        /// refers to that row's Detay list, so selection changes made later write straight into it.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example a group row or an
                // empty grid.
                if (gridView1.FocusedRowHandle < 0)
                {
                    return;
                }

                Ozet row = (Ozet)gridView1.GetFocusedRow();

                _dsCokluOzetSatir = new List<MarketPlaceOrderOrtakBarkod>();

                _dsCokluOzetSatir = row.Detay;

                gridControl2.DataSource = _dsCokluOzetSatir;

                gridView2.BestFitColumns();
            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// Instead of opening an editor, flips the sec flag of every detail line that shares the
        /// focused order number and package number. The new value is the opposite of the focused
        /// cell's flag, so all those lines end up with the same value.
        /// </summary>
        private void gridView2_ShowingEditor(object sender, CancelEventArgs e)
        {
            gridView2.PostEditor();

            GridView view = sender as GridView;

            // The values are read from the focused row, not the cell that raised the event.
            string OrderNumber = Tools.getstring(gridView2.GetFocusedRowCellValue(gridView2.Columns["OrderNumber"]));

            string PackageNumber = Tools.getstring(gridView2.GetFocusedRowCellValue(gridView2.Columns["PackageNumber"]));

            bool sec = Tools.getbool(gridView2.GetFocusedRowCellValue(gridView2.Columns["sec"]));

            foreach (var item in _dsCokluOzetSatir.Where(x => x.OrderNumber == OrderNumber && x.PackageNumber == PackageNumber))
            {
                item.sec = !sec;
            }

            // Refreshes all the grids from their lists, so the toggled flags show at once.
            RefreshGridView(_ds, _dsOzet, _dsCoklu, _dsCokluSatir, _dsGecikenler, _dsCokluOzet, _dsCokluOzetSatir);
        }

        /// <summary>
        /// Colours gridView2 cells. Later rules overwrite earlier ones, so the focused-row
        /// highlight wins, and purple overrides the overdue colour on the delivery-date cell.
        /// </summary>
        private void gridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            // Negative handles are group or special rows and have no data values to read.
            if (e.RowHandle >= 0)
            {
                DateTime AgreedDeliveryDate = Tools.getdate(view.GetRowCellValue(e.RowHandle, view.Columns["AgreedDeliveryDate"]));

                decimal SiparisDesi = Tools.getdeci(view.GetRowCellValue(e.RowHandle, view.Columns["SiparisDesi"]));

                bool microExport = Tools.getbool(view.GetRowCellValue(e.RowHandle, view.Columns["MicroExport"]));

                // Only the delivery-date cell turns red, and only once the agreed date has passed.
                if (e.Column.FieldName == "AgreedDeliveryDate" && DateTime.Now > AgreedDeliveryDate)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(186, 43, 0);
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

                // Colours every cell of a micro-export row with a desi of 10 or more. A desi of
                // 9.99 is not coloured.
                if (SiparisDesi >= 10 && microExport)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Purple;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }

                // Comes last so the focused row stays visible whatever the other rules set.
                if (e.RowHandle == view.FocusedRowHandle)
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 215, 125);
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }

        }

        /// <summary>
        /// Replaces Turkish letters with plain ASCII letters, one character at a time, and leaves
        /// every other character as it is. For example, "Çiğ Şeker" becomes "Cig Seker".
        /// </summary>
        public static string ReplaceTurkishChars(string input)
        {
            // Null and empty input are returned unchanged, so callers may pass either one.
            if (string.IsNullOrEmpty(input))
                return input;

            var turkishCharacters = new Dictionary<char, char>
            {
                { 'ç', 'c' }, { 'Ç', 'C' }, { 'ğ', 'g' }, { 'Ğ', 'G' },
                { 'ı', 'i' }, { 'I', 'I' }, { 'İ', 'I' }, { 'ö', 'o' }, 
                { 'Ö', 'O' }, { 'ş', 's' }, { 'Ş', 'S' }, { 'ü', 'u' },
                { 'Ü', 'U' }
            };
            // The output has the same length as the input, because each character maps to exactly
            // one character.
            var result = new System.Text.StringBuilder(input.Length);
            foreach (var c in input)
            {
                result.Append(turkishCharacters.ContainsKey(c) ? turkishCharacters[c] : c);
            }
            return result.ToString();
        }

        /// <summary>
        /// Loads the images of the product on the focused order row from its marketplace and shows
        /// them in the image dock.
        /// </summary>
        private void btnUrunResmiGöster_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewMarketOrder.FocusedRowHandle < 0)
                {
                    return;
                }

                MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewMarketOrder.GetFocusedRow();

                // Resets the shared image index, so the first image is shown and the next and
                // previous buttons start from it.
                ResimInt = 0;

                Reel.Infrastructure.MarketPlaces.HepsiBuradaService hbService = new Reel.Infrastructure.MarketPlaces.HepsiBuradaService();

                Reel.Infrastructure.MarketPlaces.TrendyolService trendyolService = new Reel.Infrastructure.MarketPlaces.TrendyolService();

                Reel.Infrastructure.MarketPlaces.N11Service n11Service = new Reel.Infrastructure.MarketPlaces.N11Service();

                Reel.Infrastructure.MarketPlaces.PazaramaService PazaramaService = new Reel.Infrastructure.MarketPlaces.PazaramaService();

                Reel.Infrastructure.MarketPlaces.IdeaSoftService ideasoftService = new Reel.Infrastructure.MarketPlaces.IdeaSoftService();

                Reel.Infrastructure.MarketPlaces.CicekSepetiService cicekSepetiService = new Reel.Infrastructure.MarketPlaces.CicekSepetiService();

                Reel.Infrastructure.MarketPlaces.ShopifyService shopifyService = new Reel.Infrastructure.MarketPlaces.ShopifyService();

                Reel.Infrastructure.MarketPlaces.IkasService ikasService = new Reel.Infrastructure.MarketPlaces.IkasService();

                Reel.Infrastructure.MarketPlaces.IdefixService idefixService = new Reel.Infrastructure.MarketPlaces.IdefixService();

                Reel.Infrastructure.MarketPlaces.KoctasService koctasService = new Reel.Infrastructure.MarketPlaces.KoctasService();

                Reel.Infrastructure.MarketPlaces.PttAvmService pttService = new Reel.Infrastructure.MarketPlaces.PttAvmService();

                // The management service is built on each click from one service per supported
                // marketplace and takes the request for the type given by row.Pazaryeri.
                Reel.Infrastructure.MarketPlaces.MarketPlaceManagementService marketPlaceManagementService = new Reel.Infrastructure.MarketPlaces.MarketPlaceManagementService(hbService,
                                                                                                                          trendyolService,
                                                                                                                          n11Service,
                                                                                                                          PazaramaService,
                                                                                                                          ideasoftService,
                                                                                                                          cicekSepetiService,
                                                                                                                          shopifyService,
                                                                                                                          ikasService,
                                                                                                                          idefixService,
                                                                                                                          koctasService,
                                                                                                                          pttService);

                Reel.Entities.Dtos.MarketPlaces.GetProductDetailParameterDto getProductDetailParameterDto = new Reel.Entities.Dtos.MarketPlaces.GetProductDetailParameterDto();

                // The credentials come from the order row, so each request uses the account the
                // order belongs to.
                getProductDetailParameterDto.User = new Reel.Entities.Dtos.MarketPlaces.UserDto()
                {
                    ApiKey = row.ApiKey,
                    ApiSecret = row.ApiSecret,
                    MerchantId = row.MerchantId
                };

                getProductDetailParameterDto.MarketPlaceType = row.Pazaryeri;

                // The Shopify type is looked up by SKU, and every other marketplace by barcode.
                if (getProductDetailParameterDto.MarketPlaceType == Reel.Entities.Enums.MarketPlaceTypes.Shopify)
                {
                    getProductDetailParameterDto.Barkod = row.SKU;
                }
                else
                {
                    getProductDetailParameterDto.Barkod = row.Barcode;
                }

                var getResult = marketPlaceManagementService.GetProductDetail(getProductDetailParameterDto);

                // On failure the handler returns without a message, and the dock keeps whatever it
                // last showed.
                if (getResult.Success == false)
                {
                    return;
                }
                else
                {
                    dockStokResim.Visibility = DockVisibility.Visible;
                    dockStokResim.Text = row.MerchantSku + " / " + row.Barcode + " / " + row.ProductName;

                    // Clears the earlier product's URLs, so the index refers only to this
                    // product's images.
                    listBoxControl1.Items.Clear();

                    foreach (var product in getResult.Data)
                    {
                        foreach (var item in product.images)
                        {
                            listBoxControl1.Items.Add(item.url.ToString());
                        }
                    }
                    // With no image URLs, Items[0] throws and the catch below ends the handler. By
                    // then the dock is visible with an empty list.
                    pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                }




            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves to the next image. At the end of the list the index is restored, so it never goes
        /// past the last URL.
        /// </summary>
        private void btnSonraki_Click(object sender, EventArgs e)
        {
            ResimInt = ResimInt + 1;

            // With three URLs and ResimInt at 2, the increment gives 3, the test 2 >= 3 fails, and
            // the index goes back to 2.
            if (listBoxControl1.Items.Count - 1 >= ResimInt)
            {
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
            }
            else
            {
                ResimInt = ResimInt - 1;
            }
        }

        /// <summary>
        /// Moves to the previous image. At the start of the list the index is restored to 0.
        /// </summary>
        private void btnIOnceki_Click(object sender, EventArgs e)
        {
            ResimInt = ResimInt - 1;

            if (ResimInt >= 0)
            {
                pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
            }
            else
            {
                ResimInt = ResimInt + 1;
            }
        }

        /// <summary>
        /// Same image lookup as the single-order handler, but it reads the focused row of
        /// gridViewCokluSatir and sets up the picture editor before the request.
        /// </summary>
        private void btnUrunResmiGösterCoklu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gridViewCokluSatir.FocusedRowHandle < 0)
                {
                    return;
                }

                MarketPlaceOrderOrtakBarkod row = (MarketPlaceOrderOrtakBarkod)gridViewCokluSatir.GetFocusedRow();

                ResimInt = 0;

                Reel.Infrastructure.MarketPlaces.HepsiBuradaService hbService = new Reel.Infrastructure.MarketPlaces.HepsiBuradaService();

                Reel.Infrastructure.MarketPlaces.TrendyolService trendyolService = new Reel.Infrastructure.MarketPlaces.TrendyolService();

                Reel.Infrastructure.MarketPlaces.N11Service n11Service = new Reel.Infrastructure.MarketPlaces.N11Service();

                Reel.Infrastructure.MarketPlaces.PazaramaService PazaramaService = new Reel.Infrastructure.MarketPlaces.PazaramaService();

                Reel.Infrastructure.MarketPlaces.IdeaSoftService ideasoftService = new Reel.Infrastructure.MarketPlaces.IdeaSoftService();

                Reel.Infrastructure.MarketPlaces.CicekSepetiService cicekSepetiService = new Reel.Infrastructure.MarketPlaces.CicekSepetiService();

                Reel.Infrastructure.MarketPlaces.ShopifyService shopifyService = new Reel.Infrastructure.MarketPlaces.ShopifyService();

                Reel.Infrastructure.MarketPlaces.IdefixService idefixService = new Reel.Infrastructure.MarketPlaces.IdefixService();

                Reel.Infrastructure.MarketPlaces.IkasService ikasService = new Reel.Infrastructure.MarketPlaces.IkasService();

                Reel.Infrastructure.MarketPlaces.KoctasService koctasService = new Reel.Infrastructure.MarketPlaces.KoctasService();

                Reel.Infrastructure.MarketPlaces.PttAvmService pttService = new Reel.Infrastructure.MarketPlaces.PttAvmService();

                Reel.Infrastructure.MarketPlaces.MarketPlaceManagementService marketPlaceManagementService = new Reel.Infrastructure.MarketPlaces.MarketPlaceManagementService(hbService,
                                                                                                                          trendyolService,
                                                                                                                          n11Service,
                                                                                                                          PazaramaService,
                                                                                                                          ideasoftService,
                                                                                                                          cicekSepetiService,
                                                                                                                          shopifyService,
                                                                                                                          ikasService,
                                                                                                                          idefixService,
                                                                                                                          koctasService,
                                                                                                                          pttService);

                Reel.Entities.Dtos.MarketPlaces.GetProductDetailParameterDto getProductDetailParameterDto = new Reel.Entities.Dtos.MarketPlaces.GetProductDetailParameterDto();

                getProductDetailParameterDto.User = new Reel.Entities.Dtos.MarketPlaces.UserDto()
                {
                    ApiKey = row.ApiKey,
                    ApiSecret = row.ApiSecret,
                    MerchantId = row.MerchantId
                };

                // Sets the editor's empty text to "Resim Yok", hides its context menu and sets the
                // zoom step. These settings also stay in place for the single-order handler,
                // because the editor is shared.
                this.pictureEditView.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
                this.pictureEditView.Properties.NullText = "Resim Yok";
                this.pictureEditView.Properties.ShowMenu = false;
                this.pictureEditView.Properties.ZoomAccelerationFactor = 1.5;

                getProductDetailParameterDto.MarketPlaceType = row.Pazaryeri;

                if (getProductDetailParameterDto.MarketPlaceType == Reel.Entities.Enums.MarketPlaceTypes.Shopify)
                {
                    getProductDetailParameterDto.Barkod = row.SKU;
                }
                else
                {
                    getProductDetailParameterDto.Barkod = row.Barcode;
                }

                var getResult = marketPlaceManagementService.GetProductDetail(getProductDetailParameterDto);

                if (getResult.Success == false)
                {
                    return;
                }
                else
                {
                    dockStokResim.Visibility = DockVisibility.Visible;
                    dockStokResim.Text = row.MerchantSku + " / " + row.Barcode + " / " + row.ProductName;

                    listBoxControl1.Items.Clear();

                    foreach (var product in getResult.Data)
                    {
                        foreach (var item in product.images)
                        {
                            listBoxControl1.Items.Add(item.url.ToString());
                        }
                    }
                    // As in the single-order handler, an empty image list makes this indexing
                    // throw, and the empty catch swallows it.
                    pictureEditView.LoadAsync(listBoxControl1.Items[ResimInt].ToString());
                }




            }
            catch (Exception)
            {                
            }
        }
    }
}
