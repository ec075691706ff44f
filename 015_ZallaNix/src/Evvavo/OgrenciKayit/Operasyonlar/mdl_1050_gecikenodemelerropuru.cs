/*
 * Builds the overdue-payments report for the selected branches and academic years, either by
 * running a stored procedure against a database or by calling a remote API.
 * Geciken_Odemeler_Listesi picks the path from the session's local-mode flag. The local path
 * validates the inputs, joins them into comma-separated strings and hands the prepared command to
 * Doldur. Doldur fills a DataSet, renames columns whose names contain "msg" to resource text
 * fetched from the database, and returns the set as JSON inside a DefaultReturn.
 */
using Microsoft.CSharp;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Xml.Serialization;
using RestSharp;
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using WelmeVia;
using Tools = TeldaRia.Tools;
using ReelOutSourceApp;
using TeldaRia.Utilities;

namespace ZallaNix.Evvavo.OgrenciKayit.Operasyonlar
{
    public class mdl_1050_gecikenodemelerropuru : BaseModel
    {
        public mdl_1050_gecikenodemelerropuru(Oturum o, SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn Geciken_Odemeler_Listesi(List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn donendeger = new DefaultReturn();
            
            //veriler lokalden çekilecekse
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                //lokal metodu çalıştır
                donendeger = Geciken_Odemeler_Listesilocal(subeler, akademikyillar);
            }
            else
            {
                // On the remote path, the result comes straight from GetApiSonuc2, using the API
                // route appended to the session's apipath.
                donendeger = StaticClasses.GetApiSonuc2(session.apipath + "apievvavo/api_1050/Geciken_Odemeler_Listesi", new List<string>(), session, GetType().Name);
            }
            
            return donendeger;
        }

        /// <summary>
        /// Reuses km for the resource lookups, so once it returns, km no longer holds the caller's
        /// query text or parameters.
        /// </summary>
        public static DefaultReturn Doldur(SqlCommand km, Boolean dataset, Oturum o)
        {
            DefaultReturn donendeger = new DefaultReturn();

            SqlDataAdapter da = new SqlDataAdapter(km);

            try
            {
                DataSet ds = new DataSet();
                // Each result set returned by the command becomes its own table, and every column
                // of every table is checked below.
                da.Fill(ds);
                for (int i = 0; i < ds.Tables.Count; i++)
                {
                    
                    for (int k = 0; k < ds.Tables[i].Columns.Count; k++)
                    {
                        if (ds.Tables[i].Columns[k].ColumnName.Contains("msg") == true)
                        {
                            string mesaj = ds.Tables[i].Columns[k].ColumnName;
                            // After the markers are stripped, the character at index 4 selects the
                            // resource and everything from index 6 is read as its number. For
                            // example, "msg_X_12" gives @msg 'X' and @no 12.
                            mesaj = mesaj.Replace("#", "").Replace("\\T", "").Replace("\\O", "");
                            km.CommandText = "select dbo.fn_GetResource(@msg,@no,'T')";


                            km.Parameters.Clear();
                            // A name shorter than five characters makes Substring throw outside
                            // the inner try, so the outer catch fails the whole call.
                            km.Parameters.Add("@msg", System.Data.SqlDbType.Char, 1).Value = mesaj.Substring(4, 1);
                            km.Parameters.Add("@no", System.Data.SqlDbType.Int).Value = Tools.Tamsayi(mesaj.Substring(6, mesaj.Length - 6));
                            try
                            {
                                // If the lookup throws, for example because of a null result or a
                                // duplicate column name, the column keeps its original name and
                                // the loop continues.
                                ds.Tables[i].Columns[k].ColumnName = km.ExecuteScalar().ToString();
                            }
                            catch (Exception)
                            {

                            }
                        }

                    }
                }



                donendeger.Basarili = true;
                // The whole DataSet, with all its tables, is returned as a single JSON string.
                donendeger.Sonuc = Newtonsoft.Json.JsonConvert.SerializeObject(ds);

            }
            catch (Exception e)
            {
                donendeger.Basarili = false;
                // On failure, Sonuc carries the exception text instead of JSON.
                donendeger.Sonuc = e.ToString();

            }
            da.Dispose();
            return donendeger;
        }

        public DefaultReturn Geciken_Odemeler_Listesilocal(List<string> subeler, List<string> akademikyillar)
        {
            DefaultReturn donendeger = new DefaultReturn();

            using (SqlConnection cnn = new SqlConnection(o.connectionstring))
            {
                try
                {
                    cnn.Open();
                    SqlCommand km = cnn.CreateCommand();
                    // The procedure runs in the database named by the session's masterdb, not the
                    // connection's default database.
                    km.Connection.ChangeDatabase(Tools.getstring(o.session.masterdb));

                    // Returning here still closes the connection, because the return sits inside
                    // the using block.
                    if (subeler.Count == 0)
                    {
                        donendeger.Basarili = false;
                        donendeger.Sonuc = "Şube Seçiniz";
                        return donendeger;
                    }

                    if (akademikyillar.Count == 0)
                    {
                        donendeger.Basarili = false;
                        donendeger.Sonuc = "Akademik Yıl Seçiniz";
                        return donendeger;
                    }

                    string subekumesi = "";

                    foreach (var item in subeler)
                    {
                        subekumesi = subekumesi + item + ",";
                    }

                    // Drops the trailing comma; the list is known to be non-empty here. For
                    // example, ["3","7"] becomes "3,7".
                    subekumesi = subekumesi.Remove(subekumesi.Length - 1);


                    string kumeakademikyil = "";

                    foreach (var item in akademikyillar)
                    {
                        kumeakademikyil = kumeakademikyil + item + ",";
                    }

                    kumeakademikyil = kumeakademikyil.Remove(kumeakademikyil.Length - 1);

                    // Besides the two joined lists, the procedure receives the user id, this
                    // class's type name as @ns and an empty @ctrl.
                    km.CommandText = "exec reeilstsp_1050_Geciken_Odemeler_Raporu @userid,@ns,@ctrl,@sube,@akademikyil";

                    km.Parameters.Clear();
                    km.Parameters.AddWithValue("@userid", Tools.Tamsayi(o.session.userid));
                    km.Parameters.AddWithValue("@ns", Tools.getstring(GetType()));
                    km.Parameters.AddWithValue("@ctrl", "");
                    km.Parameters.AddWithValue("@sube", Tools.getstring(subekumesi));
                    km.Parameters.AddWithValue("@akademikyil", Tools.getstring(kumeakademikyil));


                    donendeger = Doldur(km, true, o);
                }
                catch (Exception ex)
                {
                    // Catches failures to open the connection, switch databases or read the lists;
                    // errors inside Doldur are already turned into its own result.
                    donendeger.Basarili = false;
                    donendeger.Sonuc = ex.ToString();
                }
            }

            return donendeger;
        }
    }
}
