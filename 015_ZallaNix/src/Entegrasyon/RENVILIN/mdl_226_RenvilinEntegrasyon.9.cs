/*
 * Declares data-only types nested in the integration model: a price-list record keyed by strings,
 * a wrapper around a ScfKartListele value, a stock line with PLU, department and price, a dated
 * set of KDV and payment totals, and a stock price per unit. They contain no logic, so the code
 * that fills or reads them does any parsing or checking.
 */
using System;


namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon  : OrtakTanimlar.BaseModel
    {
        public partial class FiyatListesi
        {
            public string _key_crm_kayit { get; set; }
            /// <summary>
            /// The end date is stored as a string, so callers must parse it themselves.
            /// </summary>
            public string bittarih { get; set; }
            public string _owner { get; set; }
            public string durum { get; set; }
            public string _key_sis_ozelkod11_cari { get; set; }
            public string _key_sis_ozelkod5_kart { get; set; }
            /// <summary>
            /// Despite the array suffix, this is a single string.
            /// </summary>
            public string _key_sis_ozelkod7_cari_array { get; set; }
        }

        public class FiyatListe
        {
            public ScfKartListele scf_fiyatkart_listele { get; set; }
        }
        public class StokListe
        {
            public int PLUNO { get; set; }
            public string STOCKCODE { get; set; }
            public string STOCKNAME { get; set; }
            public string BARCODE { get; set; }
            public string STOCKUNIT { get; set; }
            public int DEPNO { get; set; }
            public decimal PRICE { get; set; }
        }
        public class KDVLISTE
        {
            public DateTime Tarih { get; set; }
            public decimal KDV1 { get; set; }
            public decimal KDV10 { get; set; }
            public decimal KDV20 { get; set; }
            public decimal CIRO { get; set; }
            public decimal YEMEKTAHSILAT { get; set; }
            public decimal NAKIT { get; set; }
            public decimal KREDIKARTI { get; set; }
        }

        public class StokFiyat
        {
            public string Stok_Kodu { get; set; }
            public string BIRIMI { get; set; }
            /// <summary>
            /// The price is a decimal, which avoids binary floating-point rounding.
            /// </summary>
            public decimal FIYATI { get; set; }
        }
    }

}
