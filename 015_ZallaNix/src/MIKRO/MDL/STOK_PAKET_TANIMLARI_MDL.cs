/*
 * Reads, searches and fetches details of stock packages from the session's ERP database, returning
 * each outcome in a DefaultReturn with Basarili as the success flag and Sonuc as JSON or a
 * message. Package code search runs either against the local database or through a remote API,
 * chosen by the session's localdencalis setting. The read and detail methods query SQL Server
 * directly over a fresh connection. Exceptions are caught and returned as their text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary;
using ReelClassLibrary.MIKRO.Tables;
using Newtonsoft.Json;
using TeldaRia;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Paket Modülü Datalayer
    /// </summary>
    public class STOK_PAKET_TANIMLARI_MDL
    {
        /// <summary>
        /// Gönderilen Paket Koduna ait datayı okur
        /// </summary>
        /// <param name="o">Aktif Oturum</param>
        /// <param name="Paket">Paket Kodu</param>
        public DefaultReturn ReadData(Utilities.Oturum o, string Paket)
        {
            // Zero matching rows is reported as a failure; otherwise all matching rows are
            // returned as a JSON list.
            DefaultReturn returnvalue = new DefaultReturn();

           
            try
            {

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));

                    cmd.CommandText = "select *  FROM STOK_PAKET_TANIMLARI with (nolock) where pak_kod=@pak_kod ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@pak_kod", Paket);


                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    if (dt.Rows.Count == 0)
                    {
                        returnvalue.Basarili = false;
                        returnvalue.Sonuc = "Paket  Tanımsız";
                    }
                    else
                    {
                        // The rows pass through JSON into typed STOK_PAKET_TANIMLARI objects and
                        // back, so the output is serialized from the typed list.
                        var roots = JsonConvert.DeserializeObject<List<STOK_PAKET_TANIMLARI>>(Tools.tojson(dt));
                        returnvalue.Basarili = true;
                        returnvalue.Sonuc = Tools.tojson(roots);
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
        /// Gönderilen özel bilgilerle paket kodu araması yapar
        /// </summary>
        /// <param name="o">Aktif Oturum</param>
        /// <param name="menuno">Menu Numarası</param>
        /// <param name="arama">Arama İfadesi</param>
        public DefaultReturn PaketKoduArama(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn returnvalue = new DefaultReturn();

            // When localdencalis is true, the search runs against the database here. Otherwise it
            // is forwarded to the apireel/apipaketler/PaketKoduArama endpoint under the session's
            // apipath.
            if(Tools.getbool(o.session.localdencalis) == true)
            {
                returnvalue = this.PaketKoduAramaLokal(o, menuno, arama);
            }
            else
            {
                // The API receives menuno as a string and the search text unchanged, since
                // Tools.mysearch is applied only on the local path. The class's type name is also
                // passed to GetApiSonuc2.
                returnvalue = StaticClasses.GetApiSonuc2(
                    o.session.apipath + "apireel/apipaketler/PaketKoduArama", 
                    new List<string>() { Tools.getstring(menuno), arama }, 
                    o.session, 
                    this.GetType().ToString()
                );
            }

            return returnvalue;
        }




        /// <summary>
        /// Local form of the package code search. It runs reelsp_0_PaketKoduArama with the user id,
        /// the menu number and the mysearch-processed text, bound by position, and returns the rows
        /// as JSON. Because it is public, callers can reach it directly and skip the local-or-API
        /// choice.
        /// </summary>
        public DefaultReturn PaketKoduAramaLokal(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn returnvalue = new DefaultReturn();

            try
            {


                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_PaketKoduArama @userid,@menuno,@arama";
                    
                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", Tools.mysearch(arama));



                    var dt = new DataTable();
                    // Every row the procedure returns is loaded, whatever its columns.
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
        /// Paket Barkoduna Ait Detayı Getirir
        /// </summary>
        /// <param name="o">Aktif Oturum</param>
        /// <param name="PaketBarkodu">Paket Barkodu</param>
        public DefaultReturn PaketDetay(Utilities.Oturum o, string PaketBarkodu)
        {
            // The barcode argument is sent as the procedure's @PaketKodu parameter. Basarili is
            // true even when the procedure returns no rows, so callers must check the JSON for an
            // empty result.
            DefaultReturn returnvalue = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();

                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_PaketDetay @PaketKodu";
                    
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@PaketKodu", PaketBarkodu);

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
