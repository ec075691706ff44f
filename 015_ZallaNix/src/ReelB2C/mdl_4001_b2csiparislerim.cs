/*
 * Returns, as JSON, the result of the stored procedure reel_4001_siparislerim for the account
 * whose cari_EMail matches the session's userkod. Listele sends the work to the remote API or runs
 * Listelelocal, depending on o.session.localdencalis. The local path first looks up cari_kod in
 * CARI_HESAPLAR in the ERP database and then runs the procedure on the same command with that code
 * and the session user id.
 */
using ReelClassLibrary.MIKRO.Tables;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;

namespace ZallaNix.ReelB2C
{
    public class mdl_4001_b2csiparislerim : BaseModel
    {
        public mdl_4001_b2csiparislerim(Oturum o, SessionUser session) : base(o, session)
        {

        }
        public DefaultReturn Listele()
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = Listelelocal();
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_4001/Listele", new List<string>(), session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn Listelelocal()
        {
            DefaultReturn dr = new DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    // The ERP database named in the session is used here, not masterdb.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    CARI_HESAPLAR ch = new CARI_HESAPLAR();
                    cmd.CommandText = @"select cari_kod from CARI_HESAPLAR with(nolock) where cari_EMail=@email";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@email", o.session.userkod.getstring());
                    // ExecuteScalar returns cari_kod from the first row only; any other accounts
                    // with the same email are ignored.
                    var cari=cmd .ExecuteScalar().getstring();
                    // Parameters are cleared before the same command is reused, so @email is not
                    // sent to the procedure.
                    cmd.CommandText = @"exec reel_4001_siparislerim @cari,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", cari);
                    cmd.Parameters.AddWithValue("@userid", o.session.userid.Tamsayi());
                    // A CommandTimeout of 0 means ADO.NET waits without limit for the procedure.
                    cmd.CommandTimeout = 0;
                    System.Data.SqlClient.SqlDataAdapter daf = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    daf.Fill(dt);
                    dr.Basarili = true;
                    dr.Sonuc = dt.tojson();
                }
                catch (System.Exception ex)
                {
                    dr.Basarili = false;
                    dr.Sonuc = ex.ToString();
                }
            }
            return dr;
        }
    }
}
