/*
 * Reads responsibility-centre data from the ERP database for a user session and returns it to
 * callers as JSON text or typed lists. Each public method opens its own SqlConnection from the
 * session's connection string, switches to the session's ERP database, then runs a stored
 * procedure or a keyed SELECT. The methods share no state and can be called in any order. Failures
 * never escape as exceptions: they are caught and reported through Basarili false, with the
 * exception text or a fixed Turkish message in Sonuc, or as an ErrorDataResult.
 */
using Newtonsoft.Json;
using ReelClassLibrary.MIKRO.ViewModels.SorumlulukMerkezleri;
using Reel.Core.Utilities.Results;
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
    public class SORUMLULUK_MERKEZLERI_MDL
    {
        /// <summary>
        /// Loads the procedure's rows into a DataTable, converts them to JSON, deserializes that
        /// JSON into ARAMA objects and serializes the list again, so the returned JSON is shaped by
        /// ARAMA's two properties.
        /// </summary>
        public DefaultReturn Arama(Oturum o, string ns, string ctrl, int menuno, string ipucu)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // the unqualified procedure and table names in these methods resolve there.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_0_SorumlulukMerkeziAra @ns,@ctrl,@userid,@menuno,@kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", ns); //namespace
                    cmd.Parameters.AddWithValue("@ctrl", ctrl); //controller
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@kod", ipucu.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    List<ARAMA> bl = JsonConvert.DeserializeObject<List<ARAMA>>(dt.tojson());
                    ret.Basarili = true;
                    ret.Sonuc = bl.tojson();
                }
            }
            catch (Exception ex)
            {
                // Sonuc then holds the full exception text rather than JSON, so callers must check
                // Basarili before parsing Sonuc.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Returns only the centre's name (som_isim) for a code. Any failure from the entity's
        /// ReadData is replaced by a fixed message asking the user to choose a centre, and rt's own
        /// Sonuc is dropped.
        /// </summary>
        public DefaultReturn SorumlulukMerkeziIsmi(Oturum o, string srmkodu)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    SORUMLULUK_MERKEZLERI sinif = new SORUMLULUK_MERKEZLERI();
                    string somIsim="";
                    DefaultReturn rt = new DefaultReturn();
                    // cmd is handed over with no CommandText, so this ReadData overload, given the
                    // code, the ERP version and the Kodla read type, must build and run the query
                    // on its own.
                    rt = sinif.ReadData(cmd, srmkodu, o.session.erp.erpversiyon, TeldaRia.enumarations.okumaTipi.Kodla);
                    if (rt.Basarili)
                    {
                        somIsim = sinif.som_isim;
                        ret.Basarili = true;
                        ret.Sonuc = somIsim;
                    }
                    else
                    {
                        ret.Basarili = false;
                        ret.Sonuc = "Geçersiz Sorumluluk Merkezi Kodu!" + Environment.NewLine + "Sorumluluk Merkezi Seçiniz!";
                    }
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Unlike SorumlulukMerkeziIsmi, this method builds the query itself and passes the
        /// prepared command to the two-argument ReadData overload. On success it returns the whole
        /// entity serialized to JSON.
        /// </summary>
        public DefaultReturn ReadData(Oturum o, string srmkodu)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // with(nolock) lets the read see uncommitted rows instead of waiting on locks
                    // held by other transactions.
                    cmd.CommandText = "select * from SORUMLULUK_MERKEZLERI with(nolock) where som_kod=@srmkod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@srmkod",srmkodu.getstring());
                    SORUMLULUK_MERKEZLERI sinif = new SORUMLULUK_MERKEZLERI();
                    ret = sinif.ReadData(cmd, o.session.erp.erpversiyon);
                    if (!ret.Basarili)
                    {
                        // Only Sonuc is overwritten here: Basarili keeps the false value set by
                        // ReadData.
                        ret.Sonuc = "Geçersiz Sorumluluk Merkezi!" + Environment.NewLine + "Sorumluluk Merkezi Seçiniz!";
                        // Returning from inside the using block still disposes the connection.
                        return ret;
                    }
                    ret.Basarili = true;
                    ret.Sonuc = sinif.tojson();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Same flow as Arama, but the DataTable JSON is returned as is, so the fields are whatever
        /// columns reelsp_0_SrmKoduAra returns.
        /// </summary>
        public DefaultReturn SrmKoduArama(Oturum o, int menuno, string arama)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_0_SrmKoduAra @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Twin of SrmKoduArama that calls reelsp_0_SrmAdiAra with the same user id, menu number
        /// and processed search text, returning its raw columns as JSON.
        /// </summary>
        public DefaultReturn SrmAdiArama(Oturum o, int menuno, string arama)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_0_SrmAdiAra @userid,@menuno,@arama";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuno);
                    cmd.Parameters.AddWithValue("@arama", arama.mysearch());
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    ret.Basarili = true;
                    ret.Sonuc = dt.tojson();
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
            }
            return ret;
        }

        /// <summary>
        /// Returns a typed IDataResult instead of a DefaultReturn. Success and error results are
        /// both returned from inside the try/catch, so nothing falls through to the end of the
        /// method.
        /// </summary>
        public IDataResult<List<SorumlulukMerkeziGridLookupEditViewModel>> GetAllErpSorumlulukMerkezleri(Oturum o, int menuNo)
        {
            DefaultReturn ret = new DefaultReturn();

            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = "exec reelsp_0_GetAllMikroSorumlulukMerkezleri @userid,@menuno";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", menuNo);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());

                    // Round-tripping through JSON maps each result column to the view-model
                    // property with the matching name. Columns with no matching property are
                    // dropped.
                    var data = JsonConvert.DeserializeObject<List<SorumlulukMerkeziGridLookupEditViewModel>>(dt.tojson());

                    return new SuccessDataResult<List<SorumlulukMerkeziGridLookupEditViewModel>>(data);

                }
            }
            catch (Exception ex)
            {
                // The error result carries the whole exception text as its message.
                return new ErrorDataResult<List<SorumlulukMerkeziGridLookupEditViewModel>>(ex.ToString());
            }
            
        }

        //STRUCTURE
        public class ARAMA
        {
            /// <summary>
            /// These two properties set the shape Arama returns. DisplayName gives the captions
            /// shown by components that read System.ComponentModel attributes.
            /// </summary>
            [DisplayName("Sorumluluk Merkezi Kodu")]
            public string som_kod { get; set; }
            [DisplayName("Sorumluluk Merkezi İsmi")]
            public string som_isim { get; set; }
        }

    }
}
