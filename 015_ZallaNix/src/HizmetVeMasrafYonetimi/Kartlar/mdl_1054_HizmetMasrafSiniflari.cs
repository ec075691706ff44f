/*
 * Keeps service and expense class records in the ERP database. It saves a batch of code and name
 * pairs and lists the records, optionally filtered by code and name. Kaydet and Listele read the
 * session's local-run flag. When the flag is set, they run KaydetLokal or ListeleLocal against SQL
 * Server; otherwise they call the api_1054 endpoints under the session's API path. KaydetLokal
 * writes the whole batch in one transaction, so one failing item undoes the rest. Each result is a
 * DefaultReturn: Basarili holds the outcome, and Sonuc holds a message, exception text or JSON
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

namespace ZallaNix.HizmetVeMasrafYonetimi.Kartlar
{
    public class mdl_1054_HizmetMasrafSiniflari : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1054_HizmetMasrafSiniflari(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        #region [KAYDET]
        /// <summary>
        /// In remote mode the batch is serialized to JSON and sent as the only argument; the API
        /// result is returned as is.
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
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1054/Kaydet", new List<string>() { TeldaRia.Tools.tojson(data) }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// For each item, the method calls the class existence procedure with the item's code, then
        /// either updates the existing record's name or inserts a new record. An empty ds list
        /// commits nothing and reports success. A null ds throws inside the try and is returned as
        /// a failure with the exception text, without a commit.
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
                    // The database switch makes the class procedures and the record writes run in
                    // the session's ERP database.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    WelmeVia.MIKRO.Ortak.HIZMET_MASRAF_SINIFLARI hmsnf = new WelmeVia.MIKRO.Ortak.HIZMET_MASRAF_SINIFLARI();
                    hmsnf.Temizle();

                    #region [TRANSACTION BASLAT]
                    // All items share this transaction. Under SqlClient, a command on a connection
                    // with a pending transaction must have that transaction assigned, which the
                    // next line does.
                    SqlTransaction trans = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trans;
                    #endregion [TRANSACTION BASLAT]

                    bool varmi = false;

                    foreach (Src x in bc.ds)
                    {
                        cmd.CommandText = @"exec reelsp_1054_Sinif_Varmi @kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kodu", TeldaRia.Tools.getstring(x.kodu));
                        // The success flag from ReadData decides whether the code already exists.
                        // Its Sonuc is not used, because gr is reassigned later.
                        gr = hmsnf.ReadData(cmd, o.session.erp.erpversiyon);
                        if (gr.Basarili == false)
                        {
                            varmi = false;
                        }
                        else
                        {
                            varmi = true;
                        }

                        // The name check comes after the lookup and applies to updates and inserts
                        // alike. Example: with three items where the third has a blank name, the
                        // first two writes are rolled back.
                        if (TeldaRia.Tools.getstring(x.adi) == "")
                        {
                            gr.Basarili = false;
                            gr.Sonuc = "Hizmet Tipi Adı Belirtmelisiniz";
                            trans.Rollback();
                            return gr;
                        }
                        if (varmi == true)
                        {
                            // Only the name and the last-update audit fields change; the remaining
                            // fields keep what the object holds after ReadData.
                            hmsnf.hmsnf_lastup_date = DateTime.Now;
                            hmsnf.hmsnf_lastup_user = o.session.erp.erpuserno;
                            hmsnf.hmsnf_ismi = TeldaRia.Tools.getstring(x.adi);
                            gr = hmsnf.Update(cmd, this.o);
                            if (gr.Basarili == false)
                            {
                                trans.Rollback();
                                gr.Sonuc = "Güncelleme Hatası: " + gr.Sonuc;
                                return gr;
                            }
                        }
                        else
                        {
                            // An empty code fails only when a new record would be inserted.
                            if (TeldaRia.Tools.getstring(x.kodu) == "")
                            {
                                gr.Basarili = false;
                                gr.Sonuc = "Hizmet Tipi Kodu Belirtmelisiniz!";
                                trans.Rollback();
                                return gr;
                            }
                            hmsnf.hmsnf_create_date = DateTime.Now;
                            hmsnf.hmsnf_lastup_date = DateTime.Now;
                            hmsnf.hmsnf_create_user = o.session.erp.erpuserno;
                            hmsnf.hmsnf_lastup_user = hmsnf.hmsnf_create_user;
                            // The file id is taken from the HMSinif enum value via Tamsayi. The
                            // special1 field is set to the fixed text REEL.
                            hmsnf.hmsnf_fileid = TeldaRia.Tools.Tamsayi(TeldaRia.enumarations.tabloFileId.HMSinif);
                            hmsnf.hmsnf_special1 = "REEL";
                            hmsnf.hmsnf_kod = TeldaRia.Tools.getstring(x.kodu);
                            hmsnf.hmsnf_ismi = TeldaRia.Tools.getstring(x.adi);
                            // Each new record gets its own value from GetRandomRECidRECno and a
                            // newly generated Guid.
                            hmsnf.hmsnf_RECid_RECno = this.o.GetRandomRECidRECno();
                            hmsnf.hmsnf_Guid = System.Guid.NewGuid();
                            gr = hmsnf.Insert(cmd, this.o);
                            if (gr.Basarili == false)
                            {
                                trans.Rollback();
                                gr.Sonuc = "Kayıt Hatası: " + gr.Sonuc;
                                return gr;
                            }
                        }
                    }

                    // The commit runs only when the loop finishes without an early return. gr then
                    // receives the success message in place of the last write result.
                    trans.Commit();
                    gr.Basarili = true;
                    gr.Sonuc = "Kayıt Başarılı";
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, such as a failed connection or a null batch, is returned as a
                // failure whose Sonuc is the exception text.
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
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1054/Listele", new List<string>() { }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Runs the class listing procedure filtered by bc's code and name, and returns the filled
        /// DataTable serialized to JSON in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLocal(Src bc)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                // Because the try is inside the using, errors from Open, the procedure or Fill
                // become a failed result while the connection is still disposed.
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"exec reelsp_1054_Listele @kodu,@adi";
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
        /// Src is a code and name pair, used both as one batch item and as the listing filter.
        /// </summary>
        public class Src
        {
            public string adi { get; set; }
            public string kodu { get; set; }
        }

        public class BaseClass
        {
            /// <summary>
            /// The items here are saved in list order inside one transaction.
            /// </summary>
            public List<Src> ds { get; set; }
        }
    }
}
