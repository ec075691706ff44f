/*
 * Builds a material requirements list for production over a date range, working against the ERP
 * database. Orders and their work orders are read by stored procedure, and each produced item is
 * expanded through its recipe into consumed stock codes with a planned quantity. Stock,
 * outsourced, open work order and open purchase figures are then attached per consumed code.
 * Listele returns a DataTable with fixed columns, plus optional per-order balance columns.
 * ListeleV2 returns nested per-item detail and summaries. Each public entry either runs its Lokal
 * counterpart when the session flag is set or calls a remote API, and every result is a
 * DefaultReturn holding JSON on success or the exception text on failure.
 */
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.UretimYonetimi.Operasyonlar
{
    /// <summary>
    /// Request model for the requirements screens. All state lives in the nested row types and in
    /// local lists inside each Lokal method, so calls on one instance do not depend on each other.
    /// </summary>
    public class mdl_171_ihtiyaclistesi : ZallaNix.OrtakTanimlar.BaseModel
    {
        public class Rapor
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
        }

        /// <summary>
        /// One output row of ListeleLokal per consumed stock code. The DisplayName captions are not
        /// read by ListeleLokal, which names its DataTable columns with its own literal strings, so
        /// renaming a caption changes no output column.
        /// </summary>
        public class Data
        {
            [DisplayName("Ürün Kodu")]
            public string StokKodu { get; set; }

            [DisplayName("Ürün Adı")]
            public string StokIsmi { get; set; }

            [DisplayName("Üretim Yeri")]
            public string UretimYeri { get; set; }

            [DisplayName("İhtiyaç Miktarı")]
            public decimal IhtiyacMiktari { get; set; }

            [DisplayName("İş Merkezi")]
            public string IsMerkezi { get; set; }

            [DisplayName("Depo Miktarı")]
            public decimal DepoMiktar { get; set; }

            [DisplayName("Kaplama Depo (K1)")]
            public decimal KaplamaDepoK1 { get; set; }

            [DisplayName("Kaplama Fason (K1)")]
            public decimal KaplamaFasonK1 { get; set; }

            [DisplayName("Kaplama Depo (K2)")]
            public decimal KaplamaDepoK2 { get; set; }

            [DisplayName("Kaplama Fason (K2)")]
            public decimal KaplamaFasonK2 { get; set; }

            [DisplayName("Kaplama Depo (K3)")]
            public decimal KaplamaDepoK3 { get; set; }

            [DisplayName("Kaplama Fason (K3)")]
            public decimal KaplamaFasonK3 { get; set; }

            [DisplayName("Isıl İşlem Depo (I,I1,I2)")]
            public decimal IsilIslemDepo { get; set; }

            [DisplayName("Isıl İşlem Depo (I,I1,I2)")]
            public decimal IsilIslemFason { get; set; }

            [DisplayName("Tesviye (T1)")]
            public decimal TesviyeT1 { get; set; }

            [DisplayName("Tesviye (T2)")]
            public decimal TesviyeT2 { get; set; }

            [DisplayName("Tesviye (T3)")]
            public decimal TesviyeT3 { get; set; }

            [DisplayName("Fason Miktarı")]
            public decimal FasonMiktar { get; set; }

            [DisplayName("Hammadde Miktar (H)")]
            public decimal HammaddeMiktar { get; set; }

            /// <summary>
            /// Has no caption and is subtracted from DepoMiktar in KalanDepoMiktar.
            /// </summary>
            public decimal YariMamulDepoMiktari { get; set; }

            /// <summary>
            /// Computed on each read, for example DepoMiktar 100 and YariMamulDepoMiktari 30 give
            /// 70. ListeleLokal writes this value, not the raw DepoMiktar, into the "Depo Miktarı"
            /// column.
            /// </summary>
            public decimal KalanDepoMiktar
            {
                get
                {
                    return this.DepoMiktar - YariMamulDepoMiktari;
                }
            }
        }
        /// <summary>
        /// One row of reelsp_171_EnvanterListesi, matched to the result columns by property name
        /// during JSON deserialization. ListeleLokalV2 sums Miktar per StokKodu and compares DepoNo
        /// against 1 and 2.
        /// </summary>
        public class ENVANTER
        {
            public string StokKodu { get; set; }
            public string PartiKodu { get; set; }
            public int LotNo { get; set; }
            public decimal Miktar { get; set; }
            public decimal DepoNo { get; set; }
            public DateTime Tarih { get; set; }
        }
        /// <summary>
        /// Recipe line returned by reelsp_171_ReceteDetay for ListeleLokal. After loading,
        /// StokKodu, PlanlananMiktar and, in per-order mode, SiparisAciklama are overwritten from
        /// the order rows.
        /// </summary>
        public class UrunReceteDetay
        {
            public string StokKodu { get; set; }
            public string SiparisAciklama { get; set; }
            public decimal PlanlananMiktar { get; set; }
            public int SatirID { get; set; }
            public int RelatedID { get; set; }
            public string UrunKodu { get; set; }
            public string TuketimKodu { get; set; }
            public string TuketimIsmi { get; set; }
            public decimal TuketimMiktari { get; set; }
            public int BirimNo { get; set; }
            /// <summary>
            /// Recomputed on every read, for example PlanlananMiktar 50 times TuketimMiktari 2.5
            /// gives 125. Setting PlanlananMiktar to zero therefore removes the line from every
            /// later sum of this property.
            /// </summary>
            public decimal IhtiyacMiktari
            {
                get
                {
                    return this.PlanlananMiktar * this.TuketimMiktari;
                }
            }
        }

        /// <summary>
        /// Work order line from reelsp_171_IsemriDetay. Miktar minus UretilenMiktar, summed per
        /// stock code, gives the remaining work order quantity shown in ListeleLokal.
        /// </summary>
        public class ISEMRIDETAY
        {
            public string IsemriKodu { get; set; }
            public string StokKodu { get; set; }
            public decimal Miktar { get; set; }
            public decimal UretilenMiktar { get; set; }
        }
        /// <summary>
        /// Open purchase order line from reelsp_171_SatinalmaSiparis. KalanMiktar is summed per
        /// stock code.
        /// </summary>
        public class SATINALMADETAY
        {
            public string StokKodu { get; set; }
            public decimal KalanMiktar { get; set; }
        }
        /// <summary>
        /// Stock figures gathered once per distinct consumed code. Later steps look them up by
        /// StokKodu with List.Find, which returns the first match.
        /// </summary>
        public class DepoMiktar
        {
            public string StokKodu { get; set; }
            public decimal ToplamDepoMiktar { get; set; }
            public decimal YariMamulDepoMiktar { get; set; }
            public decimal AlemdagHammaddeDepoMiktar { get; set; }
            /// <summary>
            /// For example a total of 200, semi-finished 50 and Alemdag raw material 30 give 120.
            /// </summary>
            public decimal KalanMiktar { get { return ToplamDepoMiktar - YariMamulDepoMiktar - AlemdagHammaddeDepoMiktar; } }
            /// <summary>
            /// Filled from reelsp_0_FasonMiktar in both list methods.
            /// </summary>
            public decimal FasonMiktar { get; set; }
        }
        /// <summary>
        /// Row of reelsp_171_listele as deserialized by ListeleLokal. Miktar is the quantity to
        /// produce of UretilecekStokKodu for that order.
        /// </summary>
        public class StokMiktar
        {
            public string IsEmriKodu { get; set; }
            public string SiparisEvrakNo { get; set; }
            public string SiparisCariKod { get; set; }
            public string SiparisCariUnvan { get; set; }
            public string SiparisAciklama { get; set; }
            public string SiparisAciklama2 { get; set; }
            public DateTime SiparisTarih { get; set; }
            public string UretilecekStokKodu { get; set; }
            public decimal Miktar { get; set; }
            public string FasoncuCariKod { get; set; }
            public string FasoncuCariUnvan { get; set; }
            public decimal UretilenMiktar { get; set; }
        }


        /// <summary>
        /// Same shape as StokMiktar. ListeleLokalV2 deserializes the same procedure's rows into it.
        /// </summary>
        public class SiparisIsEmirleri
        {
            public string IsEmriKodu { get; set; }
            public string SiparisEvrakNo { get; set; }
            public string SiparisCariKod { get; set; }
            public string SiparisCariUnvan { get; set; }
            public string SiparisAciklama { get; set; }
            public string SiparisAciklama2 { get; set; }
            public DateTime SiparisTarih { get; set; }
            public string UretilecekStokKodu { get; set; }
            public decimal Miktar { get; set; }
            public string FasoncuCariKod { get; set; }
            public string FasoncuCariUnvan { get; set; }
            public decimal UretilenMiktar { get; set; }
        }


        /// <summary>
        /// Recipe line for ListeleLokalV2. One copy is made per order row and carries that order's
        /// identifying fields, so every requirement can be traced back to its order.
        /// </summary>
        public class UrunRecetesi
        {
            public string StokKodu { get; set; }
            public decimal PlanlananMiktar { get; set; }
            public int SatirID { get; set; }
            public int RelatedID { get; set; }
            public string UrunKodu { get; set; }
            public string TuketimKodu { get; set; }
            public string TuketimIsmi { get; set; }
            public decimal TuketimMiktari { get; set; }
            public int BirimNo { get; set; }
            public string IsEmriKodu { get; set; }
            public string SiparisEvrakNo { get; set; }
            public string SiparisCariKod { get; set; }
            public string SiparisCariUnvan { get; set; }
            public string SiparisAciklama { get; set; }
            public string SiparisAciklama2 { get; set; }
            public DateTime SiparisTarih { get; set; }

            /// <summary>
            /// These three values come only from the recipe procedure's columns during
            /// deserialization. ListeleLokalV2 copies them from the first line of each
            /// consumed-code group.
            /// </summary>
            public string UretimYeri { get; set; }
            public string TedarikciKodu { get; set; }
            public string TedarikciUnvan { get; set; }
        }

        /// <summary>
        /// Aggregate per consumed code (and name) returned by ListeleLokalV2, with its stock split
        /// and the per-order and per-parent breakdowns.
        /// </summary>
        public class Urun
        {
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public decimal IhtiyacMiktari { get; set; }
            public decimal DepoMiktari { get; set; }
            public decimal KalanMiktar { get; set; }
            public decimal YariMamulDepoMiktari { get; set; }
            public decimal AlemdagHammaddeDepoMiktari { get; set; }
            /// <summary>
            /// For example a total of 300, semi-finished 40 and Alemdag 60 give 200.
            /// </summary>
            public decimal DigerDepoMiktarlari { get { return DepoMiktari - YariMamulDepoMiktari - AlemdagHammaddeDepoMiktari; } }
            public decimal KaplamaDepoK1 { get; set; }
            public decimal KaplamaFasonK1 { get; set; }
            public decimal KaplamaDepoK2 { get; set; }
            public decimal KaplamaFasonK2 { get; set; }
            public decimal KaplamaDepoK3 { get; set; }
            public decimal KaplamaFasonK3 { get; set; }
            public decimal IsilIslemDepo { get; set; }
            public decimal IsilIslemFason { get; set; }
            public decimal TesviyeT1 { get; set; }
            public decimal TesviyeT2 { get; set; }
            public decimal TesviyeT3 { get; set; }
            public decimal FasonMiktar { get; set; }
            public string UretimYeri { get; set; }
            public string TedarikciKodu { get; set; }
            public string TedarikciUnvan { get; set; }
            /// <summary>
            /// One entry per recipe line that consumes this code, across all orders. Both lists
            /// start empty and are replaced wholesale in ListeleLokalV2.
            /// </summary>
            public List<UrunDetay> UrunDetayi { get; set; } = new List<UrunDetay>();
            /// <summary>
            /// One entry per parent base code, as grouped by UrunDetay.BagliUrunKodu.
            /// </summary>
            public List<UrunDetayOzet> DetayOzet { get; set; } = new List<UrunDetayOzet>();

        }
        /// <summary>
        /// Per-order recipe line inside an Urun. IhtiyacMiktari is stored rather than computed, and
        /// BagliUrunKodu is UrunKodu with its K1/K2/K3/I/I1/I2/T1/T2/T3 suffix removed.
        /// </summary>
        public class UrunDetay
        {
            public string StokKodu { get; set; }
            public decimal PlanlananMiktar { get; set; }
            public string BagliUrunKodu { get; set; }
            public string UrunKodu { get; set; }
            public string TuketimKodu { get; set; }
            public string TuketimIsmi { get; set; }
            public decimal TuketimMiktari { get; set; }
            public int BirimNo { get; set; }
            public decimal IhtiyacMiktari { get; set; }
            public decimal DepoMiktari { get; set; }
            public string IsEmriKodu { get; set; }
            public string SiparisEvrakNo { get; set; }
            public string SiparisCariKod { get; set; }
            public string SiparisCariUnvan { get; set; }
            public string SiparisAciklama { get; set; }
            public string SiparisAciklama2 { get; set; }
            public DateTime SiparisTarih { get; set; }
        }
        /// <summary>
        /// Summary of one parent base code's demand for a consumed code.
        /// </summary>
        public class UrunDetayOzet
        {
            public string BagliUrunKodu { get; set; }
            public decimal IhtiyacMiktari { get; set; }
            public decimal DepoMiktari { get; set; }
            public decimal KalanMiktar { get; set; }
            /// <summary>
            /// Total requirement of the base code itself as a consumed item across all recipe
            /// lines, used to decide how much of that base stock is already spoken for.
            /// </summary>
            public decimal MasterIhtiyacMiktari { get; set; }
            /// <summary>
            /// Starts equal to IhtiyacMiktari and is replaced by the base code's shortfall for H,
            /// H1, T1, T2 and T3 consumed codes.
            /// </summary>
            public decimal FormulIhtiyacMiktari { get; set; }
        }

        /// <summary>
        /// Hands the session objects to BaseModel. The methods below read o.connectionstring,
        /// o.session and session from there.
        /// </summary>
        public mdl_171_ihtiyaclistesi(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session) { }

        /// <summary>
        /// Takes the local path when o.session.localdencalis converts to true. The remote branch
        /// posts an empty argument list, so the dates and flag reach only the local path.
        /// </summary>
        public TeldaRia.DefaultReturn Listele(DateTime ilkTarih, DateTime sonTarih, bool PODetayliGoster)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeleLokal(ilkTarih, sonTarih, PODetayliGoster);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string> { }, session, GetType().ToString());
            }
            return d;
        }

        public TeldaRia.DefaultReturn ListeleLokal(DateTime ilkTarih, DateTime sonTarih, bool PODetayliGoster)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                List<StokMiktar> stoklar = new List<StokMiktar>();
                List<UrunReceteDetay> urunlerTumuStokDetay = new List<UrunReceteDetay>();
                List<Data> sonuc = new List<Data>();
                ZallaNix.MIKRO.MDL.STOKLAR_MDL stokmdl = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
                using (SqlConnection sql = new SqlConnection(o.connectionstring))
                {
                    sql.Open();
                    SqlCommand cmd1 = sql.CreateCommand();
                    // Every later command on cmd1 runs in the ERP database selected here.
                    // CommandTimeout 0 lets each procedure run without an ADO.NET time limit.
                    cmd1.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd1.CommandTimeout = 0;
                    cmd1.CommandText = "exec reelsp_171_listele @ilkTarih,@sonTarih";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@ilkTarih", ilkTarih);
                    cmd1.Parameters.AddWithValue("@sonTarih", sonTarih);
                    SqlDataAdapter adpter = new SqlDataAdapter(cmd1);
                    DataTable tb1 = new DataTable();
                    adpter.Fill(tb1);
                    stoklar = new List<StokMiktar>();
                    // Rows are turned into JSON and back so that result columns map onto
                    // StokMiktar properties by name. Columns without a matching property are
                    // dropped.
                    stoklar = JsonConvert.DeserializeObject<List<StokMiktar>>(TeldaRia.Tools.tojson(tb1));

                    // Work order and purchase totals are loaded once here and filtered in memory
                    // per output row later.
                    List<ISEMRIDETAY> iseMirDetay = new List<ISEMRIDETAY>();
                    cmd1.CommandText = "exec reelsp_171_IsemriDetay";
                    cmd1.Parameters.Clear();
                    adpter = new SqlDataAdapter(cmd1);
                    tb1 = new DataTable();
                    adpter.Fill(tb1);
                    iseMirDetay = JsonConvert.DeserializeObject<List<ISEMRIDETAY>>(TeldaRia.Tools.tojson(tb1));

                    List<SATINALMADETAY> satinalmaDetay = new List<SATINALMADETAY>();
                    cmd1.CommandText = "exec reelsp_171_SatinalmaSiparis";
                    cmd1.Parameters.Clear();
                    adpter = new SqlDataAdapter(cmd1);
                    tb1 = new DataTable();
                    adpter.Fill(tb1);
                    satinalmaDetay = JsonConvert.DeserializeObject<List<SATINALMADETAY>>(TeldaRia.Tools.tojson(tb1));


                    // The two branches differ only in how PlanlananMiktar is set: the pooled order
                    // total per produced code, or one order's quantity plus its description.
                    if (!PODetayliGoster)
                    {
                        // One recipe query per distinct produced code. For example, orders of 40
                        // and 60 for the same code give every recipe line of that code a
                        // PlanlananMiktar of 100.
                        foreach (var item1 in stoklar.GroupBy(x => new { x.UretilecekStokKodu }))
                        {
                            cmd1.CommandText = "exec reelsp_171_ReceteDetay @urunKodu,@receteCinsi";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@urunKodu", item1.Key.UretilecekStokKodu);
                            cmd1.Parameters.AddWithValue("@receteCinsi", 0);
                            tb1 = new DataTable();
                            adpter = new SqlDataAdapter(cmd1);
                            adpter.Fill(tb1);
                            List<UrunReceteDetay> urunrecetedetay = JsonConvert.DeserializeObject<List<UrunReceteDetay>>(TeldaRia.Tools.tojson(tb1));

                            foreach (var item in urunrecetedetay)
                            {
                                item.StokKodu = item1.Key.UretilecekStokKodu;
                                item.PlanlananMiktar = item1.Sum(x => x.Miktar);
                            }
                            urunlerTumuStokDetay.AddRange(urunrecetedetay);
                        }
                    }
                    else
                    {
                        // Each order row gets its own recipe copy, even when the produced code
                        // repeats. The SiparisAciklama tag is what the per-order columns later
                        // match on.
                        foreach (var item1 in stoklar)
                        {
                            cmd1.CommandText = "exec reelsp_171_ReceteDetay @urunKodu,@receteCinsi";
                            cmd1.Parameters.Clear();
                            cmd1.Parameters.AddWithValue("@urunKodu", item1.UretilecekStokKodu);
                            cmd1.Parameters.AddWithValue("@receteCinsi", 0);
                            tb1 = new DataTable();
                            adpter = new SqlDataAdapter(cmd1);
                            adpter.Fill(tb1);
                            List<UrunReceteDetay> urunrecetedetay = JsonConvert.DeserializeObject<List<UrunReceteDetay>>(TeldaRia.Tools.tojson(tb1));

                            foreach (var item in urunrecetedetay)
                            {
                                item.StokKodu = item1.UretilecekStokKodu;
                                item.PlanlananMiktar = item1.Miktar;
                                item.SiparisAciklama = item1.SiparisAciklama;
                            }
                            urunlerTumuStokDetay.AddRange(urunrecetedetay);
                        }
                    }

                    // Stock figures are read once per distinct consumed code, using the recipe
                    // lines gathered above.
                    List<DepoMiktar> depoMiktar = new List<DepoMiktar>();
                    foreach (var item in urunlerTumuStokDetay.GroupBy(x => new { x.TuketimKodu }))
                    {
                        // fn_DepodakiMiktar is called with second argument 0 and then 1 as of the
                        // current server time. The first result is stored as ToplamDepoMiktar and
                        // the second as YariMamulDepoMiktar.
                        cmd1.CommandText = "select  dbo.fn_DepodakiMiktar(@stok,0,GETDATE())";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@stok", item.Key.TuketimKodu);
                        Decimal depoMiktarHammadde = 0;
                        depoMiktarHammadde = Tools.getdeci(cmd1.ExecuteScalar());
                        cmd1.CommandText = "select  dbo.fn_DepodakiMiktar(@stok,1,GETDATE())";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@stok", item.Key.TuketimKodu);
                        Decimal depoMiktarYariMamul = 0;
                        depoMiktarYariMamul = Tools.getdeci(cmd1.ExecuteScalar());

                        // ExecuteScalar keeps only the first column of the first row the procedure
                        // returns.
                        cmd1.CommandText = "exec reelsp_0_FasonMiktar @stokKodu";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@stokKodu", item.Key.TuketimKodu);
                        Decimal fasonMiktarHammadde = 0;
                        fasonMiktarHammadde = Tools.getdeci(cmd1.ExecuteScalar());
                        var depom = new DepoMiktar();
                        depom.StokKodu = item.Key.TuketimKodu;
                        depom.ToplamDepoMiktar = depoMiktarHammadde;
                        depom.YariMamulDepoMiktar = depoMiktarYariMamul;
                        depom.FasonMiktar = fasonMiktarHammadde;
                        depoMiktar.Add(depom);
                    }
                    //Tesviye Üzerinden Düşülen Hammadde Karşılıkları

                    foreach (var item in urunlerTumuStokDetay)
                    {
                        // For raw-material lines (consumed code ending H, T1, T2 or T3), the
                        // parent's base code is derived from UrunKodu. If that base code is itself
                        // a consumed item and its total stock still exceeds the requirement of
                        // lines that consume this same raw material under it, this line's
                        // PlanlananMiktar is set to 0, removing its requirement. Because zeroing
                        // happens in place, lines visited later see already-zeroed requirements in
                        // that sum.
                        if (item.TuketimKodu.EndsWith("H") || item.TuketimKodu.EndsWith("T1") || item.TuketimKodu.EndsWith("T2") || item.TuketimKodu.EndsWith("T3"))
                        {
                            string StokKodu = item.UrunKodu;
                            // Two-character variant suffixes are stripped, for example P100K1
                            // becomes P100.
                            if (StokKodu.EndsWith("K1") ||
                            StokKodu.EndsWith("K2") ||
                            StokKodu.EndsWith("K3") ||
                            StokKodu.EndsWith("I1") ||
                            StokKodu.EndsWith("I2") ||
                            StokKodu.EndsWith("T1") ||
                            StokKodu.EndsWith("T2") ||
                            StokKodu.EndsWith("T3"))
                            {
                                StokKodu = StokKodu.Substring(0, StokKodu.Length - 2);
                            }
                            else if (StokKodu.EndsWith("I"))
                            {
                                StokKodu = StokKodu.Substring(0, StokKodu.Length - 1);
                            }
                            // Only codes that appear as a consumed code have an entry, so a base
                            // code that is never consumed skips the adjustment.
                            var bulunanDepomiktar = depoMiktar.Find(x => x.StokKodu == StokKodu);
                            if (bulunanDepomiktar != null)
                            {
                                decimal mevcut = 0;
                                // FindAll returns an empty list rather than null when nothing
                                // matches, so the zero-count test covers the no-match case and the
                                // whole stock counts as available.
                                var bulunanUrunler = urunlerTumuStokDetay.FindAll(x => x.UrunKodu == StokKodu && x.TuketimKodu == item.TuketimKodu);
                                if (bulunanUrunler == null || bulunanUrunler.Count == 0)
                                {
                                    mevcut = bulunanDepomiktar.ToplamDepoMiktar;
                                }
                                else
                                {
                                    mevcut = bulunanDepomiktar.ToplamDepoMiktar - bulunanUrunler.Sum(x => x.IhtiyacMiktari);
                                }
                                // A surplus of exactly 0 keeps the requirement, so the line is
                                // zeroed only on a strictly positive balance.
                                if (mevcut > 0)
                                {
                                    item.PlanlananMiktar = 0;
                                }
                            }
                        }
                    }


                    // Builds one Data row per distinct consumed code. The variable d is reused as
                    // scratch for each stock read, and its Basarili and Sonuc are set again at the
                    // end or in the catch.
                    foreach (var item in urunlerTumuStokDetay.GroupBy(x => new { x.TuketimKodu }))
                    {
                        d = stokmdl.ReadData(TeldaRia.Utilities.Oturum.o, item.Key.TuketimKodu);
                        // The stock card is read only for its name. If ReadData fails to return a
                        // card, the deserialization or the sto_isim access raises and the whole
                        // call ends in the catch.
                        WelmeVia.MIKRO.Ortak.STOKLAR stok = Newtonsoft.Json.JsonConvert.DeserializeObject<WelmeVia.MIKRO.Ortak.STOKLAR>(d.Sonuc);
                        var dr = new Data();
                        dr.StokKodu = item.Key.TuketimKodu;
                        dr.StokIsmi = stok.sto_isim;
                        // Summed after the H/T zeroing above, so zeroed lines contribute nothing.
                        dr.IhtiyacMiktari = item.Sum(x => x.IhtiyacMiktari);
                        var bulunanDepo = depoMiktar.Find(x => x.StokKodu == item.Key.TuketimKodu);
                        if (bulunanDepo != null)
                        {
                            dr.DepoMiktar = bulunanDepo.ToplamDepoMiktar;
                            dr.YariMamulDepoMiktari = bulunanDepo.YariMamulDepoMiktar;
                            dr.FasonMiktar = bulunanDepo.FasonMiktar;
                        }
                        sonuc.Add(dr);
                    }
                    // Folds variant codes into their base rows. Sorting by StokKodu puts a base
                    // such as P100 ahead of P100K1, so the base is already in ara when its
                    // variants arrive.
                    List<Data> ara = new List<Data>();
                    foreach (var item in sonuc.OrderBy(x => x.StokKodu))
                    {
                        string baglikod = String.Empty;
                        // K1, K2 and K3 variants are not kept as rows of their own. Their stock
                        // and outsourced amounts are copied onto the base row, and if the base is
                        // absent the variant is dropped entirely.
                        if (item.StokKodu.EndsWith("K1"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 2);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli == null)
                            {
                                continue;
                            }
                            else
                            {
                                bagli.KaplamaDepoK1 = item.DepoMiktar;
                                bagli.KaplamaFasonK1 = Tools.getdeci(item.FasonMiktar);
                            }
                        }
                        else if (item.StokKodu.EndsWith("K2"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 2);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli == null)
                            {
                                continue;
                            }
                            else
                            {
                                bagli.KaplamaDepoK2 = item.DepoMiktar;
                                bagli.KaplamaFasonK2 = Tools.getdeci(item.FasonMiktar);
                            }
                        }
                        else if (item.StokKodu.EndsWith("K3"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 2);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli == null)
                            {
                                continue;
                            }
                            else
                            {
                                bagli.KaplamaDepoK3 = item.DepoMiktar;
                                bagli.KaplamaFasonK3 = Tools.getdeci(item.FasonMiktar);
                            }
                        }
                        else if (item.StokKodu.EndsWith("I"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 1);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli == null)
                            {
                                continue;
                            }
                            else
                            {
                                bagli.IsilIslemDepo += item.DepoMiktar;
                                bagli.IsilIslemFason += Tools.getdeci(item.FasonMiktar);
                            }
                        }
                        else if (item.StokKodu.EndsWith("I1"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 2);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli == null)
                            {
                                continue;
                            }
                            else
                            {
                                bagli.IsilIslemDepo += item.DepoMiktar;
                                bagli.IsilIslemFason += Tools.getdeci(item.FasonMiktar);
                            }
                        }
                        else if (item.StokKodu.EndsWith("I2"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 2);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli == null)
                            {
                                continue;
                            }
                            else
                            {
                                bagli.IsilIslemDepo += item.DepoMiktar;
                                bagli.IsilIslemFason += Tools.getdeci(item.FasonMiktar); ;
                            }
                        }
                        else if (item.StokKodu.EndsWith("T1"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 2);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli != null)
                            {
                                bagli.TesviyeT1 = item.DepoMiktar;
                            }
                            ara.Add(item);
                        }
                        else if (item.StokKodu.EndsWith("T2"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 2);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli != null)
                            {
                                bagli.TesviyeT2 = item.DepoMiktar;
                            }
                            ara.Add(item);
                        }
                        else if (item.StokKodu.EndsWith("T3"))
                        {
                            baglikod = item.StokKodu.Substring(0, item.StokKodu.Length - 2);
                            var bagli = ara.Find(x => x.StokKodu == baglikod);
                            if (bagli != null)
                            {
                                bagli.TesviyeT3 = item.DepoMiktar;
                            }
                            ara.Add(item);
                        }
                        else
                        {
                            ara.Add(item);
                        }
                    }
                    // Column names here must match the string indexers used when the rows are
                    // filled below, or the row assignment throws.
                    DataTable dt = new DataTable();
                    DataColumn d3 = new DataColumn();
                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.String");
                    d3.ColumnName = "Ürün Kodu";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.String");
                    d3.ColumnName = "Ürün Adı";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.String");
                    d3.ColumnName = "Üretim Yeri";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "İhtiyaç Miktarı";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.String");
                    d3.ColumnName = "İş Merkezi";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Depo Miktarı";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Yarı Mamül Depo Miktarı";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Kalan Miktar";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "SatınAlma Açık Sipariş Miktarı";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Genel İş Emiri Kalan Miktar";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Kaplama Depo (K1)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Kaplama Fason (K1)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Kaplama Depo (K2)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Kaplama Fason (K2)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Kaplama Depo (K3)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Kaplama Fason (K3)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Isıl İşlem Depo (I,I1,I2)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Isıl İşlem Fason (I,I1,I2)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Tesviye (T1)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Tesviye (T2)";
                    dt.Columns.Add(d3);

                    d3 = new DataColumn();
                    d3.DataType = Type.GetType("System.Decimal");
                    d3.ColumnName = "Tesviye (T3)";
                    dt.Columns.Add(d3);
                    // One extra column per distinct order description and date, ordered by date
                    // then description. Column names must be unique, since
                    // DataColumnCollection.Add throws on a duplicate name.
                    if (PODetayliGoster)
                    {
                        foreach (var item in stoklar.GroupBy(x => new { x.SiparisAciklama, x.SiparisTarih }).OrderBy(x => x.Key.SiparisTarih).ThenBy(x => x.Key.SiparisAciklama))
                        {

                            d3 = new DataColumn();
                            d3.DataType = Type.GetType("System.Decimal");
                            d3.ColumnName = item.Key.SiparisAciklama;
                            dt.Columns.Add(d3);
                        }
                    }


                    // Rows come out in stock-code order from the folded list.
                    foreach (var item in ara.OrderBy(x => x.StokKodu))
                    {
                        DataRow dr = dt.NewRow();
                        dr["Ürün Kodu"] = item.StokKodu;
                        dr["Ürün Adı"] = item.StokIsmi;
                        dr["Üretim Yeri"] = String.Empty;
                        dr["İhtiyaç Miktarı"] = Tools.getdeci(item.IhtiyacMiktari);
                        dr["İş Merkezi"] = String.Empty;
                        // "Depo Miktarı" shows stock minus semi-finished stock, while "Kalan
                        // Miktar" subtracts the requirement from the full DepoMiktar. For example,
                        // stock 100, semi-finished 30 and requirement 40 give 70 and 60.
                        dr["Depo Miktarı"] = Tools.getdeci(item.KalanDepoMiktar);
                        dr["Yarı Mamül Depo Miktarı"] = Tools.getdeci(item.YariMamulDepoMiktari);
                        dr["Kalan Miktar"] = item.DepoMiktar - Tools.getdeci(item.IhtiyacMiktari);

                        // Sums the open purchase quantity across all purchase lines for this exact
                        // code, or 0 when there are none.
                        dr["SatınAlma Açık Sipariş Miktarı"] = satinalmaDetay.Where(x => x.StokKodu == item.StokKodu).Sum(x => x.KalanMiktar);
                        dr["Kaplama Depo (K1)"] = Tools.getdeci(item.KaplamaDepoK1);
                        dr["Kaplama Fason (K1)"] = Tools.getdeci(item.KaplamaFasonK1);
                        dr["Kaplama Depo (K2)"] = Tools.getdeci(item.KaplamaDepoK2);
                        dr["Kaplama Fason (K2)"] = Tools.getdeci(item.KaplamaFasonK2);
                        dr["Kaplama Depo (K3)"] = Tools.getdeci(item.KaplamaDepoK3);
                        dr["Kaplama Fason (K3)"] = Tools.getdeci(item.KaplamaFasonK3);
                        dr["Isıl İşlem Depo (I,I1,I2)"] = Tools.getdeci(item.IsilIslemDepo);
                        dr["Isıl İşlem Fason (I,I1,I2)"] = Tools.getdeci(item.IsilIslemFason);
                        dr["Tesviye (T1)"] = Tools.getdeci(item.TesviyeT1);
                        dr["Tesviye (T2)"] = Tools.getdeci(item.TesviyeT2);
                        dr["Tesviye (T3)"] = Tools.getdeci(item.TesviyeT3);
                        // For example work orders totalling 500 with 320 produced show 180
                        // remaining.
                        decimal iseMirToplam = iseMirDetay.Where(x => x.StokKodu == item.StokKodu).Sum(x => x.Miktar);
                        decimal iseMirUretilen = iseMirDetay.Where(x => x.StokKodu == item.StokKodu).Sum(x => x.UretilenMiktar);

                        dr["Genel İş Emiri Kalan Miktar"] = iseMirToplam - iseMirUretilen;

                        // Running balance per order in date order. For example stock 100, order A
                        // needing 30 and order B needing 50 give 70 under A and 20 under B, and an
                        // order with no matching lines repeats the current balance.
                        if (PODetayliGoster)
                        {

                            decimal totalMik = Tools.getdeci(item.DepoMiktar);
                            foreach (var siparisetiket in stoklar.GroupBy(x => new { x.SiparisAciklama, x.SiparisTarih }).OrderBy(x => x.Key.SiparisTarih).ThenBy(x => x.Key.SiparisAciklama))
                            {

                                // Matches lines tagged with this order's description that consume
                                // this row's code. Requirements zeroed by the H/T step count as 0
                                // here too.
                                var findliste = urunlerTumuStokDetay.FindAll(
                            x => x.SiparisAciklama == siparisetiket.Key.SiparisAciklama
                            && x.TuketimKodu == item.StokKodu);

                                if (findliste == null)
                                {
                                    dr[siparisetiket.Key.SiparisAciklama] = 0;
                                }
                                else
                                {
                                    totalMik = totalMik - Tools.getdeci(findliste.Sum(x => x.IhtiyacMiktari));
                                    dr[siparisetiket.Key.SiparisAciklama] = totalMik;
                                }
                            }
                        }

                        dt.Rows.Add(dr);
                    }



                    // The DataTable is returned as JSON in Sonuc.
                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

        /// <summary>
        /// Same dispatch as Listele. The stock code is used only on the local path.
        /// </summary>
        public TeldaRia.DefaultReturn DepoDetay(string stokKodu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = DepoDetayLokal(stokKodu);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string> { }, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Returns the rows of reelsp_171_DepoDetay for one stock code as JSON, with no
        /// post-processing.
        /// </summary>
        public TeldaRia.DefaultReturn DepoDetayLokal(string stokKodu)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {

                using (SqlConnection sql = new SqlConnection(o.connectionstring))
                {
                    sql.Open();
                    SqlCommand cmd1 = sql.CreateCommand();
                    cmd1.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd1.CommandTimeout = 0;
                    cmd1.CommandText = "exec reelsp_171_DepoDetay @stokKodu";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@stokKodu", stokKodu);
                    SqlDataAdapter adpter = new SqlDataAdapter(cmd1);
                    DataTable tb1 = new DataTable();
                    adpter.Fill(tb1);

                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(tb1);
                }
            }
            catch (Exception ex)
            {
                // Returning here gives the same result as falling through to the final return.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                return d;
            }
            return d;
        }
        /// <summary>
        /// Same dispatch as Listele. The stock code is used only on the local path.
        /// </summary>
        public TeldaRia.DefaultReturn IsEmriDetay(string stokKodu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = IsEmriDetayLokal(stokKodu);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string> { }, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Returns the rows of reelsp_171_IsemriStokDetay for one stock code as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn IsEmriDetayLokal(string stokKodu)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {

                using (SqlConnection sql = new SqlConnection(o.connectionstring))
                {
                    sql.Open();
                    SqlCommand cmd1 = sql.CreateCommand();
                    cmd1.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd1.CommandTimeout = 0;
                    cmd1.CommandText = "exec reelsp_171_IsemriStokDetay @stokKodu";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@stokKodu", stokKodu);
                    SqlDataAdapter adpter = new SqlDataAdapter(cmd1);
                    DataTable tb1 = new DataTable();
                    adpter.Fill(tb1);

                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(tb1);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                return d;
            }
            return d;
        }
        /// <summary>
        /// Same dispatch as Listele. The stock code is used only on the local path.
        /// </summary>
        public TeldaRia.DefaultReturn SatinalmaDetay(string stokKodu)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = SatinalmaDetayLokal(stokKodu);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string> { }, session, GetType().ToString());
            }
            return d;
        }
        /// <summary>
        /// Returns the rows of reelsp_171_SatinalmaSiparisDetay for one stock code as JSON.
        /// </summary>
        public TeldaRia.DefaultReturn SatinalmaDetayLokal(string stokKodu)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {

                using (SqlConnection sql = new SqlConnection(o.connectionstring))
                {
                    sql.Open();
                    SqlCommand cmd1 = sql.CreateCommand();
                    cmd1.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd1.CommandTimeout = 0;
                    cmd1.CommandText = "exec reelsp_171_SatinalmaSiparisDetay @stokKodu";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@stokKodu", stokKodu);
                    SqlDataAdapter adpter = new SqlDataAdapter(cmd1);
                    DataTable tb1 = new DataTable();
                    adpter.Fill(tb1);

                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(tb1);
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                return d;
            }
            return d;
        }

        /// <summary>
        /// Same dispatch rule as Listele, choosing ListeleLokalV2 locally. PODetayliGoster is
        /// passed through but not read by ListeleLokalV2.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleV2(DateTime ilkTarih, DateTime sonTarih, bool PODetayliGoster)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeleLokalV2(ilkTarih, sonTarih, PODetayliGoster);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string> { }, session, GetType().ToString());
            }
            return d;
        }

        /// <summary>
        /// Expands every order row into its own recipe copy and builds per-code stock from the
        /// inventory list. It groups requirements per consumed code and per parent base code,
        /// replacing H/H1/T requirements with the base code's shortfall. It then returns these
        /// aggregates together with the work order and purchase lines as one JSON payload.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokalV2(DateTime ilkTarih, DateTime sonTarih, bool PODetayliGoster)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                List<SiparisIsEmirleri> siparisler = new List<SiparisIsEmirleri>();
                List<Urun> urunlerKolektif = new List<Urun>();
                List<UrunRecetesi> urunlerTumuStokDetay = new List<UrunRecetesi>();
                ZallaNix.MIKRO.MDL.STOKLAR_MDL stokmdl = new ZallaNix.MIKRO.MDL.STOKLAR_MDL();
                using (SqlConnection sql = new SqlConnection(o.connectionstring))
                {
                    sql.Open();
                    SqlCommand cmd1 = sql.CreateCommand();
                    cmd1.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd1.CommandTimeout = 0;
                    cmd1.CommandText = "exec reelsp_171_listele @ilkTarih,@sonTarih";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@ilkTarih", ilkTarih);
                    cmd1.Parameters.AddWithValue("@sonTarih", sonTarih);
                    SqlDataAdapter adpter = new SqlDataAdapter(cmd1);
                    DataTable tb1 = new DataTable();
                    adpter.Fill(tb1);
                    siparisler = new List<SiparisIsEmirleri>();
                    siparisler = JsonConvert.DeserializeObject<List<SiparisIsEmirleri>>(TeldaRia.Tools.tojson(tb1));

                    // The recipe is fetched once per distinct produced code and then replicated
                    // for each order row of that code. For example, 3 orders and a 4-line recipe
                    // give 12 lines.
                    foreach (var item1 in siparisler.GroupBy(x => new { x.UretilecekStokKodu }))
                    {
                        cmd1.CommandText = "exec reelsp_171_ReceteDetay @urunKodu,@receteCinsi";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@urunKodu", item1.Key.UretilecekStokKodu);
                        cmd1.Parameters.AddWithValue("@receteCinsi", 0);
                        tb1 = new DataTable();
                        adpter = new SqlDataAdapter(cmd1);
                        adpter.Fill(tb1);
                        List<UrunRecetesi> urunrecetedetay = JsonConvert.DeserializeObject<List<UrunRecetesi>>(TeldaRia.Tools.tojson(tb1));

                        foreach (var item in urunrecetedetay)
                        {
                            // The produced code is set before copying, so every copy carries it.
                            item.StokKodu = item1.Key.UretilecekStokKodu;
                        }
                        foreach (var st in item1)
                        {
                            // A JSON round trip makes independent copies. Without it, every order
                            // would share the same line objects and only the last order's
                            // quantities and references would remain.
                            var p = JsonConvert.DeserializeObject<List<UrunRecetesi>>(TeldaRia.Tools.tojson(urunrecetedetay));
                            foreach (var item in p)
                            {
                                item.PlanlananMiktar = st.Miktar;
                                item.SiparisAciklama = st.SiparisAciklama;
                                item.IsEmriKodu = st.IsEmriKodu;
                                item.SiparisEvrakNo = st.SiparisEvrakNo;
                                item.SiparisCariKod = st.SiparisCariKod;
                                item.SiparisCariUnvan = st.SiparisCariUnvan;
                                item.SiparisAciklama = st.SiparisAciklama;
                                item.SiparisAciklama2 = st.SiparisAciklama2;
                                item.SiparisTarih = st.SiparisTarih;
                            }

                            urunlerTumuStokDetay.AddRange(p);
                        };


                    }

                    // The inventory list is loaded once and filtered in memory per consumed code.
                    cmd1.CommandText = "exec reelsp_171_EnvanterListesi";
                    cmd1.Parameters.Clear();
                    adpter = new SqlDataAdapter(cmd1);
                    DataTable dett = new DataTable();
                    adpter.Fill(dett);
                    List<ENVANTER> Envanterop = new List<ENVANTER>();
                    Envanterop = JsonConvert.DeserializeObject<List<ENVANTER>>(TeldaRia.Tools.tojson(dett));


                    List<DepoMiktar> depo = new List<DepoMiktar>();
                    foreach (var item in urunlerTumuStokDetay.GroupBy(x => new { x.TuketimKodu }))
                    {



                        Decimal toplam = 0;
                        Decimal snmMiktr = 0;
                        Decimal aler = 0;
                        Decimal fasoncu = 0;
                        // Total stock counts every depot, DepoNo 1 is stored as semi-finished and
                        // DepoNo 2 as Alemdag raw material. For example rows of 50 in depot 1, 30
                        // in depot 2 and 20 in depot 5 give 100, 50 and 30.
                        toplam = Envanterop.Where(x => x.StokKodu == item.Key.TuketimKodu).Sum(x => x.Miktar);
                        snmMiktr = Envanterop.Where(x => x.StokKodu == item.Key.TuketimKodu && x.DepoNo == 1).Sum(x => x.Miktar);
                        aler = Envanterop.Where(x => x.StokKodu == item.Key.TuketimKodu && x.DepoNo == 2).Sum(x => x.Miktar);

                        cmd1.CommandText = "exec reelsp_0_FasonMiktar @stokKodu";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.AddWithValue("@stokKodu", item.Key.TuketimKodu);
                        adpter = new SqlDataAdapter(cmd1);
                        DataTable dett1 = new DataTable();
                        adpter.Fill(dett1);
                        // The KalanMiktar column is read only when the procedure returns exactly
                        // one row; otherwise the outsourced amount stays 0.
                        if (dett1.Rows.Count == 1)
                        {
                            fasoncu = Tools.getdeci(dett1.Rows[0]["KalanMiktar"]);
                        }
                        var s = new DepoMiktar();
                        s.StokKodu = item.Key.TuketimKodu;
                        s.ToplamDepoMiktar = toplam;
                        s.YariMamulDepoMiktar = snmMiktr;
                        s.FasonMiktar = fasoncu;
                        s.AlemdagHammaddeDepoMiktar = aler;
                        depo.Add(s);
                    }

                    // Groups by code and name, but the inner loop filters by code alone. A code
                    // that arrives under two names therefore yields two Urun entries, each holding
                    // every line for that code.
                    foreach (var item in urunlerTumuStokDetay.GroupBy(x => new { x.TuketimKodu, x.TuketimIsmi }))
                    {
                        var urun = new Urun();
                        var urundet = new List<UrunDetay>();

                        foreach (var item1 in urunlerTumuStokDetay.Where(x => x.TuketimKodu == item.Key.TuketimKodu))
                        {
                            var ae = new UrunDetay();
                            ae.BirimNo = item1.BirimNo;
                            ae.PlanlananMiktar = item1.PlanlananMiktar;
                            ae.SiparisAciklama = item1.SiparisAciklama;
                            ae.IsEmriKodu = item1.IsEmriKodu;
                            ae.SiparisEvrakNo = item1.SiparisEvrakNo;
                            ae.SiparisCariKod = item1.SiparisCariKod;
                            ae.SiparisCariUnvan = item1.SiparisCariUnvan;
                            ae.SiparisAciklama = item1.SiparisAciklama;
                            ae.SiparisAciklama2 = item1.SiparisAciklama2;
                            ae.SiparisTarih = item1.SiparisTarih;
                            ae.StokKodu = item1.StokKodu;
                            ae.TuketimKodu = item1.TuketimKodu;
                            ae.TuketimIsmi = item1.TuketimIsmi;
                            ae.TuketimMiktari = item1.TuketimMiktari;
                            ae.UrunKodu = item1.UrunKodu;
                            // Requirement of this order's line, for example 20 planned times 1.5
                            // consumed per unit gives 30.
                            ae.IhtiyacMiktari = item1.TuketimMiktari * item1.PlanlananMiktar;
                            string bg = string.Empty;
                            bg = item1.UrunKodu;
                            // Same suffix stripping as in ListeleLokal: two characters for K1 to
                            // T3 variants, one for a lone trailing I.
                            if (bg.EndsWith("K1") ||
                            bg.EndsWith("K2") ||
                            bg.EndsWith("K3") ||
                            bg.EndsWith("I1") ||
                            bg.EndsWith("I2") ||
                            bg.EndsWith("T1") ||
                            bg.EndsWith("T2") ||
                            bg.EndsWith("T3"))
                            {
                                bg = bg.Substring(0, bg.Length - 2);
                            }
                            else if (bg.EndsWith("I"))
                            {
                                bg = bg.Substring(0, bg.Length - 1);
                            }
                            ae.BagliUrunKodu = bg;
                            urundet.Add(ae);
                        }

                        var ete = new List<UrunDetayOzet>();
                        // One summary per parent base code that consumes this item.
                        foreach (var detay in urundet.GroupBy(x => new { x.BagliUrunKodu }))
                        {
                            var een = new UrunDetayOzet();
                            een.BagliUrunKodu = detay.Key.BagliUrunKodu;
                            een.DepoMiktari = 0;
                            // The base code has a stock entry only if it is itself consumed
                            // somewhere; otherwise its stock counts as 0.
                            var bul = depo.Find(x => x.StokKodu == detay.Key.BagliUrunKodu);
                            if (bul != null)
                            {
                                een.DepoMiktari = bul.ToplamDepoMiktar;
                            }
                            een.IhtiyacMiktari = detay.Sum(x => x.IhtiyacMiktari);
                            // Total demand for the base code as a consumed item, computed from the
                            // lines rather than from the summaries.
                            een.MasterIhtiyacMiktari = urunlerTumuStokDetay.Where(x => x.TuketimKodu == een.BagliUrunKodu).Sum(x => x.TuketimMiktari * x.PlanlananMiktar);
                            een.FormulIhtiyacMiktari = een.IhtiyacMiktari;
                            // For raw-material codes, the requirement becomes the base code's
                            // shortfall instead of the line total. For example base stock 80 and
                            // master demand 100 give 20, while base stock 120 gives 0, and an
                            // exact balance gives 0 through Math.Abs.
                            if (item.Key.TuketimKodu.EndsWith("H") ||
                                item.Key.TuketimKodu.EndsWith("H1") ||
                                item.Key.TuketimKodu.EndsWith("T1") ||
                                item.Key.TuketimKodu.EndsWith("T2") ||
                                item.Key.TuketimKodu.EndsWith("T3"))
                            {
                                decimal hesap = een.DepoMiktari - een.MasterIhtiyacMiktari;
                                if (0 < hesap)
                                {
                                    een.FormulIhtiyacMiktari = 0;
                                }
                                else
                                {

                                    een.FormulIhtiyacMiktari = Math.Abs(hesap);
                                }
                            }
                            // Negative when the formula requirement exceeds the base code's stock.
                            een.KalanMiktar = een.DepoMiktari - een.FormulIhtiyacMiktari;
                            ete.Add(een);
                        }
                        // Each group holds at least one line, so FirstOrDefault returns the first
                        // line's values.
                        urun.UretimYeri = item.FirstOrDefault().UretimYeri;
                        urun.TedarikciKodu = item.FirstOrDefault().TedarikciKodu;
                        urun.TedarikciUnvan = item.FirstOrDefault().TedarikciUnvan;
                        // Stock fields default to 0 for a code with no entry in depo; FasonMiktar
                        // keeps its default in that case.
                        urun.DepoMiktari = 0;
                        urun.YariMamulDepoMiktari = 0;
                        urun.AlemdagHammaddeDepoMiktari = 0;
                        var bulunan = depo.Find(x => x.StokKodu == item.Key.TuketimKodu);
                        if (bulunan != null)
                        {
                            urun.DepoMiktari = bulunan.ToplamDepoMiktar;
                            urun.YariMamulDepoMiktari = bulunan.YariMamulDepoMiktar;
                            urun.FasonMiktar = bulunan.FasonMiktar;
                            urun.AlemdagHammaddeDepoMiktari = bulunan.AlemdagHammaddeDepoMiktar;
                        }
                        // The item's requirement is the sum of the per-parent formula
                        // requirements, not of the raw line requirements.
                        urun.IhtiyacMiktari = ete.Sum(x => x.FormulIhtiyacMiktari);
                        urun.KalanMiktar = urun.DepoMiktari - urun.IhtiyacMiktari;
                        urun.StokKodu = item.Key.TuketimKodu;
                        urun.StokIsmi = item.Key.TuketimIsmi;
                        urun.UrunDetayi = urundet;
                        urun.DetayOzet = ete;

                        urunlerKolektif.Add(urun);
                    }
                    // Work order and purchase lines are returned unfiltered so the caller can
                    // match them to items by stock code.
                    var isemirleri = new List<ISEMRIDETAY>();
                    cmd1.CommandText = "exec reelsp_171_IsemriDetay";
                    cmd1.Parameters.Clear();
                    adpter = new SqlDataAdapter(cmd1);
                    tb1 = new DataTable();
                    adpter.Fill(tb1);
                    isemirleri = JsonConvert.DeserializeObject<List<ISEMRIDETAY>>(TeldaRia.Tools.tojson(tb1));


                    var satinalmalar = new List<SATINALMADETAY>();
                    cmd1.CommandText = "exec reelsp_171_SatinalmaSiparis";
                    cmd1.Parameters.Clear();
                    adpter = new SqlDataAdapter(cmd1);
                    tb1 = new DataTable();
                    adpter.Fill(tb1);
                    satinalmalar = JsonConvert.DeserializeObject<List<SATINALMADETAY>>(TeldaRia.Tools.tojson(tb1));

                    // Sonuc is a JSON array of three JSON strings, in the order items, work
                    // orders, purchases. Each element must be parsed a second time to get its
                    // list.
                    var dt = new List<string>();
                    dt.Add(Tools.tojson(urunlerKolektif));
                    dt.Add(Tools.tojson(isemirleri));
                    dt.Add(Tools.tojson(satinalmalar));
                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Failures are returned as Basarili false with the exception text, as in the other
                // Lokal methods.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
    }
}
