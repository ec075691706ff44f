/*
 * Reads, saves, deletes and searches stock model definitions in the STOK_MODEL_TANIMLARI table of
 * the session's ERP database. Every method opens its own connection from the session's connection
 * string and switches to the database named in the session's ERP settings. Each method reports
 * through a DefaultReturn, where Basarili marks success and Sonuc holds JSON or a message.
 * Single-record reads and the save path hand a prepared SqlCommand to a STOK_MODEL_TANIMLARI
 * object, which fills itself and performs the insert or update. Exceptions are caught in each
 * method and returned as text instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using ReelClassLibrary;
using Newtonsoft.Json;
using TeldaRia;
using WelmeVia.MIKRO.Ortak;

namespace ZallaNix.MIKRO.MDL
{
    public class STOK_MODEL_TANIMLARI_MDL
    {
        /// <summary>
        /// Returns the code and name of every model, ordered by code, as JSON.
        /// </summary>
        public DefaultReturn GetAll(Utilities.Oturum o)
        {
            DefaultReturn returnvalue = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 means ADO.NET applies no time limit, so reading a long
                    // list is not cut off by the default timeout.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select mdl_kodu,mdl_ismi from STOK_MODEL_TANIMLARI with(nolock) order by mdl_kodu";
                    
                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // The table goes to JSON, is deserialized into typed model objects and is
                    // serialized again, so the result is built from the typed list and not
                    // straight from the DataTable.
                    var roots = JsonConvert.DeserializeObject<List<STOK_MODEL_TANIMLARI>>(Tools.tojson(dt));
                    returnvalue.Basarili = true;
                    returnvalue.Sonuc = Tools.tojson(roots);
                }
            }
            catch (Exception e)
            {
                // Any failure, including connection or database-switch errors, comes back as the
                // full exception text in Sonuc.
                returnvalue.Basarili = false;
                returnvalue.Sonuc = e.ToString();
            }

            return returnvalue;
        }
       
        /// <summary>
        /// Loads one model by its code and returns it as JSON. A null or empty code is rejected
        /// before any connection is opened.
        /// </summary>
        public DefaultReturn ReadData(Utilities.Oturum o, string modelkod)
        {
            DefaultReturn returnvalue = new DefaultReturn();

            if (string.IsNullOrEmpty(modelkod))
            {
                returnvalue.Basarili = false;
                returnvalue.Sonuc = "Model Kodu Giriniz";
                return returnvalue;
            }

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    STOK_MODEL_TANIMLARI data = new STOK_MODEL_TANIMLARI();
                    data.Temizle();

                    cmd.CommandText = "SELECT * FROM STOK_MODEL_TANIMLARI with(nolock) where mdl_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", modelkod);

                    // The query and the @kod parameter are set on cmd first, then the command is
                    // handed to the object's ReadData along with the ERP version. On success the
                    // object itself is serialized below.
                    var returnread = data.ReadData(cmd, o.session.erp.erpversiyon);

                    if (returnread.Basarili)
                    {
                        returnvalue.Basarili = true;
                        returnvalue.Sonuc = Tools.tojson(data);
                    }
                    else
                    {
                        // However the inner read failed, callers see only this fixed message, and
                        // the inner result's text is dropped.
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Geçersiz Model";
                    }
                }
            }
            catch (Exception e)
            {
                returnvalue.Basarili = false;
                returnvalue.Sonuc = e.ToString();
            }

            return returnvalue;
        }

        /// <summary>
        /// Saves a model as an upsert keyed on mdl_kodu. If a row with that code is read, only its
        /// name and last-update stamp change; otherwise a new row is inserted. For example, saving
        /// an existing code with a new name updates mdl_ismi, while saving an unknown code inserts
        /// it with a fresh RECid/RECno and Guid.
        /// </summary>
        public DefaultReturn Kaydet(Utilities.Oturum o, ReelClassLibrary.MIKRO.STOKLAR.STOK_MODEL_TANIMLARI evrak)
        {
            DefaultReturn returnvalue = new DefaultReturn();

            try
            {
                // An empty code is rejected before connecting. A null evrak throws here, and the
                // catch below turns it into exception text.
                if (string.IsNullOrEmpty(evrak.mdl_kodu))
                {
                    returnvalue.Basarili = false;
                    returnvalue.Sonuc = "Model Kodu Giriniz";
                    return returnvalue;
                }

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));


                    STOK_MODEL_TANIMLARI data = new STOK_MODEL_TANIMLARI();

                    // Unlike the ReadData call above, no query or parameter is set on cmd first;
                    // the code is passed directly with okumaTipi.Kodla.
                    DefaultReturn dr = data.ReadData(cmd, Tools.getstring(evrak.mdl_kodu), o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);

                    if (dr.Basarili)
                    {
                        // On update, the code and creation fields keep the values that were read;
                        // only the name and last-update user and time are overwritten.
                        data.mdl_lastup_date = DateTime.Now;
                        data.mdl_lastup_user = o.session.erp.erpuserno;
                        data.mdl_ismi = Tools.getstring(evrak.mdl_ismi);


                        returnvalue = data.Update(cmd, o);
                        if (!returnvalue.Basarili)
                        {
                            // The inner error text is kept after a prefix, so the caller sees
                            // both.
                            returnvalue.Sonuc ="Model Güncellenemedi" + Environment.NewLine +"Hata Mesajı:"+ returnvalue.Sonuc;
                            return returnvalue;
                        }
                    }
                    else
                    {
                        // Any unsuccessful read, not only a missing row, leads to this insert
                        // branch.
                        data.Temizle();
                        // mdl_fileid and mdl_special1 receive the same fixed values on every
                        // insert.
                        data.mdl_fileid = 158;

                        data.mdl_create_user = o.session.erp.erpuserno;
                        data.mdl_create_date=DateTime.Now;

                        data.mdl_lastup_user = o.session.erp.erpuserno;
                        data.mdl_lastup_date = DateTime.Now;
                        data.mdl_special1 = "RCBT";
                        
                        data.mdl_kodu = Tools.getstring(evrak.mdl_kodu);
                        data.mdl_ismi = Tools.getstring(evrak.mdl_ismi);

                        // A new RECid/RECno from the session and a new Guid identify the inserted
                        // row.
                        data.mdl_RECid_RECno = o.GetRandomRECidRECno();
                        data.mdl_Guid = System.Guid.NewGuid();

                        returnvalue = data.Insert(cmd, o);

                        if (!returnvalue.Basarili)
                        {
                            returnvalue.Sonuc = "Model Kaydedilemedi!" + Environment.NewLine + "Hata Mesajı:" + returnvalue.Sonuc;
                            return returnvalue;
                        }
                    }

                    // Both branches end here, so the returned JSON is the object as it was passed
                    // to Update or Insert, including the generated identifiers after an insert.
                    returnvalue.Basarili = true;
                    returnvalue.Sonuc = Tools.tojson(data);
                }
            }
            catch (Exception e)
            {
                returnvalue.Basarili = false;
                returnvalue.Sonuc = e.ToString();
            }

            return returnvalue;
        }


        /// <summary>
        /// Deletes a model only if it can be read and no row in STOKLAR refers to it through
        /// sto_model_kodu. The checks run in that order, and the DELETE is issued only after both
        /// pass. Sonuc is not assigned on success.
        /// </summary>
        public DefaultReturn Sil(Utilities.Oturum o, string ModelKodu)
        {
            DefaultReturn returnvalue = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    STOK_MODEL_TANIMLARI data = new STOK_MODEL_TANIMLARI();

                    cmd.CommandText = "SELECT * FROM STOK_MODEL_TANIMLARI with(nolock) where mdl_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", ModelKodu);

                    var returnreaddata = data.ReadData(cmd, o.session.erp.erpversiyon);
                    

                    if (!returnreaddata.Basarili)
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Model Bilgisi Okunamadı";
                        return returnvalue;
                    }

                    cmd.CommandText = "select count(*) from STOKLAR with(nolock) where sto_model_kodu=@model";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@model", ModelKodu);

                    // The scalar count is converted with Tools.Tamsayi. Any value above zero
                    // blocks the delete; for example, a model used by 3 stock cards is kept.
                    var countmodel = Tools.Tamsayi(cmd.ExecuteScalar());

                    if (countmodel>0)
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Bu kart stok kartında tanımlı silemezsiniz";
                        return returnvalue;
                    }


                    // The same command is reused, so its parameters are cleared and @kod is added
                    // again.
                    cmd.CommandText = "DELETE FROM STOK_MODEL_TANIMLARI where mdl_kodu=@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@kod", ModelKodu);
                    cmd.ExecuteNonQuery();

                    returnvalue.Basarili = true;
                }
            }
            catch (Exception e)
            {
                returnvalue.Basarili = false;
                returnvalue.Sonuc = e.ToString();
            }

            return returnvalue;
        }


        /// <summary>
        /// Searches models by code through reelsp_0_ModelKodArama, passing the session user id, the
        /// menu number and the search text after Tools.mysearch, and returns the rows as JSON.
        /// </summary>
        public DefaultReturn ModelKoduArama(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn returnvalue = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The EXEC binds the parameters by position, so their order must match the
                    // procedure's parameter order.
                    cmd.CommandText = "EXEC reelsp_0_ModelKodArama @userid,@menuno,@arama";
                    
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));

                    var dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    returnvalue.Basarili = true;
                    returnvalue.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                returnvalue.Basarili = false;
                returnvalue.Sonuc = e.ToString();
            }

            return returnvalue;
        }


        /// <summary>
        /// Follows the same flow as ModelKoduArama, but calls reelsp_0_ModelIsmiArama to search by
        /// model name.
        /// </summary>
        public DefaultReturn ModelIsmiArama(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn returnvalue = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_ModelIsmiArama @userid,@menuno,@arama";
                    
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));

                    var dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    returnvalue.Basarili = true;
                    returnvalue.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                returnvalue.Basarili = false;
                returnvalue.Sonuc = e.ToString();
            }

            return returnvalue;
        }

    }
}
