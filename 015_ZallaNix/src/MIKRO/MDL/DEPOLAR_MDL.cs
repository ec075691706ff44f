/*
 * Reads warehouse records from the session's ERP database and returns them either as a
 * DefaultReturn or as a typed data result. A DefaultReturn's Basarili flag marks success and its
 * Sonuc text carries a JSON payload or a message. Every method opens its own connection from
 * o.connectionstring, switches to the ERP database, runs one query or stored procedure, and turns
 * the rows into JSON or objects. DepoArama chooses between the local procedure call in
 * DepoAramaLokal and a remote API call, based on the session's localdencalis flag. Each method
 * catches its exceptions and returns them as failures carrying the full exception text.
 */
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using ReelClassLibrary.MIKRO.ViewModels.Depolar;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.WMS.Kartlar;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class DEPOLAR_MDL
    {
        /// <summary>
        /// Depo bilgilerini okuyan metod
        /// </summary>
        /// <param name="o">Reel ram bilgileri</param>
        /// <param name="depono">Okunacak depo no</param>
        /// <returns>Okunan bilgi json olarak dönüyor.</returns>
        public DefaultReturn ReadData(Oturum o, int depono)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                // The using block disposes the connection on every path, including the early
                // return taken when the warehouse is not found.
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // ChangeDatabase needs an open connection, which is why Open comes first.
                    // After it, every query in this method runs against the ERP database rather
                    // than the database named in the connection string.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    DEPOLAR d = new DEPOLAR();
                    // with(nolock) reads without taking shared locks, so the row may reflect
                    // uncommitted changes. The warehouse number is bound as a parameter rather
                    // than written into the SQL text.
                    cmd.CommandText = "select * from DEPOLAR with(nolock) where dep_no=@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depono", depono);
                    // The entity runs the prepared command and fills itself. Its DefaultReturn
                    // replaces r, so on failure the caller gets that result with only Sonuc
                    // overwritten by the user-facing message.
                    r = d.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!r.Basarili)
                    {
                        r.Sonuc = "Geçersiz Depo!" + Environment.NewLine + "Depo Seçiniz!";
                        return r;
                    }

                    r.Basarili = true;
                    // Sonuc carries the whole DEPOLAR entity serialized to JSON; DepoAdi is the
                    // method that returns the name alone.
                    r.Sonuc = Tools.tojson(d);
                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                // e.ToString() includes the exception type, message and stack trace, so callers
                // receive the full detail in Sonuc.
                r.Sonuc = e.ToString();
            }
            return r;
        }
        /// <summary>
        /// Reads the REEL_DEPOLAR rows for a warehouse number. Unlike ReadData, the row count is
        /// never checked, so Basarili is true even when nothing matches.
        /// </summary>
        public DefaultReturn ReadDataReel(Oturum o, int depono)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    REEL_DEPOLAR d = new REEL_DEPOLAR(cmd);
                    cmd.CommandText = "select * from REEL_DEPOLAR with(nolock) where depo_no=@depono";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depono", depono);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Serializing the table and reading it back as a list maps columns onto
                    // REEL_DEPOLAR properties by name, which yields typed objects without
                    // per-column code. The list is then serialized again for Sonuc.
                    List<REEL_DEPOLAR> sonuclar = JsonConvert.DeserializeObject<List<REEL_DEPOLAR>>(Tools.tojson(dt));

                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(sonuclar);
                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }

        /// <summary>
        /// Lokal çalışılıyorsa veritabanından, değilse api üzerinden depo araması yapan metod
        /// </summary>
        /// <param name="o">Reel oturum bilgileri</param>
        /// <param name="menuno">Reel menü no</param>
        /// <returns>Sonuç json olarak dönüyor.</returns>
        public DefaultReturn DepoArama(Oturum o, int menuno)
        {
            DefaultReturn r = new DefaultReturn();
            // When localdencalis is false, the search goes to the remote API with the menu number
            // passed as a string in the argument list. The endpoint path is appended directly to
            // apipath, so that value must end with a path separator.
            if (Tools.getbool(o.session.localdencalis))
            {
                r = DepoAramaLokal(o, menuno);
            }
            else
            {
                r = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apidepolar/DepoArama", new List<string>() { Tools.getstring(menuno) }, o.session, GetType().ToString());
            }
            return r;
        }
        /// <summary>
        /// Runs the warehouse search procedure with the session user and the menu number, so any
        /// filtering is done inside the procedure. The whole result table, with all its columns, is
        /// returned as JSON.
        /// </summary>
        public DefaultReturn DepoAramaLokal(Oturum o, int menuno)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {

                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // exec passes the arguments by position, so their order here must match the
                    // procedure's parameter order.
                    cmd.CommandText = "exec reelsp_0_DepoArama @userid,@menuno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    r.Basarili = true;
                    r.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }

        /// <summary>
        /// Returns only the warehouse name as plain text in Sonuc, not JSON. This entity overload
        /// takes the number itself and reads with the NoLock option, so no command text is set
        /// here.
        /// </summary>
        public DefaultReturn DepoAdi(Oturum o, int depono)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    DEPOLAR ent = new DEPOLAR();
                    if (ent.ReadData(cmd, depono, o.session.erp.erpversiyon, okumaTipi.NoLock).Basarili)
                    {
                        r.Basarili = true;
                        r.Sonuc = ent.dep_adi;
                    }
                    else
                    {
                        r.Basarili = false;
                        r.Sonuc = "Geçersiz Depo No!" + Environment.NewLine + "Depo No Seçiniz!";
                    }

                }
            }
            catch (Exception e)
            {
                r.Basarili = false;
                r.Sonuc = e.ToString();
            }
            return r;
        }

        /// <summary>
        /// Returns a typed result instead of a DefaultReturn: either a success wrapping the
        /// procedure's rows as DepoGridLookupEditViewModel objects, or an error carrying the
        /// exception text. The list comes from the same table-to-JSON-to-object round trip used in
        /// ReadDataReel.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<List<DepoGridLookupEditViewModel>> GetAllErpDepolar(Oturum o, int menuNo)
        {
            DefaultReturn r = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_GetAllErpDepolar @userid,@menuno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuNo);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    List<DepoGridLookupEditViewModel> sonuclar = JsonConvert.DeserializeObject<List<DepoGridLookupEditViewModel>>(Tools.tojson(dt));

                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<DepoGridLookupEditViewModel>>(sonuclar);
                }
            }
            catch (Exception e)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<DepoGridLookupEditViewModel>>(e.ToString());
            }

        }

        /// <summary>
        /// Finds the smallest dep_no among warehouses whose dep_tipi is 0. For example, if the
        /// type-0 rows are numbered 5, 2 and 9, the ascending order with top 1 gives 2. If no row
        /// matches, ExecuteScalar returns null, and the result then depends on how Tools.Tamsayi
        /// converts it.
        /// </summary>
        public Reel.Core.Utilities.Results.IDataResult<int> GetMinimumDepoNo(Oturum o)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "select top 1 dep_no from DEPOLAR with(NOLOCK) where dep_tipi=0 order by dep_no";
                    cmd.Parameters.Clear();
                    int sonuc = Tools.Tamsayi(cmd.ExecuteScalar());

                    return new Reel.Core.Utilities.Results.SuccessDataResult<int>(sonuc);
                }
            }
            catch (Exception e)
            {
                return new Reel.Core.Utilities.Results.ErrorDataResult<int>(e.ToString());
            }

        }
    }
}
