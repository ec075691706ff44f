/*
 * Returns, as JSON, the result of the stored procedure reelb2c_4002_carihesapextresi for the
 * account whose cari_EMail matches the session's userkod, for the date range itarih to starih.
 * Listele runs Listelelocal when o.session.localdencalis is true and otherwise calls the remote
 * API. The local path resolves cari_kod from CARI_HESAPLAR in the ERP database, then runs the
 * procedure on the same command.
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
    public class mdl_4002_b2ccarihesapextresi : BaseModel
    {
        public mdl_4002_b2ccarihesapextresi(Oturum o, SessionUser session) : base(o, session)
        {

        }

        /// <summary>
        /// itarih and starih reach only the local branch; the remote call sends an empty argument
        /// list.
        /// </summary>
        public DefaultReturn Listele(DateTime itarih,DateTime starih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (o.session.localdencalis.getbool())
            {
                dr = Listelelocal(itarih,starih);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_4002/Listele", new List<string>(), session, GetType().Name);
            }
            return dr;
        }
        public DefaultReturn Listelelocal(DateTime itarih, DateTime starih)
        {
            DefaultReturn dr = new DefaultReturn();
            using (System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(o.connectionstring))
            {
                try
                {
                    cn.Open();
                    System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
                    // The ERP database named in the session is used, not masterdb.
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandText = @"select cari_kod from CARI_HESAPLAR with(nolock) where cari_EMail=@email";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@email", o.session.userkod.getstring());
                    // ExecuteScalar yields cari_kod from the first matching row, and getstring()
                    // turns it into the value passed to the procedure.
                    var cari = cmd.ExecuteScalar().getstring();
                    // Parameters are cleared before the command is reused, so only @cari, the two
                    // dates and @userid reach the procedure.
                    cmd.CommandText = @"exec reelb2c_4002_carihesapextresi @cari,@itarih,@starih,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari", cari);
                    // Both dates go through getdate() before binding; the order itarih then starih
                    // matches the procedure's argument order in the EXEC text.
                    cmd.Parameters.AddWithValue("@itarih", itarih.getdate());
                    cmd.Parameters.AddWithValue("@starih", starih.getdate());
                    cmd.Parameters.AddWithValue("@userid", o.session.userid.Tamsayi());
                    // A timeout of 0 lets the procedure run without a limit.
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
