/*
 * Reads payment plans from the ERP database named in the session, both for lookup lists and for
 * the details of a single plan. Every method opens its own SqlConnection from o.connectionstring
 * and switches to o.session.erp.erpdbname. It then runs one query or hands the command to
 * ODEME_PLANLARI.ReadData, and packs the outcome into a DefaultReturn whose Sonuc holds JSON or
 * plain text. Each method catches every exception and returns it as Basarili false with the
 * exception text in Sonuc, so callers check Basarili instead of catching. No state is kept between
 * calls.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class ODEME_PLANLARI_MDL
    {
        /// <summary>
        /// Runs reelsp_0_OdemePlaniAra and turns the rows into JSON, then deserializes that JSON
        /// into ARAMA objects and serializes them again. As a result, Sonuc holds only odp_no,
        /// odp_kodu and odp_adi. Extra columns are dropped because Json.NET ignores unknown members
        /// by default, and a missing column leaves its property at 0 or null.
        /// </summary>
        public DefaultReturn Arama(Oturum o, string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn defaultReturn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    sqlCommand.CommandText = "exec reelsp_0_OdemePlaniAra @ns,@ctrl,@userid,@menuno,@kod";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@ns", ns);
                    sqlCommand.Parameters.AddWithValue("@ctrl", ctrl);
                    sqlCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    sqlCommand.Parameters.AddWithValue("@menuno", menuno);
                    // The search hint goes through Tools.mysearch before it is bound, while the
                    // other parameters are passed as given.
                    sqlCommand.Parameters.AddWithValue("@kod", Tools.mysearch(ipucu));
                    DataTable dataTable = new DataTable();
                    dataTable.Load(sqlCommand.ExecuteReader());
                    List<ARAMA> list = JsonConvert.DeserializeObject<List<ARAMA>>(Tools.tojson(dataTable));
                    defaultReturn.Basarili = true;
                    defaultReturn.Sonuc = Tools.tojson(list);
                }
            }
            catch (Exception ex)
            {
                defaultReturn.Basarili = false;
                defaultReturn.Sonuc = ex.ToString();
            }
            return defaultReturn;
        }

        /// <summary>
        /// Sets no CommandText and leaves the read to ODEME_PLANLARI.ReadData, passing
        /// okumaTipi.Kodla and the ERP version. If that read fails, Sonuc is an empty string but
        /// Basarili is still true, so an unknown odp_no looks like a plan with an empty code.
        /// </summary>
        public DefaultReturn OdemePlanKodu(Oturum o, int odp_no)
        {
            DefaultReturn defaultReturn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    ODEME_PLANLARI oDEME_PLANLARI = new ODEME_PLANLARI();
                    string text = "";
                    if (oDEME_PLANLARI.ReadData(sqlCommand, odp_no, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        text = oDEME_PLANLARI.odp_kodu;
                    }
                    defaultReturn.Basarili = true;
                    defaultReturn.Sonuc = text;
                }
            }
            catch (Exception ex)
            {
                defaultReturn.Basarili = false;
                defaultReturn.Sonuc = ex.ToString();
            }
            return defaultReturn;
        }

        /// <summary>
        /// Follows the same flow as OdemePlanKodu but returns odp_adi. A plan that cannot be read
        /// again gives Basarili true with an empty string.
        /// </summary>
        public DefaultReturn OdemePlanAdi(Oturum o, int odp_no)
        {
            DefaultReturn defaultReturn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    ODEME_PLANLARI oDEME_PLANLARI = new ODEME_PLANLARI();
                    string text = "";
                    if (oDEME_PLANLARI.ReadData(sqlCommand, odp_no, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla).Basarili)
                    {
                        text = oDEME_PLANLARI.odp_adi;
                    }
                    defaultReturn.Basarili = true;
                    defaultReturn.Sonuc = text;
                }
            }
            catch (Exception ex)
            {
                defaultReturn.Basarili = false;
                defaultReturn.Sonuc = ex.ToString();
            }
            return defaultReturn;
        }

        /// <summary>
        /// Unlike the two methods above, this method builds the select itself and passes the
        /// prepared command to the two-argument ODEME_PLANLARI.ReadData overload. On success the
        /// whole ODEME_PLANLARI object is serialized into Sonuc. On failure the DefaultReturn from
        /// ReadData is kept with Basarili false, and its Sonuc is replaced by a message asking the
        /// user to choose a payment plan.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, int odpno)
        {
            DefaultReturn defaultReturn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    sqlCommand.CommandText = "select * from ODEME_PLANLARI with(nolock) where odp_no=@odp_no";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@odp_no", Tools.Tamsayi(odpno));
                    ODEME_PLANLARI oDEME_PLANLARI = new ODEME_PLANLARI();
                    defaultReturn = oDEME_PLANLARI.ReadData(sqlCommand, o.session.erp.erpversiyon);
                    if (!defaultReturn.Basarili)
                    {
                        defaultReturn.Sonuc = "Geçersiz Ödeme Planı!" + Environment.NewLine + "Ödeme Planı Seçiniz!";
                        // Returning from inside the using block still disposes the connection.
                        return defaultReturn;
                    }
                    defaultReturn.Basarili = true;
                    defaultReturn.Sonuc = Tools.tojson(oDEME_PLANLARI);
                }
            }
            catch (Exception ex)
            {
                defaultReturn.Basarili = false;
                defaultReturn.Sonuc = ex.ToString();
            }
            return defaultReturn;
        }

        /// <summary>
        /// Returns the raw rows of reelsp_0_OdemePlaniArama as JSON without the ARAMA projection,
        /// so every column the procedure yields reaches the caller. It takes no search text, only
        /// the user and the menu number.
        /// </summary>
        public DefaultReturn OdemePlaniArama(Oturum o, int MenuNo)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();
                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    sqlCommand.CommandText = "exec reelsp_0_OdemePlaniArama @userid,@menuno";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    sqlCommand.Parameters.AddWithValue("@menuno", MenuNo);
                    DataTable dataTable = new DataTable();
                    dataTable.Load(sqlCommand.ExecuteReader());
                    result.Basarili = true;
                    result.Sonuc = Tools.tojson(dataTable);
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
        /// Row shape used by Arama. Its three properties decide which columns survive the JSON
        /// round trip, and the DisplayName attributes carry Turkish captions.
        /// </summary>
        public class ARAMA
        {
            [DisplayName("Ödeme Plan No")]
            public int odp_no { get; set; }
            [DisplayName("Ödeme Plan Kodu")]
            public string odp_kodu { get; set; }
            [DisplayName("Ödeme Plan Adı")]
            public string odp_adi { get; set; }
        }
    }
}
