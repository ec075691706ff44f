/*
 * Lists sales documents for a date range and builds e-invoice data for one sales document from an
 * ERP SQL Server database. Each data method opens its own SqlConnection on o.connectionstring,
 * switches it to o.session.erp.erpdbname, runs a stored procedure or query, and maps the rows to
 * DTOs. No state is kept between calls beyond those session values. CreateInvoiceUBL is the main
 * path: it calls the header, withholding-total, party, line, despatch, note and order-reference
 * readers in a fixed order and stops at the first failed result. FaturaOlustur builds a simpler
 * invoice inside a single method, and EInvoiceLog stores a UUID with a document number and copies
 * the number onto the matching movement rows.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using Reel.Entities.Dtos.EDocuments;
using Reel.Entities.Dtos.EDocuments.ParameterDtos;
using Reel.Entities.Enums;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.enumarations;

namespace ZallaNix.SatisYonetimi.Operasyonlar
{
    /// <summary>
    /// Groups the listing, invoice-building and logging operations. The constructor only forwards o
    /// and session to BaseModel. Every method then reads o.connectionstring, o.session and session
    /// from there, so an instance must be created with a populated session before any call.
    /// </summary>
    public class mdl_376_SatisFaturasiYönetimi : BaseModel
    {
        public mdl_376_SatisFaturasiYönetimi(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public class FILTER
        {
            public DateTime IlkTarih { get; set; }
            public DateTime SonTarih { get; set; }
        }
        /// <summary>
        /// Row shape for a grid of dispatch documents. DisplayName supplies the column captions and
        /// Editable(false) makes those columns read-only. Each row also carries its stock lines in
        /// data.
        /// </summary>
        public class DataSource
        {
            /// <summary>
            /// Selection flag. Unlike the captioned columns it has no Editable(false), so a grid
            /// bound to this type can change it.
            /// </summary>
            public bool sec { get; set; }

            [DisplayName("Irsaliye Tarihi")]
            [Editable(false)]
            public DateTime sth_tarih { get; set; }

            [DisplayName("Irsaliye Saati")]
            [Editable(false)]
            public string sth_create_date { get; set; }
            [DisplayName("Fiili Sevk Tarihi")]
            [Editable(false)]
            public DateTime sevktarih { get; set; }
            [DisplayName("Fiili Sevk Saati")]
            [Editable(false)]
            public string sevksaat { get; set; }
            [DisplayName("Musteri Kodu")]
            [Editable(false)]
            public string sth_cari_kodu { get; set; }
            [DisplayName("Musteri Unvan")]
            [Editable(false)]
            public string cari_unvan1 { get; set; }
            [DisplayName("Irsaliye Seri No")]
            [Editable(false)]
            public string sth_evrakno_seri { get; set; }
            [DisplayName("Irsaliye No")]
            [Editable(false)]
            public int sth_evrakno_sira { get; set; }
            /// <summary>
            /// sth_tip and sth_normal_iade carry only Display(Order = -1) and no DisplayName
            /// caption, unlike the columns around them.
            /// </summary>
            [Display(Order =-1)]
            public int sth_tip { get; set; }
            [Display(Order = -1)]
            public int sth_normal_iade { get; set; }
            [DisplayName("Belge No")]
            [Editable(false)]
            public string sth_belgeno { get; set; }
            [DisplayName("Satis Personeli Kodu")]
            [Editable(false)]
            public string sth_plasiyer_kodu { get; set; }
            [DisplayName("Satis Personeli ")]
            [Editable(false)]
            public string Plasiyer { get; set; }
            [DisplayName("Depo No")]
            [Editable(false)]
            public string DepoNo { get; set; }
            [DisplayName("Depo")]
            [Editable(false)]
            public string Depo { get; set; }
            [DisplayName("Sube")]
            [Editable(false)]
            public string Sube { get; set; }
            [DisplayName("Aktarıldı mı?")]
            [Editable(false)]
            public bool aktarildi { get; set; }

            /// <summary>
            /// Stock lines that belong to this document row, each one a Satir with code, name and
            /// quantity.
            /// </summary>
            public List<Satir> data { get; set; }
        }
        /// <summary>
        /// One stock line under a DataSource row. All three of its columns are captioned and
        /// read-only.
        /// </summary>
        public class Satir
        {
            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string StokKodu { get; set; }
            [DisplayName("Stok Adı")]
            [Editable(false)]
            public string StokAdi { get; set; }
            [DisplayName("Miktar")]
            [Editable(false)]
            public decimal Miktar { get; set; }
        }
        /// <summary>
        /// Request describing one sales invoice to build or log. EvrakSeri and EvrakSira key the
        /// document in every query below, and FirmaNo and SubeNo scope the e-invoice procedures.
        /// IsEInvoice chooses the profile, and EFaturaSeri or EArsivSeri becomes the invoice ID in
        /// CreateInvoiceUBL.
        /// </summary>
        public class Fatura
        {
            public bool Sec { get; set; }
            /// <summary>
            /// Shown with the format dd.MM.yyyy HH:mm, so the grid displays day, month, year and
            /// 24-hour time without seconds.
            /// </summary>
            [DisplayName("Oluşturma Tarihi")]
            [Editable(false)]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreateDate { get; set; }
            public string EvrakSeri { get; set; }
            public int EvrakSira { get; set; }
            public DateTime EvrakTarihi { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            /// <summary>
            /// In FaturaOlustur, true selects TEMELFATURA. In CreateInvoiceUBL, false forces
            /// EARSIVFATURA unless the header profile is IHRACAT.
            /// </summary>
            public bool IsEInvoice { get; set; }
            /// <summary>
            /// Only FaturaOlustur uses this as the invoice IssueDate. CreateInvoiceUBL takes the
            /// issue date and time from the document header instead.
            /// </summary>
            public DateTime BelgeTarihi { get; set; }
            public string EvrakBelgeNo { get; set; }
            /// <summary>
            /// Copied into the invoice only by FaturaOlustur. CreateInvoiceUBL uses the UUID
            /// returned with the document header.
            /// </summary>
            public string UUID { get; set; }
            public string ReceiverAlias { get; set; }
            public string SenderAlias { get; set; }
            /// <summary>
            /// CreateInvoiceUBL uses EFaturaSeri as invoice.ID by default and swaps in EArsivSeri
            /// when the profile falls back to EARSIVFATURA.
            /// </summary>
            public string EFaturaSeri { get; set; }
            public string EArsivSeri { get; set; }


            /// <summary>
            /// FirmaNo and SubeNo are copied by CreateInvoiceUBL into GetEInvoiceParameterDto,
            /// where they scope every e-invoice procedure and the withholding sum to one firm and
            /// branch.
            /// </summary>
            [DisplayName("FirmaNo")]
            [Editable(false)]
            [Display(Order = -1)]
            public int FirmaNo { get; set; }
            [DisplayName("SubeNo")]
            [Editable(false)]
            [Display(Order = -1)]
            public int SubeNo { get; set; }
        }
        /// <summary>
        /// Address fields filled by name from the customer-party procedure result. FaturaOlustur
        /// copies Address, District, City, Country, PostalCode and Mail into the invoice and does
        /// not copy Phone, Fax or WebSite.
        /// </summary>
        public class AddressInfo
        {
            public string Address { get; set; }
            public string District { get; set; }
            public string City { get; set; }
            public string Country { get; set; }
            public string PostalCode { get; set; }
            public string Phone { get; set; }
            public string Fax { get; set; }
            public string Mail { get; set; }
            public string WebSite { get; set; }
        }
        /// <summary>
        /// Deserialization target for reelsp_GetInvoiceAccountingCustomerParty. Newtonsoft matches
        /// JSON keys to these property names, so a column whose name matches no property leaves
        /// that property null. TaxNumber also decides whether FaturaOlustur fills person names or
        /// CompanyName.
        /// </summary>
        public class PartyInfo : AddressInfo
        {
            public string TaxNumber { get; set; }
            public string CompanyName { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string TaxOffice { get; set; }

        }
        /// <summary>
        /// Runs the listing directly against the ERP database and returns the result table as
        /// Tools.tojson text in Sonuc. On any exception, Basarili is false and Sonuc holds
        /// ex.ToString() instead, so a caller must check Basarili before treating Sonuc as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal(FILTER aktarim)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    // Switches this connection to the ERP database named in the session. The
                    // procedure below is resolved there, not in the default database of the
                    // connection string.
                    connection.ChangeDatabase(o.session.erp.erpdbname);



                    SqlCommand command = connection.CreateCommand();
                    // A CommandTimeout of 0 makes ADO.NET wait without limit, so a wide date range
                    // keeps the caller waiting until the procedure finishes.
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_376_GetAll @StartDate,@EndDate";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@StartDate", aktarim.IlkTarih);
                    command.Parameters.AddWithValue("@EndDate", aktarim.SonTarih);
                    // SqlDataAdapter.Fill uses the connection that is already open and leaves it
                    // open. The using block disposes it after serialization.
                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);
                    // Basarili is set before serialization. If Tools.tojson then throws, the catch
                    // turns it back to false with the exception text.
                    result.Basarili = true;

                    result.Sonuc = Tools.tojson(dt);

                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Chooses where the listing runs. When Tools.getbool of o.session.localdencalis is true,
        /// it queries the database here through ListeleLokal. Otherwise it calls
        /// StaticClasses.GetApiSonuc2 with the session API path plus apireel/api_376/Listele, the
        /// filter serialized by Tools.tojson as the single list item, the session and this class's
        /// type name. Both branches hand back a DefaultReturn, so the caller reads the same
        /// Basarili/Sonuc shape either way.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(FILTER aktarim)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                result = ListeleLokal(aktarim);
            else
               result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_376/Listele",
                   new List<string>()
                   {
                       Tools.tojson(aktarim)
                   },
                   session, GetType().Name);

            return result;
        }

        /// <summary>
        /// Builds an InvoiceDto for one document and returns it serialized by Tools.tojson in
        /// Sonuc. All steps run in order on one connection: supplier, customer code, customer
        /// party, header fields, order reference, lines with per-line tax, totals, grouped tax
        /// subtotals and notes. Any exception, including indexing a first row of an empty result,
        /// ends in the catch with Basarili false and the exception text in Sonuc.
        /// </summary>
        public DefaultReturn FaturaOlustur(Fatura fatura)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    connection.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    // The supplier's TaxNumber and Title come from the first row of Companies. Its
                    // tax office, street, district, city, country, postbox and e-mail below are
                    // fixed strings for every invoice. An empty Companies table makes Rows[0]
                    // throw, so the method fails before any customer data is read.
                    command.CommandText = "SELECT * FROM Companies";
                    command.Parameters.Clear();
                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    PartyDto invicePartyDto = new PartyDto();
                    invicePartyDto.TaxNumber = Tools.getstring(dt.Rows[0]["TaxNumber"]);
                    invicePartyDto.PartyName1 = Tools.getstring(dt.Rows[0]["Title"]);
                    invicePartyDto.TaxSchemeName = " ÖRNEK VERGİ DAİRESİ";
                    invicePartyDto.PostalAddress = new AddressDto();
                    invicePartyDto.PostalAddress.StreetName = "ÖRNEK MAH. ÖRNEK CAD.1/1";
                    invicePartyDto.PostalAddress.CitySubdivisionName = "ÖRNEK";
                    invicePartyDto.PostalAddress.CityName = "İSTANBUL";
                    invicePartyDto.PostalAddress.Country = "TÜRKİYE";
                    invicePartyDto.PostalAddress.Postbox = "00000";

                    invicePartyDto.Contact = new ContactDto();
                    invicePartyDto.Contact.ElectronicMail = "e-fatura@company.example";

                    // Takes the account code from the first movement row, the one with the lowest
                    // cha_satir_no, of this series and number with cha_evrak_tip 63. The same
                    // command object is reused for every later query, which is why CommandText and
                    // Parameters are reset each time.
                    command.CommandText = "select top 1 cha_kod from CARI_HESAP_HAREKETLERI with(nolock) where cha_evrak_tip=63 and cha_evrakno_seri=@EvrakSeri and cha_evrakno_sira=@EvrakSira order by cha_satir_no";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@EvrakSeri", fatura.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", fatura.EvrakSira);
                    sda = new SqlDataAdapter(command);
                    dt = new DataTable();
                    sda.Fill(dt);
                    string cariKod = string.Empty;
                    // cariKod is filled only when exactly one row comes back. With no row, the
                    // procedure below receives an empty string as @CariKod.
                    if (dt.Rows.Count == 1)
                    {
                        cariKod = Tools.getstring(dt.Rows[0]["cha_kod"]);
                    }
                    command.CommandText = "exec reelsp_GetInvoiceAccountingCustomerParty @EvrakSeri,@EvrakSira,@CariKod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@EvrakSeri", fatura.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", fatura.EvrakSira);
                    command.Parameters.AddWithValue("@CariKod", cariKod);
                    sda = new SqlDataAdapter(command);
                    dt = new DataTable();
                    sda.Fill(dt);

                    // The procedure's result table becomes one PartyInfo via
                    // Tools.DatatabletoClass and Newtonsoft. Its fields are then copied one by one
                    // into a new PartyDto.
                    PartyInfo partyInfo = JsonConvert.DeserializeObject<PartyInfo>(Tools.DatatabletoClass(dt));
                    PartyDto partyDto = new PartyDto();

                    partyDto.TaxNumber = partyInfo.TaxNumber;
                    // An 11-character tax number is treated as a person, so PartyName1 gets
                    // LastName and PartyName2 gets FirstName. Any other length, such as 10, puts
                    // CompanyName in PartyName1 and leaves PartyName2 unset. A null TaxNumber
                    // throws on Length, and the method returns Basarili false.
                    if (partyDto.TaxNumber.Length == 11)
                    {
                        partyDto.PartyName1 = partyInfo.LastName;
                        partyDto.PartyName2 = partyInfo.FirstName;
                    }
                    else
                    {
                        partyDto.PartyName1 = partyInfo.CompanyName;
                    }                  
                    partyDto.TaxSchemeName = partyInfo.TaxOffice;
                    partyDto.PostalAddress = new AddressDto();
                    partyDto.PostalAddress.StreetName = partyInfo.Address;
                    partyDto.PostalAddress.CitySubdivisionName = partyInfo.District;
                    partyDto.PostalAddress.CityName = partyInfo.City;
                    partyDto.PostalAddress.Country = partyInfo.Country;
                    partyDto.PostalAddress.Postbox = partyInfo.PostalCode;
                    partyDto.Contact = new ContactDto();
                    partyDto.Contact.ElectronicMail = partyInfo.Mail;

                    SupplierPartyDto accountingSupplierParty = new SupplierPartyDto();
                    accountingSupplierParty.Party = invicePartyDto;

                    CustomerPartyDto accountingCustomerParty = new CustomerPartyDto();
                    accountingCustomerParty.Party = partyDto;

                    InvoiceDto invoice = new InvoiceDto();
                    // The profile and ID default to EARSIVFATURA with "EVE" and switch to
                    // TEMELFATURA with "BOJ" when fatura.IsEInvoice is true. This choice also
                    // decides further down whether the ELEKTRONIK send-type reference is added,
                    // which happens only for EARSIVFATURA.
                    invoice.ProfileID = EDocumentProfileIDTypes.EARSIVFATURA;
                    invoice.ID = "EVE";
                    if (fatura.IsEInvoice)
                    {
                        invoice.ProfileID = EDocumentProfileIDTypes.TEMELFATURA;
                        invoice.ID = "BOJ";
                    }
                    invoice.CopyIndicator = false;
                    // UUID and IssueDate come from the Fatura request, not from the database.
                    invoice.UUID = fatura.UUID;
                    invoice.IssueDate = fatura.BelgeTarihi;
                    // This method always sets the type to SATIS and never sets a withholding,
                    // return or exemption type.
                    invoice.InvoiceTypeCode = InvoiceCodeTypes.SATIS;
                    // Every amount in this method is tagged with this currency code. No exchange
                    // rate or target currency is set here, whereas CreateInvoiceUBL reads those
                    // from the document header.
                    invoice.DocumentCurrencyCode = "TRY";


                    invoice.AccountingSupplierParty = accountingSupplierParty;
                    invoice.AccountingCustomerParty = accountingCustomerParty;

                    command.CommandText = "exec reelsp_GetInvoiceOrderReference @EvrakSeri,@EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@EvrakSeri", fatura.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", fatura.EvrakSira);
                    sda = new SqlDataAdapter(command);
                    dt = new DataTable();
                    sda.Fill(dt);
                    // Only the first row is used, taking EvrakNo as ID and IssueDate as its date.
                    // With no rows, OrderReference keeps InvoiceDto's default.
                    if (dt.Rows.Count > 0)
                    {
                        invoice.OrderReference = new OrderRefenceDto()
                        {
                            ID = Tools.getstring(dt.Rows[0]["EvrakNo"]),
                            IssueDate = Tools.getdate(dt.Rows[0]["IssueDate"])
                        };
                    }

                    // Created empty so that the EARSIVFATURA branch below can add to it. Other
                    // profiles leave it as an empty list.
                    invoice.AdditionalDocumentReference = new List<DocumentReferenceDto>();


                    command.CommandText = "exec reelsp_GetInvoiceLines @EvrakSeri,@EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@EvrakSeri", fatura.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", fatura.EvrakSira);
                    sda = new SqlDataAdapter(command);
                    dt = new DataTable();
                    sda.Fill(dt);
                    invoice.InvoiceLines = new List<InvoiceLineDto>();
                    List<Vergi> vergiler = new List<Vergi>();
                    // Builds one InvoiceLineDto per row, numbered "1", "2" and so on in row order.
                    // Each line carries a single tax subtotal whose taxable amount is the line's
                    // LineExtensionAmount. A Vergi record with the same amount, tax and rate is
                    // kept so totals and rate groups can be computed after the loop.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        InvoiceLineDto invoiceLine = new InvoiceLineDto();
                        invoiceLine.ID = (i + 1).ToString();
                        invoiceLine.InvoicedQuantity = Tools.getdeci(dt.Rows[i]["InvoicedQuantity"]);
                        invoiceLine.InvoicedQuantityUnit = Tools.getstring(dt.Rows[i]["InvoicedQuantityUnitCode"]);
                        invoiceLine.LineExtensionAmount = Tools.getdeci(dt.Rows[i]["LineExtensionAmount"]);
                        invoiceLine.LineExtensionAmountCurrencyID = invoice.DocumentCurrencyCode;
                        // Price goes through Tools.Yuvarla with 4, and the KdvPrice amounts below
                        // go through it with 2. LineExtensionAmount is taken from the row as is,
                        // with no allowance subtracted.
                        invoiceLine.Price = Tools.Yuvarla(Tools.getdeci(dt.Rows[i]["Price"]), 4);
                        invoiceLine.PriceCurrencyID = invoice.DocumentCurrencyCode;
                        invoiceLine.ItemName = Tools.getstring(dt.Rows[i]["ItemName"]);
                        TaxTotalDto tt = new TaxTotalDto();
                        tt.TaxAmount = Tools.Yuvarla(Tools.getdeci(dt.Rows[i]["KdvPrice"]), 2);
                        tt.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                        tt.TaxSubtotal = new List<TaxSubtotalDto>();
                        TaxSubtotalDto ts = new TaxSubtotalDto();
                        ts.TaxableAmount = invoiceLine.LineExtensionAmount;
                        ts.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                        ts.TaxAmount = Tools.Yuvarla(Tools.getdeci(dt.Rows[i]["KdvPrice"]), 2);
                        ts.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                        ts.Percent = Tools.getdeci(dt.Rows[i]["KdvPercent"]);
                        ts.TaxCategory = new TaxCategoryDto();
                        // The tax scheme name and type code are the same fixed strings on every
                        // line and on every grouped subtotal below.
                        ts.TaxCategory.TaxSchemeName = "Katma Değer Vergisi";
                        ts.TaxCategory.TaxSchemeTaxTypeCode = "0015";
                        tt.TaxSubtotal.Add(ts);
                        invoiceLine.TaxTotal = tt;
                        invoice.InvoiceLines.Add(invoiceLine);
                        vergiler.Add(new Vergi()
                        {
                            KDVPrice = ts.TaxAmount,
                            KDVPercent = ts.Percent,
                            LineExtensionAmount = invoiceLine.LineExtensionAmount
                        });
                    }


                    // LineCountNumeric mirrors the number of lines just built, so it must be set
                    // after the loop.
                    invoice.LineCountNumeric = invoice.InvoiceLines.Count;
                    if (invoice.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                    {
                        DocumentReferenceDto dr = new DocumentReferenceDto();
                        dr.ID = "ELEKTRONIK";
                        dr.IssueDate = invoice.IssueDate;
                        dr.DocumentTypeCode = "SEND_TYPE";
                        invoice.AdditionalDocumentReference.Add(dr);
                    }





                    // LineExtensionAmount and TaxExclusiveAmount are both the same line sum.
                    // TaxInclusiveAmount and PayableAmount add the summed line tax, each through
                    // Tools.Yuvarla with 2. For example, lines of 100.00 and 50.00 with taxes
                    // 18.00 and 4.00 give 150.00, 150.00, 172.00 and 172.00. Allowance and charge
                    // totals are fixed at 0.
                    MonetaryTotalDto m = new MonetaryTotalDto();
                    decimal lineExtensionAmounu = invoice.InvoiceLines.Sum(x => x.LineExtensionAmount);
                    decimal taxTotalAmount = vergiler.Sum(x => x.KDVPrice);
                    m.LineExtensionAmount = Tools.Yuvarla(lineExtensionAmounu, 2);
                    m.TaxExclusiveAmount = Tools.Yuvarla(lineExtensionAmounu, 2);
                    m.TaxInclusiveAmount = Tools.Yuvarla(lineExtensionAmounu + taxTotalAmount, 2);
                    m.PayableAmount = Tools.Yuvarla(lineExtensionAmounu + taxTotalAmount, 2);
                    m.AllowanceTotalAmount = 0;
                    m.ChargeTotalAmount = 0;
                    m.LineExtensionAmountCurrencyID = invoice.DocumentCurrencyCode;
                    m.TaxExclusiveAmountCurrencyID = invoice.DocumentCurrencyCode;
                    m.TaxInclusiveAmountCurrencyID = invoice.DocumentCurrencyCode;
                    m.AllowanceTotalAmountCurrencyID = invoice.DocumentCurrencyCode;
                    m.ChargeTotalAmountCurrencyID = invoice.DocumentCurrencyCode;
                    m.PayableAmountCurrencyID = invoice.DocumentCurrencyCode;
                    invoice.LegalMonetaryTotal = new MonetaryTotalDto();
                    invoice.LegalMonetaryTotal = m;
                    TaxTotalDto tt2 = new TaxTotalDto();
                    // The document tax amount is the plain sum of the per-line tax amounts, which
                    // is also what the grouped subtotals below add up to.
                    tt2.TaxAmount = taxTotalAmount;
                    tt2.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    tt2.TaxSubtotal = new List<TaxSubtotalDto>();
                    // Lines are grouped by KDVPercent and the groups sorted in ascending order,
                    // giving one subtotal per distinct rate. For example, lines at 18 (100.00, tax
                    // 18.00), 8 (50.00, tax 4.00) and 18 (20.00, tax 3.60) give subtotals 8:
                    // 50.00/4.00 first, then 18: 120.00/21.60.
                    var yuzdeuzereGrouplanmisKategoriler = vergiler
                    .GroupBy(x => x.KDVPercent)
                    .OrderBy(x => x.Key);

                    foreach (var vergiGroup in yuzdeuzereGrouplanmisKategoriler)
                    {
                        TaxSubtotalDto tz = new TaxSubtotalDto();
                        tz.TaxableAmount = vergiGroup.Sum(x => x.LineExtensionAmount);
                        tz.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                        tz.TaxAmount = vergiGroup.Sum(x => x.KDVPrice);
                        tz.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                        tz.Percent = vergiGroup.Key;
                        tz.TaxCategory = new TaxCategoryDto();
                        tz.TaxCategory.TaxSchemeName = "Katma Değer Vergisi";
                        tz.TaxCategory.TaxSchemeTaxTypeCode = "0015";
                        tt2.TaxSubtotal.Add(tz);
                    }

                    List<TaxTotalDto> taxTotal = new List<TaxTotalDto>();
                    taxTotal.Add(tt2);
                    invoice.TaxTotal = taxTotal;


                    #region NotSatırları
                    // Notes come from the first row of EVRAK_ACIKLAMALARI for this series and
                    // number with egk_dosyano 51 and egk_evr_tip 63. The ten text columns are
                    // checked in order from 1 to 10 and empty ones are skipped. For example, if
                    // only columns 2 and 5 are filled, the result is two notes in that order.
                    command.CommandText = @" select egk_evracik1,egk_evracik2,egk_evracik3,egk_evracik4,egk_evracik5,egk_evracik6,egk_evracik7,egk_evracik8,egk_evracik9,egk_evracik10 from EVRAK_ACIKLAMALARI where egk_dosyano=51 and egk_evr_tip=63 and egk_evr_seri=@EvrakSeri AND egk_evr_sira=@EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@EvrakSeri", fatura.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", fatura.EvrakSira);
                    sda = new SqlDataAdapter(command);
                    dt = new DataTable();
                    sda.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik1"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik1"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik2"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik2"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik3"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik3"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik4"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik4"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik5"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik5"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik6"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik6"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik7"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik7"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik8"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik8"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik9"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik9"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik10"])))
                            invoice.Note.Add(Tools.getstring(dt.Rows[0]["egk_evracik10"]));
                    }
                    #endregion

                    // Basarili becomes true only after every step has succeeded. The caller
                    // receives the whole invoice as JSON text in Sonuc, not as an object.
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(invoice);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Per-line tax record holding rate, tax amount and taxable amount. Both invoice builders
        /// keep one per line, group them by KDVPercent for the document's tax subtotals, and sum
        /// KDVPrice for the tax total.
        /// </summary>
        public class Vergi
        {
            public decimal KDVPercent { get; set; }
            public decimal KDVPrice { get; set; }
            public decimal LineExtensionAmount { get; set; }
        }

        #region E-Belge
        /// <summary>
        /// Inserts the series, number, UUID and document number into TEMP_EINVOCES. It then writes
        /// the number into cha_belge_no on the movement rows with the same series, number and
        /// cha_uuid. Rows whose cha_uuid differs are left untouched, so the number is stored only
        /// where the UUID already matches.
        /// </summary>
        public DefaultReturn EInvoiceLog(string evrakSeri, int evrakSira, string UUID, string belgeNo)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    connection.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand command = connection.CreateCommand();
                    command.CommandTimeout = 0;
                    command.CommandText = @"INSERT INTO [dbo].[TEMP_EINVOCES]
           ([EvrakSeri]
           ,[EvrakSira]
           ,[UUID]
           ,[BelgeNo])
     VALUES
           (@EvrakSeri
           , @EvrakSira
           , @UUID
           , @BelgeNo)";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@EvrakSeri", evrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", evrakSira);
                    command.Parameters.AddWithValue("@UUID", UUID);
                    command.Parameters.AddWithValue("@BelgeNo", belgeNo);
                    command.ExecuteNonQuery();
                    // Basarili becomes true right after the insert. If the update then throws, the
                    // catch sets it to false and puts the exception text in Sonuc, but the
                    // inserted row stays, because the two statements run without a transaction. On
                    // success Sonuc is not set.
                    result.Basarili = true;

                    command.CommandText = @"update  CARI_HESAP_HAREKETLERI set cha_belge_no=@BelgeNo WHERE cha_evrakno_seri=@EvrakSeri and cha_evrakno_sira=@EvrakSira and cha_uuid=@UUID";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@EvrakSeri", evrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", evrakSira);
                    command.Parameters.AddWithValue("@UUID", UUID);
                    command.Parameters.AddWithValue("@BelgeNo", belgeNo);
                    command.ExecuteNonQuery();

                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
        /// <summary>
        /// Builds the full InvoiceDto for one sales document from the e-invoice procedures and
        /// returns it in an IDataResult. Each reader is called in turn, and a failed result is
        /// returned at once as an ErrorDataResult with that reader's Message, so later readers
        /// never run. Any exception raised in this method itself is returned as ex.ToString().
        /// </summary>
        public IDataResult<InvoiceDto> CreateInvoiceUBL(Fatura fatura)
        {
            try
            {
                GetEInvoiceParameterDto parameter = new GetEInvoiceParameterDto();
                parameter.EvrakSeri = fatura.EvrakSeri;
                parameter.EvrakSira = fatura.EvrakSira;
                // EvrakTipi is fixed to 63, so every reader below is queried for that document
                // type only. The same parameter object is shared by all of those calls.
                parameter.EvrakTipi = 63;
                parameter.FirmaNo = fatura.FirmaNo;
                parameter.SubeNo = fatura.SubeNo;

                var evrakBasligi = GetEInvoiceDocumentHeader(parameter);
                if (!evrakBasligi.Success)
                    return new ErrorDataResult<InvoiceDto>(evrakBasligi.Message);

                var evrakHeader = evrakBasligi.Data;

                InvoiceDto invoice = new InvoiceDto();
                // An unmatched ProfileID string leaves invoice.ProfileID at its default value. The
                // string comparison is exact, so case and spacing must match the header value.
                switch (evrakHeader.ProfileID)
                {
                    case "TICARIFATURA":
                        invoice.ProfileID = EDocumentProfileIDTypes.TICARIFATURA;
                        break;
                    case "TEMELFATURA":
                        invoice.ProfileID = EDocumentProfileIDTypes.TEMELFATURA;
                        break;
                    case "IHRACAT":
                        invoice.ProfileID = EDocumentProfileIDTypes.IHRACAT;
                        break;
                    default:
                        break;
                }
                invoice.ID = fatura.EFaturaSeri;
                // When the document is not marked as an e-invoice, any profile except IHRACAT is
                // replaced by EARSIVFATURA and the ID by EArsivSeri. A TICARIFATURA header with
                // IsEInvoice false therefore still ends as EARSIVFATURA. Export documents keep
                // their profile and EFaturaSeri whatever IsEInvoice says.
                if (invoice.ProfileID != EDocumentProfileIDTypes.IHRACAT && !fatura.IsEInvoice)
                {
                    invoice.ProfileID = EDocumentProfileIDTypes.EARSIVFATURA;
                    invoice.ID = fatura.EArsivSeri;
                }
                invoice.CopyIndicator = evrakHeader.CopyIndicator;
                // The UUID comes from the header, not from fatura.UUID, and is stored as text
                // through ToString.
                invoice.UUID = evrakHeader.UUID.ToString();
                invoice.IssueDate = evrakHeader.IssueDate;
                invoice.IssueTime = evrakHeader.IssueTime;

                // As with the profile, an unmatched InvoiceTypeCode string leaves the type at its
                // default.
                switch (evrakHeader.InvoiceTypeCode)
                {
                    case "SATIS":
                        invoice.InvoiceTypeCode = InvoiceCodeTypes.SATIS;
                        break;
                    case "IADE":
                        invoice.InvoiceTypeCode = InvoiceCodeTypes.IADE;
                        break;
                    case "ISTISNA":
                        invoice.InvoiceTypeCode = InvoiceCodeTypes.ISTISNA;
                        break;
                    default:
                        break;
                }

                // The withholding total is read before the type checks because any positive total
                // overrides the type with TEVKIFAT. As a result, an IADE or ISTISNA header with
                // withholding skips the return-reference and exemption checks below. The same
                // total is later passed to GetEInvoiceLines and subtracted from PayableAmount.
                var tevkifatToplamResult = GetTevkifatToplam(parameter);
                if (!tevkifatToplamResult.Success)
                    return new ErrorDataResult<InvoiceDto>(tevkifatToplamResult.Message);

                decimal tevkifatToplam = tevkifatToplamResult.Data;

                if (tevkifatToplam > 0)
                    invoice.InvoiceTypeCode = InvoiceCodeTypes.TEVKIFAT;

                invoice.DocumentCurrencyCode = evrakHeader.DocumentCurrencyCode;
                invoice.PricingExchangeCalculationRate = evrakHeader.PricingExchangeCalculationRate;
                invoice.TargetCurrencyCode = evrakHeader.TargetCurrencyCode;

                // A return invoice must carry the original invoice number and date from the
                // header. If either is missing, an error is returned before any party or line is
                // read. The reference is then built with DocumentTypeCode IADE.
                if (invoice.InvoiceTypeCode == InvoiceCodeTypes.IADE)
                {
                    if (string.IsNullOrEmpty(evrakHeader.IadeFaturaNo) || !evrakHeader.IadeFaturaTarihi.HasValue)
                        return new ErrorDataResult<InvoiceDto>("İade Faturasına Ait Fatura Bilgileri Zorunludur!");

                    invoice.InvoiceDocumentReference = new DocumentReferenceDto();
                    invoice.InvoiceDocumentReference.ID = evrakHeader.IadeFaturaNo;
                    invoice.InvoiceDocumentReference.IssueDate = evrakHeader.IadeFaturaTarihi.Value;
                    invoice.InvoiceDocumentReference.DocumentTypeCode = "IADE";
                }
                else if (invoice.InvoiceTypeCode == InvoiceCodeTypes.ISTISNA)
                {
                    if (string.IsNullOrEmpty(evrakHeader.TaxExemptionReasonCode) || string.IsNullOrEmpty(evrakHeader.TaxExemptionReasonName))
                        return new ErrorDataResult<InvoiceDto>("İstisna Faturasına Ait İstisna Kod Bilgileri Zorunludur!");
                }

                // The supplier and customer parties each come from their own procedure on a
                // separate connection. A failure in either one stops the build.
                var accountingSupplierPartyResult = GetEInvoiceSupplierParty(parameter);
                if (!accountingSupplierPartyResult.Success)
                    return new ErrorDataResult<InvoiceDto>(accountingSupplierPartyResult.Message);

                invoice.AccountingSupplierParty = accountingSupplierPartyResult.Data;

                var accountingCustomerPartyResult = GetEInvoiceCustomerParty(parameter);
                if (!accountingCustomerPartyResult.Success)
                    return new ErrorDataResult<InvoiceDto>(accountingCustomerPartyResult.Message);

                invoice.AccountingCustomerParty = accountingCustomerPartyResult.Data;

                // For IHRACAT, the accounting customer is replaced by the fixed party from
                // GetGumrukVeTicaretBakanligiInfo, and the queried customer moves to
                // BuyerCustomerParty. That PartyDto is the same object read from the database and
                // is changed in place, so SchemeID "PARTYTYPE" and TaxNumber "EXPORT" overwrite
                // the tax number that came back from the procedure.
                if (invoice.ProfileID == EDocumentProfileIDTypes.IHRACAT)
                {
                    invoice.AccountingCustomerParty = GetGumrukVeTicaretBakanligiInfo();

                    invoice.BuyerCustomerParty = accountingCustomerPartyResult.Data;
                    invoice.BuyerCustomerParty.Party.SchemeID = "PARTYTYPE";
                    invoice.BuyerCustomerParty.Party.TaxNumber = "EXPORT";
                }

                invoice.AdditionalDocumentReference = new List<DocumentReferenceDto>();

                // Lines are built with the document currency and the withholding total. Each line
                // returns with LineExtensionAmount already reduced by its allowance, and Vergiler
                // holds one tax record per line in the same order.
                var invoiceLinesResult = GetEInvoiceLines(parameter, invoice.DocumentCurrencyCode, tevkifatToplam);
                if (!invoiceLinesResult.Success)
                    return new ErrorDataResult<InvoiceDto>(invoiceLinesResult.Message);

                invoice.InvoiceLines = invoiceLinesResult.Data.InvoiceLines;
                var vergiler = invoiceLinesResult.Data.Vergiler;

                invoice.LineCountNumeric = invoice.InvoiceLines.Count;

                // Only EARSIVFATURA invoices get the additional reference with ID ELEKTRONIK and
                // DocumentTypeCode SEND_TYPE, dated with the issue date.
                if (invoice.ProfileID == EDocumentProfileIDTypes.EARSIVFATURA)
                {
                    DocumentReferenceDto dr = new DocumentReferenceDto();
                    dr.ID = "ELEKTRONIK";
                    dr.IssueDate = invoice.IssueDate;
                    dr.DocumentTypeCode = "SEND_TYPE";
                    invoice.AdditionalDocumentReference.Add(dr);
                }

                var despatchDocumentResultReferences = GetEInvoiceDespatchDocumentReferences(parameter);
                if (!despatchDocumentResultReferences.Success)
                    return new ErrorDataResult<InvoiceDto>(despatchDocumentResultReferences.Message);

                // DespatchDocumentReferences is set only when the reader returned a list that is
                // non-null and non-empty. Otherwise it keeps InvoiceDto's default.
                if (despatchDocumentResultReferences.Data != null)
                {
                    if (despatchDocumentResultReferences.Data.Count > 0)
                    {
                        invoice.DespatchDocumentReferences = new List<DocumentReferenceDto>();
                        invoice.DespatchDocumentReferences = despatchDocumentResultReferences.Data;
                    }
                }

                // Each line's LineExtensionAmount is already net of its allowance, so adding the
                // allowances back gives the gross subtotal. For example, one line with gross
                // 100.00, allowance 10.00, tax 16.20 and a withholding total of 14.58 gives
                // LineExtensionAmount 100.00, TaxExclusiveAmount 90.00, TaxInclusiveAmount 106.20
                // and PayableAmount 91.62 (90.00 + 16.20 − 14.58). The withholding subtracted here
                // is the movement-row total, not the sum of the per-line withholding amounts.
                MonetaryTotalDto hesaplar = new MonetaryTotalDto();
                decimal yuzdeElliVeOtkuzeDairTutar = invoice.InvoiceLines.Sum(x => x.LineExtensionAmount) + invoice.InvoiceLines.Sum(x => x.AllowanceChargeAmount);
                decimal fisIclNotlardanOncekiMatrah = invoice.InvoiceLines.Sum(x => x.LineExtensionAmount);
                decimal vergiTutari = vergiler.Sum(x => x.KDVPrice);
                hesaplar.LineExtensionAmount = Tools.Yuvarla(yuzdeElliVeOtkuzeDairTutar, 2); //  (+) Ara Toplam 
                hesaplar.TaxExclusiveAmount = Tools.Yuvarla(fisIclNotlardanOncekiMatrah, 2); // Vergi hariç tutar(Fatura üzerindeki nihai Vergi hariç toplam tutar.)
                hesaplar.TaxInclusiveAmount = Tools.Yuvarla(fisIclNotlardanOncekiMatrah + vergiTutari, 2); // Vergi dahil tutar (Fatura üzerindeki nihai Vergi dahil toplam tutar.) ve hesaplamalarda kullanılan Vergi hariç tutara bağlı Vergi Dahil net tutarın toplamlarından farklı olabilir..
                hesaplar.PayableAmount = Tools.Yuvarla(fisIclNotlardanOncekiMatrah + vergiTutari - tevkifatToplam, 2);
                // AllowanceTotalAmount is the plain sum of the line allowances, each already
                // passed through Tools.Yuvarla with 2 in GetEInvoiceLines. ChargeTotalAmount is
                // always 0.
                hesaplar.AllowanceTotalAmount = invoice.InvoiceLines.Sum(x => x.AllowanceChargeAmount); // (+) İskonto Tutarı
                hesaplar.ChargeTotalAmount = 0;
                hesaplar.LineExtensionAmountCurrencyID = invoice.DocumentCurrencyCode;
                hesaplar.TaxExclusiveAmountCurrencyID = invoice.DocumentCurrencyCode;
                hesaplar.TaxInclusiveAmountCurrencyID = invoice.DocumentCurrencyCode;
                hesaplar.AllowanceTotalAmountCurrencyID = invoice.DocumentCurrencyCode;
                hesaplar.ChargeTotalAmountCurrencyID = invoice.DocumentCurrencyCode;
                hesaplar.PayableAmountCurrencyID = invoice.DocumentCurrencyCode;
                invoice.LegalMonetaryTotal = new MonetaryTotalDto();
                invoice.LegalMonetaryTotal = hesaplar;

                // The document tax total is the sum of line tax before withholding. Withholding
                // appears only in each line's WithholdingTaxTotal and in PayableAmount.
                TaxTotalDto taxTotal = new TaxTotalDto();
                taxTotal.TaxAmount = vergiTutari;
                taxTotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                taxTotal.TaxSubtotal = new List<TaxSubtotalDto>();

                // Uses the same grouping as FaturaOlustur: one subtotal per distinct KDVPercent in
                // ascending order. For ISTISNA invoices, each subtotal also gets the header's
                // exemption code and reason. The earlier check guarantees both are non-empty
                // whenever the type is still ISTISNA here.
                var yuzdeuzereGrouplanmisKategoriler = vergiler
                    .GroupBy(x => x.KDVPercent)
                    .OrderBy(x => x.Key);

                foreach (var vergiGroup in yuzdeuzereGrouplanmisKategoriler)
                {
                    TaxSubtotalDto taxSubtotal = new TaxSubtotalDto();
                    taxSubtotal.TaxableAmount = vergiGroup.Sum(x => x.LineExtensionAmount);
                    taxSubtotal.TaxableAmountCurrencyID = invoice.DocumentCurrencyCode;
                    taxSubtotal.TaxAmount = vergiGroup.Sum(x => x.KDVPrice);
                    taxSubtotal.TaxAmountCurrencyID = invoice.DocumentCurrencyCode;
                    taxSubtotal.Percent = vergiGroup.Key;
                    if (invoice.InvoiceTypeCode == InvoiceCodeTypes.ISTISNA)
                    {
                        taxSubtotal.TaxExemptionReasonCode = evrakHeader.TaxExemptionReasonCode;
                        taxSubtotal.TaxExemptionReason = evrakHeader.TaxExemptionReasonName;
                    }
                    taxSubtotal.TaxCategory = new TaxCategoryDto();
                    taxSubtotal.TaxCategory.TaxSchemeName = "Katma Değer Vergisi";
                    taxSubtotal.TaxCategory.TaxSchemeTaxTypeCode = "0015";
                    taxTotal.TaxSubtotal.Add(taxSubtotal);
                }

                List<TaxTotalDto> taxTotalList = new List<TaxTotalDto>();
                taxTotalList.Add(taxTotal);
                invoice.TaxTotal = taxTotalList;


                // invoice.Note is replaced wholesale by the reader's list, which is empty when the
                // procedure returns no row.
                var noteList = GetEInvoiceNotes(parameter);
                if (!noteList.Success)
                    return new ErrorDataResult<InvoiceDto>(noteList.Message);

                invoice.Note = noteList.Data;

                // OrderReference is set only when the reader found a row. Null Data means no order
                // is linked, and the property keeps its default.
                var orderReference = GetEInvoiceOrderReference(parameter);
                if (!orderReference.Success)
                    return new ErrorDataResult<InvoiceDto>(orderReference.Message);

                if (orderReference.Data != null)
                    invoice.OrderReference = orderReference.Data;


                // Delivery term and transport mode are copied from the header for every profile,
                // without any checks.
                invoice.DeliveryTermSchemeValue = evrakHeader.DeliveryTermSchemeValue;
                invoice.TransportModeCode = evrakHeader.TransportModeCode;


                return new SuccessDataResult<InvoiceDto>(invoice);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<InvoiceDto>(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the header via reelsp_GetEInvoiceDocumentHeader for the firm, branch, type, series
        /// and number. Tools.DatatabletoClass and Newtonsoft turn the result table into one
        /// EInvoiceDocumentHeaderDto. Column names must match the DTO property names
        /// CreateInvoiceUBL reads, such as ProfileID, InvoiceTypeCode, UUID, the currency fields
        /// and the return and exemption fields.
        /// </summary>
        public IDataResult<EInvoiceDocumentHeaderDto> GetEInvoiceDocumentHeader(GetEInvoiceParameterDto parameter)
        {
            try
            {
                EInvoiceDocumentHeaderDto result = new EInvoiceDocumentHeaderDto();
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();

                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetEInvoiceDocumentHeader @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                    command.Parameters.AddWithValue("@SubeNo", parameter.SubeNo);
                    command.Parameters.AddWithValue("@EvrakTipi", parameter.EvrakTipi);
                    command.Parameters.AddWithValue("@EvrakSeri", parameter.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", parameter.EvrakSira);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    result = JsonConvert.DeserializeObject<EInvoiceDocumentHeaderDto>(Tools.DatatabletoClass(dt));

                    return new SuccessDataResult<EInvoiceDocumentHeaderDto>(result);
                }
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<EInvoiceDocumentHeaderDto>(ex.ToString());
            }
        }
        /// <summary>
        /// Reads the supplier from reelsp_GetEInvoiceSupplierParty, which must return seven result
        /// sets in this order: party, identifications, postal address, physical location, contact,
        /// person and despatch contact. If fewer sets come back, the ds.Tables index fails, and the
        /// exception is returned as an error result.
        /// </summary>
        public IDataResult<SupplierPartyDto> GetEInvoiceSupplierParty(GetEInvoiceParameterDto parameter)
        {
            try
            {

                SupplierPartyDto result = new SupplierPartyDto();
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetEInvoiceSupplierParty @FirmaNo, @SubeNo";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                    command.Parameters.AddWithValue("@SubeNo", parameter.SubeNo);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataSet ds = new DataSet();
                    sda.Fill(ds);

                    DataTable dtParty = ds.Tables[0];
                    DataTable dtPartyIdentifications = ds.Tables[1];
                    DataTable dtPostalAddress = ds.Tables[2];
                    DataTable dtPhysicalLocation = ds.Tables[3];
                    DataTable dtContact = ds.Tables[4];
                    DataTable dtPerson = ds.Tables[5];
                    DataTable dtDespatchContact = ds.Tables[6];

                    PartyDto party = JsonConvert.DeserializeObject<PartyDto>(Tools.DatatabletoClass(dtParty));
                    // Identifications are read as a list of all rows through Tools.tojson. Every
                    // other set is read as a single object through Tools.DatatabletoClass.
                    List<PartyIdentificationDto> partyIdentifications = JsonConvert.DeserializeObject<List<PartyIdentificationDto>>(Tools.tojson(dtPartyIdentifications));
                    AddressDto postalAddress = JsonConvert.DeserializeObject<AddressDto>(Tools.DatatabletoClass(dtPostalAddress));
                    LocationDto physicalLocation = JsonConvert.DeserializeObject<LocationDto>(Tools.DatatabletoClass(dtPhysicalLocation));
                    ContactDto contact = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(dtContact));
                    PersonDto person = JsonConvert.DeserializeObject<PersonDto>(Tools.DatatabletoClass(dtPerson));
                    ContactDto despatchContact = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(dtDespatchContact));

                    // Only the listed party fields are copied into a new PartyDto. Any other party
                    // properties in the deserialized object are dropped.
                    result.Party = new PartyDto();
                    result.Party.TaxNumber = party.TaxNumber;
                    result.Party.WebsiteURI = party.WebsiteURI;
                    result.Party.PartyName1 = party.PartyName1;
                    result.Party.PartyName2 = party.PartyName2;
                    result.Party.TaxSchemeName = party.TaxSchemeName;
                    result.Party.IndustryClassificationCode = party.IndustryClassificationCode;
                    // PartyIdentifications starts as an empty list and is replaced only when at
                    // least one row came back. A null deserialized list throws on Count, and the
                    // method returns an error.
                    result.Party.PartyIdentifications = new List<PartyIdentificationDto>();

                    if (partyIdentifications.Count > 0)
                    {
                        result.Party.PartyIdentifications = partyIdentifications;
                    }

                    result.Party.PostalAddress = postalAddress;
                    result.Party.PhysicalLocation = physicalLocation;
                    result.Party.Contact = contact;
                    result.Party.Person = person;


                    // The despatch contact is stored on SupplierPartyDto itself, next to Party
                    // rather than inside it.
                    result.DespatchContact = despatchContact;
                }
                return new SuccessDataResult<SupplierPartyDto>(result);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<SupplierPartyDto>(ex.ToString());
            }
        }
        /// <summary>
        /// Mirrors GetEInvoiceSupplierParty for the customer, but the procedure is also keyed by
        /// type, series and number. Its seventh result set is the delivery contact, stored in
        /// DeliveryContact. The same seven-set order and field-copy rules apply.
        /// </summary>
        public IDataResult<CustomerPartyDto> GetEInvoiceCustomerParty(GetEInvoiceParameterDto parameter)
        {
            try
            {
                CustomerPartyDto result = new CustomerPartyDto();
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();

                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetEInvoiceCustomerParty @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira";

                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                    command.Parameters.AddWithValue("@SubeNo", parameter.SubeNo);
                    command.Parameters.AddWithValue("@EvrakTipi", parameter.EvrakTipi);
                    command.Parameters.AddWithValue("@EvrakSeri", parameter.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", parameter.EvrakSira);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataSet ds = new DataSet();
                    sda.Fill(ds);

                    DataTable dtParty = ds.Tables[0];
                    DataTable dtPartyIdentifications = ds.Tables[1];
                    DataTable dtPostalAddress = ds.Tables[2];
                    DataTable dtPhysicalLocation = ds.Tables[3];
                    DataTable dtContact = ds.Tables[4];
                    DataTable dtPerson = ds.Tables[5];
                    DataTable dtDeliveryContact = ds.Tables[6];

                    PartyDto party = JsonConvert.DeserializeObject<PartyDto>(Tools.DatatabletoClass(dtParty));
                    List<PartyIdentificationDto> partyIdentifications = JsonConvert.DeserializeObject<List<PartyIdentificationDto>>(Tools.tojson(dtPartyIdentifications));
                    AddressDto postalAddress = JsonConvert.DeserializeObject<AddressDto>(Tools.DatatabletoClass(dtPostalAddress));
                    LocationDto physicalLocation = JsonConvert.DeserializeObject<LocationDto>(Tools.DatatabletoClass(dtPhysicalLocation));
                    ContactDto contact = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(dtContact));
                    PersonDto person = JsonConvert.DeserializeObject<PersonDto>(Tools.DatatabletoClass(dtPerson));
                    ContactDto deliveryContact = JsonConvert.DeserializeObject<ContactDto>(Tools.DatatabletoClass(dtDeliveryContact));

                    result.Party = new PartyDto();
                    result.Party.TaxNumber = party.TaxNumber;
                    result.Party.WebsiteURI = party.WebsiteURI;
                    result.Party.PartyName1 = party.PartyName1;
                    result.Party.PartyName2 = party.PartyName2;
                    result.Party.TaxSchemeName = party.TaxSchemeName;
                    result.Party.IndustryClassificationCode = party.IndustryClassificationCode;
                    result.Party.PartyIdentifications = new List<PartyIdentificationDto>();

                    if (partyIdentifications.Count > 0)
                    {
                        result.Party.PartyIdentifications = partyIdentifications;
                    }

                    result.Party.PostalAddress = postalAddress;
                    result.Party.PhysicalLocation = physicalLocation;
                    result.Party.Contact = contact;
                    result.Party.Person = person;


                    result.DeliveryContact = deliveryContact;
                }
                return new SuccessDataResult<CustomerPartyDto>(result);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<CustomerPartyDto>(ex.ToString());
            }
        }
        /// <summary>
        /// Reads the invoice lines and builds one InvoiceLineDto and one Vergi record per row,
        /// returning both lists together in EInvoiceLineWithTax. When tevkifatTutari is positive,
        /// every line also gets a withholding block. Any line that fails the withholding checks
        /// aborts the whole method with an error and no lines.
        /// </summary>
        public IDataResult<EInvoiceLineWithTax> GetEInvoiceLines(GetEInvoiceParameterDto parameter, string documentCurrencyCode, decimal tevkifatTutari)
        {
            try
            {
                List<InvoiceLineDto> result = new List<InvoiceLineDto>();

                List<Vergi> vergiler = new List<Vergi>();

                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetEInvoiceLines @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri, @EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                    command.Parameters.AddWithValue("@SubeNo", parameter.SubeNo);
                    command.Parameters.AddWithValue("@EvrakTipi", parameter.EvrakTipi);
                    command.Parameters.AddWithValue("@EvrakSeri", parameter.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", parameter.EvrakSira);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dtEInvoiceLines = new DataTable();
                    sda.Fill(dtEInvoiceLines);

                    for (var i = 0; i < dtEInvoiceLines.Rows.Count; i++)
                    {
                        // The row's LineExtensionAmount is the gross amount, and the allowance
                        // (passed through Tools.Yuvarla with 2) is subtracted from it. For
                        // example, a row of 250.00 with an allowance of 25.00 becomes 225.00. That
                        // figure is also the taxable amount of the line's tax subtotal and of its
                        // Vergi record.
                        decimal lineTutar = Tools.getdeci(dtEInvoiceLines.Rows[i]["LineExtensionAmount"]);
                        decimal allowanceChargeAmount = Tools.Yuvarla(Tools.getdeci(dtEInvoiceLines.Rows[i]["AllowanceChargeAmount"]), 2);
                        InvoiceLineDto eInvoiceLineDto = new InvoiceLineDto();
                        eInvoiceLineDto.ID = (i + 1).ToString();
                        eInvoiceLineDto.InvoicedQuantity = Tools.getdeci(dtEInvoiceLines.Rows[i]["InvoicedQuantity"]);
                        eInvoiceLineDto.InvoicedQuantityUnit = Tools.getstring(dtEInvoiceLines.Rows[i]["InvoicedQuantityUnitCode"]);
                        eInvoiceLineDto.LineExtensionAmount = lineTutar - allowanceChargeAmount;
                        eInvoiceLineDto.LineExtensionAmountCurrencyID = documentCurrencyCode;
                        eInvoiceLineDto.Price = Tools.Yuvarla(Tools.getdeci(dtEInvoiceLines.Rows[i]["Price"]), 4);
                        eInvoiceLineDto.PriceCurrencyID = documentCurrencyCode;
                        eInvoiceLineDto.AllowanceChargeAmount = allowanceChargeAmount;
                        eInvoiceLineDto.ItemName = Tools.getstring(dtEInvoiceLines.Rows[i]["ItemName"]);
                        // RequiredCustomsID is copied from the row on every line, whatever the
                        // invoice profile.
                        eInvoiceLineDto.RequiredCustomsID = Tools.getstring(dtEInvoiceLines.Rows[i]["RequiredCustomsID"]);


                        // Each line has one tax total with one subtotal, and both take their
                        // TaxAmount from KdvPrice through Tools.Yuvarla with 2. The percent from
                        // KdvPercent is left unrounded and becomes the grouping key in
                        // CreateInvoiceUBL.
                        TaxTotalDto taxTotal = new TaxTotalDto();
                        taxTotal.TaxAmount = Tools.Yuvarla(Tools.getdeci(dtEInvoiceLines.Rows[i]["KdvPrice"]), 2);
                        taxTotal.TaxAmountCurrencyID = documentCurrencyCode;
                        taxTotal.TaxSubtotal = new List<TaxSubtotalDto>();

                        TaxSubtotalDto taxSubtotal = new TaxSubtotalDto();
                        taxSubtotal.TaxableAmount = eInvoiceLineDto.LineExtensionAmount;
                        taxSubtotal.TaxableAmountCurrencyID = documentCurrencyCode;
                        taxSubtotal.TaxAmount = Tools.Yuvarla(Tools.getdeci(dtEInvoiceLines.Rows[i]["KdvPrice"]), 2);
                        taxSubtotal.TaxAmountCurrencyID = documentCurrencyCode;
                        taxSubtotal.Percent = Tools.getdeci(dtEInvoiceLines.Rows[i]["KdvPercent"]);
                        taxSubtotal.TaxCategory = new TaxCategoryDto();
                        taxSubtotal.TaxCategory.TaxSchemeName = "Katma Değer Vergisi";
                        taxSubtotal.TaxCategory.TaxSchemeTaxTypeCode = "0015";
                        taxTotal.TaxSubtotal.Add(taxSubtotal);
                        eInvoiceLineDto.TaxTotal = taxTotal;

                        // This branch runs for every line whenever the document total is positive.
                        // There is no separate per-line test of whether a line carries
                        // withholding.
                        if (tevkifatTutari > 0)
                        {
                            // TevkifatTuru, BelgeTarihi and VergiPointer are read from the same
                            // row. Only KDV9_10 is accepted, setting the rate to 0.9. Any other
                            // type returns an error immediately.
                            var tevkTur = (TevkifatTurleri)Tools.Tamsayi(dtEInvoiceLines.Rows[i]["TevkifatTuru"]);
                            var evrakTarihi = Tools.getdate(dtEInvoiceLines.Rows[i]["BelgeTarihi"]).Date;
                            var vergiPointer = Tools.Tamsayi(dtEInvoiceLines.Rows[i]["VergiPointer"]);
                            decimal tevkifatOran = 0;
                            switch (tevkTur)
                            {
                                case TevkifatTurleri.KDV9_10:
                                    tevkifatOran = 0.9M;
                                    break;
                                default:
                                    return new ErrorDataResult<EInvoiceLineWithTax>("Tevkifatlı faturalarda Tevkifat Oranı Zorunlu!");
                            }
                            // The command is reused inside the loop. The line table is already
                            // filled, so replacing CommandText and the parameters affects only
                            // this lookup. The fiscal-year parameter is the year of the row's
                            // BelgeTarihi, combined with the firm number and VergiPointer.
                            command.CommandText = @"select vmk_satistevislemturu91 from VERGI_MUHASEBE_KODLARI with(nolock) where vmk_maliyil=@MaliYil and vmk_firmano=@FirmaNo and vmk_kayitID=@Vergipointer";
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("@MaliYil", evrakTarihi.Year);
                            command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                            command.Parameters.AddWithValue("@Vergipointer", vergiPointer);
                            sda = new SqlDataAdapter(command);
                            DataTable dtTevkifatKodu = new DataTable();
                            sda.Fill(dtTevkifatKodu);
                            var tevkifatKodu = string.Empty;
                            // The code is taken only when exactly one row matches and the type is
                            // KDV9_10. Zero or several rows, or any other case label, leave it
                            // empty, and the check below then returns an error.
                            if (dtTevkifatKodu.Rows.Count == 1)
                            {
                                switch (tevkTur)
                                {
                                    case TevkifatTurleri.VERGININ_HEPSI:
                                        break;
                                    case TevkifatTurleri.KDV9_10:
                                        tevkifatKodu = Tools.getstring(dtTevkifatKodu.Rows[0]["vmk_satistevislemturu91"]);
                                        break;
                                    case TevkifatTurleri.KDV5_10:
                                        break;
                                    case TevkifatTurleri.KDV7_10:
                                        break;
                                    case TevkifatTurleri.KDV2_10:
                                        break;
                                    case TevkifatTurleri.KDV4_10:
                                        break;
                                    case TevkifatTurleri.KURUMLAR:
                                        break;
                                    case TevkifatTurleri.GELIR:
                                        break;
                                    case TevkifatTurleri.KISMIYE:
                                        break;
                                    case TevkifatTurleri.ODKUR:
                                        break;
                                    default:
                                        break;
                                }
                            }
                            if (string.IsNullOrEmpty(tevkifatKodu))
                                return new ErrorDataResult<EInvoiceLineWithTax>("Tevkifatlı faturalarda Tevkifat Kodu Zorunlu!");

                            // The code must appear in TevkifatListesiGetir, and its Pay/Payda must
                            // equal the 0.9 chosen above. So only codes listed with 9/10 pass; for
                            // example, 603, listed as 7/10, fails the rate check.
                            var tevkifatKod = TevkifatListesiGetir().FirstOrDefault(x => x.Kod == tevkifatKodu);
                            if (tevkifatKod == null)
                                return new ErrorDataResult<EInvoiceLineWithTax>("Tevkifat Kodu Listesinde Bulunamadı!");

                            if (tevkifatKod.Oran != tevkifatOran)
                                return new ErrorDataResult<EInvoiceLineWithTax>("Tevkifat Oranı ile Tevkifat Kodu Listesindeki Oran Uyuşmamaktadır!");

                            // The withholding subtotal is computed on the line's tax amount, not
                            // on its net amount. For example, a line tax of 18.00 gives a withheld
                            // amount of 16.20 and a Percent of 90. This product is not passed
                            // through Tools.Yuvarla, unlike the other amounts.
                            var eInvoiceLineTaxTotal2 = new TaxSubtotalDto();
                            eInvoiceLineTaxTotal2.TaxableAmount = taxSubtotal.TaxAmount;
                            eInvoiceLineTaxTotal2.TaxableAmountCurrencyID = documentCurrencyCode;
                            eInvoiceLineTaxTotal2.TaxAmount = eInvoiceLineTaxTotal2.TaxableAmount * tevkifatOran;
                            eInvoiceLineTaxTotal2.TaxAmountCurrencyID = documentCurrencyCode;
                            eInvoiceLineTaxTotal2.CalculationSequenceNumeric = 1.0M;
                            eInvoiceLineTaxTotal2.Percent = tevkifatOran * 100;
                            // The category uses the list entry's description as its scheme name
                            // and the looked-up code as its type code.
                            eInvoiceLineTaxTotal2.TaxCategory = new TaxCategoryDto()
                            {
                                TaxSchemeName = tevkifatKod.Aciklama,
                                TaxSchemeTaxTypeCode = tevkifatKodu
                            };

                            TaxTotalDto eTevkifatTaxTotal = new TaxTotalDto();
                            eTevkifatTaxTotal.TaxAmount = eInvoiceLineTaxTotal2.TaxAmount;
                            eTevkifatTaxTotal.TaxAmountCurrencyID = documentCurrencyCode;
                            eTevkifatTaxTotal.TaxSubtotal = new List<TaxSubtotalDto>();
                            eTevkifatTaxTotal.TaxSubtotal.Add(eInvoiceLineTaxTotal2);

                            eInvoiceLineDto.WithholdingTaxTotal = new List<TaxTotalDto>();
                            eInvoiceLineDto.WithholdingTaxTotal.Add(eTevkifatTaxTotal);
                        }


                        // Each line and its Vergi record are added in the same iteration, so the
                        // two lists stay index-aligned.
                        result.Add(eInvoiceLineDto);

                        var s = new Vergi();
                        s.KDVPrice = taxSubtotal.TaxAmount;
                        s.KDVPercent = taxSubtotal.Percent;
                        s.LineExtensionAmount = eInvoiceLineDto.LineExtensionAmount;
                        vergiler.Add(s);
                    }
                }

                EInvoiceLineWithTax ss = new EInvoiceLineWithTax();
                ss.InvoiceLines = new List<InvoiceLineDto>();
                ss.InvoiceLines = result;
                ss.Vergiler = new List<Vergi>();
                ss.Vergiler = vergiler;
                return new SuccessDataResult<EInvoiceLineWithTax>(ss);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<EInvoiceLineWithTax>(ex.ToString());
            }
        }
        /// <summary>
        /// Reads the dispatch documents linked to the invoice via
        /// reelsp_GetEInvoiceDespatchDocumentReferences. Every row is mapped by column name to a
        /// DocumentReferenceDto through Tools.tojson and Newtonsoft. CreateInvoiceUBL ignores a
        /// null or empty result.
        /// </summary>
        public IDataResult<List<DocumentReferenceDto>> GetEInvoiceDespatchDocumentReferences(GetEInvoiceParameterDto parameter)
        {
            try
            {
                List<DocumentReferenceDto> result = new List<DocumentReferenceDto>();
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetEInvoiceDespatchDocumentReferences @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                    command.Parameters.AddWithValue("@SubeNo", parameter.SubeNo);
                    command.Parameters.AddWithValue("@EvrakTipi", parameter.EvrakTipi);
                    command.Parameters.AddWithValue("@EvrakSeri", parameter.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", parameter.EvrakSira);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    result = JsonConvert.DeserializeObject<List<DocumentReferenceDto>>(Tools.tojson(dt));
                }
                return new SuccessDataResult<List<DocumentReferenceDto>>(result);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<DocumentReferenceDto>>(ex.ToString());
            }
        }
        /// <summary>
        /// Reads up to ten notes from the first row returned by reelsp_GetEInvoiceNotes, in column
        /// order egk_evracik1 to egk_evracik10. Values that Tools.getstring turns into null or
        /// empty are skipped. Further rows are ignored, and no row gives an empty list.
        /// </summary>
        public IDataResult<List<string>> GetEInvoiceNotes(GetEInvoiceParameterDto parameter)
        {
            try
            {
                List<string> response = new List<string>();
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetEInvoiceNotes @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                    command.Parameters.AddWithValue("@SubeNo", parameter.SubeNo);
                    command.Parameters.AddWithValue("@EvrakTipi", parameter.EvrakTipi);
                    command.Parameters.AddWithValue("@EvrakSeri", parameter.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", parameter.EvrakSira);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);


                    if (dt.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik1"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik1"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik2"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik2"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik3"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik3"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik4"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik4"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik5"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik5"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik6"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik6"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik7"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik7"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik8"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik8"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik9"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik9"]));
                        if (!string.IsNullOrEmpty(Tools.getstring(dt.Rows[0]["egk_evracik10"])))
                            response.Add(Tools.getstring(dt.Rows[0]["egk_evracik10"]));
                    }
                }
                return new SuccessDataResult<List<string>>(response);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<List<string>>(ex.ToString());
            }
        }
        /// <summary>
        /// Maps the first row of reelsp_GetEInvoiceOrderReference to an OrderRefenceDto with ID,
        /// SalesOrderID and IssueDate. When there is no row, it returns a successful result with
        /// null Data, which CreateInvoiceUBL reads as no order reference.
        /// </summary>
        public IDataResult<OrderRefenceDto> GetEInvoiceOrderReference(GetEInvoiceParameterDto parameter)
        {
            try
            {
                OrderRefenceDto response = null;
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = "exec reelsp_GetEInvoiceOrderReference @FirmaNo, @SubeNo, @EvrakTipi, @EvrakSeri,@EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                    command.Parameters.AddWithValue("@SubeNo", parameter.SubeNo);
                    command.Parameters.AddWithValue("@EvrakTipi", parameter.EvrakTipi);
                    command.Parameters.AddWithValue("@EvrakSeri", parameter.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", parameter.EvrakSira);

                    SqlDataAdapter sda = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    sda.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        response = new OrderRefenceDto();
                        response.ID = Tools.getstring(dt.Rows[0]["ID"]);
                        response.SalesOrderID = Tools.getstring(dt.Rows[0]["SalesOrderID"]);
                        response.IssueDate = Tools.getdate(dt.Rows[0]["IssueDate"]);
                    }
                }
                return new SuccessDataResult<OrderRefenceDto>(response);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<OrderRefenceDto>(ex.ToString());
            }
        }
        /// <summary>
        /// Returns a new CustomerPartyDto with a fixed name, tax number, tax office and postal
        /// address on every call. CreateInvoiceUBL uses it as the accounting customer on IHRACAT
        /// invoices. No contact or e-mail data is set.
        /// </summary>
        public CustomerPartyDto GetGumrukVeTicaretBakanligiInfo()
        {
            PartyDto customerPartyDto = new PartyDto();
            customerPartyDto.TaxNumber = "1460415308";
            customerPartyDto.PartyName1 = "GÜMRÜK VE TİCARET BAKANLIĞI BİLGİ İŞLEM DAİRESİ BAŞKANLIĞI";
            customerPartyDto.TaxSchemeName = "ULUS";
            customerPartyDto.PostalAddress = new AddressDto();
            customerPartyDto.PostalAddress.StreetName = "Üniversiteler Mahallesi Dumlupınar Bulvarı";
            customerPartyDto.PostalAddress.CitySubdivisionName = "ÇANKAYA";
            customerPartyDto.PostalAddress.CityName = "ANKARA";
            customerPartyDto.PostalAddress.Country = "TÜRKİYE";
            customerPartyDto.PostalAddress.BuildingNumber = "151";

            CustomerPartyDto customerParty = new CustomerPartyDto();
            customerParty.Party = customerPartyDto;
            return customerParty;
        }
        /// <summary>
        /// Sums cha_tevkifat_toplam over every movement row of the document, scoped by firm,
        /// branch, type, series and number. The ExecuteScalar value is returned through
        /// Tools.getdeci. For example, rows of 10.00 and 4.58 give 14.58, and CreateInvoiceUBL
        /// treats any total above 0 as a withholding invoice.
        /// </summary>
        public IDataResult<decimal> GetTevkifatToplam(GetEInvoiceParameterDto parameter)
        {
            try
            {
                decimal result = 0.0M;
                using (var connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();
                    command.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    command.CommandTimeout = 0;
                    command.CommandText = @"select SUM(cha_tevkifat_toplam) from CARI_HESAP_HAREKETLERI with(NOLOCK)
Where cha_firmano = @FirmaNo and cha_subeno = @SubeNo and cha_evrak_tip = @EvrakTipi and cha_evrakno_seri = @EvrakSeri and cha_evrakno_sira = @EvrakSira";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@FirmaNo", parameter.FirmaNo);
                    command.Parameters.AddWithValue("@SubeNo", parameter.SubeNo);
                    command.Parameters.AddWithValue("@EvrakTipi", parameter.EvrakTipi);
                    command.Parameters.AddWithValue("@EvrakSeri", parameter.EvrakSeri);
                    command.Parameters.AddWithValue("@EvrakSira", parameter.EvrakSira);

                    result = Tools.getdeci(command.ExecuteScalar());
                }
                return new SuccessDataResult<decimal>(result);
            }
            catch (Exception ex)
            {
                return new ErrorDataResult<decimal>(ex.ToString());
            }
        }
        /// <summary>
        /// Carries the two outputs of GetEInvoiceLines: the invoice lines and the Vergi list, with
        /// one entry per line in the same order.
        /// </summary>
        public class EInvoiceLineWithTax
        {
            public List<InvoiceLineDto> InvoiceLines { get; set; }
            public List<Vergi> Vergiler { get; set; }
        }
        #endregion

        #region Tevkifat

        /// <summary>
        /// One withholding code with its description and a Pay/Payda fraction. GetEInvoiceLines
        /// compares Oran against the rate chosen for the line's withholding type.
        /// </summary>
        public class TevkifatModel
        {
            public string Kod { get; set; }
            public string Aciklama { get; set; }
            public int Pay { get; set; }
            public int Payda { get; set; }
            /// <summary>
            /// Oran divides as decimal, so 9/10 gives exactly 0.9 and compares equal to 0.9M. A
            /// Payda of 0 returns 0 instead of throwing.
            /// </summary>
            public decimal Oran { get { if (Payda == 0) return 0M; else return (decimal)Pay / (decimal)Payda; } }
            /// <summary>
            /// OranText shows the fraction as written, for example "9/10". ToString joins the code,
            /// description and this text, giving "602 - &lt;description&gt; (9/10)".
            /// </summary>
            public string OranText { get { return Pay + "/" + Payda; } }
            public override string ToString()
            {
                return Kod + " - " + Aciklama + " (" + OranText + ")";
            }
        }

        /// <summary>
        /// Builds a new list of 27 codes, 601 to 627, on every call. GetEInvoiceLines calls it once
        /// per withholding line and takes the first entry whose Kod matches. Each Kod appears once,
        /// so a lookup finds at most one entry.
        /// </summary>
        public static List<TevkifatModel> TevkifatListesiGetir()
        {
            return new List<TevkifatModel>()
            {
                new TevkifatModel() { Kod = "601", Aciklama = "Yapım İşleri ile Bu İşlerle Birlikte İfa Edilen Mühendislik-Mimarlık ve Etüt-Proje Hizmetleri [KDVGUT-(I/C-2.1.3.2.1)]",Pay = 4, Payda = 10 },
                new TevkifatModel() { Kod = "602", Aciklama = "Etüt, Plan-Proje, Danışmanlık, Denetim ve Benzeri Hizmetler [KDVGUT-(I/C-2.1.3.2.2)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "603", Aciklama = "Makine, Teçhizat, Demirbaş ve Taşıtlara Ait Tadil, Bakım ve Onarım Hizmetleri [KDVGUT-(I/C-2.1.3.2.3)]",Pay = 7, Payda = 10},
                new TevkifatModel() { Kod = "604", Aciklama = "Yemek Servis Hizmeti [KDVGUT-(I/C-2.1.3.2.4)]",Pay = 5, Payda = 10},
                new TevkifatModel() { Kod = "605", Aciklama = "Organizasyon Hizmeti [KDVGUT-(I/C-2.1.3.2.4)]",Pay = 5, Payda = 10},
                new TevkifatModel() { Kod = "606", Aciklama = "İşgücü Temin Hizmetleri [KDVGUT-(I/C-2.1.3.2.5)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "607", Aciklama = "Özel Güvenlik Hizmeti [KDVGUT-(I/C-2.1.3.2.5)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "608", Aciklama = "Yapı Denetim Hizmetleri [KDVGUT-(I/C-2.1.3.2.6)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "609", Aciklama = "Fason Tekstil, Konfeksiyon, Çanta ve Ayakkabı Dikim İşleri ile Aracılık Hizmetleri [KDVGUT-(I/C-2.1.3.2.7)]",Pay = 7, Payda = 10},
                new TevkifatModel() { Kod = "610", Aciklama = "Turistik Mağazalara Verilen Müşteri Bulma/Götürme Hizmetleri [KDVGUT-(I/C-2.1.3.2.8)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "611", Aciklama = "Spor Kulüplerinin Yayın, Reklam ve İsim Hakkı Gelirlerine Konu İşlemleri [KDVGUT-(I/C-2.1.3.2.9)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "612", Aciklama = "Temizlik Hizmeti [KDVGUT-(I/C-2.1.3.2.10)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "613", Aciklama = "Çevre ve Bahçe Bakım Hizmetleri [KDVGUT-(I/C-2.1.3.2.10)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "614", Aciklama = "Servis Taşımacılığı Hizmeti [KDVGUT-(I/C-2.1.3.2.11)]",Pay = 5, Payda = 10},
                new TevkifatModel() { Kod = "615", Aciklama = "Her Türlü Baskı ve Basım Hizmetleri [KDVGUT-(I/C-2.1.3.2.12)]",Pay = 7, Payda = 10},
                new TevkifatModel() { Kod = "616", Aciklama = "Diğer Hizmetler [KDVGUT-(I/C-2.1.3.2.13)]",Pay = 5, Payda = 10},
                new TevkifatModel() { Kod = "617", Aciklama = "Hurda Metalden Elde Edilen Külçe Teslimleri [KDVGUT-(I/C-2.1.3.3.1)]",Pay = 7, Payda = 10},
                new TevkifatModel() { Kod = "618", Aciklama = "Hurda Metalden Elde Edilenler Dışındaki Bakır, Çinko, Demir-Çelik, Alüminyum ve Kurşun Külçe Teslimi [KDVGUT-(I/C-2.1.3.3.1)]",Pay = 7, Payda = 10},
                new TevkifatModel() { Kod = "619", Aciklama = "Bakır, Çinko, Alüminyum ve Kurşun Ürünlerinin Teslimi [KDVGUT-(I/C-2.1.3.3.2)]",Pay = 7, Payda = 10},
                new TevkifatModel() { Kod = "620", Aciklama = "İstisnadan Vazgeçenlerin Hurda ve Atık Teslimi [KDVGUT-(I/C-2.1.3.3.3)]",Pay = 7, Payda = 10},
                new TevkifatModel() { Kod = "621", Aciklama = "Metal, Plastik, Lastik, Kauçuk, Kâğıt ve Cam Hurda ve Atıklarından Elde Edilen Hammadde Teslimi [KDVGUT-(I/C-2.1.3.3.4)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "622", Aciklama = "Pamuk, Tiftik, Yün ve Yapağı ile Ham Post ve Deri Teslimleri [KDVGUT-(I/C-2.1.3.3.5)]",Pay = 9, Payda = 10},
                new TevkifatModel() { Kod = "623", Aciklama = "Ağaç ve Orman Ürünleri Teslimi [KDVGUT-(I/C-2.1.3.3.6)]",Pay = 5, Payda = 10},
                new TevkifatModel() { Kod = "624", Aciklama = "Yük Taşımacılığı Hizmeti [KDVGUT-(I/C-2.1.3.2.11)]",Pay = 2, Payda = 10},
                new TevkifatModel() { Kod = "625", Aciklama = "Ticari Reklam Hizmetleri [KDVGUT-(I/C-2.1.3.2.15)]",Pay = 3, Payda = 10},
                new TevkifatModel() { Kod = "626", Aciklama = "Diğer Teslimler [KDVGUT-(I/C-2.1.3.3.7)]",Pay = 2, Payda = 10},
                new TevkifatModel() { Kod = "627", Aciklama = "Demir-Çelik Ürünlerinin Teslimi [KDVGUT-(I/C-2.1.3.3.8)]",Pay = 5, Payda = 10},
            };
        }

        #endregion


    }
}
