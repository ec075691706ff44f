/*
 * Keeps service and expense type records in the ERP database. It saves a batch of code and name
 * pairs and lists the records, optionally filtered by code and name. Kaydet and Listele read the
 * session's local-run flag. When the flag is set, they call KaydetLokal or ListeleLocal, which
 * work on SQL Server directly; otherwise they call the api_1051 endpoints under the session's API
 * path. KaydetLokal writes the whole batch in one transaction, so the batch is stored entirely or
 * not at all. Each method reports through a DefaultReturn: Basarili holds the outcome, and Sonuc
 * holds a message, exception text or JSON rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

namespace ZallaNix.HizmetVeMasrafYonetimi.Kartlar
{
    public class mdl_1051_HizmetMasrafTipleri : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1051_HizmetMasrafTipleri(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        #region [KAYDET]
        /// <summary>
        /// In remote mode the whole batch is serialized to JSON and sent as the only argument, and
        /// the API result is returned unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn Kaydet(BaseClass data)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.KaydetLokal(data);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1051/Kaydet", new List<string>() { TeldaRia.Tools.tojson(data) }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// For each item, the method asks the existence procedure about the item's code, then
        /// either renames the existing record or inserts a new one. If any item fails, the items
        /// already written are rolled back. An empty ds list commits nothing and reports success. A
        /// null ds throws inside the try and comes back as a failure carrying the exception text,
        /// without a commit.
        /// </summary>
        public TeldaRia.DefaultReturn KaydetLokal(BaseClass bc)
        {
            TeldaRia.DefaultReturn gr = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // All stored procedures and record writes below resolve in the ERP database
                    // named in the session, because of this database switch.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    WelmeVia.MIKRO.Ortak.HIZMET_MASRAF_TIPLERI hmtip = new WelmeVia.MIKRO.Ortak.HIZMET_MASRAF_TIPLERI();
                    hmtip.Temizle();

                    #region [TRANSACTION BASLAT]
                    // One ReadCommitted transaction is shared by every item. SqlClient rejects
                    // commands on a connection with a pending transaction unless the transaction
                    // is assigned to the command, hence the next line.
                    SqlTransaction trans = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trans;
                    #endregion [TRANSACTION BASLAT]

                    bool varmi = false;

                    foreach (Src x in bc.ds)
                    {
                        cmd.CommandText = @"exec reelsp_1051_Tip_Varmi @kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kodu", TeldaRia.Tools.getstring(x.kodu));
                        // The success flag from ReadData is read as "a record with this code
                        // exists". Its message is discarded, because gr is overwritten further
                        // down.
                        gr = hmtip.ReadData(cmd, o.session.erp.erpversiyon);
                        if (gr.Basarili == false)
                        {
                            varmi = false;
                        }
                        else
                        {
                            varmi = true;
                        }

                        // The name is checked after the lookup, so a blank name stops the batch on
                        // both paths. Example: if item A is valid and item B has a blank name, A's
                        // write is rolled back as well.
                        if (TeldaRia.Tools.getstring(x.adi) == "")
                        {
                            gr.Basarili = false;
                            gr.Sonuc = "Hizmet Tipi Adı Belirtmelisiniz";
                            trans.Rollback();
                            return gr;
                        }
                        if (varmi == true)
                        {
                            // Only the name and the last-update audit fields are assigned; every
                            // other field keeps the value the object holds after ReadData.
                            hmtip.hmtip_lastup_date = DateTime.Now;
                            hmtip.hmtip_lastup_user = o.session.erp.erpuserno;
                            hmtip.hmtip_ismi = TeldaRia.Tools.getstring(x.adi);
                            gr = hmtip.Update(cmd, this.o);
                            if (gr.Basarili == false)
                            {
                                trans.Rollback();
                                gr.Sonuc = "Güncelleme Hatası: " + gr.Sonuc;
                                return gr;
                            }
                        }
                        else
                        {
                            // A blank code is rejected only on the insert path.
                            if (TeldaRia.Tools.getstring(x.kodu) == "")
                            {
                                gr.Basarili = false;
                                gr.Sonuc = "Hizmet Tipi Kodu Belirtmelisiniz!";
                                trans.Rollback();
                                return gr;
                            }
                            hmtip.hmtip_create_date = DateTime.Now;
                            hmtip.hmtip_lastup_date = DateTime.Now;
                            hmtip.hmtip_create_user = o.session.erp.erpuserno;
                            hmtip.hmtip_lastup_user = hmtip.hmtip_create_user;
                            // The file id comes from the HMTip enum value via Tamsayi. The
                            // special1 field gets the fixed text REEL.
                            hmtip.hmtip_fileid = TeldaRia.Tools.Tamsayi(TeldaRia.enumarations.tabloFileId.HMTip);
                            hmtip.hmtip_special1 = "REEL";
                            hmtip.hmtip_kod = TeldaRia.Tools.getstring(x.kodu);
                            hmtip.hmtip_ismi = TeldaRia.Tools.getstring(x.adi);
                            // Each insert takes a fresh value from GetRandomRECidRECno and a new
                            // Guid.
                            hmtip.hmtip_RECid_RECno = this.o.GetRandomRECidRECno();
                            hmtip.hmtip_Guid = System.Guid.NewGuid();
                            gr = hmtip.Insert(cmd, this.o);
                            if (gr.Basarili == false)
                            {
                                trans.Rollback();
                                gr.Sonuc = "Kayıt Hatası: " + gr.Sonuc;
                                return gr;
                            }
                        }
                    }

                    // The commit is reached only after every item has succeeded. The success
                    // message then replaces the last Insert or Update result held in gr.
                    trans.Commit();
                    gr.Basarili = true;
                    gr.Sonuc = "Kayıt Başarılı";
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including one from opening the connection, becomes a failure
                // whose Sonuc is the full exception text.
                gr.Basarili = false;
                gr.Sonuc = ex.ToString();
            }
            return gr;
        }

        #endregion

        #region [LISTELE]
        public TeldaRia.DefaultReturn Listele(Src bc)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                d = this.ListeleLocal(bc);
            }
            else
            {
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1051/Listele", new List<string>() { }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Runs the listing procedure with bc's code and name, fills a DataTable and returns it as
        /// JSON text in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLocal(Src bc)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                // The try sits inside the using, so failures in Open, ChangeDatabase or Fill come
                // back as a failed result and the connection is still disposed.
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"exec reelsp_1051_Listele @kodu,@adi";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kodu", TeldaRia.Tools.getstring(bc.kodu));
                    cmd.Parameters.AddWithValue("@adi", TeldaRia.Tools.getstring(bc.adi));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    d.Basarili = true;
                    d.Sonuc = TeldaRia.Tools.tojson(dt);
                }
                catch (Exception ex)
                {
                    d.Basarili = false;
                    d.Sonuc = ex.ToString();
                }
            }
            return d;
        }
        #endregion

        /// <summary>
        /// Src is one code and name pair. It serves as a batch item inside BaseClass and as the
        /// filter passed to Listele.
        /// </summary>
        public class Src
        {
            public string adi { get; set; }
            public string kodu { get; set; }
        }

        public class BaseClass
        {
            /// <summary>
            /// The items here are processed in list order within a single transaction.
            /// </summary>
            public List<Src> ds { get; set; }
        }
    }
}
