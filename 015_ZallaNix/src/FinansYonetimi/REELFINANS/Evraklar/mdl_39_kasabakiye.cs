/*
 * Keeps cash-box balance records for one company: saving a list of boxes, deleting one by guid,
 * and listing all of a company's boxes. Each public method checks the session's localdencalis flag
 * and either calls its matching Lokal method or sends the arguments to a remote API and returns
 * that result. The Lokal methods open a connection, switch it to the session's master database and
 * work through a REEL_FINANS_KASALAR table object bound to that command. Saving and listing both
 * first confirm the company exists through FirmaGetir. Currency travels as a symbol in Satir and
 * is stored as a number, and the two Tools helpers convert it in each direction.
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
    public class mdl_39_kasabakiye : BaseModel
    {
        public mdl_39_kasabakiye(Oturum o, SessionUser session)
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
        /// Only the company code is checked before writing; the rows themselves are not checked. An
        /// empty ds writes nothing, and the successful result from FirmaGetir is returned with
        /// Basarili true. A null ds throws inside the loop and ends in the catch.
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
                // A failed company lookup is returned to the caller unchanged, and no database
                // work follows.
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
                    // The connection is pointed at the database named by the session's masterdb
                    // before the table object is built on this command.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KASALAR table = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KASALAR(cmd);
                    // The company code and audit fields are assigned once, because the single
                    // table object is reused for every row. The loop only overwrites the per-row
                    // columns.
                    table.kasa_carikod = Tools.getstring(data.carikod);
                    table.kasa_createdate = DateTime.Now;
                    table.kasa_createuser = o.session.userid;
                    table.kasa_lastupdate = DateTime.Now;
                    table.kasa_lastupuser = o.session.userid;
                    foreach (Satir item in data.ds)
                    {
                        table.kasa_doviz = Tools.DovizSemboluToDovizno(item.doviz);
                        // A fresh guid is created for each row, so any kasa_guid carried in Satir
                        // is ignored. That means every save adds new records rather than updating
                        // existing ones.
                        table.kasa_guid = Guid.NewGuid();
                        table.kasa_kasakodu = Tools.getstring(item.kasa_kasakodu);
                        table.kasa_kasaadi = Tools.getstring(item.kasa_kasaadi);
                        table.kasa_hesaptipi = Tools.getstring(item.kasa_hesaptipi);
                        table.kasa_tutar = Tools.getdeci(item.kasa_tutar);
                        // The first failed insert returns its result immediately. Rows inserted
                        // before it stay written, and later rows are skipped.
                        c = table.Insert(cmd);
                        if (!c.Basarili)
                        {
                            return c;
                        }
                    }
                    // On success, c is the result of the last insert, or of FirmaGetir when there
                    // were no rows, with Basarili set to true.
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
        /// Deletes one cash-box record identified by its guid string, either locally or through the
        /// remote Sil endpoint.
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
        /// The guid is only used to find the row. The delete itself uses the kasa_id that the table
        /// object holds after ReadData.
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
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KASALAR table = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KASALAR(cmd);
                    // with(nolock) reads without taking shared locks, so the lookup can see rows
                    // from writes that are not yet committed.
                    cmd.CommandText = "select * from REEL_FINANS_KASALAR with(nolock) where kasa_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", guid);
                    // When no row matches, the method reports "record not found" and deletes
                    // nothing. When a row matches but the delete fails, the table's hatamesaji
                    // becomes the result message.
                    if (table.ReadData(cmd))
                    {
                        if (!table.Delete(cmd, table.kasa_id))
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
        /// Lists a company's cash boxes, either locally or through the remote API. Locally the rows
        /// come back as JSON in Sonuc.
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
                // The firm code goes as the only argument. The endpoint path is the same one the
                // save method uses.
                c = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string> { firmakodu }, session, GetType().Name);
            }
            return c;
        }
        /// <summary>
        /// An empty firm code and a failed company lookup each return before any query runs.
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
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KASALAR table = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_KASALAR(cmd);
                    cmd.CommandText = "select * from REEL_FINANS_KASALAR with(nolock) where kasa_carikod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", firmakodu);
                    // The adapter runs the parameterized select and fills the DataTable with every
                    // matching row. No matches give zero rows and an empty list.
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Satir> liste = new List<Satir>();
                    // Each row becomes a Satir with sec cleared. The stored currency number is
                    // turned back into its symbol, reversing the conversion made on save.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir satir = new Satir();
                        satir.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["kasa_doviz"]));
                        satir.sec = false;
                        satir.kasa_guid = Tools.getguid(dt.Rows[i]["kasa_guid"]);
                        satir.kasa_kasakodu = Tools.getstring(dt.Rows[i]["kasa_kasakodu"]);
                        satir.kasa_kasaadi = Tools.getstring(dt.Rows[i]["kasa_kasaadi"]);
                        satir.kasa_hesaptipi = Tools.getstring(dt.Rows[i]["kasa_hesaptipi"]);
                        satir.kasa_tutar = Tools.getdeci(dt.Rows[i]["kasa_tutar"]);
                        liste.Add(satir);
                    }
                    c.Basarili = true;
                    // The result is the list serialized to JSON, so the caller has to deserialize
                    // Sonuc into a list of Satir.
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
        /// Input for a save: the company code shared by every row, and the cash boxes to insert.
        /// </summary>
        public class BaseClass
        {
            public string carikod { get; set; }
            public List<Satir> ds { get; set; }
        }
        /// <summary>
        /// One cash-box row as used both for saving and for listing. DisplayName values give
        /// captions where property metadata is read. On save, sec and kasa_guid are not read.
        /// </summary>
        public class Satir
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Kayıt ID")]
            public Guid kasa_guid { get; set; }
            [DisplayName("Kasa Kodu")]
            public string kasa_kasakodu { get; set; }
            [DisplayName("Kasa Adı")]
            public string kasa_kasaadi { get; set; }
            [DisplayName("Hesap Tipi")]
            public string kasa_hesaptipi { get; set; }
            [DisplayName("Tutar")]
            public decimal kasa_tutar { get; set; }
            [DisplayName("Döviz")]
            public string doviz { get; set; }
        }
    }
}
