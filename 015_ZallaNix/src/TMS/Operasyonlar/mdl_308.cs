/*
 * Builds a per-vehicle settlement for a date range and then writes it as per-trip
 * TMSDespatchIncomeExpenses rows. The listing methods run one stored procedure and map its result
 * sets to trips, contracts and purchase rows. For each vehicle they derive Kira, Surucu,
 * DenetimPrimi, HakedisFarki, fuel litres and HGS amounts from the contract and purchases, then
 * spread each amount over the vehicle's trips so the trip shares add back to the vehicle total.
 * The caller passes the resulting Data list to the upsert methods, which insert the rows in one
 * SQL transaction and roll back on the first failed insert. Listele and Upsert run this locally or
 * call a remote API, depending on a session flag; the Alsarix pair repeats the split-and-insert
 * pattern with a caller-given fuel price.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using DalleDex;
using DalleDex.ADO;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace ZallaNix.TMS.Operasyonlar
{
    /// <summary>
    /// Keeps no state of its own: every method reads the connection string, the ERP database name
    /// and the user id through the base-class field o, and the remote calls read session.apipath.
    /// </summary>
    public class mdl_308 : BaseModel
    {
        public class Line
        {
            public string Plaka { get; set; }
            public string Tedarikci { get; set; }
            public decimal YakitOrani { get; set; }
            public int AyBasiKM { get; set; }
            public int AySonuKM { get; set; }
            public int AylikKM { get; set; }
            public decimal YalitAlimiLT { get; set; }
            public decimal YakitAlimiTutar { get; set; }
            public decimal YakitBirimFiyat { get; set; }
            public decimal HakedisLT { get; set; }
        }
        /// <summary>
        /// One vehicle's settlement for the period, built by ListeleLokal or ListeleV2 and read
        /// back by UpsertLokal or UpsertLokalV2. The stored fields come from the trip, contract and
        /// purchase rows. The computed properties work out litres and money from them on every
        /// read, so changing FuelRatio, TotalKM, a price or CalismaGunu changes HakedisTL, Kira and
        /// Surucu at once.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// All five lists start out empty. ListeleLokal never fills the four allocation lists,
            /// so it returns these empty lists, and HGSHizmetBedeli, Adblue and the UpsertLokalV2
            /// loops find nothing to sum or insert instead of failing on null.
            /// </summary>
            public Data()
            {
                TMSDespathes = new List<TMSDespath>();
                AkaryakitDagilimi = new List<Akaryakit>();
                AdBlueDagilimi = new List<Akaryakit>();
                HGSDagilimi = new List<Akaryakit>();
                HGSHizmetBedeliDagilimi = new List<Akaryakit>();
            }
            public int VehicleId { get; set; }
            public string PlateNumber { get; set; }
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DisplayName("Çalışma Tipi")]
            public string VehicleWorkingTypeName { get; set; }
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DisplayName("Arac Tipi")]
            public string VehicleTypeName { get; set; }
            public int SeferSayisi { get; set; }
            public int InvoiceCurrentAccountId { get; set; }
            public string InvoiceCurrentAccount { get; set; }
            /// <summary>
            /// Copied from the contract's YakitOrani. HakedisLitresi multiplies it by TotalKM and
            /// compares the product with litres bought, so it acts as litres allowed per kilometre.
            /// </summary>
            public decimal FuelRatio { get; set; }
            public decimal TotalKM { get; set; }
            /// <summary>
            /// The average of TotalPriceWithOutDiscount per litre over the vehicle's fuel rows, or
            /// the contract's AkaryakitBirimFiyat when no litres were bought. HakedisTL uses it
            /// only when LitreFarki is zero or negative.
            /// </summary>
            public decimal IskontosuzBirimFiyat { get; set; }
            /// <summary>
            /// The average of TotalPrice per litre over the vehicle's fuel rows, or the contract
            /// price when no litres were bought. The listing methods replace a zero here with the
            /// lowest non-zero price among the other vehicles in the same run.
            /// </summary>
            public decimal BirimFiyat { get; set; }
            /// <summary>
            /// Litres the vehicle is entitled to for its kilometres. For example, FuelRatio 0.3 and
            /// TotalKM 1000 give 300.
            /// </summary>
            public decimal HakedisLitresi { get { return FuelRatio * TotalKM; } }
            public decimal YakitLitresi { get; set; }
            /// <summary>
            /// Positive when the entitlement is larger than the litres actually bought, negative
            /// when more was bought than allowed.
            /// </summary>
            public decimal LitreFarki { get { return HakedisLitresi - YakitLitresi; } }
            /// <summary>
            /// The price side depends on the sign of LitreFarki. Entitlement 300 with 280 bought
            /// gives +20 litres times BirimFiyat. With 320 bought it gives -20 times
            /// IskontosuzBirimFiyat, which is a negative amount. A difference of exactly zero takes
            /// the else branch and yields zero.
            /// </summary>
            public decimal HakedisTL
            {
                get
                {
                    if (LitreFarki > 0)
                        return LitreFarki * BirimFiyat;
                    else
                        return LitreFarki * IskontosuzBirimFiyat;
                }
            }
            /// <summary>
            /// Set from the contract's HGS. ListeleV2 overwrites it with the sum of HGSDagilimi
            /// whenever the plate has HGS invoice rows, but only after the per-trip HGS shares have
            /// already been split from the contract value.
            /// </summary>
            public decimal HGS { get; set; }
            /// <summary>
            /// Recomputed on each read as the sum of the service-fee allocation lines, so it stays
            /// zero when ListeleLokal built the object.
            /// </summary>
            public decimal HGSHizmetBedeli { get { return HGSHizmetBedeliDagilimi.Sum(x => x.TotalPrice); } }
            /// <summary>
            /// Sum of the AdBlueDagilimi allocation lines. Each line's TotalPrice is its Quantity
            /// times UnitPrice.
            /// </summary>
            public decimal Adblue { get { return AdBlueDagilimi.Sum(x => x.TotalPrice); } }
            public decimal DenetimPrimi { get; set; }
            /// <summary>
            /// Chooses how HGS is booked. UpsertLokal sends HGS lines to account 27 when it is
            /// true. UpsertLokalV2 skips the per-trip HGS line when it is true and posts the
            /// HGSDagilimi lines instead. ListeleLokal copies it from the contract; ListeleV2 sets
            /// it only when HGS invoice rows were allocated.
            /// </summary>
            public bool HGSBizden { get; set; } = false;
            public decimal AylikKira { get; set; }
            public decimal AylikSurucu { get; set; }
            /// <summary>
            /// Prorates the monthly amount over a fixed 30-day month. For example, AylikKira 45000
            /// and CalismaGunu 22 give 1500 per day times 22, which is 33000. Nothing caps
            /// CalismaGunu, so values above 30 give more than the monthly amount.
            /// </summary>
            public decimal Kira
            {
                get
                {
                    decimal bedel = 0;
                    var birgunlukfiyat = AylikKira / 30;
                    bedel = birgunlukfiyat * CalismaGunu;
                    return bedel;

                }
            }

            /// <summary>
            /// Uses the same 30-day proration as Kira, applied to AylikSurucu. For example, 30000
            /// over 30 days is 1000 per day, so 15 working days give 15000.
            /// </summary>
            public decimal Surucu
            {
                get
                {
                    decimal bedel = 0;
                    var birgunlukfiyat = AylikSurucu / 30;
                    bedel = birgunlukfiyat * CalismaGunu;
                    return bedel;

                }
            }
            /// <summary>
            /// Copied from the contract, or zero when the vehicle has no contract. Zero makes both
            /// Kira and Surucu zero.
            /// </summary>
            public int CalismaGunu { get; set; }
            /// <summary>
            /// This vehicle's trips in ascending TMSDespatchId order. The last entry absorbs the
            /// rounding remainder of every split.
            /// </summary>
            public List<TMSDespath> TMSDespathes { get; set; }
            /// <summary>
            /// Fuel invoice lines spread over trips by ListeleV2, one per invoice and trip, each
            /// with its own supplier account and invoice number for UpsertLokalV2.
            /// </summary>
            public List<Akaryakit> AkaryakitDagilimi { get; set; }
            public List<Akaryakit> AdBlueDagilimi { get; set; }
            /// <summary>
            /// HGS invoice lines from result set 4, spread over trips with Quantity 1 and the money
            /// share held in UnitPrice.
            /// </summary>
            public List<Akaryakit> HGSDagilimi { get; set; }
            public List<Akaryakit> HGSHizmetBedeliDagilimi { get; set; }
        }
        /// <summary>
        /// One trip row from result set 0 of reelsp_308_GetAll. The listing methods fill the
        /// kilometre and account fields from that row, then overwrite the money and litre fields
        /// with the vehicle's split shares.
        /// </summary>
        public class TMSDespath
        {
            public int VehicleId { get; set; }
            public string PlateNumber { get; set; }
            public int InvoiceCurrentAccountId { get; set; }
            public string InvoiceCurrentAccount { get; set; }
            public int TMSDespatchId { get; set; }
            public int StartingKM { get; set; }
            public int FinishKM { get; set; }
            public int FreeTimeKM { get; set; }
            /// <summary>
            /// The odometer distance of the trip. Starting 1000 and finish 1350 give 350.
            /// </summary>
            public int DespatchKM { get { return FinishKM - StartingKM; } }
            public int TotalInterruptingKM { get; set; }
            /// <summary>
            /// The kilometres the splits weigh each trip by. With DespatchKM 350, FreeTimeKM 50 and
            /// TotalInterruptingKM 20, the result is 380.
            /// </summary>
            public int TotalKM { get { return DespatchKM + FreeTimeKM - TotalInterruptingKM; } }
            public decimal Kira { get; set; }
            public decimal Surucu { get; set; }
            /// <summary>
            /// This trip's share of the vehicle's HakedisTL. Its sign later decides the LineType of
            /// the booked row, and its absolute value becomes the amount.
            /// </summary>
            public decimal HakedisFarki { get; set; }
            public decimal YakitLitre { get; set; }
            /// <summary>
            /// Always YakitLitre times the vehicle's BirimFiyat. It is recomputed whenever the
            /// listing methods change BirimFiyat.
            /// </summary>
            public decimal YakitTutar { get; set; }
            public decimal HGS { get; set; }
            public decimal DenetimPrimi { get; set; }
            public string VehicleWorkingTypeName { get; set; }
            public string VehicleTypeName { get; set; }
        }
        /// <summary>
        /// Contract terms from result set 1. The listing methods take the first row whose VehicleId
        /// matches, and other rows for the same vehicle are ignored.
        /// </summary>
        public class Contract
        {
            public int VehicleId { get; set; }
            public decimal YakitOrani { get; set; }
            public decimal Kira { get; set; }
            public decimal Surucu { get; set; }
            public int CalismaGunu { get; set; }
            public decimal DenetimPrimi { get; set; }
            public decimal HGS { get; set; }
            public bool HGSBizden { get; set; }
            /// <summary>
            /// Used as both BirimFiyat and IskontosuzBirimFiyat when the vehicle bought no fuel in
            /// the period. Tools.getdeci wraps it where it is read.
            /// </summary>
            public decimal AkaryakitBirimFiyat { get; set; }
        }
        /// <summary>
        /// The shared row shape for result sets 2 through 5: fuel purchases, AdBlue, HGS and the
        /// service-fee rows. Rows are matched to a vehicle by PlateNumber, not VehicleId, and
        /// grouped into invoices by InvoiceNo, InvoiceDate and TaxNumber.
        /// </summary>
        public class FuelPurchase
        {
            public string PlateNumber { get; set; }
            public DateTime TransactionDate { get; set; }
            public decimal Quantity { get; set; }
            public decimal TotalPrice { get; set; }
            /// <summary>
            /// Read only to build the per-litre IskontosuzBirimFiyat average; the allocation lines
            /// use TotalPrice.
            /// </summary>
            public decimal TotalPriceWithOutDiscount { get; set; }
            public string TaxNumber { get; set; }
            public int CurrentAccountId { get; set; }
            public string InvoiceNo { get; set; }
            public DateTime InvoiceDate { get; set; }
            /// <summary>
            /// Part of the grouping key for HGS and service-fee rows, so one invoice carrying two
            /// VAT rates is split as two separate groups.
            /// </summary>
            public decimal VatRate { get; set; }
        }

        /// <summary>
        /// One allocation line tying part of a purchase invoice to one trip. For fuel and AdBlue,
        /// Quantity holds litres and UnitPrice holds the invoice's average price. For HGS and the
        /// service fee, Quantity is 1 and UnitPrice holds the money share.
        /// </summary>
        public class Akaryakit
        {
            public int CurrentAccountId { get; set; }
            public string TaxNumber { get; set; }
            public string InvoiceNo { get; set; }
            public DateTime InvoiceDate { get; set; }
            public int TMSDespatchId { get; set; }
            public decimal Quantity { get; set; }
            public decimal UnitPrice { get; set; }
            /// <summary>
            /// Derived each time it is read, never stored. For example, 29.97 litres at 40 give
            /// 1198.80.
            /// </summary>
            public decimal TotalPrice { get { return Quantity * UnitPrice; } }
            public decimal VatRate { get; set; }
        }
        /// <summary>
        /// Passes the two session objects to BaseModel, which exposes them as o and session to
        /// every method here.
        /// </summary>
        public mdl_308(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session) { }
        public class ListParameterDto
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            /// <summary>
            /// Joined into one comma-separated string by Tools.ListIntToString and sent to the
            /// procedure as a single parameter.
            /// </summary>
            public List<int> VehicleWorkingTypes { get; set; }
        }
        /// <summary>
        /// Entry point for the listing. It returns the same DefaultReturn shape whether the work
        /// runs in this process or behind the remote API.
        /// </summary>
        public DefaultReturn Listele(ListParameterDto parameter)
        {
            var c = new DefaultReturn();
            // When the session flag is set, the calculation runs against the database from this
            // process; otherwise the same parameter goes to the api_308 Listele endpoint.
            if (Tools.getbool(o.session.localdencalis))
                c = ListeleLokal(parameter);
            else
            {
                List<string> obj = new List<string>();
                // The remote endpoint takes its arguments as a list of strings, so the DTO is sent
                // as its JSON text in the first slot.
                obj.Add(Tools.tojson(parameter));
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_308/Listele", obj, session, this.GetType().Name);
            }

            return c;
        }
        /// <summary>
        /// Computes every vehicle's settlement and returns it as JSON in c.Sonuc, with Basarili
        /// set. Any exception inside the try turns into Basarili false and the exception text in
        /// Sonuc, so callers must check Basarili before parsing Sonuc. Nothing is written to the
        /// database.
        /// </summary>
        public DefaultReturn ListeleLokal(ListParameterDto parameter)
        {
            var c = new DefaultReturn();
            // Runs before the try, so an exception from this conversion is not turned into a
            // failed DefaultReturn.
            var txtWorkingTypes = Tools.ListIntToString(parameter.VehicleWorkingTypes, ",");
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    // Switches the connection to the ERP database named in the session, where the
                    // procedure and the tables live.
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    // A timeout of zero makes ADO.NET wait for the procedure without limit.
                    cm.CommandTimeout = 0;
                    cm.CommandText = "EXEC reelsp_308_GetAll @StartDate,@EndDate,@VehicleWorkingTypes";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                    cm.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                    cm.Parameters.AddWithValue("@VehicleWorkingTypes", txtWorkingTypes);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataSet ds = new DataSet();
                    // Fill loads every result set in order, so Tables[0], Tables[1] and Tables[2]
                    // must be the trips, the contracts and the fuel purchases in that order.
                    da.Fill(ds);
                    // Round-tripping the DataTable through JSON maps columns onto properties by
                    // name. Columns with no matching property are dropped, and properties with no
                    // matching column keep their defaults.
                    var alldespathes = JsonConvert.DeserializeObject<List<TMSDespath>>(Tools.tojson(ds.Tables[0]));
                    var allcontracts = JsonConvert.DeserializeObject<List<Contract>>(Tools.tojson(ds.Tables[1]));
                    var allfuelpurchaches = JsonConvert.DeserializeObject<List<FuelPurchase>>(Tools.tojson(ds.Tables[2]));
                    List<Data> ldata = new List<Data>();
                    // One pass per VehicleId and PlateNumber pair, in plate order, which is also
                    // the order of the returned list.
                    foreach (var item in alldespathes.GroupBy(x => new { x.VehicleId, x.PlateNumber }).OrderBy(x => x.Key.PlateNumber))
                    {
                        // Trips are selected by VehicleId alone and sorted by TMSDespatchId, so
                        // the last trip in this list is the one with the highest id and takes
                        // every remainder.
                        var despathes = alldespathes.Where(x => x.VehicleId == item.Key.VehicleId).OrderBy(x => x.TMSDespatchId).ToList();
                        // Fuel rows belong to the vehicle through PlateNumber, not VehicleId.
                        var fuelpurchases = allfuelpurchaches.Where(x => x.PlateNumber == item.Key.PlateNumber).OrderBy(x => x.TransactionDate).ToList();
                        var contract = allcontracts.Find(x => x.VehicleId == item.Key.VehicleId);
                        // A vehicle with no contract row continues with a blank Contract, so all
                        // its ratios and monthly amounts are zero.
                        if (contract == null) contract = new Contract();
                        var totallitre = fuelpurchases.Sum(x => x.Quantity);
                        decimal tutar = 0;
                        decimal icinvatbirim = 0;
                        // This is a weighted average over every fuel row. For example, 100 L for
                        // 4000 plus 50 L for 2100 gives 6100 / 150, about 40.67 per litre.
                        if (totallitre > 0)
                        {
                            tutar = fuelpurchases.Sum(x => x.TotalPrice) / totallitre;
                            icinvatbirim = fuelpurchases.Sum(x => x.TotalPriceWithOutDiscount) / totallitre;
                        }
                        else if (totallitre == 0)
                        {
                            tutar = Tools.getdeci(contract.AkaryakitBirimFiyat);
                            icinvatbirim = Tools.getdeci(contract.AkaryakitBirimFiyat);
                        }
                        Data data = new Data();
                        data.VehicleId = item.Key.VehicleId;
                        data.PlateNumber = item.Key.PlateNumber;
                        // The group came from these trips, so the list is never empty. The invoice
                        // account is taken from the trip with the lowest TMSDespatchId.
                        data.InvoiceCurrentAccount = despathes.First().InvoiceCurrentAccount;
                        data.InvoiceCurrentAccountId = despathes.First().InvoiceCurrentAccountId;
                        data.TotalKM = despathes.Sum(x => x.TotalKM);
                        data.BirimFiyat = tutar;
                        data.IskontosuzBirimFiyat = icinvatbirim;
                        data.YakitLitresi = totallitre;
                        // Copies the contract terms. For a vehicle with no contract these are the
                        // zero defaults of the blank Contract created earlier.
                        if (contract != null)
                        {
                            data.FuelRatio = contract.YakitOrani;
                            data.AylikKira = contract.Kira;
                            data.AylikSurucu = contract.Surucu;
                            data.CalismaGunu = contract.CalismaGunu;
                            data.HGS = Tools.getdeci(contract.HGS);
                            data.DenetimPrimi = Tools.getdeci(contract.DenetimPrimi);
                            data.HGSBizden = Tools.getbool(contract.HGSBizden);
                        }
                        data.TMSDespathes = new List<TMSDespath>();
                        decimal kira = data.Kira;
                        int sefersayisi = despathes.Count;
                        // The split rule used for every amount here: each trip but the last gets
                        // the two-decimal share, and the last gets what is left. For example, Kira
                        // 1000 over 3 trips gives 333.33, 333.33 and 1000 - 666.66 = 333.34.
                        decimal aylikkiratutarkdv = Math.Round(kira / sefersayisi, 2);
                        decimal ilkkira = kira - aylikkiratutarkdv * (sefersayisi - 1);
                        decimal surucu = data.Surucu;
                        // Surucu is split the same way as Kira. A single trip gets the whole
                        // amount, because sefersayisi - 1 is zero.
                        decimal aylikavanstutarkdv = Math.Round(surucu / sefersayisi, 2);
                        decimal ilksurucu = surucu - aylikavanstutarkdv * (sefersayisi - 1);
                        // Rounded once here so that the trip shares and the remainder add up to
                        // this two-decimal total.
                        decimal hakedistl = Math.Round(data.HakedisTL, 2);
                        // The per-kilometre factor for HakedisFarki, obtained from Tools.Bolme
                        // with TotalKM. It is applied unrounded to each trip's TotalKM.
                        decimal hakedisbirimfiyat = Tools.Bolme(hakedistl, data.TotalKM);
                        // The per-kilometre litre factor. It uses the actual litres bought, not
                        // the entitled litres.
                        decimal yakitbirimfiyat = Tools.Bolme(totallitre, data.TotalKM);
                        decimal denetimprimi = Tools.getdeci(data.DenetimPrimi);
                        // DenetimPrimi is split evenly by trip count like Kira, not by kilometres.
                        decimal denetimprimieach = Math.Round(denetimprimi / sefersayisi, 2);
                        decimal denetimilk = denetimprimi - denetimprimieach * (sefersayisi - 1);
                        // HGS, unlike Kira and DenetimPrimi, is weighted by kilometres through
                        // this factor.
                        decimal hgs = Tools.Bolme(data.HGS, data.TotalKM);
                        for (int i = 0; i < despathes.Count; i++)
                        {
                            // The last trip takes each total minus what the list already holds.
                            // The sums run over the whole list, so the earlier trips' shares,
                            // which were set in earlier iterations, are counted.
                            if (despathes.Count == i + 1)
                            {
                                var toplamhakedisfarki = despathes.Sum(x => x.HakedisFarki);
                                var toplamyakitlitre = despathes.Sum(x => x.YakitLitre);
                                despathes[i].Kira = ilkkira;
                                despathes[i].Surucu = ilksurucu;
                                // For example, hakedistl 500.00 with earlier shares 166.67 and
                                // 233.33 leaves 100.00 for the last trip, whatever the last trip's
                                // own kilometres are.
                                despathes[i].HakedisFarki = hakedistl - toplamhakedisfarki;
                                despathes[i].YakitLitre = totallitre - toplamyakitlitre;
                                // Tools.getdeci wraps data.HGS here, and the sum covers the HGS
                                // shares given to the earlier trips.
                                despathes[i].HGS = Tools.getdeci(data.HGS) - despathes.Sum(x => x.HGS);
                                despathes[i].DenetimPrimi = denetimilk;
                            }
                            else
                            {
                                despathes[i].Kira = aylikkiratutarkdv;
                                despathes[i].Surucu = aylikavanstutarkdv;
                                // Each earlier trip's share is rounded to two decimals, which is
                                // why the last trip needs a remainder instead of its own product.
                                despathes[i].HakedisFarki = Math.Round(hakedisbirimfiyat * despathes[i].TotalKM, 2);
                                despathes[i].YakitLitre = Math.Round(yakitbirimfiyat * despathes[i].TotalKM, 2);
                                despathes[i].HGS = Math.Round(hgs * despathes[i].TotalKM, 2);
                                despathes[i].DenetimPrimi = denetimprimieach;
                            }
                            // Runs for every trip, the last included, and prices each trip's
                            // litres at the vehicle's average price.
                            despathes[i].YakitTutar = despathes[i].YakitLitre * data.BirimFiyat;
                        }
                        data.SeferSayisi = sefersayisi;
                        data.TMSDespathes = despathes;
                        ldata.Add(data);
                    }
                    decimal birimfiyatmin = 0;
                    try
                    {
                        // The lowest positive price across all vehicles in this run. Min throws on
                        // an empty sequence, and the empty catch keeps birimfiyatmin at zero in
                        // that case, so vehicles without a price stay at zero.
                        birimfiyatmin = Tools.getdeci(ldata.Where(x => x.BirimFiyat > 0).Min(x => x.BirimFiyat));
                    }
                    catch { }
                    // Only vehicles whose price is still zero are revisited. Their Kira, Surucu,
                    // DenetimPrimi and HGS shares stay as they were; only HakedisFarki, YakitLitre
                    // and YakitTutar are recomputed.
                    foreach (var data in ldata.Where(x => x.BirimFiyat == 0))
                    {
                        data.BirimFiyat = birimfiyatmin;
                        // HakedisTL is read again because BirimFiyat just changed. The value only
                        // differs when LitreFarki is positive, since the negative branch uses
                        // IskontosuzBirimFiyat, which is left unchanged.
                        decimal hakedistl = Math.Round(data.HakedisTL, 2);
                        // Unlike the first pass, the factors here are rounded to two decimals
                        // before being multiplied by each trip's kilometres.
                        decimal hakedisbirimfiyat = Math.Round(Tools.Bolme(hakedistl, data.TotalKM), 2);
                        decimal yakitbirimfiyat = Math.Round(Tools.Bolme(data.YakitLitresi, data.TotalKM), 2);
                        for (int i = 0; i < data.TMSDespathes.Count; i++)
                        {
                            if (data.TMSDespathes.Count == i + 1)
                            {
                                // The last trip again takes the remainder, and the sums include
                                // the earlier trips' values that were just rewritten in this loop.
                                var toplamhakedisfarki = data.TMSDespathes.Sum(x => x.HakedisFarki);
                                var toplamyakitlitre = data.TMSDespathes.Sum(x => x.YakitLitre);
                                data.TMSDespathes[i].HakedisFarki = hakedistl - toplamhakedisfarki;
                                data.TMSDespathes[i].YakitLitre = data.YakitLitresi - toplamyakitlitre;
                            }
                            else
                            {
                                data.TMSDespathes[i].HakedisFarki = hakedisbirimfiyat * data.TMSDespathes[i].TotalKM;
                                data.TMSDespathes[i].YakitLitre = yakitbirimfiyat * data.TMSDespathes[i].TotalKM;
                            }
                            data.TMSDespathes[i].YakitTutar = data.TMSDespathes[i].YakitLitre * data.BirimFiyat;
                        }
                    }
                    // The whole vehicle list is returned as JSON, computed properties included,
                    // for the caller to show and later pass back to Upsert.
                    c.Sonuc = Tools.tojson(ldata);
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
        /// <summary>
        /// Computes the same per-vehicle split as ListeleLokal and additionally spreads each
        /// purchase invoice from result sets 2 to 5 over the trips, filling the four allocation
        /// lists that UpsertLokalV2 books. It also copies the working type and vehicle type names.
        /// It never reads HGSBizden from the contract; it derives that flag from the HGS invoice
        /// rows instead.
        /// </summary>
        public DefaultReturn ListeleV2(ListParameterDto parameter)
        {
            var c = new DefaultReturn();
            var txtWorkingTypes = Tools.ListIntToString(parameter.VehicleWorkingTypes, ",");
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;
                    cm.CommandText = "EXEC reelsp_308_GetAll @StartDate,@EndDate,@VehicleWorkingTypes";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                    cm.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                    cm.Parameters.AddWithValue("@VehicleWorkingTypes", txtWorkingTypes);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    var alldespathes = JsonConvert.DeserializeObject<List<TMSDespath>>(Tools.tojson(ds.Tables[0]));
                    var allcontracts = JsonConvert.DeserializeObject<List<Contract>>(Tools.tojson(ds.Tables[1]));
                    var allfuelpurchaches = JsonConvert.DeserializeObject<List<FuelPurchase>>(Tools.tojson(ds.Tables[2]));
                    // The extra result sets are read in reverse position: Tables[3] feeds
                    // AdBlueDagilimi, Tables[4] feeds HGSDagilimi, and Tables[5] feeds
                    // HGSHizmetBedeliDagilimi. The procedure has to return at least six tables, or
                    // indexing throws and the call returns Basarili false.
                    var erpfuelpurchases = JsonConvert.DeserializeObject<List<FuelPurchase>>(Tools.tojson(ds.Tables[5]));
                    var erphgspurchases = JsonConvert.DeserializeObject<List<FuelPurchase>>(Tools.tojson(ds.Tables[4]));
                    var erpadbluepurchases = JsonConvert.DeserializeObject<List<FuelPurchase>>(Tools.tojson(ds.Tables[3]));
                    List<Data> ldata = new List<Data>();
                    foreach (var item in alldespathes.GroupBy(x => new { x.VehicleId, x.PlateNumber }).OrderBy(x => x.Key.PlateNumber))
                    {
                        var despathes = alldespathes.Where(x => x.VehicleId == item.Key.VehicleId).OrderBy(x => x.TMSDespatchId).ToList();
                        var fuelpurchases = allfuelpurchaches.Where(x => x.PlateNumber == item.Key.PlateNumber).OrderBy(x => x.TransactionDate).ToList();
                        var contract = allcontracts.Find(x => x.VehicleId == item.Key.VehicleId);
                        if (contract == null) contract = new Contract();
                        var totallitre = fuelpurchases.Sum(x => x.Quantity);
                        decimal tutar = 0;
                        decimal icinvatbirim = 0;
                        if (totallitre > 0)
                        {
                            tutar = fuelpurchases.Sum(x => x.TotalPrice) / totallitre;
                            icinvatbirim = fuelpurchases.Sum(x => x.TotalPriceWithOutDiscount) / totallitre;
                        }
                        else if (totallitre == 0)
                        {
                            tutar = Tools.getdeci(contract.AkaryakitBirimFiyat);
                            icinvatbirim = Tools.getdeci(contract.AkaryakitBirimFiyat);
                        }
                        Data data = new Data();
                        data.VehicleId = item.Key.VehicleId;
                        data.PlateNumber = item.Key.PlateNumber;
                        // The type names are taken from the trip with the lowest TMSDespatchId.
                        data.VehicleWorkingTypeName = despathes.First().VehicleWorkingTypeName;
                        data.VehicleTypeName = despathes.First().VehicleTypeName;
                        data.InvoiceCurrentAccount = despathes.First().InvoiceCurrentAccount;
                        data.InvoiceCurrentAccountId = despathes.First().InvoiceCurrentAccountId;
                        data.TotalKM = despathes.Sum(x => x.TotalKM);
                        data.BirimFiyat = tutar;
                        data.IskontosuzBirimFiyat = icinvatbirim;
                        data.YakitLitresi = totallitre;
                        // Unlike ListeleLokal, HGSBizden is not copied here. It stays false unless
                        // HGS invoice rows are allocated further down.
                        if (contract != null)
                        {
                            data.FuelRatio = contract.YakitOrani;
                            data.AylikKira = contract.Kira;
                            data.AylikSurucu = contract.Surucu;
                            data.CalismaGunu = contract.CalismaGunu;
                            data.HGS = Tools.getdeci(contract.HGS);
                            data.DenetimPrimi = Tools.getdeci(contract.DenetimPrimi);
                        }
                        data.TMSDespathes = new List<TMSDespath>();
                        decimal kira = data.Kira;
                        int sefersayisi = despathes.Count;
                        decimal aylikkiratutarkdv = Math.Round(kira / sefersayisi, 2);
                        decimal ilkkira = kira - aylikkiratutarkdv * (sefersayisi - 1);
                        decimal surucu = data.Surucu;
                        decimal aylikavanstutarkdv = Math.Round(surucu / sefersayisi, 2);
                        decimal ilksurucu = surucu - aylikavanstutarkdv * (sefersayisi - 1);
                        decimal hakedistl = Math.Round(data.HakedisTL, 2);
                        decimal hakedisbirimfiyat = Tools.Bolme(hakedistl, data.TotalKM);
                        decimal yakitbirimfiyat = Tools.Bolme(totallitre, data.TotalKM);
                        decimal denetimprimi = Tools.getdeci(data.DenetimPrimi);
                        decimal denetimprimieach = Math.Round(denetimprimi / sefersayisi, 2);
                        decimal denetimilk = denetimprimi - denetimprimieach * (sefersayisi - 1);
                        decimal hgs = Tools.Bolme(data.HGS, data.TotalKM);
                        for (int i = 0; i < despathes.Count; i++)
                        {
                            if (despathes.Count == i + 1)
                            {
                                var toplamhakedisfarki = despathes.Sum(x => x.HakedisFarki);
                                var toplamyakitlitre = despathes.Sum(x => x.YakitLitre);
                                despathes[i].Kira = ilkkira;
                                despathes[i].Surucu = ilksurucu;
                                despathes[i].HakedisFarki = hakedistl - toplamhakedisfarki;
                                despathes[i].YakitLitre = totallitre - toplamyakitlitre;
                                despathes[i].HGS = Tools.getdeci(data.HGS) - despathes.Sum(x => x.HGS);
                                despathes[i].DenetimPrimi = denetimilk;
                            }
                            else
                            {
                                despathes[i].Kira = aylikkiratutarkdv;
                                despathes[i].Surucu = aylikavanstutarkdv;
                                despathes[i].HakedisFarki = Math.Round(hakedisbirimfiyat * despathes[i].TotalKM, 2);
                                despathes[i].YakitLitre = Math.Round(yakitbirimfiyat * despathes[i].TotalKM, 2);
                                despathes[i].HGS = Math.Round(hgs * despathes[i].TotalKM, 2);
                                despathes[i].DenetimPrimi = denetimprimieach;
                            }
                            despathes[i].YakitTutar = despathes[i].YakitLitre * data.BirimFiyat;
                        }
                        data.SeferSayisi = sefersayisi;
                        data.TMSDespathes = despathes;
                        // Splits each fuel invoice over the trips by kilometres, so every trip
                        // gets a line per invoice with that invoice's average unit price.
                        List<Akaryakit> ldagilimyakit = new List<Akaryakit>();
                        // Invoices are keyed by InvoiceNo, InvoiceDate and TaxNumber and handled
                        // oldest first. The plate filter repeats the filter already applied to
                        // fuelpurchases.
                        foreach (var yakit in fuelpurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).GroupBy(x => new { x.InvoiceNo, x.InvoiceDate, x.TaxNumber }).OrderBy(x => x.Key.InvoiceDate))
                        {
                            decimal yakittl = yakit.Sum(x => x.Quantity);
                            decimal yakitbirimfiyat2 = 0;
                            // An invoice with zero litres gets unit price zero, and UpsertLokalV2
                            // skips lines with a zero UnitPrice.
                            if (yakittl > 0)
                            {
                                yakitbirimfiyat2 = yakit.Sum(x => x.TotalPrice) / yakittl;
                            }
                            // The per-kilometre litre factor for this one invoice, from
                            // Tools.Bolme with the vehicle's TotalKM.
                            decimal yakitlitreakm = Tools.Bolme(yakittl, data.TotalKM);
                            for (int i = 0; i < despathes.Count; i++)
                            {
                                if (despathes.Count == i + 1)
                                {
                                    // Only lines of the current invoice key count here, so the
                                    // last trip receives the invoice's litres minus the earlier
                                    // trips' rounded shares. For example, 100 L with earlier
                                    // shares 29.97 and 40.02 leaves 30.01.
                                    decimal toplam = ldagilimyakit.Where(x => x.InvoiceNo == yakit.Key.InvoiceNo && x.InvoiceDate == yakit.Key.InvoiceDate && x.TaxNumber == yakit.Key.TaxNumber).Sum(x => x.Quantity);
                                    Akaryakit fuel = new Akaryakit();
                                    fuel.InvoiceNo = yakit.Key.InvoiceNo;
                                    fuel.InvoiceDate = yakit.Key.InvoiceDate;
                                    fuel.TaxNumber = yakit.Key.TaxNumber;
                                    // Every line takes the supplier account of the plate's first
                                    // fuel row in the unfiltered list, not an account tied to this
                                    // particular invoice.
                                    fuel.CurrentAccountId = allfuelpurchaches.Where(x => x.PlateNumber == item.Key.PlateNumber).First().CurrentAccountId;
                                    fuel.TMSDespatchId = despathes[i].TMSDespatchId;
                                    fuel.Quantity = yakittl - toplam;
                                    fuel.UnitPrice = yakitbirimfiyat2;
                                    ldagilimyakit.Add(fuel);
                                }
                                else
                                {
                                    Akaryakit fuel = new Akaryakit();
                                    fuel.InvoiceNo = yakit.Key.InvoiceNo;
                                    fuel.InvoiceDate = yakit.Key.InvoiceDate;
                                    fuel.TaxNumber = yakit.Key.TaxNumber;
                                    fuel.TMSDespatchId = despathes[i].TMSDespatchId;
                                    // Rounded to two decimals per trip; only the last trip's line
                                    // corrects the invoice total.
                                    fuel.Quantity = Math.Round(yakitlitreakm * despathes[i].TotalKM, 2);
                                    fuel.UnitPrice = yakitbirimfiyat2;
                                    fuel.CurrentAccountId = allfuelpurchaches.Where(x => x.PlateNumber == item.Key.PlateNumber).First().CurrentAccountId;
                                    ldagilimyakit.Add(fuel);
                                }
                            }
                        }
                        data.AkaryakitDagilimi = ldagilimyakit;
                        // Repeats the fuel split for the rows of Tables[3], with litres and the
                        // average price per invoice.
                        List<Akaryakit> ldagilimadblue = new List<Akaryakit>();
                        foreach (var yakit in erpadbluepurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).GroupBy(x => new { x.InvoiceNo, x.InvoiceDate, x.TaxNumber }).OrderBy(x => x.Key.InvoiceDate))
                        {
                            decimal yakittl = yakit.Sum(x => x.Quantity);
                            decimal yakitbirimfiyat2 = 0;
                            if (yakittl > 0)
                            {
                                yakitbirimfiyat2 = yakit.Sum(x => x.TotalPrice) / yakittl;
                            }
                            decimal yakitlitreakm = Tools.Bolme(yakittl, data.TotalKM);
                            for (int i = 0; i < despathes.Count; i++)
                            {
                                if (despathes.Count == i + 1)
                                {
                                    decimal toplam = ldagilimadblue.Where(x => x.InvoiceNo == yakit.Key.InvoiceNo && x.InvoiceDate == yakit.Key.InvoiceDate && x.TaxNumber == yakit.Key.TaxNumber).Sum(x => x.Quantity);
                                    Akaryakit fuel = new Akaryakit();
                                    fuel.InvoiceNo = yakit.Key.InvoiceNo;
                                    fuel.InvoiceDate = yakit.Key.InvoiceDate;
                                    fuel.TaxNumber = yakit.Key.TaxNumber;
                                    // The account comes from the plate's first row in the
                                    // Tables[3] list.
                                    fuel.CurrentAccountId = erpadbluepurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).First().CurrentAccountId;
                                    fuel.TMSDespatchId = despathes[i].TMSDespatchId;
                                    fuel.Quantity = yakittl - toplam;
                                    fuel.UnitPrice = yakitbirimfiyat2;
                                    ldagilimadblue.Add(fuel);
                                }
                                else
                                {
                                    Akaryakit fuel = new Akaryakit();
                                    fuel.InvoiceNo = yakit.Key.InvoiceNo;
                                    fuel.InvoiceDate = yakit.Key.InvoiceDate;
                                    fuel.TaxNumber = yakit.Key.TaxNumber;
                                    fuel.TMSDespatchId = despathes[i].TMSDespatchId;
                                    fuel.Quantity = Math.Round(yakitlitreakm * despathes[i].TotalKM, 2);
                                    fuel.UnitPrice = yakitbirimfiyat2;
                                    fuel.CurrentAccountId = erpadbluepurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).First().CurrentAccountId;
                                    ldagilimadblue.Add(fuel);
                                }
                            }
                        }
                        data.AdBlueDagilimi = ldagilimadblue;
                        // HGS invoices are split by money, not litres: each line carries Quantity
                        // 1 and its share of the invoice amount in UnitPrice.
                        List<Akaryakit> ldagilimhgs = new List<Akaryakit>();
                        // VatRate is part of the key here, so parts of one invoice with different
                        // VAT rates are spread separately and keep their own rate.
                        foreach (var yakit in erphgspurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).GroupBy(x => new { x.InvoiceNo, x.InvoiceDate, x.TaxNumber, x.VatRate }).OrderBy(x => x.Key.InvoiceDate))
                        {
                            // Sums the invoice amount rather than a quantity, and spreads it per
                            // kilometre like the litres.
                            decimal yakittl = yakit.Sum(x => x.TotalPrice);
                            decimal yakitlitreakm = Tools.Bolme(yakittl, data.TotalKM);

                            for (int i = 0; i < despathes.Count; i++)
                            {
                                if (despathes.Count == i + 1)
                                {
                                    // The remainder only counts lines of the same invoice and VAT
                                    // rate, so the last trip's lines restore the exact amount for
                                    // each group.
                                    decimal toplam = ldagilimhgs.Where(x => x.InvoiceNo == yakit.Key.InvoiceNo && x.InvoiceDate == yakit.Key.InvoiceDate && x.TaxNumber == yakit.Key.TaxNumber && x.VatRate == yakit.Key.VatRate).Sum(x => x.TotalPrice);
                                    Akaryakit fuel = new Akaryakit();
                                    fuel.InvoiceNo = yakit.Key.InvoiceNo;
                                    fuel.InvoiceDate = yakit.Key.InvoiceDate;
                                    fuel.TaxNumber = yakit.Key.TaxNumber;
                                    fuel.CurrentAccountId = erphgspurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).First().CurrentAccountId;
                                    fuel.TMSDespatchId = despathes[i].TMSDespatchId;
                                    fuel.Quantity = 1;
                                    // Because Quantity is 1, TotalPrice equals this remainder. If
                                    // the earlier rounded shares exceed the total it can be
                                    // negative, and UpsertLokalV2 then skips the line.
                                    fuel.UnitPrice = yakit.Sum(x => x.TotalPrice) - toplam;
                                    fuel.VatRate = yakit.Key.VatRate;
                                    ldagilimhgs.Add(fuel);
                                }
                                else
                                {
                                    Akaryakit fuel = new Akaryakit();
                                    fuel.InvoiceNo = yakit.Key.InvoiceNo;
                                    fuel.InvoiceDate = yakit.Key.InvoiceDate;
                                    fuel.TaxNumber = yakit.Key.TaxNumber;
                                    fuel.TMSDespatchId = despathes[i].TMSDespatchId;
                                    fuel.Quantity = 1;
                                    fuel.UnitPrice = Math.Round(yakitlitreakm * despathes[i].TotalKM, 2);
                                    fuel.CurrentAccountId = erphgspurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).First().CurrentAccountId;
                                    fuel.VatRate = yakit.Key.VatRate;
                                    ldagilimhgs.Add(fuel);
                                }
                            }
                        }
                        data.HGSDagilimi = ldagilimhgs;
                        // HGS invoice rows for the plate override the contract: HGSBizden becomes
                        // true and HGS becomes their allocated total. The trips' HGS shares were
                        // split from the contract value earlier and are not recomputed here.
                        if (ldagilimhgs.Count > 0)
                        {

                            data.HGSBizden = true;
                            data.HGS = ldagilimhgs.Sum(x => x.TotalPrice);
                        }

                        // The Tables[5] rows are spread with the same money-per-kilometre rule as
                        // HGS and become the lines that the HGSHizmetBedeli property sums.
                        List<Akaryakit> ldagilimhgshizmetbedeli = new List<Akaryakit>();
                        foreach (var yakit in erpfuelpurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).GroupBy(x => new { x.InvoiceNo, x.InvoiceDate, x.TaxNumber, x.VatRate }).OrderBy(x => x.Key.InvoiceDate))
                        {
                            decimal yakittl = yakit.Sum(x => x.TotalPrice);
                            decimal yakitlitreakm = Tools.Bolme(yakittl, data.TotalKM);

                            for (int i = 0; i < despathes.Count; i++)
                            {
                                if (despathes.Count == i + 1)
                                {
                                    decimal toplam = ldagilimhgshizmetbedeli.Where(x => x.InvoiceNo == yakit.Key.InvoiceNo && x.InvoiceDate == yakit.Key.InvoiceDate && x.TaxNumber == yakit.Key.TaxNumber && x.VatRate == yakit.Key.VatRate).Sum(x => x.TotalPrice);
                                    Akaryakit fuel = new Akaryakit();
                                    fuel.InvoiceNo = yakit.Key.InvoiceNo;
                                    fuel.InvoiceDate = yakit.Key.InvoiceDate;
                                    fuel.TaxNumber = yakit.Key.TaxNumber;
                                    // The account on these lines is read from the plate's first
                                    // row in the Tables[4] HGS list, not from the Tables[5] rows
                                    // being split, so the plate needs an HGS row there for First
                                    // to return.
                                    fuel.CurrentAccountId = erphgspurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).First().CurrentAccountId;
                                    fuel.TMSDespatchId = despathes[i].TMSDespatchId;
                                    fuel.Quantity = 1;
                                    fuel.UnitPrice = yakit.Sum(x => x.TotalPrice) - toplam;
                                    fuel.VatRate = yakit.Key.VatRate;
                                    ldagilimhgshizmetbedeli.Add(fuel);
                                }
                                else
                                {
                                    Akaryakit fuel = new Akaryakit();
                                    fuel.InvoiceNo = yakit.Key.InvoiceNo;
                                    fuel.InvoiceDate = yakit.Key.InvoiceDate;
                                    fuel.TaxNumber = yakit.Key.TaxNumber;
                                    fuel.TMSDespatchId = despathes[i].TMSDespatchId;
                                    fuel.Quantity = 1;
                                    fuel.UnitPrice = Math.Round(yakitlitreakm * despathes[i].TotalKM, 2);
                                    fuel.CurrentAccountId = erphgspurchases.Where(x => x.PlateNumber == item.Key.PlateNumber).First().CurrentAccountId;
                                    fuel.VatRate = yakit.Key.VatRate;
                                    ldagilimhgshizmetbedeli.Add(fuel);
                                }
                            }
                        }
                        data.HGSHizmetBedeliDagilimi = ldagilimhgshizmetbedeli;
                        ldata.Add(data);
                    }
                    // Applies the same lowest-positive-price fallback as ListeleLokal. The
                    // allocation lists already built are left as they are.
                    decimal birimfiyatmin = 0;
                    try
                    {
                        birimfiyatmin = Tools.getdeci(ldata.Where(x => x.BirimFiyat > 0).Min(x => x.BirimFiyat));
                    }
                    catch { }
                    foreach (var data in ldata.Where(x => x.BirimFiyat == 0))
                    {
                        data.BirimFiyat = birimfiyatmin;
                        decimal hakedistl = Math.Round(data.HakedisTL, 2);
                        decimal hakedisbirimfiyat = Math.Round(Tools.Bolme(hakedistl, data.TotalKM), 2);
                        decimal yakitbirimfiyat = Math.Round(Tools.Bolme(data.YakitLitresi, data.TotalKM), 2);
                        for (int i = 0; i < data.TMSDespathes.Count; i++)
                        {
                            if (data.TMSDespathes.Count == i + 1)
                            {
                                var toplamhakedisfarki = data.TMSDespathes.Sum(x => x.HakedisFarki);
                                var toplamyakitlitre = data.TMSDespathes.Sum(x => x.YakitLitre);
                                data.TMSDespathes[i].HakedisFarki = hakedistl - toplamhakedisfarki;
                                data.TMSDespathes[i].YakitLitre = data.YakitLitresi - toplamyakitlitre;
                            }
                            else
                            {
                                data.TMSDespathes[i].HakedisFarki = hakedisbirimfiyat * data.TMSDespathes[i].TotalKM;
                                data.TMSDespathes[i].YakitLitre = yakitbirimfiyat * data.TMSDespathes[i].TotalKM;
                            }
                            data.TMSDespathes[i].YakitTutar = data.TMSDespathes[i].YakitLitre * data.BirimFiyat;
                        }
                    }
                    c.Sonuc = Tools.tojson(ldata);
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
                return c;
            }
            return c;
        }
        /// <summary>
        /// Entry point for writing the settlement. When the session flag is set, the local path
        /// used is UpsertLokalV2, so UpsertLokal is only reached by a direct call.
        /// </summary>
        public DefaultReturn Upsert(List<Data> dataSource, DateTime ilktarih, DateTime sonTarih)
        {
            var c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                c = UpsertLokalV2(dataSource, ilktarih, sonTarih);
            else
            {
                List<string> obj = new List<string>();
                // The remote endpoint gets three strings: the Data list as JSON, then both dates
                // through Tools.getstring.
                obj.Add(Tools.tojson(dataSource));
                obj.Add(Tools.getstring(ilktarih));
                obj.Add(Tools.getstring(sonTarih));
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_308/Upsert", obj, session, this.GetType().Name);
            }

            return c;
        }
        /// <summary>
        /// Writes the settlement computed by ListeleLokal, one group of TMSDespatchIncomeExpenses
        /// rows per trip, all inside one transaction. The first failed Insert rolls back and
        /// returns that insert's result. Otherwise it commits, and c keeps the last insert's result
        /// with Basarili set to true. ilktarih is accepted but not read here.
        /// </summary>
        public DefaultReturn UpsertLokal(List<Data> dataSource, DateTime ilktarih, DateTime sonTarih)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;
                    // A single record object is reused for every insert. Each block therefore has
                    // to assign every field, because any field left unset keeps the value from the
                    // previous row.
                    TMSDespatchIncomeExpenses ginvoice = new TMSDespatchIncomeExpenses(cm,false);
                    SqlTransaction tr = cn.BeginTransaction();
                    // The transaction is attached to the shared command, so every Insert(cm) runs
                    // inside it and a rollback removes all rows written so far.
                    cm.Transaction = tr;
                    // The same description, the year and month of sonTarih followed by HAKEDİŞ,
                    // goes on every row of this run.
                    var Aciklama = sonTarih.ToString("yyyy") + "-" + sonTarih.ToString("MM") + " HAKEDİŞ";
                    foreach (var data in dataSource)
                    {
                        foreach (var item in data.TMSDespathes)
                        {
                            // The Kira row is inserted for every trip, even when the share is
                            // zero, while the other blocks only insert when there is an amount.
                            int lineMovementId = 30;
                            ginvoice.CreatedBy = o.session.userid;
                            ginvoice.CreatedDate = DateTime.Now;
                            ginvoice.IsActive = true;
                            ginvoice.TMSDespatchId = item.TMSDespatchId;
                            ginvoice.CurrentAccountId = item.InvoiceCurrentAccountId;
                            ginvoice.LineType = (byte)2;
                            ginvoice.LineMovementType = (byte)3;
                            ginvoice.LineMovementId = lineMovementId;
                            ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                            ginvoice.UnitPrice = item.Kira;
                            ginvoice.Quantity = 1;
                            ginvoice.TotalPrice = item.Kira;
                            // VAT is a fixed 20 percent with no withholding. For example, Kira
                            // 1000 gives VatPrice 200 and NetPrice 1200.
                            ginvoice.VatRate = 0.20M;
                            ginvoice.VatPrice = item.Kira * 0.20M;
                            ginvoice.WithholdingRate = 0;
                            ginvoice.WithholdingPrice = 0;
                            ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                            ginvoice.Freight = false;
                            ginvoice.Commission = false;
                            ginvoice.Cargo = false;
                            ginvoice.Fuel = false;
                            ginvoice.OrderId = 0;
                            ginvoice.Description = Aciklama;
                            ginvoice.IsReflected = false;
                            ginvoice.ReflectedPrice = 0;
                            ginvoice.IsLocked = false;
                            c = ginvoice.Insert(cm);
                            // A failed insert undoes the whole run and returns the failing result,
                            // so no partial settlement is left behind.
                            if (!c.Basarili)
                            {
                                tr.Rollback();
                                return c;
                            }
                            int lineMovementId2 = 32;
                            // Surucu is booked only when positive, with 90 percent of its VAT
                            // withheld.
                            if (item.Surucu > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = item.InvoiceCurrentAccountId;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId2;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.Surucu;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.Surucu;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.Surucu * 0.20M;
                                ginvoice.WithholdingRate = 0.90M;
                                ginvoice.WithholdingPrice = ginvoice.VatPrice * 0.90M;
                                // For example, Surucu 1000 gives VatPrice 200 and WithholdingPrice
                                // 180, so NetPrice is 1000 + 200 - 180 = 1020.
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice - ginvoice.WithholdingPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }

                            int lineMovementId3 = 18;
                            // DenetimPrimi rows are only written when positive, and they are
                            // written with IsLocked set.
                            if (item.DenetimPrimi > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = item.InvoiceCurrentAccountId;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId3;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.DenetimPrimi;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.DenetimPrimi;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.DenetimPrimi * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = true;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                            int lineMovementId4 = 25;
                            // A zero HakedisFarki writes nothing. A positive amount is booked with
                            // LineType 2 and a negative one with LineType 1, both as the absolute
                            // value. For example, -150 becomes a LineType 1 row of 150 plus VAT
                            // 30.
                            if (item.HakedisFarki != 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = item.InvoiceCurrentAccountId;
                                if (item.HakedisFarki > 0)
                                {
                                    ginvoice.LineType = (byte)2;
                                }
                                else
                                {
                                    ginvoice.LineType = (byte)1;
                                }
                                var p = Math.Abs(item.HakedisFarki);
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId4;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = p;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = p;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = p * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }


                            int lineMovementId11 = 33;
                            // A fuel row needs both a vehicle price and litres on the trip. It
                            // goes to the fixed account 34 rather than the trip's invoice account.
                            if (data.BirimFiyat != 0 && item.YakitLitre > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = 34;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId11;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = data.BirimFiyat;
                                ginvoice.Quantity = item.YakitLitre;
                                // The total is rounded to four decimals, while UnitPrice and
                                // Quantity go in unrounded, so Quantity times UnitPrice can differ
                                // from TotalPrice in the last digits.
                                ginvoice.TotalPrice = Math.Round(item.YakitTutar, 4);
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = Math.Round(item.YakitTutar, 4) * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                // This is the only block here that sets OrderId to 1; every other
                                // row uses 0.
                                ginvoice.OrderId = 1;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                            int lineMovementId10 = 12;
                            // The HGS row is written only for a positive share, with IsLocked set.
                            if (item.HGS > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                // HGSBizden picks the account: the fixed account 27 when set,
                                // otherwise the vehicle's invoice account.
                                if (Tools.getbool(data.HGSBizden))
                                {
                                    ginvoice.CurrentAccountId = 27;
                                }
                                else
                                {
                                    ginvoice.CurrentAccountId = data.InvoiceCurrentAccountId;
                                }
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId10;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.HGS;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.HGS;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.HGS * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = true;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                        }
                    }
                    // Commit runs only after every trip of every vehicle has been inserted without
                    // a failed result.
                    tr.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;

        }
        /// <summary>
        /// Writes the settlement computed by ListeleV2. The per-trip Kira, Surucu, DenetimPrimi and
        /// HakedisFarki rows are the same as in UpsertLokal. Fuel, AdBlue, HGS invoice and
        /// service-fee amounts are booked from the allocation lists, one row per invoice line, each
        /// with its own account and invoice reference. A vehicle's trip rows are all written before
        /// its allocation rows.
        /// </summary>
        public DefaultReturn UpsertLokalV2(List<Data> dataSource, DateTime ilktarih, DateTime sonTarih)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;
                    TMSDespatchIncomeExpenses ginvoice = new TMSDespatchIncomeExpenses(cm, false);
                    SqlTransaction tr = cn.BeginTransaction();
                    cm.Transaction = tr;
                    // Year and month of sonTarih, used as-is for trip rows and extended with
                    // invoice number and date for allocation rows.
                    var Aciklama = sonTarih.ToString("yyyy") + "-" + sonTarih.ToString("MM") + " HAKEDİŞ";
                    foreach (var data in dataSource)
                    {
                        foreach (var item in data.TMSDespathes)
                        {
                            // As in UpsertLokal, the Kira row is written for every trip, even when
                            // the share is zero.
                            int lineMovementId = 30;
                            ginvoice.CreatedBy = o.session.userid;
                            ginvoice.CreatedDate = DateTime.Now;
                            ginvoice.IsActive = true;
                            ginvoice.TMSDespatchId = item.TMSDespatchId;
                            ginvoice.CurrentAccountId = item.InvoiceCurrentAccountId;
                            ginvoice.LineType = (byte)2;
                            ginvoice.LineMovementType = (byte)3;
                            ginvoice.LineMovementId = lineMovementId;
                            ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                            ginvoice.UnitPrice = item.Kira;
                            ginvoice.Quantity = 1;
                            ginvoice.TotalPrice = item.Kira;
                            ginvoice.VatRate = 0.20M;
                            ginvoice.VatPrice = item.Kira * 0.20M;
                            ginvoice.WithholdingRate = 0;
                            ginvoice.WithholdingPrice = 0;
                            ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                            ginvoice.Freight = false;
                            ginvoice.Commission = false;
                            ginvoice.Cargo = false;
                            ginvoice.Fuel = false;
                            ginvoice.OrderId = 0;
                            ginvoice.Description = Aciklama;
                            ginvoice.IsReflected = false;
                            ginvoice.ReflectedPrice = 0;
                            ginvoice.IsLocked = false;
                            c = ginvoice.Insert(cm);
                            if (!c.Basarili)
                            {
                                tr.Rollback();
                                return c;
                            }
                            int lineMovementId2 = 32;
                            if (item.Surucu > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = item.InvoiceCurrentAccountId;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId2;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.Surucu;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.Surucu;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.Surucu * 0.20M;
                                ginvoice.WithholdingRate = 0.90M;
                                // Withholds 90 percent of the VAT, so Surucu 500 gives VAT 100,
                                // withholding 90 and NetPrice 510.
                                ginvoice.WithholdingPrice = ginvoice.VatPrice * 0.90M;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice - ginvoice.WithholdingPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }

                            int lineMovementId3 = 18;
                            if (item.DenetimPrimi > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = item.InvoiceCurrentAccountId;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId3;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.DenetimPrimi;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.DenetimPrimi;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.DenetimPrimi * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = true;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                            int lineMovementId4 = 25;
                            // The sign of HakedisFarki picks LineType 2 or 1, and the amount is
                            // always booked as a positive value.
                            if (item.HakedisFarki != 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = item.InvoiceCurrentAccountId;
                                if (item.HakedisFarki > 0)
                                {
                                    ginvoice.LineType = (byte)2;
                                }
                                else
                                {
                                    ginvoice.LineType = (byte)1;
                                }
                                var p = Math.Abs(item.HakedisFarki);
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId4;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = p;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = p;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = p * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }

                            int lineMovementId10 = 12;
                            // The contract-based HGS share is booked only when no HGS invoice rows
                            // were allocated. Otherwise HGSDagilimi carries the HGS amounts, so
                            // the two sources are not both written for one vehicle.
                            if (item.HGS > 0 && !data.HGSBizden)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = data.InvoiceCurrentAccountId;

                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId10;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.HGS;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.HGS;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.HGS * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = true;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                        }
                        // No per-trip fuel row is written here; each fuel invoice line from
                        // AkaryakitDagilimi becomes its own row instead.
                        foreach (var item in data.AkaryakitDagilimi)
                        {
                            int lineMovementId11 = 33;
                            // Lines with a zero unit price, meaning an invoice with no litres, and
                            // lines with zero or negative litres are skipped.
                            if (item.UnitPrice != 0 && item.Quantity > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                // The supplier account travels on the allocation line, set by
                                // ListeleV2 from the plate's purchase rows.
                                ginvoice.CurrentAccountId = item.CurrentAccountId;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId11;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.UnitPrice;
                                ginvoice.Quantity = item.Quantity;
                                // TotalPrice comes from the line's Quantity times UnitPrice
                                // rounded to four decimals, and VAT is 20 percent of that rounded
                                // value.
                                ginvoice.TotalPrice = Math.Round(item.TotalPrice, 4);
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = Math.Round(item.TotalPrice, 4) * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                // Appends invoice number and date so each booked line can be
                                // traced back to its purchase invoice.
                                ginvoice.Description = Aciklama + " " + item.InvoiceNo + "/" + item.InvoiceDate.ToString("dd.MM.yyyy");
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                        }

                        // AdBlueDagilimi lines are booked like the fuel lines, but with
                        // LineMovementId 61.
                        foreach (var item in data.AdBlueDagilimi)
                        {
                            int lineMovementId11 = 61;
                            if (item.UnitPrice != 0 && item.Quantity > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId =item.CurrentAccountId;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId11;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.UnitPrice;
                                ginvoice.Quantity = item.Quantity;
                                ginvoice.TotalPrice = Math.Round(item.TotalPrice, 4);
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = Math.Round(item.TotalPrice, 4) * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama + " " + item.InvoiceNo + "/" + item.InvoiceDate.ToString("dd.MM.yyyy");
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                        }
                        // HGS invoice lines are booked with LineMovementId 12, the same id the
                        // per-trip HGS row uses, but each keeps its invoice's own VatRate.
                        foreach (var item in data.HGSDagilimi)
                        {
                            int lineMovementId12 = 12;
                            // Requires a positive money share, so a negative remainder on a last
                            // trip is dropped rather than booked.
                            if (item.UnitPrice > 0 && item.Quantity > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = item.CurrentAccountId;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId12;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.UnitPrice;
                                ginvoice.Quantity = item.Quantity;
                                ginvoice.TotalPrice = Math.Round(item.TotalPrice, 4);
                                ginvoice.VatRate = item.VatRate;
                                // VAT follows the rate carried on the invoice line instead of the
                                // fixed 20 percent used elsewhere. For example, 250 at 0.20 gives
                                // VatPrice 50.
                                ginvoice.VatPrice = Math.Round(item.TotalPrice, 4) * item.VatRate;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama + " " + item.InvoiceNo + "/" + item.InvoiceDate.ToString("dd.MM.yyyy");
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                        }
                        // HGSHizmetBedeliDagilimi lines are booked like the HGS lines, with
                        // LineMovementId 62 and their own VatRate.
                        foreach (var item in data.HGSHizmetBedeliDagilimi)
                        {
                            int lineMovementId12 = 62;
                            if (item.UnitPrice > 0 && item.Quantity > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = item.CurrentAccountId;
                                ginvoice.LineType = (byte)2;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId12;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.UnitPrice;
                                ginvoice.Quantity = item.Quantity;
                                ginvoice.TotalPrice = Math.Round(item.TotalPrice, 4);
                                ginvoice.VatRate = item.VatRate;
                                ginvoice.VatPrice = Math.Round(item.TotalPrice, 4) * item.VatRate;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama + " " + item.InvoiceNo + "/" + item.InvoiceDate.ToString("dd.MM.yyyy");
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = false;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                        }
                    }
                    // After the commit, Sonuc still holds whatever the last Insert returned; only
                    // Basarili is set here.
                    tr.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;

        }
        /// <summary>
        /// Parameters for the Alsarix listing. Compared with ListParameterDto, it adds the fuel
        /// unit price used instead of prices taken from purchases.
        /// </summary>
        public class AlsarixListParameterDto
        {
            public DateTime StartDate { get; set; }
            public DateTime EndDate { get; set; }
            public List<int> VehicleWorkingTypes { get; set; }
            /// <summary>
            /// Copied to every vehicle's BirimFiyat, so one price values all vehicles' litres.
            /// </summary>
            public decimal UnitPrice { get; set; }
        }
        /// <summary>
        /// One vehicle's line in the Alsarix view. The litres come from the contract ratio and the
        /// kilometres alone, not from purchases, and the fuel amount is priced with the caller's
        /// UnitPrice.
        /// </summary>
        public class AlsarixList
        {
            [System.ComponentModel.DisplayName("VehicleId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int VehicleId { get; set; }
            [System.ComponentModel.DisplayName("Plaka")]
            public string PlateNumber { get; set; }
            [System.ComponentModel.DisplayName("Aylık Kira Bedeli")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal AylikKira { get; set; }
            [System.ComponentModel.DisplayName("Çalışma Günü")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public int CalismaGunu { get; set; }
            /// <summary>
            /// Prorates AylikKira over a 30-day month, the same way Data.Kira does. For example,
            /// 30000 and 20 days give 20000.
            /// </summary>
            [System.ComponentModel.DisplayName("Araç Kira Bedeli")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal HakedisKira
            {
                get
                {
                    decimal bedel = 0;
                    var birgunlukfiyat = AylikKira / 30;
                    bedel = birgunlukfiyat * CalismaGunu;
                    return bedel;

                }
            }
            [System.ComponentModel.DisplayName("Yapılan KM")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public decimal TotalKM { get; set; }
            /// <summary>
            /// The P0 format shows the ratio as a whole percentage, while the code uses it as a
            /// plain multiplier of TotalKM.
            /// </summary>
            [System.ComponentModel.DisplayName("Çarpan Oranı")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "P0")]
            public decimal FuelRatio { get; set; }
            /// <summary>
            /// Entitled litres from the ratio. For example, 0.35 times 2000 km gives 700.
            /// </summary>
            [System.ComponentModel.DisplayName("Toplam Litre")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal ToplamLitre { get { return FuelRatio * TotalKM; } }
            [System.ComponentModel.DisplayName("Aylık Ortalama Birim Yakıt")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal BirimFiyat { get; set; }
            /// <summary>
            /// ToplamLitre times the caller's price. For example, 700 L at 40 gives 28000.
            /// </summary>
            [System.ComponentModel.DisplayName("Aylık Toplam Yakıt Bedeli")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal AylikYakitBedeli { get { return ToplamLitre * BirimFiyat; } }
            /// <summary>
            /// Removes a 20 percent VAT by dividing by 1.2, so 28000 becomes about 23333.33.
            /// </summary>
            [System.ComponentModel.DisplayName("KDV Hariç Aylık Toplam Yakıt Bedeli")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal KDVHaricAylikYakitBedeli { get { return AylikYakitBedeli / 1.2M; } }
            [System.ComponentModel.DisplayName("Araç Tipi")]
            public string AracTipi { get; set; }
            [System.ComponentModel.DisplayName("Lokasyon")]
            public string Lokasyon { get; set; }
            [System.ComponentModel.DisplayName("HGS")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal HGS { get; set; }
            [System.ComponentModel.DisplayName("Denetim Primi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal DenetimPrimi { get; set; }
            [System.ComponentModel.DisplayName("Sefer Primi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal SeferPrimi { get; set; }
            /// <summary>
            /// The trips of this vehicle with their split shares, ordered by TMSDespatchId, with
            /// the last one holding every remainder.
            /// </summary>
            [System.ComponentModel.DisplayName("Sefer Listesi")]
            public List<AlsarixListDetail> TMSDespathes { get; set; }
        }
        /// <summary>
        /// One trip row from the revenue procedure. The money fields are filled in by
        /// AlsarixGelirHesapla.
        /// </summary>
        public class AlsarixListDetail
        {
            [System.ComponentModel.DisplayName("VehicleId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int VehicleId { get; set; }
            [System.ComponentModel.DisplayName("PlateNumber")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string PlateNumber { get; set; }
            [System.ComponentModel.DisplayName("VehicleTypeName")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string VehicleTypeName { get; set; }
            [System.ComponentModel.DisplayName("InvoiceCurrentAccountId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int InvoiceCurrentAccountId { get; set; }
            [System.ComponentModel.DisplayName("Tedarikçi Unvanı")]
            public string InvoiceCurrentAccount { get; set; }
            [System.ComponentModel.DisplayName("TMSDespatchId")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public int TMSDespatchId { get; set; }
            [System.ComponentModel.DisplayName("Lokasyon")]
            [System.ComponentModel.DataAnnotations.Display(Order = -1)]
            public string Lokasyon { get; set; }
            [System.ComponentModel.DisplayName("Sefer No")]
            public string TMSDespatchDocumentNo { get; set; }
            [System.ComponentModel.DisplayName("Sefer Başlangıç KM")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public int StartingKM { get; set; }
            [System.ComponentModel.DisplayName("Sefer Bitiş KM")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public int FinishKM { get; set; }
            [System.ComponentModel.DisplayName("Sefer Boş KM")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public int FreeTimeKM { get; set; }
            [System.ComponentModel.DisplayName("Sefer KM")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public int DespatchKM { get { return FinishKM - StartingKM; } }
            [System.ComponentModel.DisplayName("Toplam Kesinti KM")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public int TotalInterruptingKM { get; set; }
            /// <summary>
            /// DespatchKM plus FreeTimeKM minus TotalInterruptingKM. For example, a 400 km trip
            /// with 30 empty and 10 interrupted kilometres counts 420 km in the splits.
            /// </summary>
            [System.ComponentModel.DisplayName("Toplam KM")]
            [System.ComponentModel.DataAnnotations.Editable(false)]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N0")]
            public int TotalKM { get { return DespatchKM + FreeTimeKM - TotalInterruptingKM; } }
            [System.ComponentModel.DisplayName("Araç Kira Bedeli")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal HakedisKira { get; set; }
            /// <summary>
            /// Litres assigned to the trip from the vehicle's ToplamLitre, in proportion to its
            /// kilometres.
            /// </summary>
            [System.ComponentModel.DisplayName("Yakıt Litre (KM)")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal YakitLitreKM { get; set; }
            /// <summary>
            /// Holds the VAT-exclusive price, because the trip's litres times BirimFiyat are
            /// divided by 1.2 before AlsarixGelirInsert adds VAT again.
            /// </summary>
            [System.ComponentModel.DisplayName("Yakıt Bedeli")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal YakitBedeli { get; set; }
            [System.ComponentModel.DisplayName("Denetim Primi")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal DenetimPrimi { get; set; }
            [System.ComponentModel.DisplayName("HGS")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "N2")]
            public decimal HGS { get; set; }
        }
        /// <summary>
        /// Builds the customer revenue per vehicle from reelsp_321_AlsarixDedike. Result set 0
        /// holds the trips and result set 1 the contracts. Nothing is written here.
        /// </summary>
        public DefaultReturn AlsarixGelirHesapla(AlsarixListParameterDto parameter)
        {
            var c = new DefaultReturn();
            try
            {
                // Unlike the other listing methods, this conversion runs inside the try, so its
                // failure is returned as Basarili false.
                var txtWorkingTypes = Tools.ListIntToString(parameter.VehicleWorkingTypes, ",");
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;
                    cm.CommandText = "exec reelsp_321_AlsarixDedike @StartDate,@EndDate,@VehicleWorkingTypes";
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@StartDate", parameter.StartDate);
                    cm.Parameters.AddWithValue("@EndDate", parameter.EndDate);
                    cm.Parameters.AddWithValue("@VehicleWorkingTypes", txtWorkingTypes);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    var l = JsonConvert.DeserializeObject<List<AlsarixListDetail>>(Tools.tojson(ds.Tables[0]));
                    var allcontracts = JsonConvert.DeserializeObject<List<Contract>>(Tools.tojson(ds.Tables[1]));
                    List<AlsarixList> data = new List<AlsarixList>();

                    // The grouping key includes Lokasyon, so a vehicle whose trips carry two
                    // locations produces two entries. Both entries then pick up all of the
                    // vehicle's trips, because the trips are selected by VehicleId alone.
                    foreach (var item in l.GroupBy(x => new { x.VehicleId, x.PlateNumber, x.Lokasyon }).OrderBy(x=>x.Key.PlateNumber))
                    {
                        var despathes = l.Where(x => x.VehicleId == item.Key.VehicleId).OrderBy(x => x.TMSDespatchId).ToList();
                        // There is no fallback contract here. Without a match, FuelRatio,
                        // AylikKira, HGS, DenetimPrimi and CalismaGunu keep their zero defaults.
                        var contract = allcontracts.Find(x => x.VehicleId == item.Key.VehicleId);
                        AlsarixList av = new AlsarixList();
                        av.VehicleId = item.Key.VehicleId;
                        av.PlateNumber = item.Key.PlateNumber;
                        av.AracTipi = Tools.getstring(despathes.First().VehicleTypeName);
                        av.Lokasyon = Tools.getstring(item.Key.Lokasyon);
                        av.TotalKM = despathes.Sum(x => x.TotalKM);
                        av.BirimFiyat = parameter.UnitPrice;
                        if (contract != null)
                        {
                            av.FuelRatio = contract.YakitOrani;
                            av.AylikKira = contract.Kira;
                            av.HGS = Tools.getdeci(contract.HGS);
                            av.DenetimPrimi = Tools.getdeci(contract.DenetimPrimi);
                            av.CalismaGunu = contract.CalismaGunu;
                        }
                        av.TMSDespathes = new List<AlsarixListDetail>();
                        // Kira and DenetimPrimi are split evenly by trip count with the last-trip
                        // remainder rule. For example, 1000 over 3 trips gives 333.33, 333.33 and
                        // 333.34.
                        decimal kira = av.HakedisKira;
                        int sefersayisi = despathes.Count;
                        decimal denetimprim = Tools.getdeci(av.DenetimPrimi);
                        decimal aylikkiratutarkdv = Math.Round(kira / sefersayisi, 2);
                        decimal ilkkira = kira - aylikkiratutarkdv * (sefersayisi - 1);
                        decimal denetimtutarikdvli = Math.Round(denetimprim / sefersayisi, 2);
                        decimal denetimprimilk = denetimprim - denetimtutarikdvli * (sefersayisi - 1);
                        // The per-kilometre litre factor is rounded to two decimals here before it
                        // is multiplied by each trip's kilometres.
                        decimal yakitbirimfiyat = Math.Round(Tools.Bolme(av.ToplamLitre, av.TotalKM), 2);
                        decimal hgs = Tools.Bolme(av.HGS, av.TotalKM);
                        for (int i = 0; i < despathes.Count; i++)
                        {
                            if (despathes.Count == i + 1)
                            {
                                // The last trip takes the leftover litres and the leftover
                                // VAT-exclusive amount, so the trips add up to ToplamLitre and to
                                // KDVHaricAylikYakitBedeli rounded to two decimals.
                                var yakitlitrktoplam = despathes.Sum(x => x.YakitLitreKM);
                                var yakitbedeltoplam = despathes.Sum(x => x.YakitBedeli);
                                despathes[i].HakedisKira = ilkkira;
                                despathes[i].DenetimPrimi = denetimprimilk;
                                despathes[i].YakitLitreKM = av.ToplamLitre - yakitlitrktoplam;
                                despathes[i].YakitBedeli = Math.Round(av.KDVHaricAylikYakitBedeli, 2) - yakitbedeltoplam;
                                // The HGS remainder is computed over the whole list, including the
                                // shares set for the earlier trips.
                                despathes[i].HGS = Tools.getdeci(av.HGS) - despathes.Sum(x => x.HGS);
                            }
                            else
                            {
                                despathes[i].HakedisKira = aylikkiratutarkdv;
                                despathes[i].DenetimPrimi = denetimtutarikdvli;
                                // The litres of the earlier trips are not rounded, while their
                                // money amount is rounded to two decimals after the VAT is taken
                                // out.
                                despathes[i].YakitLitreKM = yakitbirimfiyat * despathes[i].TotalKM;
                                // For example, 100 L at 40 gives 4000, and divided by 1.2 that
                                // rounds to 3333.33.
                                despathes[i].YakitBedeli = Math.Round((despathes[i].YakitLitreKM * av.BirimFiyat) / 1.200m, 2);
                                // HGS is weighted by kilometres through the factor from
                                // Tools.Bolme, like in the settlement listing.
                                despathes[i].HGS = Math.Round(hgs * despathes[i].TotalKM, 2);

                            }
                        }
                        av.TMSDespathes = despathes;
                        data.Add(av);
                    }
                    // Only the computed view is returned, as JSON in Sonuc; the caller passes it
                    // back to AlsarixGelirInsert to write it.
                    c.Sonuc = Tools.tojson(data);
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
                return c;
            }
            return c;
        }
        /// <summary>
        /// Writes the Alsarix view as TMSDespatchIncomeExpenses rows in one transaction, one group
        /// per trip. Every row uses LineType 1, goes to one fixed account and is locked. The first
        /// failed insert rolls everything back and returns its result.
        /// </summary>
        public DefaultReturn AlsarixGelirInsert(List<AlsarixList> dataSource, DateTime ilktarih, DateTime sonTarih)
        {
            var c = new DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    cn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cm = cn.CreateCommand();
                    cm.CommandTimeout = 0;
                    TMSDespatchIncomeExpenses ginvoice = new TMSDespatchIncomeExpenses(cm, false);
                    SqlTransaction tr = cn.BeginTransaction();
                    cm.Transaction = tr;

                    // Unlike the other upserts, the description spans both dates in day.month.year
                    // form, followed by HAKEDİŞ.
                    var Aciklama = ilktarih.ToString("dd.MM.yyyy") + "-" + sonTarih.ToString("dd.MM.yyyy") + " HAKEDİŞ";
                    // Every row of this run goes to this one fixed account, whatever the trip's
                    // own invoice account is.
                    int invoiceCurrentAccountId = 798;
                    foreach (var data in dataSource)
                    {
                        foreach (var item in data.TMSDespathes)
                        {
                            // The HakedisKira row is written for every trip, even a zero share,
                            // with 20 percent VAT and IsLocked set.
                            int lineMovementId = 30;
                            ginvoice.CreatedBy = o.session.userid;
                            ginvoice.CreatedDate = DateTime.Now;
                            ginvoice.IsActive = true;
                            ginvoice.TMSDespatchId = item.TMSDespatchId;
                            ginvoice.CurrentAccountId = invoiceCurrentAccountId;
                            ginvoice.LineType = (byte)1;
                            ginvoice.LineMovementType = (byte)3;
                            ginvoice.LineMovementId = lineMovementId;
                            ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                            ginvoice.UnitPrice = item.HakedisKira;
                            ginvoice.Quantity = 1;
                            ginvoice.TotalPrice = item.HakedisKira;
                            ginvoice.VatRate = 0.20M;
                            ginvoice.VatPrice = item.HakedisKira * 0.20M;
                            ginvoice.WithholdingRate = 0;
                            ginvoice.WithholdingPrice = 0;
                            ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                            ginvoice.Freight = false;
                            ginvoice.Commission = false;
                            ginvoice.Cargo = false;
                            ginvoice.Fuel = false;
                            ginvoice.OrderId = 0;
                            ginvoice.Description = Aciklama;
                            ginvoice.IsReflected = false;
                            ginvoice.ReflectedPrice = 0;
                            ginvoice.IsLocked = true;
                            c = ginvoice.Insert(cm);
                            if (!c.Basarili)
                            {
                                tr.Rollback();
                                return c;
                            }
                            int lineMovementId3 = 18;
                            // DenetimPrimi is booked only when positive, with the same account and
                            // LineType as the Kira row.
                            if (item.DenetimPrimi > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = invoiceCurrentAccountId;
                                ginvoice.LineType = (byte)1;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId3;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.DenetimPrimi;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.DenetimPrimi;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.DenetimPrimi * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = true;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                            // The fuel amount is booked as a single unit priced at the
                            // VAT-exclusive YakitBedeli, with 20 percent VAT added on top. For
                            // example, 3333.33 gives NetPrice 3999.996.
                            int lineMovementId11 = 13;
                            if (item.YakitBedeli > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = invoiceCurrentAccountId;
                                ginvoice.LineType = (byte)1;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId11;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.YakitBedeli;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.YakitBedeli;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.YakitBedeli * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = true;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                            int lineMovementId10 = 12;
                            // HGS is booked only when its share is positive; a negative remainder
                            // on the last trip is dropped.
                            if (item.HGS > 0)
                            {
                                ginvoice.CreatedBy = o.session.userid;
                                ginvoice.CreatedDate = DateTime.Now;
                                ginvoice.IsActive = true;
                                ginvoice.TMSDespatchId = item.TMSDespatchId;
                                ginvoice.CurrentAccountId = invoiceCurrentAccountId;
                                ginvoice.LineType = (byte)1;
                                ginvoice.LineMovementType = (byte)3;
                                ginvoice.LineMovementId = lineMovementId10;
                                ginvoice.ReflectedTMSDespatchIncomeExpenseId = 0;
                                ginvoice.UnitPrice = item.HGS;
                                ginvoice.Quantity = 1;
                                ginvoice.TotalPrice = item.HGS;
                                ginvoice.VatRate = 0.20M;
                                ginvoice.VatPrice = item.HGS * 0.20M;
                                ginvoice.WithholdingRate = 0.00M;
                                ginvoice.WithholdingPrice = 0;
                                ginvoice.NetPrice = ginvoice.TotalPrice + ginvoice.VatPrice;
                                ginvoice.Freight = false;
                                ginvoice.Commission = false;
                                ginvoice.Cargo = false;
                                ginvoice.Fuel = false;
                                ginvoice.OrderId = 0;
                                ginvoice.Description = Aciklama;
                                ginvoice.IsReflected = false;
                                ginvoice.ReflectedPrice = 0;
                                ginvoice.IsLocked = true;
                                c = ginvoice.Insert(cm);
                                if (!c.Basarili)
                                {
                                    tr.Rollback();
                                    return c;
                                }
                            }
                        }
                    }
                    // Commits only after every trip of every vehicle was inserted without a failed
                    // result; Sonuc keeps the last insert's value.
                    tr.Commit();
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }
    }

}
