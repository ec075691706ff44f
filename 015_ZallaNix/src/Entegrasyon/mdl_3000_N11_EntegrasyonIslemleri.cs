/*
 * Saves and reads a customer's marketplace integration settings, either directly against SQL
 * Server or through a remote API. Each public entry point checks the session's localdencalis flag.
 * When it is true, the matching local method opens a connection on o.connectionstring and switches
 * to the session's master database. Otherwise it calls GetApiSonuc2 with an apireel/api_3000 path
 * appended to session.apipath and an empty argument list. Both paths report back through a
 * DefaultReturn, whose Basarili flag holds success and whose Sonuc text holds a message, JSON
 * payload or exception text.
 */
using ZallaNix.OrtakTanimlar;
using DormeVo;
using DalleDex;
using DalleDex.Entegrasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// Relies on the o and session members passed up through BaseModel: o.session supplies the
    /// local flag, master database, user code and user id, and session supplies the API base path.
    /// </summary>
    public class mdl_3000_N11_EntegrasyonIslemleri : BaseModel
    {
        public mdl_3000_N11_EntegrasyonIslemleri(Oturum o, SessionUser session) : base(o, session)
        {
                
        }
        /// <summary>
        /// Entry point for saving settings. The local branch hands bc to
        /// N11_EntegrasyonTanimlarilocal, while the remote call carries only the endpoint path, the
        /// session and an empty list, so bc's values are not part of that call.
        /// </summary>
        public TeldaRia.DefaultReturn N11_EntegrasyonTanimlari(BaseClass bc)
        {
            var tmp = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                tmp = N11_EntegrasyonTanimlarilocal(bc);
            }
            else
            {
                tmp = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_3000/N11_EntegrasyonTanimlari", new List<string>(), session, this.GetType().Name);
            }
            return tmp;

        }
        /// <summary>
        /// Upserts one REEL_ENTEGRASYONBILGILERI row inside a serializable transaction. It looks
        /// for an existing row, copies every setting from bc onto the entity, then updates or
        /// inserts, committing only when the write reports success.
        /// </summary>
        public TeldaRia.DefaultReturn N11_EntegrasyonTanimlarilocal(BaseClass bc)
        {
            var rsonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection dbCon = new SqlConnection(o.connectionstring))
                {
                    dbCon.Open();
                    SqlCommand dbCmd = dbCon.CreateCommand();
                    // The database switch happens before the transaction begins, so the lookup and
                    // the write both run in the master database.
                    dbCmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.masterdb));
                    // The entity is built over the same command object, so its read and write
                    // calls run on the command that receives the transaction below.
                    REEL_ENTEGRASYONBILGILERI ent = new REEL_ENTEGRASYONBILGILERI(dbCmd);
                    SqlTransaction sqlTran = dbCon.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    // SqlCommand must be enlisted in the connection's pending local transaction,
                    // or executing it throws InvalidOperationException.
                    dbCmd.Transaction = sqlTran;
                    bool update = false;
                    // The row is keyed by the session's user code and the requested integration
                    // type. Lines further down write these same two values back, so an update
                    // stays on the row that was found.
                    dbCmd.CommandText = "select * from REEL_ENTEGRASYONBILGILERI with(nolock) where ent_musteri_vkn=@ent_musteri_vkn and ent_entegrasyontipi=@ent_entegrasyontipi";
                    dbCmd.Parameters.Clear();
                    dbCmd.Parameters.AddWithValue("@ent_musteri_vkn", TeldaRia.Tools.getstring(o.session.userkod));
                    dbCmd.Parameters.AddWithValue("@ent_entegrasyontipi", TeldaRia.Tools.getstring(bc.ent_entegrasyontipi));
                    // ReadData's result alone chooses the branch: true leads to Update, false
                    // leads to Insert with a fresh guid.
                    if (ent.ReadData(dbCmd))
                    {
                        update = true;
                    }
                    // Both the create and last-update pairs are stamped with today's date, where
                    // .Date drops the time of day, and with the session user id.
                    ent.ent_createdate = DateTime.Now.Date;
                    ent.ent_createuser = TeldaRia.Tools.Tamsayi(o.session.userid);
                    ent.ent_lastupdate = DateTime.Now.Date;
                    ent.ent_lastupuser= TeldaRia.Tools.Tamsayi(o.session.userid);
                    // Each bc value passes through the Tamsayi, getstring or getbool helpers
                    // before it is assigned, including properties that are already int or bool.
                    ent.ent_entegrasyontipi = TeldaRia.Tools.Tamsayi(bc.ent_entegrasyontipi);
                    ent.ent_entegrasyonkey = TeldaRia.Tools.getstring(bc.ent_entegrasyonkey);
                    ent.ent_entegrasyonsecretkey = TeldaRia.Tools.getstring(bc.ent_entegrasyonsecretkey);
                    ent.ent_roladi = TeldaRia.Tools.getstring(bc.ent_roladi);
                    ent.ent_rolsifre = TeldaRia.Tools.getstring(bc.ent_rolsifre);
                    ent.ent_siparisevrakseri = TeldaRia.Tools.getstring(bc.ent_siparisevrakseri);
                    ent.ent_depono = TeldaRia.Tools.Tamsayi(bc.ent_depono);
                    ent.ent_fiyatlisteno = TeldaRia.Tools.Tamsayi(bc.ent_fiyatlisteno);
                    ent.ent_sorumlulukmerkezi = TeldaRia.Tools.getstring(bc.ent_sorumlulukmerkezi);
                    ent.ent_saticikodu = TeldaRia.Tools.getstring(bc.ent_saticikodu);
                    ent.ent_guncellemesikligi = TeldaRia.Tools.Tamsayi(bc.ent_guncellemesikligi);
                    ent.ent_ggkkomisyonoroni = TeldaRia.Tools.Tamsayi(bc.ent_ggkkomisyonoroni);
                    ent.ent_kargolanacaksehir = TeldaRia.Tools.getstring(bc.ent_kargolanacaksehir);
                    ent.ent_carikodubaslangici = TeldaRia.Tools.getstring(bc.ent_carikodubaslangici);
                    ent.ent_bilgilendirmemailadresleri = TeldaRia.Tools.getstring(bc.ent_bilgilendirmemailadresleri);
                    ent.ent_fatadresiayricari = TeldaRia.Tools.getbool(bc.ent_fatadresiayricari);
                    ent.ent_siponay = TeldaRia.Tools.getbool(bc.ent_siponay);
                    ent.ent_alinansip = TeldaRia.Tools.getbool(bc.ent_alinansip);
                    ent.ent_verilensip = TeldaRia.Tools.getbool(bc.ent_verilensip);
                    ent.ent_konsinyesip = TeldaRia.Tools.getbool(bc.ent_konsinyesip);
                    ent.ent_proformasip = TeldaRia.Tools.getbool(bc.ent_proformasip);
                    ent.ent_siparisolusturankullanici = TeldaRia.Tools.Tamsayi(bc.ent_siparisolusturankullanici);
                    ent.ent_entgveritabani = TeldaRia.Tools.getstring(bc.ent_entgveritabani);
                    ent.ent_merchantid = TeldaRia.Tools.getstring(bc.ent_merchantid);
                    ent.ent_n11siparisler = TeldaRia.Tools.getbool(bc.ent_n11siparisler);
                    ent.ent_n11stoklar = TeldaRia.Tools.getbool(bc.ent_n11stoklar);
                    ent.ent_hepsiburadasiparisler = TeldaRia.Tools.getbool(bc.ent_hepsiburadasiparisler);
                    ent.ent_hepsiburadastoklar = TeldaRia.Tools.getbool(bc.ent_hepsiburadastoklar);
                    // The customer key comes from the session rather than from bc.ent_musteri_vkn.
                    // The two ERP fields are read from bc's unprefixed erptipi and erpversiyon
                    // properties.
                    ent.ent_musteri_vkn = TeldaRia.Tools.getstring(o.session.userkod);
                    ent.ent_erptipi = TeldaRia.Tools.getstring(bc.erptipi);
                    ent.ent_erpversiyon = TeldaRia.Tools.getstring(bc.erpversiyon);
                    if (update)
                    {
                        rsonuc = ent.Update(dbCmd);
                    }
                    else
                    {
                        // A guid is generated only for a new row; the update path keeps whatever
                        // guid the entity already holds.
                        ent.ent_guid = Guid.NewGuid();
                        rsonuc = ent.Insert(dbCmd);
                    }
                    // On a failed write the transaction is rolled back and the failing result is
                    // returned unchanged. Leaving the using block then disposes the connection.
                    if (!rsonuc.Basarili)
                    {
                        sqlTran.Rollback();
                        return rsonuc;
                    }
                    else
                    {
                        // The success message replaces Sonuc before Commit. If Commit throws, the
                        // catch block overwrites it with Basarili false and the exception text.
                        rsonuc.Sonuc = "Kayıt Başarılı ...";
                    }
                    sqlTran.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a connection or lookup failure, turns the result into a
                // failure carrying the full exception string.
                rsonuc.Basarili = false;
                rsonuc.Sonuc = ex.ToString();
            }
            return rsonuc;
        }
        /// <summary>
        /// Request shape for the save path. Most property names mirror entity columns; erptipi and
        /// erpversiyon map to ent_erptipi and ent_erpversiyon. The save path does not read id or
        /// ent_musteri_vkn.
        /// </summary>
        public class BaseClass
        {
            public int id { get; set; }
            public int ent_entegrasyontipi { get; set; }
            public string ent_entegrasyonkey { get; set; }
            public string ent_entegrasyonsecretkey { get; set; }
            public string ent_roladi { get; set; }
            public string ent_rolsifre { get; set; }
            public string ent_siparisevrakseri { get; set; }
            public int ent_depono { get; set; }
            public int ent_fiyatlisteno { get; set; }
            public string ent_sorumlulukmerkezi { get; set; }
            public string ent_saticikodu { get; set; }
            public int ent_guncellemesikligi { get; set; }
            public int ent_ggkkomisyonoroni { get; set; }
            public string ent_kargolanacaksehir { get; set; }
            public string ent_carikodubaslangici { get; set; }
            public string ent_bilgilendirmemailadresleri { get; set; }
            public bool ent_fatadresiayricari { get; set; }
            public bool ent_siponay { get; set; }
            public bool ent_alinansip { get; set; }
            public bool ent_verilensip { get; set; }
            public bool ent_konsinyesip { get; set; }
            public bool ent_proformasip { get; set; }
            public int ent_siparisolusturankullanici { get; set; }
            public string ent_entgveritabani { get; set; }
            public string ent_merchantid { get; set; }
            public bool ent_n11siparisler { get; set; }
            public bool ent_n11stoklar { get; set; }
            public bool ent_hepsiburadasiparisler { get; set; }
            public bool ent_hepsiburadastoklar { get; set; }
            public string ent_musteri_vkn { get; set; }
            public string erptipi { get; set; }
            public string erpversiyon { get; set; }  
        }

        /// <summary>
        /// Entry point for reading settings. Only the local branch receives the credentials; the
        /// remote call sends an empty argument list.
        /// </summary>
        public TeldaRia.DefaultReturn EntegrasyonBilgileri(string reelkadi, string reelsifre)
        {
            var tmp = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                tmp = EntegrasyonBilgilerilocal(reelkadi, reelsifre);
            }
            else
            {
                tmp = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_3000/EntegrasyonBilgileri", new List<string>(),session, this.GetType().Name);
            }
            return tmp;
        }
        /// <summary>
        /// Runs the reelsp_3000_entegrasyonbilgileri procedure with the given credentials, fills a
        /// DataTable and returns it serialized through Tools.tojson.
        /// </summary>
        public TeldaRia.DefaultReturn EntegrasyonBilgilerilocal(string reelkadi,string reelsifre)
        {
            var rsonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection dbCon = new SqlConnection(o.connectionstring))
                {
                    dbCon.Open();
                    dbCon.ChangeDatabase(o.session.masterdb);
                    SqlCommand dbCmd = dbCon.CreateCommand();
                    // A CommandTimeout of 0 lets the procedure run with no time limit.
                    dbCmd.CommandTimeout = 0;
                    dbCmd.CommandText = "exec reelsp_3000_entegrasyonbilgileri @kadi, @ksifre";
                    dbCmd.Parameters.Clear();
                    dbCmd.Parameters.Clear();
                    dbCmd.Parameters.AddWithValue("@kadi", TeldaRia.Tools.getstring(reelkadi));
                    dbCmd.Parameters.AddWithValue("@ksifre", TeldaRia.Tools.getstring(reelsifre));
                    using (SqlDataAdapter da = new SqlDataAdapter(dbCmd))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        // If the procedure returns two rows, Basarili is true and Sonuc holds JSON
                        // for both. If it returns zero rows, Basarili is false and Sonuc holds the
                        // no-data message.
                        if (dt.Rows.Count > 0)
                        {
                            rsonuc.Basarili = true;
                            rsonuc.Sonuc = TeldaRia.Tools.tojson(dt);
                        }
                        else
                        {
                            rsonuc.Basarili = false;
                            rsonuc.Sonuc = "Veri Bulunmamaktadır!";
                        }
                    }
                    // The connection is closed explicitly here, and disposing it at the end of the
                    // using block would close it anyway.
                    dbCon.Close();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported as exception text in Sonuc rather than rethrown, so callers
                // must check Basarili.
                rsonuc.Sonuc = ex.ToString();
                rsonuc.Basarili = false;
            }
            return rsonuc;
        }
    }
}
