/*
 * A model that answers three requests: list branches, list academic years, and reserve an upload
 * sequence number. It answers either from the local database or by forwarding to a remote API.
 * Each public method checks the session's localdencalis flag. When the flag is set it calls the
 * matching Local method, which opens its own connection to masterdb. Otherwise it calls
 * StaticClasses.GetApiSonuc2 with the session's apipath plus a route and this class's name. The
 * nested classes define the JSON shape of the local replies and the upload input.
 */
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.SISTEM;
using ZallaNix.OrtakTanimlar;
using DalleDex.Evvavo.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace ZallaNix.Evvavo.Default
{
    public class mdldefault : BaseModel
    {
        /// <summary>
        /// All state comes from BaseModel, which receives the Oturum and session passed here. This
        /// model adds nothing of its own.
        /// </summary>
        public mdldefault(Oturum o, SessionUser session) : base(o, session)
        {


        }
        #region SUBE LISTELE

        /// <summary>
        /// The session flag alone decides the source. The caller receives whatever DefaultReturn
        /// the chosen path produces.
        /// </summary>
        public DefaultReturn SubeListele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SubeListeleLokal();
            }
            else
            {
                // The route is built by plain string concatenation, so apipath must end in a
                // separator for the URL to be well formed.
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/Default/SubeListele", new List<string>(), this.session, this.GetType().Name);
            }
            return dr;

        }
        /// <summary>
        /// Reads the SUBELER table directly, not through the BLL_SUBELER class.
        /// </summary>
        public DefaultReturn SubeListeleLokal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "SELECT sube_kod,sube_adi FROM SUBELER";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    // The DataTable is serialised to JSON and parsed back into List<Subeler>. This
                    // gives the reply a fixed two-property shape regardless of how the DataTable
                    // itself serialises.
                    List<Subeler> recs = JsonConvert.DeserializeObject<List<Subeler>>(Tools.tojson(dt));
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(recs);
                    con.Close();
                }
            }
            catch (Exception e)
            {
                ret.Sonuc = e.ToString();
                ret.Basarili = false;
            }

            return ret;
        }
        #endregion

        #region AKADEMIK YIL LISTELE
        /// <summary>
        /// Same local-or-remote switch as SubeListele, applied to academic years.
        /// </summary>
        public DefaultReturn AkademikYilListele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = AkademikYilListeleLocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/Default/AkademikYilListele", new List<string>(), this.session, this.GetType().Name);
            }
            return dr;

        }
        /// <summary>
        /// Returns every academic year's code and name from AKADEMIK_YILLAR as JSON.
        /// </summary>
        public DefaultReturn AkademikYilListeleLocal()
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandText = "select aky_kod,aky_adi from AKADEMIK_YILLAR";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);

                    // The JSON round trip reshapes the rows into Akademikyil objects, so the reply
                    // contains only aky_kod and aky_adi.
                    List<Akademikyil> recs = JsonConvert.DeserializeObject<List<Akademikyil>>(Tools.tojson(dt));
                    ret.Basarili = true;
                    ret.Sonuc = Tools.tojson(recs);
                    con.Close();
                }
            }
            catch (Exception e)
            {
                ret.Sonuc = e.ToString();
                ret.Basarili = false;
            }

            return ret;
        }
        #endregion

        #region YUKLEME SIRASI
        /// <summary>
        /// Chooses between the local upload insert and the remote endpoint, based on the session
        /// flag.
        /// </summary>
        public DefaultReturn YuklemeSirasi(Upload parameters)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YuklemeSirasiLocal(parameters);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(this.session.apipath + "apievvavo/Default/YuklemeSirasi", new List<string>(), this.session, this.GetType().Name);
            }
            return dr;

        }
        /// <summary>
        /// Computes the next sequence number as the table's current row count plus one. It records
        /// the upload under a new name built from that number and returns the number as a string.
        /// </summary>
        public DefaultReturn YuklemeSirasiLocal(Upload parameters)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.masterdb);
                    SqlCommand cmd = con.CreateCommand();
                    // The table object is bound to cmd before the count query is set on it, so the
                    // Insert below runs on the same connection.
                    REEL_UPLOAD_TABLE uploadtable = new REEL_UPLOAD_TABLE(cmd);

                    cmd.CommandText = "select count(*) from REEL_UPLOAD_TABLE";
                    cmd.Parameters.Clear();
                    SqlDataAdapter adap = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    // The count always returns exactly one row, so Rows[0][0] exists even when the
                    // table is empty. In that case the count is 0 and the number is 1.
                    adap.Fill(dt);
                    // The guid is stored in its string form.
                    uploadtable.upload_guid = Tools.getstring(Guid.NewGuid());
                    uploadtable.upload_eskiadi = Tools.getstring(parameters.upload_eskiadi);
                    // Example: with 4 existing rows, yeniadi "belge" and uzantisi "pdf", the
                    // stored name is "belge5.pdf".
                    uploadtable.upload_yeniadi = Tools.getstring(parameters.upload_yeniadi) + Tools.getstring(Tools.Tamsayi(dt.Rows[0][0]) + 1) + "." + Tools.getstring(parameters.upload_uzantisi);
                    uploadtable.upload_dosyayolu = Tools.getstring(parameters.upload_dosyayolu);
                    ret = uploadtable.Insert(cmd);
                    // On failure, Insert's own message is replaced by a fixed Turkish message, so
                    // the underlying reason does not reach the caller.
                    if (!ret.Basarili) { ret.Basarili = false; ret.Sonuc = "Dosyayı Çekerken Bir Hata Oluştu."; }

                    else
                    {
                        ret.Basarili = true;
                        // The sequence number is recomputed from the same count, so with 4 rows
                        // the reply is "5", matching the number inside the stored name.
                        ret.Sonuc = Tools.getstring(Tools.Tamsayi(dt.Rows[0][0]) + 1);
                    }
                    con.Close();
                }
            }
            catch (Exception e)
            {
                ret.Sonuc = e.ToString();
                ret.Basarili = false;
            }

            return ret;
        }
        #endregion

        /// <summary>
        /// Target shape for the local branch list. Property names match the selected columns so the
        /// JSON round trip fills them.
        /// </summary>
        public class Subeler
        {
            public string sube_kod { get; set; }
            public string sube_adi { get; set; }
        }

        /// <summary>
        /// Target shape for the local academic-year list, matching the aky_kod and aky_adi columns.
        /// </summary>
        public class Akademikyil
        {
            public string aky_kod { get; set; }
            public string aky_adi { get; set; }
        }

        /// <summary>
        /// Input for YuklemeSirasi. upload_id is not read by the local path; the other four
        /// properties feed the stored record.
        /// </summary>
        public class Upload
        {
            public string upload_id { get; set; }
            public string upload_eskiadi { get; set; }
            public string upload_yeniadi { get; set; }
            public string upload_uzantisi { get; set; }
            public string upload_dosyayolu { get; set; }
        }
    }
}
