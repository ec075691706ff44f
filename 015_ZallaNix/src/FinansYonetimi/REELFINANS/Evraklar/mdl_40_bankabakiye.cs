/*
 * Keeps bank balance records for one company: saving a list of bank accounts, deleting one by
 * guid, and listing all of a company's accounts. Each public method checks the session's
 * localdencalis flag and either runs its matching Lokal method or calls a remote API and returns
 * that result. Local work opens a connection, switches it to the session's master database and
 * goes through a REEL_FINANS_BANKALAR table object bound to that command. Saving and listing check
 * first that the company exists through FirmaGetir. A Satir carries the currency as a symbol,
 * while the database row stores its number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeldaRia.Utilities;
using TeldaRia;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using ZallaNix.OrtakTanimlar;
namespace ZallaNix.FinansYonetimi.REELFINANS.Evraklar
{
    public class mdl_40_bankabakiye : BaseModel
    {
        public mdl_40_bankabakiye(Oturum o, SessionUser session)
            : base(o, session)
        {

        }
        /// <summary>
        /// When localdencalis is true the save runs through KaydetLokal. Otherwise the BaseClass is
        /// serialized to JSON and posted to apipath plus "apireel/api_1/Kaydet", together with this
        /// class's name.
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
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string> { Tools.tojson(data) }, session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// Only the company code is checked before inserting; the rows themselves are not checked.
        /// An empty ds inserts nothing and returns the successful FirmaGetir result. A null ds
        /// throws in the loop, and the catch turns that into a failed result.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass data)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(data.carikod))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }
                // When the company lookup fails, its result goes back as is and nothing is
                // written.
                Kartlar.mdl_25_firmatanitimkarti fkarti = new Kartlar.mdl_25_firmatanitimkarti(o, session);
                c = fkarti.FirmaGetir(Tools.getstring(data.carikod));
                if (!c.Basarili)
                {
                    return c;
                }
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    // The connection is switched to the database named by the session's masterdb,
                    // so every insert below goes there.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_BANKALAR table = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_BANKALAR(cmd);
                    // The company code and audit stamps are set once outside the loop. They stay
                    // the same for every row, because the same table object is reused and only the
                    // per-row columns change.
                    table.banka_carikod = Tools.getstring(data.carikod);
                    table.banka_createdate = DateTime.Now;
                    table.banka_createuser = o.session.userid;
                    table.banka_lastupdate = DateTime.Now;
                    table.banka_lastupuser = o.session.userid;
                    foreach (Satir item in data.ds)
                    {
                        table.banka_doviz = Tools.DovizSemboluToDovizno(item.doviz);
                        // Each row gets a new guid, so any banka_guid in the input is not used and
                        // every save creates new records.
                        table.banka_guid = Guid.NewGuid();
                        table.banka_bankakodu = Tools.getstring(item.banka_bankakodu);
                        table.banka_bankaadi = Tools.getstring(item.banka_bankaadi);
                        table.banka_hesaptipi = Tools.getstring(item.banka_hesaptipi);
                        table.banka_tutar = Tools.getdeci(item.banka_tutar);
                        // The first insert that fails ends the method with its result. Rows
                        // already inserted remain, and the rest are not attempted.
                        c = table.Insert(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                    // On success, c is the last insert's result, or FirmaGetir's when there were
                    // no rows, with Basarili forced to true.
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
        /// Deletes one bank balance record by guid string, either locally or through the remote Sil
        /// endpoint.
        /// </summary>
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = SilLokal(guid);
            }
            else
            {
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Sil", new List<string> { guid }, session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// The row is found by guid, then deleted by the banka_id that the table object holds after
        /// ReadData.
        /// </summary>
        public DefaultReturn SilLokal(string guid)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_BANKALAR table = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_BANKALAR(cmd);
                    // with(nolock) reads without shared locks, so the lookup can see uncommitted
                    // rows.
                    cmd.CommandText = "select * from REEL_FINANS_BANKALAR with(nolock) where banka_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", guid);
                    // No matching row gives a "record not found" failure. A matching row that
                    // cannot be deleted returns the table's hatamesaji as the message.
                    if (table.ReadData(cmd))
                    {
                        if (!table.Delete(cmd, table.banka_id))
                        {
                            c.Basarili = false;
                            c.Sonuc = table.hatamesaji;
                            return c;
                        }
                    }
                    else
                    {
                        c.Basarili = false;
                        c.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return c;
                    }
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
        /// Lists a company's bank balances, either locally or through the remote API. Locally the
        /// list comes back as JSON in Sonuc.
        /// </summary>
        public DefaultReturn Listele(string firmakodu)
        {
            DefaultReturn c = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                c = ListeleLokal(firmakodu);
            }
            else
            {
                // The firm code is the only argument. The path is the same one the save method
                // posts to.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string> { firmakodu }, session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// An empty firm code or a failed company lookup returns before any query runs.
        /// </summary>
        public DefaultReturn ListeleLokal(string firmakodu)
        {
            DefaultReturn c = new DefaultReturn();
            try
            {
                if (string.IsNullOrEmpty(firmakodu))
                {
                    c.Basarili = false;
                    c.Sonuc = "Firma Kodunu Giriniz!";
                    return c;
                }
                Kartlar.mdl_25_firmatanitimkarti fkarti = new Kartlar.mdl_25_firmatanitimkarti(o, session);
                c = fkarti.FirmaGetir(firmakodu);
                if (!c.Basarili)
                {
                    return c;
                }
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_BANKALAR table = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_BANKALAR(cmd);
                    cmd.CommandText = "select * from REEL_FINANS_BANKALAR with(nolock) where banka_carikod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", firmakodu);
                    // The adapter executes the parameterized select and loads every matching row
                    // into the DataTable. With no matches the list stays empty.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Satir> liste = new List<Satir>();
                    // Each row maps to a Satir with sec set to false. The stored currency number
                    // is turned back into its symbol, reversing the conversion made on save.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir satir = new Satir();
                        satir.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["banka_doviz"]));
                        satir.sec = false;
                        satir.banka_guid = Tools.getguid(dt.Rows[i]["banka_guid"]);
                        satir.banka_bankakodu = Tools.getstring(dt.Rows[i]["banka_bankakodu"]);
                        satir.banka_bankaadi = Tools.getstring(dt.Rows[i]["banka_bankaadi"]);
                        satir.banka_hesaptipi = Tools.getstring(dt.Rows[i]["banka_hesaptipi"]);
                        satir.banka_tutar = Tools.getdeci(dt.Rows[i]["banka_tutar"]);
                        liste.Add(satir);
                    }
                    c.Basarili = true;
                    // The list is returned as JSON in Sonuc, so the caller must deserialize it
                    // into a list of Satir.
                    c.Sonuc = Tools.tojson(liste);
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
        /// Input for a save: the company code applied to every row, and the bank balances to
        /// insert.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<Satir> ds { get; set; }
        }
        /// <summary>
        /// One bank balance row, used by both the save and the listing. DisplayName values serve as
        /// captions wherever property metadata is read. On save, sec and banka_guid are not read.
        /// </summary>
        public class Satir
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Kayıt ID")]
            public Guid banka_guid { get; set; }
            [DisplayName("banka Kodu")]
            public string banka_bankakodu { get; set; }
            [DisplayName("banka Adı")]
            public string banka_bankaadi { get; set; }
            [DisplayName("Hesap Tipi")]
            public string banka_hesaptipi { get; set; }
            [DisplayName("Tutar")]
            public decimal banka_tutar { get; set; }
            [DisplayName("Döviz")]
            public string doviz { get; set; }
        }
    }
}
