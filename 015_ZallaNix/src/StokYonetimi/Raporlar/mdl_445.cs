/*
 * Provides two stock lookups: a listing filtered by barcode and stock code, and per-warehouse
 * inventory quantities for a stock code, color and size. Each public method uses the session's
 * localdencalis flag to choose between its Lokal counterpart and the matching remote api_445
 * endpoint, which gets string arguments. Both local procedures receive the class's full type name
 * as @ns, an empty @ctrl and the session user id ahead of the filters. The resulting table is
 * serialized to JSON in Sonuc.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_445 : BaseModel
    {
        public mdl_445(Oturum o, SessionUser session) : base(o, session)
        {
        }
        #region Barkod İşlemleri
        public DefaultReturn Listele(string Barkod, string Stokkodu)
        {
            DefaultReturn result = new DefaultReturn();

            // Locally the two filters go through Tools.getstring before binding; remotely they are
            // sent by position, barcode first.
            if (Tools.getbool(o.session.localdencalis))
            {
                result = ListeleLokal(Barkod, Stokkodu);
            }
            else
            {
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_445/Listele", new List<string>()
                {
                    Tools.getstring(Barkod),
                    Tools.getstring(Stokkodu)
                }, session, GetType().ToString());
            }
            return result;
        }
        public DefaultReturn ListeleLokal(string Barkod, string Stokkodu)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_445_listele @ns,@ctrl,@userid,@Barkod,@Stokkodu";

                    cmd.Parameters.Clear();
                    // @ns is the runtime type's namespace-qualified name, so its value changes if
                    // the class is renamed or moved to another namespace.
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    // @ctrl is always sent as an empty string from this class.
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Barkod", Tools.getstring(Barkod));
                    cmd.Parameters.AddWithValue("@Stokkodu", Tools.getstring(Stokkodu));

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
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
        #endregion

        public DefaultReturn EnvarterMiktar(string Stokkodu, string Renk, string Beden)
        {
            DefaultReturn result = new DefaultReturn();

            if (Tools.getbool(o.session.localdencalis))
            {
                result = EnvarterMiktarLokal(Stokkodu, Renk, Beden);
            }
            else
            {
                // The remote request here is tagged with the short type name, while Listele uses
                // the namespace-qualified one.
                result = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_445/EnvarterMiktar", new List<string>()
                {
                    Tools.getstring(Stokkodu),
                    Tools.getstring(Renk),
                    Tools.getstring(Beden)
                }, session, GetType().Name);
            }
            return result;
        }



        /// <summary>
        /// Row shape for one warehouse's stock: a depot number and a decimal quantity.
        /// </summary>
        public class Envarter
        {
            public int DepoNo { get; set; }
            public decimal Miktar { get; set; }

        }


        public DefaultReturn EnvarterMiktarLokal(string Stokkodu, string Renk, string Beden)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                  // The table is created outside the connection block but is filled and serialized
                  // only inside it.
                  DataTable dt = new DataTable();

                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_0_DepoEnvarterMiktarlari @ns,@ctrl,@userid,@Stokkodu,@RenkNo,@BedenNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    // These values go in as given, without Tools.getstring. A null argument leaves
                    // its parameter without a value, SQL Server rejects the call, and the catch
                    // below returns that error.
                    cmd.Parameters.AddWithValue("@Stokkodu", Stokkodu);
                    cmd.Parameters.AddWithValue("@RenkNo", Renk);
                    cmd.Parameters.AddWithValue("@BedenNo", Beden);

                    // Load reads the reader's current result set into the table.
                    dt.Load(cmd.ExecuteReader());
                    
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
