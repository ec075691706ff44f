/*
 * Finds one REEL_LOKASYON row whose ls_depo equals the given number and whose ls_lokasyon equals
 * the given name. It returns the filled entity, or null when the entity's ReadData reports no
 * success. With no try block, connection and query errors reach the caller.
 */
using DalleDex.WMS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class REEL_LOKASYON_MDL
    {
        public REEL_LOKASYON GetLokasyonByDepoAndName(Oturum o, int depoNo, string lokasyonAdi)
        {
            using (var cnn = new SqlConnection(o.connectionstring))
            {
                cnn.Open();
                var cmd = cnn.CreateCommand();
                cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                cmd.CommandTimeout = 0;

                REEL_LOKASYON entity = new REEL_LOKASYON(cmd);

                // Both filters are plain equality tests, so no partial name matching takes place.
                cmd.CommandText = "select * from REEL_LOKASYON with (nolock) where ls_depo=@DepoNo and ls_lokasyon=@lokasyonAdi";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@depoNo", depoNo);
                cmd.Parameters.AddWithValue("@lokasyonAdi", lokasyonAdi);

                if (!entity.ReadData(cmd))
                {
                    return null;
                }

                return entity;
            }
        }
    }
}
