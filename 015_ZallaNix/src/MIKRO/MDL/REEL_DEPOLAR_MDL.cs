/*
 * Loads one REEL_DEPOLAR row by depo_no from the session's ERP database. It returns the filled
 * entity, or null when the entity's ReadData reports no success. Connection and query exceptions
 * are not caught and reach the caller.
 */
using DalleDex.WMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class REEL_DEPOLAR_MDL
    {
        public REEL_DEPOLAR GetByDepoNo(Oturum o, int depoNo)
        {
            using (var cnn = new SqlConnection(o.connectionstring))
            {
                cnn.Open();
                var cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                // A timeout of zero lets the query wait without limit instead of the default 30
                // seconds.
                cmd.CommandTimeout = 0;

                REEL_DEPOLAR entity = new REEL_DEPOLAR(cmd);

                cmd.CommandText = "select * from REEL_DEPOLAR with (nolock) where depo_no=@depoNo";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@depoNo", depoNo);

                if (!entity.ReadData(cmd))
                {
                    return null;
                }

                return entity;
            }
        }
    }
}
