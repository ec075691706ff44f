/*
 * Checks that a work order exists, expands a product's recipe tree into its sub-recipe nodes, and
 * runs a work-order search procedure, each against the ERP database named in the session. Every
 * method opens its own connection from the session's connection string and switches to that
 * database before issuing SQL, so the methods share no state and can be called in any order.
 * Results come back in a DefaultReturn: `Basarili` carries success, and `Sonuc` carries a message,
 * exception text or a JSON payload. Any exception is caught and turned into a failed result
 * holding the full exception text.
 */
using ReelClassLibrary.MIKRO.ORTAK;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TeldaRia.enumarations;
using Newtonsoft.Json;

namespace ZallaNix.MIKRO.MDL
{
    public class ISEMIRLERI_MDL
    {
        /// <summary>
        /// Returns success only when a row with the given is_kod can be read; on success `Sonuc` is
        /// left at its default and no record data is returned, so callers use this purely as an
        /// existence check.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string iskod)
        {
            DefaultReturn result = new DefaultReturn();
            // A null or empty code fails at once without touching the database.
            if (string.IsNullOrEmpty(iskod))
            {
                result.Basarili = false;
                result.Sonuc = "İş emri seçiniz!";
                return result;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    // The connection string opens a server-level connection, and the queries use
                    // unqualified table names, so the database must be switched before any command
                    // runs.
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    WelmeVia.MIKRO.Ortak.ISEMIRLERI mikro = new WelmeVia.MIKRO.Ortak.ISEMIRLERI();
                    com.CommandText = "select * from ISEMIRLERI with(nolock) where is_kod=@is_kod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@is_kod", iskod);
                    // The query text and parameter are set on the command, and the helper's
                    // ReadData executes it; only its success flag is used here.
                    if (mikro.ReadData(com, o.session.erp.erpversiyon).Basarili)
                    {
                        result.Basarili = true;
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "İş emri Gecersiz!";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions such as a connection or SQL failure end up here, and the full
                // exception text, not a user message, is returned in `Sonuc`.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Walks the recipe tree breadth-first from the given product and returns, as JSON, a flat
        /// list of nodes linked by SatirId and RelatedId; leaf components without their own recipe
        /// are not included, only the root and nodes that themselves have sub-recipes.
        /// </summary>
        public DefaultReturn UrunRecetesiSadeceAltReceteler(Oturum o, string urunKodu, int receteCinsi)
        {
            DefaultReturn result = new DefaultReturn();
            if (string.IsNullOrEmpty(urunKodu))
            {
                result.Basarili = false;
                result.Sonuc = "Ürün Kodunu Giriniz!";
                return result;
            }
            try
            {
                List<URUN_ALT_RECETELERI> receteler = new List<URUN_ALT_RECETELERI>();
                // The root node has SatirId 1, RelatedId 0 and a consumption quantity of 1, so
                // child quantities below are per one unit of the product.
                receteler.Add(new URUN_ALT_RECETELERI()
                {
                    SatirId = 1,
                    RelatedId = 0,
                    BirimNo = 1,
                    Islendi = false,
                    TuketimMiktari = 1,
                    UrunKodu = urunKodu,
                    Id = Guid.NewGuid()
                });
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    // Starting at 1 forces the first pass; the outer loop repeats until no node is
                    // left unprocessed.
                    int kalan = 1;
                    while (kalan > 0)
                    {
                        // `receteler.Count` is read on every iteration, so nodes appended during
                        // this pass are also visited in the same pass.
                        for (int i = 0; i < receteler.Count; i++)
                        {
                            if (!receteler[i].Islendi)
                            {
                                #region Sorgu
                                // Child quantity is scaled to the parent's need: if the recipe
                                // makes 2 units of the parent from 4 of a component and the parent
                                // node needs 3, the component gets 4 / 2 * 3 = 6. AltReceteSayisi
                                // counts the recipes whose main code is that component.
                                com.CommandText = @"SELECT
                U.rec_tuketim_kod as UrunKodu
				,(U.rec_tuketim_miktar / rec_anamiktar)*@TuketimMiktari as TuketimMiktari
				,U.rec_tuketim_birim as BirimNo
				,ISNULL((Select count(*) from URUN_RECETELERI R with(NOLOCK) where R.rec_anakod = U.rec_tuketim_kod),0) as AltReceteSayisi
				FROM URUN_RECETELERI U with(NOLOCK) where rec_anakod = @TuketimKodu  and U.rec_cinsi = @receteCinsi";
                                #endregion
                                com.Parameters.Clear();
                                com.Parameters.AddWithValue("@TuketimKodu", Tools.getstring(receteler[i].UrunKodu));
                                com.Parameters.AddWithValue("@receteCinsi", receteCinsi);
                                com.Parameters.AddWithValue("@TuketimMiktari", Tools.getdeci(receteler[i].TuketimMiktari));
                                SqlDataAdapter adp = new SqlDataAdapter(com);
                                DataTable dt = new DataTable();
                                adp.Fill(dt);

                                List <URUN_ALT_RECETELERI> newlist = JsonConvert.DeserializeObject<List<URUN_ALT_RECETELERI>>(Tools.tojson(dt));
                                // Only components that have their own recipe are queued for
                                // further expansion; others are dropped from the result.
                                foreach (URUN_ALT_RECETELERI item in newlist.Where(x => x.AltReceteSayisi > 0))
                                {
                                    receteler.Add(new URUN_ALT_RECETELERI()
                                    {
                                        RelatedId = receteler[i].SatirId,
                                        BirimNo = item.BirimNo,
                                        SatirId = receteler.Max(x => x.SatirId) + 1,
                                        Islendi = false,
                                        TuketimMiktari = item.TuketimMiktari,
                                        UrunKodu = item.UrunKodu,
                                        Id = Guid.NewGuid()
                                    });
                                }
                                // Marking the node processed keeps it from being queried again on
                                // the next outer pass.
                                receteler[i].Islendi = true;
                            }
                        }
                        kalan = receteler.Count(x => x.Islendi == false);
                    }
                    result.Basarili = true;
                    // The whole list, including the root and the Islendi flags, is serialized into
                    // `Sonuc`.
                    result.Sonuc = Tools.tojson(receteler);
                }
            }

            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }

        /// <summary>
        /// Runs the reelsp_0_IsemriArama procedure with the caller's search fields and the session
        /// user id, and returns every row it produces as JSON.
        /// </summary>
        public DefaultReturn IsemriArama(Oturum o, ISEMRIARAMA data)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandText = "exec reelsp_0_IsemriArama @ns,@ctrl,@userid,@menuno,@ipucu";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@ns",Tools.getstring(data.ns));
                    com.Parameters.AddWithValue("@ctrl", Tools.getstring(data.ctrl));
                    com.Parameters.AddWithValue("@userid", o.session.userid);
                    com.Parameters.AddWithValue("@menuno", Tools.Tamsayi(data.menuno));
                    // The hint text is passed through `Tools.mysearch` before being sent to the
                    // procedure.
                    com.Parameters.AddWithValue("@ipucu", Tools.mysearch(Tools.getstring(data.ipucu)));

                    DataTable dt = new DataTable();
                    // The reader is loaded into a DataTable so the whole result set can be
                    // serialized at once.
                    dt.Load(com.ExecuteReader());
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                result.Basarili = false;
                result.Sonuc = ex.ToString();
            }
            return result;
        }
    }
}
