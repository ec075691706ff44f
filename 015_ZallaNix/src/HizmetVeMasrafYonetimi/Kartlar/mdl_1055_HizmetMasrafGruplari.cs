/*
 * Keeps service and expense group records in the ERP database. It saves a batch of code and name
 * pairs and lists the records, optionally filtered by code and name. Kaydet and Listele read the
 * session's local-run flag. When the flag is set, they run KaydetLokal or ListeleLocal directly
 * against SQL Server; otherwise they call the api_1055 endpoints under the session's API path.
 * KaydetLokal wraps the whole batch in one transaction and rolls it back on the first failing
 * item. Each result is a DefaultReturn whose Basarili gives the outcome and whose Sonuc carries a
 * message, exception text or JSON rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

namespace ZallaNix.HizmetVeMasrafYonetimi.Kartlar
{
    public class mdl_1055_HizmetMasrafGruplari : ZallaNix.OrtakTanimlar.BaseModel
    {
        public mdl_1055_HizmetMasrafGruplari(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        #region [KAYDET]
        /// <summary>
        /// In remote mode the batch goes to the api_1055 Kaydet endpoint as one JSON argument, and
        /// the API's result is returned unchanged.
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
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1055/Kaydet", new List<string>() { TeldaRia.Tools.tojson(data) }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// For each item, the method checks the group code with the existence procedure, then
        /// renames the existing group or inserts a new one. An empty ds list commits nothing and
        /// reports success. A null ds throws inside the try and ends as a failure carrying the
        /// exception text, without a commit.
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
                    // The database switch makes every group procedure and write below run in the
                    // ERP database named by the session.
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    WelmeVia.MIKRO.Ortak.HIZMET_MASRAF_GRUPLARI hmgrp = new WelmeVia.MIKRO.Ortak.HIZMET_MASRAF_GRUPLARI();
                    hmgrp.Temizle();

                    #region [TRANSACTION BASLAT]
                    // This single transaction covers all items. SqlClient refuses to run a command
                    // on a connection with a pending transaction unless the command is given that
                    // transaction, as the next line does.
                    SqlTransaction trans = cn.BeginTransaction(IsolationLevel.ReadCommitted);
                    cmd.Transaction = trans;
                    #endregion [TRANSACTION BASLAT]

                    bool varmi = false;

                    foreach (Src x in bc.ds)
                    {
                        cmd.CommandText = @"exec reelsp_1055_Grup_Varmi @kodu";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@kodu", TeldaRia.Tools.getstring(x.kodu));
                        // A successful ReadData is treated as "the group code exists". Its message
                        // is dropped, because gr is reassigned afterwards.
                        gr = hmgrp.ReadData(cmd, o.session.erp.erpversiyon);
                        if (gr.Basarili == false)
                        {
                            varmi = false;
                        }
                        else
                        {
                            varmi = true;
                        }

                        // A blank name is rejected whether the group exists or not. Example: if
                        // the second of two items has an empty name, the first item's write is
                        // undone too.
                        if (TeldaRia.Tools.getstring(x.adi) == "")
                        {
                            gr.Basarili = false;
                            gr.Sonuc = "Hizmet Grup Adı Belirtmelisiniz";
                            trans.Rollback();
                            return gr;
                        }
                        if (varmi == true)
                        {
                            // The update touches only the name and the last-update audit fields;
                            // the other fields stay as the object holds them after ReadData.
                            hmgrp.hmgrp_lastup_date = DateTime.Now;
                            hmgrp.hmgrp_lastup_user = o.session.erp.erpuserno;
                            hmgrp.hmgrp_ismi = TeldaRia.Tools.getstring(x.adi);
                            gr = hmgrp.Update(cmd, this.o);
                            if (gr.Basarili == false)
                            {
                                trans.Rollback();
                                gr.Sonuc = "Güncelleme Hatası: " + gr.Sonuc;
                                return gr;
                            }
                        }
                        else
                        {
                            // An empty group code is refused only on the insert path.
                            if (TeldaRia.Tools.getstring(x.kodu) == "")
                            {
                                gr.Basarili = false;
                                gr.Sonuc = "Hizmet Grup Kodu Belirtmelisiniz!";
                                trans.Rollback();
                                return gr;
                            }
                            hmgrp.hmgrp_create_date = DateTime.Now;
                            hmgrp.hmgrp_lastup_date = DateTime.Now;
                            hmgrp.hmgrp_create_user = o.session.erp.erpuserno;
                            hmgrp.hmgrp_lastup_user = hmgrp.hmgrp_create_user;
                            // The file id comes from the HMGrup enum value via Tamsayi. The
                            // special1 field is set to the fixed text REEL.
                            hmgrp.hmgrp_fileid = TeldaRia.Tools.Tamsayi(TeldaRia.enumarations.tabloFileId.HMGrup);
                            hmgrp.hmgrp_special1 = "REEL";
                            hmgrp.hmgrp_kod = TeldaRia.Tools.getstring(x.kodu);
                            hmgrp.hmgrp_ismi = TeldaRia.Tools.getstring(x.adi);
                            // Each insert takes a new value from GetRandomRECidRECno and a new
                            // Guid.
                            hmgrp.hmgrp_RECid_RECno = this.o.GetRandomRECidRECno();
                            hmgrp.hmgrp_Guid = System.Guid.NewGuid();
                            gr = hmgrp.Insert(cmd, this.o);
                            if (gr.Basarili == false)
                            {
                                trans.Rollback();
                                gr.Sonuc = "Kayıt Hatası: " + gr.Sonuc;
                                return gr;
                            }
                        }
                    }

                    // The commit is reached only after every item has been written. The success
                    // message then replaces the last write's result in gr.
                    trans.Commit();
                    gr.Basarili = true;
                    gr.Sonuc = "Kayıt Başarılı";
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from any step, including opening the connection or a null batch,
                // become a failure with the full exception text.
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
                d = ZallaNix.OrtakTanimlar.StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_1055/Listele", new List<string>() { }, this.session, GetType().Name);
            }
            return d;
        }

        /// <summary>
        /// Runs the group listing procedure with bc's code and name as filters, and returns the
        /// resulting DataTable as JSON in Sonuc.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLocal(Src bc)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            using (SqlConnection cn = new SqlConnection(o.connectionstring))
            {
                // The try is inside the using, so errors while opening, querying or filling yield
                // a failed result and the connection is still disposed.
                try
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = @"exec reelsp_1055_Listele @kodu,@adi";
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
        /// Src is a code and name pair, serving as a batch item and as the filter for Listele.
        /// </summary>
        public class Src
        {
            public string adi { get; set; }
            public string kodu { get; set; }
        }

        public class BaseClass
        {
            /// <summary>
            /// The items here are written in list order inside one transaction.
            /// </summary>
            public List<Src> ds { get; set; }
        }
    }
}
