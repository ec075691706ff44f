/*
 * Saves, deletes and lists a firm's cheque-list entries as payment-order records of type 1. Each
 * public operation (Kaydet, Sil, Listele) checks the session's localdencalis flag. It then either
 * runs its Lokal counterpart directly against SQL Server or forwards its argument to a remote API
 * path built from session.apipath. Each Lokal method opens its own connection, switches to the
 * session's master database and works through a REEL_FINANS_ODEME_EMIRLERI record bound to that
 * command. Results come back in a DefaultReturn, where Basarili marks success and Sonuc holds an
 * error text or, for listing, a JSON array of Satir rows.
 */
using ZallaNix.FinansYonetimi.REELFINANS.Kartlar;
using ZallaNix.OrtakTanimlar;
using DalleDex.Finans.REELFINANS.Evraklar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.FinansYonetimi.Evraklar
{
    public class mdl_27_firmaceklistesi: BaseModel
    {
        public mdl_27_firmaceklistesi(Oturum o, SessionUser session) : base( o, session)
        {

        }
        /// <summary>
        /// Input to Kaydet: the firm code that every saved row belongs to, plus the rows to insert
        /// under it.
        /// </summary>
        public class BaseClass 
        {
            public string carikod { get; set; }
            public List<Satir> ds { get; set; }

        }

        /// <summary>
        /// One cheque-list line, used both as save input and as list output; the DisplayName
        /// attributes supply the column captions.
        /// </summary>
        public class Satir
        {
            [DisplayName("Seç")]
            public bool sec { get; set; }
            [DisplayName("Kayıt ID")]
            public Guid ode_guid { get; set; }
            [DisplayName("Vade")]
            public DateTime ode_vade { get; set; }
            [DisplayName("Cari Unvan")]
            public string ode_borclu { get; set; }
            [DisplayName("Tutar")]
            public decimal ode_tutar { get; set; }
            [DisplayName("Döviz")]
            public string doviz { get; set; }
        }

        /// <summary>
        /// When localdencalis is false, the data is serialised to JSON and sent as the single API
        /// argument.
        /// </summary>
        public DefaultReturn Kaydet(BaseClass data)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr=KaydetLokal(data);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string> { Tools.tojson(data) }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Validates the firm, then inserts one payment-order row per Satir. It stops and returns
        /// at the first failed insert. With an empty ds nothing is inserted, and the firm lookup
        /// result is returned with Basarili set to true. A null ds throws inside the try and comes
        /// back as a failure carrying the exception text.
        /// </summary>
        public DefaultReturn KaydetLokal(BaseClass data)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                if (String.IsNullOrEmpty(data.carikod))
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Firma Kodunu Giriniz!";
                    return dr;
                }
                mdl_25_firmatanitimkarti ftk = new mdl_25_firmatanitimkarti(o, session);
                // The firm must exist before any insert; a failed lookup is returned unchanged to
                // the caller.
                dr = ftk.FirmaGetir(Tools.getstring(data.carikod));
                if (!dr.Basarili)
                {
                    return dr;
                }
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    // The payment-order table is reached in the session's master database, so the
                    // database is switched before the record object is bound to the command.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_ODEME_EMIRLERI ode = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_ODEME_EMIRLERI(cmd);
                    // The fields set here are shared by every inserted row, because the same
                    // record object is reused across the loop and only per-row fields are
                    // overwritten.
                    ode.ode_carikod = Tools.getstring(data.carikod);
                    ode.ode_createdate = DateTime.Now;
                    ode.ode_createuser = o.session.userid;
                    ode.ode_lastupdate = DateTime.Now;
                    ode.ode_lastupuser = o.session.userid;
                    ode.ode_pozisyon = "";
                    ode.ode_tip = 1; //Firma Cek listesi
                    foreach (Satir satir in data.ds)
                    {
                        ode.ode_doviz = Tools.DovizSemboluToDovizno(satir.doviz);
                        // A fresh guid per row keeps each insert a distinct record even though the
                        // object is reused; the guid sent in by the caller is ignored.
                        ode.ode_guid = Guid.NewGuid();
                        ode.ode_tutar = Tools.getdeci(satir.ode_tutar);
                        // Only the date part is stored, so a due date carrying a 14:30 time is
                        // saved at midnight of that day.
                        ode.ode_vade = Tools.getdate(satir.ode_vade).Date;
                        ode.ode_borclu = Tools.getstring(satir.ode_borclu);
                        dr = ode.Insert(cmd);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                    }
                    // Reached only when every insert succeeded. dr then holds the last insert's
                    // result, or the firm lookup's result when there were no rows.
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        public DefaultReturn Sil(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SilLokal(guid);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Sil", new List<string> { guid }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Finds the record by its guid, then deletes it by the numeric ode_id that the read fills
        /// in.
        /// </summary>
        public DefaultReturn SilLokal(string guid)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_ODEME_EMIRLERI ode = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_ODEME_EMIRLERI(cmd);
                    cmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_guid=@guid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@guid", guid);
                    // ReadData loads the matched row into ode, and the Delete call below depends
                    // on the ode_id it sets.
                    if (ode.ReadData(cmd))
                    {
                        if (!ode.Delete(cmd, ode.ode_id))
                        {
                            dr.Basarili = false;
                            dr.Sonuc = ode.hatamesaji;
                            return dr;
                        }
                    }
                    else
                    {
                        // A guid that matches no record is reported as a failure, not treated as
                        // already deleted.
                        dr.Basarili = false;
                        dr.Sonuc = "Silinecek Kayıt Bulunamadı!";
                        return dr;
                    }
                    dr.Basarili = true;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
        /// <summary>
        /// Sends the firm code as the only API argument when not running locally.
        /// </summary>
        public DefaultReturn Listele(string firmakodu)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(firmakodu);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/Kaydet", new List<string> { firmakodu }, session, GetType().Name);
            }
            return dr;
        }
        /// <summary>
        /// Returns the firm's type-1 rows as a JSON list of Satir in Sonuc, after the same
        /// empty-code and firm-existence checks used when saving. A firm with no rows yields an
        /// empty JSON array with success.
        /// </summary>
        public DefaultReturn ListeleLokal(string firmakodu)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                if (String.IsNullOrEmpty(firmakodu))
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Firma Kodunu Giriniz!";
                    return dr;
                }
                mdl_25_firmatanitimkarti ftk = new mdl_25_firmatanitimkarti(o, session);
                dr = ftk.FirmaGetir(firmakodu);
                if (!dr.Basarili)
                {
                    return dr;
                }
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand cmd = baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));
                    DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_ODEME_EMIRLERI ode = new DalleDex.Finans.REELFINANS.Evraklar.REEL_FINANS_ODEME_EMIRLERI(cmd);
                    // Filtering on ode_tip 1 returns only rows written by KaydetLokal, which
                    // stores that same type.
                    cmd.CommandText = "select * from REEL_FINANS_ODEME_EMIRLERI with(nolock) where ode_carikod=@carikod and ode_tip=@ode_tip";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", firmakodu);
                    cmd.Parameters.AddWithValue("@ode_tip", 1); //Firma Cek liste
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    List<Satir> ds = new List<Satir>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Satir item = new Satir();
                        // Reverses the symbol-to-number conversion done on save, so the currency
                        // comes back as a symbol.
                        item.doviz = Tools.DovizNoToDovizSembolu(Tools.Tamsayi(dt.Rows[i]["ode_doviz"]));
                        // Rows always start unselected; sec is set only on the client side.
                        item.sec = false;
                        item.ode_guid = Tools.getguid(dt.Rows[i]["ode_guid"]);
                        item.ode_tutar = Tools.getdeci(dt.Rows[i]["ode_tutar"]);
                        // Unlike the save path, the value is not truncated here, but stored values
                        // already carry no time part.
                        item.ode_vade= Tools.getdate(dt.Rows[i]["ode_vade"]);
                        item.ode_borclu = Tools.getstring(dt.Rows[i]["ode_borclu"]);
                        ds.Add(item);
                    }
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including connection or query errors, is turned into a failed
                // result with the full exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
