using System;
using System.Data.SqlClient;
using TeldaRia.Utilities;

namespace TeldaRia.Connections
{
    /// <summary>
    /// Runs a query on the connection RSXTIP names and hands back its first cell as text.
    /// The NoError form returns "Hata" instead of throwing, which its callers test for.
    /// </summary>
    public static class ConBRARIVEX
    {
        public static string RunSQLNoError1S(string sql, RSXTIP tip)
        {
            try
            {
                using (var con = new SqlConnection(BaglantiCumlesi(tip)))
                using (var km = new SqlCommand(sql, con))
                {
                    con.Open();
                    object sonuc = km.ExecuteScalar();
                    return sonuc == null || sonuc == DBNull.Value ? "Hata" : sonuc.ToString();
                }
            }
            catch
            {
                return "Hata";
            }
        }

        static string BaglantiCumlesi(RSXTIP tip)
        {
            // CSF: the company database of the open session.
            return Oturum.o.connectionstring;
        }
    }
}
