/*
 * Finds the journal number for an accounting voucher through a SqlCommand the caller supplies,
 * reusing the number of a matching voucher or else taking the next one for that year and firm.
 */
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace ZallaNix.OrtakTanimlar
{
    public static class OrtakMethodlar
    {
        public static int FisYevmiyeno(SqlCommand km, int sirano, DateTime tarih, int maliyil, int firma)
        {
            // ISNULL returns the matching voucher's number when date, sequence, year and firm all
            // match, otherwise the highest number for that year and firm plus one; for example, a
            // highest number of 41 gives 42.
            km.CommandText = "Select isnull((Select TOP 1 fis_yevmiye_no from MUHASEBE_FISLERI with (NOLOCK) where fis_tarih = @tarih and fis_sira_no = @sira and fis_maliyil = @yil and fis_firmano = @firma),(Select max(fis_yevmiye_no) + 1 from MUHASEBE_FISLERI with (NOLOCK) where fis_maliyil = @yil and fis_firmano = @firma))";
            // The command is shared with the caller, so parameters from its earlier use are
            // removed first.
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@firma", firma);
            km.Parameters.AddWithValue("@tarih", tarih);
            km.Parameters.AddWithValue("@sira", sirano);
            km.Parameters.AddWithValue("@yil", maliyil);

            int fisno = Tools.Tamsayi(km.ExecuteScalar());
            // A result of 0 becomes 1, so the method never returns 0.
            if (fisno == 0) fisno = 1;
            return fisno;
        }
    }
}
