/*
 * Each public method follows the pattern of the other report models: it checks the session's
 * localdencalis flag and either runs a local counterpart against the ERP database or calls an
 * apireel/api_12_evraksilme endpoint. Listele runs reelsp_12_Listele with the type name, the fixed
 * action Listele and the user id, and returns the result sets as JSON in Sonuc. In remote mode Sil
 * sends its BaseClass serialized as JSON; in local mode it calls SilLokal. Exceptions come back as
 * Basarili false with the exception text in Sonuc.
 */
using System;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using System.Collections.Generic;
using TeldaRia.Utilities;
using System.Data.SqlClient;
using System.Data;

namespace ZallaNix.SatisYonetimi.Raporlar
{
    public class mdl_12_evraksilme : BaseModel
    {
        public mdl_12_evraksilme(Oturum o, SessionUser session) : base(o, session) { }

        public DefaultReturn Listele() {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_12_evraksilme/Listele", new List<string> { }, session, this.GetType().ToString());
            }
            return dr;
        }
        public DefaultReturn ListeleLokal()
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // The parameters match those of reelsp_11_Listele in mdl_11_evrakdokumu. Only
                    // the @ns value differs, because it is taken from this class's own type name.
                    cmd.CommandText = "exec reelsp_12_Listele @ns, @ctrl, @userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", this.GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Listele");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(ds);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// In remote mode the BaseClass is serialized with tojson and sent as the single argument
        /// to the Sil endpoint.
        /// </summary>
        public DefaultReturn Sil(BaseClass bc) {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = SilLokal(bc);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + @"apireel/api_12_evraksilme/Sil", new List<string> { Tools.tojson(bc) }, session, this.GetType().ToString());
            }
            return dr;
        }

        public DefaultReturn SilLokal(BaseClass bc)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection lcomm = new SqlConnection(o.connectionstring))
                {
                    lcomm.Open();
                    SqlCommand cmd = lcomm.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }


        /// <summary>
        /// Payload for Sil. It has the same three string fields as the BaseClass nested in
        /// mdl_11_evrakdokumu, but it is a separate nested type, so instances of one cannot be
        /// passed where the other is expected.
        /// </summary>
        public class BaseClass { 
            public string menuno { get; set; }
            public string evrakseri { get; set; }
            public string evraksira { get;set; }
        }
    }
}
