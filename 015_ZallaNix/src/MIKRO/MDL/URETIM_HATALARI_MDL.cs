/*
 * Reads a single production error record by its code and runs a search procedure listing
 * production errors for a menu. Both methods open their own connection, switch to the session's
 * ERP database and return a DefaultReturn whose `Sonuc` holds JSON on success; failures carry a
 * message or the exception text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary.PririLia.SatisYonetimi.Kartlar;
using ReelClassLibrary.PririLia;
using WelmeVia.MIKRO.Ortak;
using DalleDex.SatisYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
namespace ZallaNix.MIKRO.MDL
{
    public class URETIM_HATALARI_MDL
    {
        /// <summary>
        /// Returns the record with the given uh_kod serialized as JSON, or a failure with a fixed
        /// message when no row can be read.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string uhkod)
        {
            DefaultReturn result = new DefaultReturn();
            // A null or empty code fails immediately without opening a connection.
            if (string.IsNullOrEmpty(uhkod))
            {
                result.Basarili = false;
                result.Sonuc = "Üretim Hatasi seçiniz!";
                return result;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    URETIM_HATALARI mikro = new URETIM_HATALARI();
                    // The model is reset before reading, so fields not set by ReadData start from
                    // their cleared values.
                    mikro.Temizle();
                    com.CommandText = "SELECT * FROM URETIM_HATALARI with(nolock) where uh_kod=@kod";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@kod", uhkod);
                    result = mikro.ReadData(com, o.session.erp.erpversiyon);
                    // On success the whole model object, not the reader result, is serialized into
                    // `Sonuc`; on failure the message from ReadData is replaced with a fixed one.
                    if (result.Basarili)
                    {
                        result.Basarili = true;
                        result.Sonuc = Tools.tojson(mikro);
                    }
                    else
                    {
                        result.Basarili = false;
                        result.Sonuc = "Geçersiz Üretim Hatalari";
                    }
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
        /// Runs reelsp_0_UretimHatalari with the session user id and the given menu number, without
        /// a command timeout, and returns all rows as JSON.
        /// </summary>
        public DefaultReturn UretimKoduArama(Oturum o, int menuNo)
        {
            DefaultReturn result = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand com = conn.CreateCommand();
                    com.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    com.CommandTimeout = 0;
                    com.CommandText = "exec reelsp_0_UretimHatalari @userid,@menuno";
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@userid", o.session.userid);
                    com.Parameters.AddWithValue("@menuno", menuNo);

                    DataTable dt = new DataTable();
                    // The full result set is buffered into a DataTable before serialization.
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
