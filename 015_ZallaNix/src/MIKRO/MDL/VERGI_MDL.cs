/*
 * Fetches the tax list either directly from the ERP database or through the remote API, depending
 * on the session's localdencalis flag, and hands back a DefaultReturn either way. VergiListesi is
 * the entry point that chooses the route. VergiListesiLocal runs reelsp_0_VergiListesi with the
 * menu number and reshapes the rows into VERGI objects before serialising them.
 */
using Newtonsoft.Json;
using TeldaRia;
using ReelClassLibrary.MIKRO.ORTAK;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class VERGI_MDL
    {
        public DefaultReturn VergiListesi(TeldaRia.Utilities.Oturum o, int MenuNo = 0)
        {
            DefaultReturn res = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                res = VergiListesiLocal(o, MenuNo);
            }
            else
            {
                // The remote route sends MenuNo as a string in a one-item list, together with the
                // session and this class's type name, and returns whatever GetApiSonuc2 produces.
                res = OrtakTanimlar.StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/api_137_StokKarti/DovizListesi", new List<string> { Tools.getstring(MenuNo) }, o.session, this.GetType().ToString());
            }
            return res;
        }
        public DefaultReturn VergiListesiLocal(TeldaRia.Utilities.Oturum o, int MenuNo = 0)
        {
            DefaultReturn res = new DefaultReturn();

            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = "EXEC reelsp_0_VergiListesi @MenuNo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@MenuNo", MenuNo);
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    // The JSON round trip maps columns onto VERGI properties by name, so the
                    // result has the class's shape rather than the raw table's.
                    List<VERGI> lst = JsonConvert.DeserializeObject<List<VERGI>>(Tools.tojson(dt));

                    res.Basarili = true;
                    res.Sonuc = Tools.tojson(lst);
                }
            }
            catch (Exception ex)
            {
                res.Basarili = false;
                res.Sonuc = ex.ToString();
            }
            return res;
        }

    }
}
