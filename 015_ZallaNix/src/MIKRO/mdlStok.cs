/*
 * Stock model built on BaseModel. Nested classes carry a stock lookup's inputs (barcode or stock,
 * account code, depot, maturity, related record), a stock's code and name, and unit definitions,
 * with a detail subclass adding weight and dimensions. StokGetir opens a connection on
 * o.connectionstring and switches it to the session's ERP database. Any exception is folded into
 * the returned DefaultReturn rather than thrown.
 */
using System;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using WelmeVia;
using WelmeVia.MIKRO;
using WelmeVia.MIKRO.Ortak;
using TeldaRia.Utilities;
using ZallaNix.SatisYonetimi.Yonetim;
using ZallaNix.Sistem;
using ZallaNix.MIKRO;
using TeldaRia;

namespace ZallaNix.MIKRO
{
    public class mdlStok : ZallaNix.OrtakTanimlar.BaseModel
    {
        public class BaseClass
        {
            public String barkodstok { get; set; }
            public String carikod { get; set; }
            public int depono { get; set; }
            public int vade { get; set; }
            public int relatedrecno { get; set; }
        }
        public class STOK
        {
            public String stokkodu { get; set; }
            public String stokadi { get; set; }
            public Boolean barkodmu { get; set; }
        }
        public class STOK_BIRIMLERI
        {
            public int birimno { get; set; }
            public String birimadi { get; set; }
            public decimal katsayi { get; set; }
        }
        /// <summary>
        /// Inherits birimno, birimadi and katsayi from STOK_BIRIMLERI and adds weight, tare and the
        /// three dimensions for one unit.
        /// </summary>
        public class STOK_BIRIMLERI_DETAY : STOK_BIRIMLERI
        {
            public decimal agirlik { get; set; }
            public decimal boy { get; set; }
            public decimal dara { get; set; }
            public decimal en { get; set; }
            public decimal yukseklik { get; set; }
        }

        public mdlStok(TeldaRia.Utilities.Oturum o,SessionUser session) : base(o,session)
        {

        }
        /// <summary>
        /// Returns the freshly constructed DefaultReturn unchanged when the connection opens and
        /// the database switch succeeds; bc is not read here.
        /// </summary>
        public TeldaRia.DefaultReturn StokGetir(BaseClass bc )
        {
            TeldaRia.DefaultReturn sonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand km = conn.CreateCommand();
                    // ChangeDatabase moves the open connection to o.session.erp.erpdbname, so
                    // commands from km would run there.
                    km.Connection.ChangeDatabase(o.session.erp.erpdbname);                   
                }
            }
            catch (Exception Err)
            {
                // Err.ToString puts the exception type, message and stack trace into Sonuc.
                sonuc.Basarili = false;
                sonuc.Sonuc = Err.ToString();
            }
            return sonuc;
        }
    }
}
