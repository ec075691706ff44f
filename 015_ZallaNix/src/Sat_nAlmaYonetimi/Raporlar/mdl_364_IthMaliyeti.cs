/*
 * Builds an import cost report for a project code and a code named EximKodu. Listele either runs
 * reelsp_364_Listele on the ERP database here or sends the request to a remote API. The local
 * result is a DataSet serialized to JSON. Nested classes model payments, loans, stock movements
 * and expenses, and their computed properties derive local-currency amounts, fees, tax and parcel
 * volume from stored rates and quantities.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace ZallaNix.SatınAlmaYonetimi.Raporlar
{
    public class mdl_364_IthMaliyeti:BaseModel
    {
        public mdl_364_IthMaliyeti(Oturum o, SessionUser session) : base(o, session)
        {
        }

        public DefaultReturn Listele(IthalatMaliyetRequest parameter)
        {
            DefaultReturn donenSonuc = new DefaultReturn();
            // The session's localdencalis flag chooses between the local query and the remote
            // call.
            if (Tools.getbool(o.session.localdencalis))
                donenSonuc = ListeleLokal(parameter);
            else
            {
                // The type name passed here is the full name from GetType().ToString(), while the
                // other list models pass only the short Name.
                donenSonuc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_364/Listele", new List<string> { (Tools.tojson(parameter)) }, session, GetType().ToString());
            }
            return donenSonuc;
        }
        public DefaultReturn ListeleLokal(IthalatMaliyetRequest parameter)
        {
            DefaultReturn donenSonuc = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    string komut = "exec reelsp_364_Listele @projekodu,@eximkodu";
                    cmd.CommandText = komut;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@projekodu",parameter.ProjeKodu);
                    cmd.Parameters.AddWithValue("@eximkodu", parameter.EximKodu);

                    // Filling a DataSet keeps every result set the procedure returns, one table
                    // each, and the whole set is then serialized to JSON in Sonuc.
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    sda.Fill(ds);
                    donenSonuc.Basarili = true;
                    donenSonuc.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the connection, the procedure or the serialization ends here
                // with Basarili false and the exception text.
                donenSonuc.Basarili = false;
                donenSonuc.Sonuc = ex.ToString();
            }
            return donenSonuc;
        }
        public class IthalatMaliyetRequest
        {
            public string ProjeKodu { get; set; }
            public string EximKodu { get; set; }
        }
        public class OdemeHareketleri
        {
            public DateTime Tarih { get; set; }
            public int EvrakTip { get; set; }
            public decimal Kur { get; set; }
            public int DovizNo { get; set; }
            public string BelgeNo { get; set; }
            public decimal OrjMeblag { get; set; }
            /// <summary>
            /// The local-currency amount is the original amount times the rate, for example 1000 ×
            /// 32.5 = 32500.
            /// </summary>
            public decimal TLMeblag => OrjMeblag * Kur;

        }
        public class KrediHareketleri
        {
            public string BankaKodu { get; set; }
            public DateTime Tarih { get; set; }
            public DateTime SonOdemeTarihi { get; set; }
            public int TaksitSayisi { get; set; }
            public decimal FaizOrani { get; set; }
            public decimal KomisyonOrani { get; set; }
            public string KrediNo { get; set; }
            public decimal DovizAlimGideri { get; set; }
            public decimal AnaPara { get; set; }
            public decimal KarPayi { get; set; }
            public decimal Komisyon { get; set; }
            public decimal BSMVOrani { get; set; }
            /// <summary>
            /// BSMVOrani is a percentage, for example a Komisyon of 200 at 5 gives 200 × 5 / 100 =
            /// 10.
            /// </summary>
            public decimal KomisyonBSMV => Komisyon * BSMVOrani / 100;
            public decimal BSMV { get; set; }
            /// <summary>
            /// The total cost adds the stored BSMV to the commission BSMV computed above, so both
            /// tax parts are counted.
            /// </summary>
            public decimal ToplamMasraf => KarPayi + Komisyon + BSMV + KomisyonBSMV;
            public DateTime TaksitTarihi { get; set; }
            public decimal AlternatifKur { get; set; }
            public int DovizNo { get; set; }
        }
        public class StokHareket
        {
            public DateTime Tarih { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public decimal BirimFiyat { get; set; }
            public decimal Miktar { get; set; }
            public decimal SthTutar { get; set; }
            public decimal Kur { get; set; }
            public decimal TLMeblag => SthTutar * Kur;
            public decimal KoliKatsayi { get; set; }
            /// <summary>
            /// The parcel count is the quantity divided by the per-parcel multiplier, for example
            /// 120 / 12 = 10.
            /// </summary>
            public decimal KoliMiktari => Miktar / KoliKatsayi;
            public decimal KoliEn { get; set; }
            public decimal KoliBoy { get; set; }
            public decimal KoliYukseklik { get; set; }
            /// <summary>
            /// The desi value is width × length × height divided by a fixed constant, and
            /// ToplamKoliDesi then scales it by the parcel count.
            /// </summary>
            public decimal KoliDesi => KoliEn * KoliBoy * KoliYukseklik / 3000000;
            public decimal ToplamKoliDesi => KoliDesi * KoliMiktari;
            public decimal StokSatisFiyatiTL { get; set; }
            public decimal StokSatisKur { get; set; }
            public decimal StokSatisFiyatiDoviz { get; set; }
            public decimal KDVOrani { get; set; }
            /// <summary>
            /// KDVOrani is stored as a percentage and turned into a fraction here. For example, a
            /// unit price of 50 TL, a quantity of 4 and a rate of 20 give a base of 200, KDV of 40
            /// and a total of 240. The foreign-currency figures follow the same steps.
            /// </summary>
            public decimal KDVYuzde => KDVOrani / 100;
            public decimal StokSatisFiyatiMatrahTL => StokSatisFiyatiTL * Miktar;
            public decimal StokSatisFiyatiKDVTL => StokSatisFiyatiMatrahTL * KDVYuzde;
            public decimal StokSatisFiyatiToplamTL => StokSatisFiyatiMatrahTL + StokSatisFiyatiKDVTL;
            public decimal StokSatisFiyatiMatrahUSD => StokSatisFiyatiDoviz * Miktar;
            public decimal StokSatisFiyatiKDVUSD => StokSatisFiyatiMatrahUSD * KDVYuzde;
            public decimal StokSatisFiyatiToplamUSD => StokSatisFiyatiMatrahUSD + StokSatisFiyatiKDVUSD;

        }
        public class MasrafHareket
        {
            public DateTime BelgeTarihi { get; set; }
            public string BelgeNo { get; set; }
            public string MasrafGrubu { get; set; }
            public string MasrafDetay { get; set; }
            public string CariKod { get; set; }
            public string CariUnvan { get; set; }
            public decimal Matrah { get; set; }
            public decimal Vergi { get; set; }
            public decimal OrjinalToplam => Matrah + Vergi;
            public int DovizNo { get; set; }
            public decimal Kur { get; set; }
            public decimal AlternatifKur { get; set; }
            public decimal TLMatrah => Matrah * Kur;
            public decimal TLVergi => Vergi * Kur;
            public decimal TLToplam => OrjinalToplam * Kur;
            /// <summary>
            /// When DovizNo equals 1, Matrah is returned as it is. Otherwise it is converted
            /// through Kur and divided by AlternatifKur, for example 100 × 30 / 32 = 93.75. A zero
            /// AlternatifKur yields 0 instead of a division.
            /// </summary>
            public decimal USDMatrah
            {
                get
                {
                    decimal sonuc = 0;
                    if (DovizNo == 1)
                        sonuc = Matrah;
                    else
                    {
                        if (AlternatifKur != 0)
                            sonuc = Matrah* Kur / AlternatifKur;
                    }
                    return sonuc;
                }
            }
            /// <summary>
            /// Uses the same DovizNo and AlternatifKur rules as USDMatrah, applied to Vergi.
            /// </summary>
            public decimal USDVergi
            {
                get
                {
                    decimal sonuc = 0;
                    if (DovizNo == 1)
                        sonuc = Vergi;
                    else
                    {
                        if (AlternatifKur != 0)
                            sonuc = Vergi * Kur / AlternatifKur;
                    }
                    return sonuc;
                }
            }
            public decimal USDToplam => USDMatrah + USDVergi;
        }
    }
}
