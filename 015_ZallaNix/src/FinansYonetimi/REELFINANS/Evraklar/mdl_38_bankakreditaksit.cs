/*
 * Saves a bank loan together with its installment schedule. Kaydet either runs the save against
 * the local database or sends the same data to a remote API, depending on the session's
 * localdencalis flag. KaydetLokal first checks the company code, bank code, bank name and
 * installment rows, stopping at the first failure. It then inserts one loan header row and one
 * schedule row per Satir. Every schedule row carries the header's new guid, which ties it to the
 * loan. Each outcome comes back in a DefaultReturn, where Basarili marks success and Sonuc holds
 * the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaRia.Utilities;
using TeldaRia;
using System.Data.SqlClient;
using System.ComponentModel;
using ZallaNix.OrtakTanimlar;
namespace ZallaNix.FinansYonetimi.REELFINANS.Evraklar
{
    public class mdl_38_bankakreditaksit : BaseModel
    {
        public mdl_38_bankakreditaksit(Oturum o, SessionUser session)
            : base(o, session)
        {

        }
        /// <summary>
        /// Entry point for saving. When localdencalis is true the save runs on this machine through
        /// KaydetLokal. Otherwise the whole BaseClass is serialized to JSON and posted to apipath
        /// plus "apireel/api_1/Kaydet", and the remote result is returned unchanged.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass data)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = KaydetLokal(data);
            }
            else
            {
                // The JSON goes as the only element of the argument list. The class name is sent
                // as well, so the server side can pick the matching model.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string> { Tools.tojson(data) }, session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// The checks run in a fixed order and the first failure returns with its message: company
        /// code, then the company lookup, then bank code, bank name, a non-empty row list, and a
        /// matching installment count. A null data or null ds throws, and the catch returns the
        /// exception text.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass data)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(data.kredi_carikod))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }
                // An empty code is rejected first, so only a non-empty code reaches the company
                // lookup. If FirmaGetir fails, its own DefaultReturn goes back to the caller as
                // is.
                Kartlar.mdl_25_firmatanitimkarti fkarti = new Kartlar.mdl_25_firmatanitimkarti(o, session);
                c = fkarti.FirmaGetir(Tools.getstring(data.kredi_carikod));
                if (!c.Basarili)
                {
                    return c;
                }
                if (string.IsNullOrEmpty(data.kredi_bankakodu))
                {
                    c.Basarili = false;
                    c.Sonuc = "Banka Kodunu Giriniz!";
                    return c;
                }
                if (string.IsNullOrEmpty(data.kredi_bankaadi))
                {
                    c.Basarili = false;
                    c.Sonuc = "Banka Adını Giriniz!";
                    return c;
                }
                if (data.ds.Count == 0)
                {
                    c.Basarili = false;
                    c.Sonuc = "Kayıt Edilecek Veri Bulunamadı!";
                    return c;
                }
                // The declared installment count must equal the number of schedule rows. For
                // example, kredi_taksitsayisi 12 with 12 rows passes, while 12 with 11 rows is
                // rejected here and nothing is written.
                if (Tools.Tamsayi(data.kredi_taksitsayisi) != data.ds.Count)
                {
                    c.Basarili = false;
                    c.Sonuc = "Belirtilen Taksit Sayısı ile Taksit Satır Sayısı Uyuşmuyor!";
                    return c;
                }
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The connection is switched to the database named by the session's masterdb
                    // before the table objects receive the command. Every insert below therefore
                    // runs there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    // The header and schedule objects share one SqlCommand on the same open
                    // connection.
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KREDILER table = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KREDILER(cmd);
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KREDILER_TAKSITTABLOSU ttable = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KREDILER_TAKSITTABLOSU(cmd);
                    table.kredi_carikod = Tools.getstring(data.kredi_carikod);
                    table.kredi_createdate = DateTime.Now;
                    table.kredi_createuser = o.session.userid;
                    table.kredi_lastupdate = DateTime.Now;
                    table.kredi_lastupuser = o.session.userid;
                    table.kredi_guid = Guid.NewGuid();
                    table.kredi_bankakodu = Tools.getstring(data.kredi_bankakodu);
                    table.kredi_bankaadi = Tools.getstring(data.kredi_bankaadi);
                    table.kredi_kreditipi = Tools.getstring(data.kredi_kreditipi);
                    // .Date drops the time of day, so only the calendar date is stored for the
                    // opening date and, below, the closing date.
                    table.kredi_acilistarihi = Tools.getdate(data.kredi_acilistarihi).Date;
                    // The currency arrives as a symbol string and is stored as the number that
                    // DovizSemboluToDovizno maps it to.
                    table.kredi_doviz = Tools.DovizSemboluToDovizno(data.doviz);
                    table.kredi_tutar = Tools.getdeci(data.kredi_tutar);
                    table.kredi_vadetipi = Tools.getstring(data.kredi_vadetipi);
                    table.kredi_taksitsayisi = Tools.Tamsayi(data.kredi_taksitsayisi);
                    table.kredi_kapanistarihi = Tools.getdate(data.kredi_kapanistarihi).Date;
                    // The header is inserted before any schedule row, so its guid exists when the
                    // rows refer to it. A failed header insert returns before any row is
                    // attempted.
                    c = table.Insert(cmd);
                    if (!c.Basarili)
                    {
                        return c;
                    }
                    // The audit fields are set once, because the same ttable object is reused for
                    // every row. Only the per-row fields are overwritten inside the loop.
                    ttable.kreditaksit_createdate = DateTime.Now;
                    ttable.kreditaksit_createuser = o.session.userid;
                    ttable.kreditaksit_lastupdate = DateTime.Now;
                    ttable.kreditaksit_lastupuser = o.session.userid;

                    foreach (Satir item in data.ds)
                    {
                        // A new guid is made for every row, so each insert gets its own key. Any
                        // kreditaksit_guid sent in Satir is not used.
                        ttable.kreditaksit_guid = Guid.NewGuid();
                        ttable.kreditaksit_krediguid = table.kredi_guid;
                        ttable.kreditaksit_taksitno = Tools.Tamsayi(item.kreditaksit_taksitno);
                        ttable.kreditaksit_tarihi = Tools.getdate(item.kreditaksit_tarihi).Date;
                        ttable.kreditaksit_tutar = Tools.getdeci(item.kreditaksit_tutar);
                        ttable.kreditaksit_faiz = Tools.getdeci(item.kreditaksit_faiz);
                        ttable.kreditaksit_bsmv = Tools.getdeci(item.kreditaksit_bsmv);
                        ttable.kreditaksit_kkdf = Tools.getdeci(item.kreditaksit_kkdf);
                        ttable.kreditaksit_sigorta = Tools.getdeci(item.kreditaksit_sigorta);
                        ttable.kreditaksit_digergider = Tools.getdeci(item.kreditaksit_digergider);
                        ttable.kreditaksit_odenen = Tools.getdeci(item.kreditaksit_odenen);
                        ttable.kreditaksit_kalananapara = Tools.getdeci(item.kreditaksit_kalananapara);
                        ttable.kreditaksit_kalananabakiye = Tools.getdeci(item.kreditaksit_kalananabakiye);
                        // When an insert fails, the method returns at once. Later rows are not
                        // attempted, and rows written earlier in the loop are not removed here.
                        c = ttable.Insert(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                    // On success the returned object is the one from the last insert with Basarili
                    // set, so its Sonuc is whatever that insert left there.
                    c.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from a null input list, becomes a failed result
                // whose Sonuc holds the full exception text.
                c.Basarili = false;
                c.Sonuc = ex.ToString();
            }
            return c;
        }

        /// <summary>
        /// Input for one loan. kredi_taksitsayisi must equal ds.Count, and kredi_carikod,
        /// kredi_bankakodu and kredi_bankaadi must be non-empty for a local save to succeed.
        /// </summary>
        public class BaseClass
        {
            public string kredi_carikod { get; set; }
            public string kredi_bankakodu { get; set; }
            public string kredi_bankaadi { get; set; }
            public string kredi_kreditipi { get; set; }
            public DateTime kredi_acilistarihi { get; set; }
            public string doviz { get; set; }
            public decimal kredi_tutar { get; set; }
            public string kredi_vadetipi { get; set; }
            public int kredi_taksitsayisi { get; set; }
            public DateTime kredi_kapanistarihi { get; set; }
            public List<Satir> ds { get; set; }
        }
        /// <summary>
        /// One installment row. The DisplayName values are captions for anything that reads
        /// property metadata, such as a bound grid. The save reads neither sec nor
        /// kreditaksit_guid.
        /// </summary>
        public class Satir
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Kayıt ID")]
            public Guid kreditaksit_guid { get; set; }
            [DisplayName("Taksit No")]
            public int kreditaksit_taksitno { get; set; }
            [DisplayName("Taksit Tarihi")]
            public DateTime kreditaksit_tarihi { get; set; }
            [DisplayName("Taksit Tutarı")]
            public decimal kreditaksit_tutar { get; set; }
            [DisplayName("Faiz")]
            public decimal kreditaksit_faiz { get; set; }
            [DisplayName("BSMV")]
            public decimal kreditaksit_bsmv { get; set; }
            [DisplayName("KKDF")]
            public decimal kreditaksit_kkdf { get; set; }
            [DisplayName("Sigorta")]
            public decimal kreditaksit_sigorta { get; set; }
            [DisplayName("Diğer Giderler")]
            public decimal kreditaksit_digergider { get; set; }
            [DisplayName("Ödenen")]
            public decimal kreditaksit_odenen { get; set; }
            [DisplayName("Kalan Anapara")]
            public decimal kreditaksit_kalananapara { get; set; }
            [DisplayName("Kalan Ana Bakiye")]
            public decimal kreditaksit_kalananabakiye { get; set; }
        }
    }
}
