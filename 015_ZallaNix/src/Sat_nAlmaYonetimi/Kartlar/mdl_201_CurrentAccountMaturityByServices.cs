/*
 * Checks whether a current account and service pair already exists in
 * CurrentAccountMaturityByServices on the ERP database, and writes nothing. A pair that is already
 * present gives a failed DefaultReturn with a message; otherwise Basarili is true. There is no
 * remote branch, so this always runs SQL directly.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia.Utilities;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace ZallaNix.SatınAlmaYonetimi.Kartlar
{
    public class mdl_201_CurrentAccountMaturityByServices : BaseModel
    {
        public mdl_201_CurrentAccountMaturityByServices(Oturum o, SessionUser session) : base(o, session) { }
        public class HizmetKontrol
        {
            public int currentAccountId { get; set; }
            public int serviceId { get; set; }
        }
        /// <summary>
        /// Basarili true only means the pair is not in use yet; the caller still has to store it.
        /// </summary>
        public DefaultReturn Kaydet(HizmetKontrol kontrol)
        {
            DefaultReturn response = new DefaultReturn();
            try
            {              
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());

                    cmd.CommandText = "select COUNT(*) from CurrentAccountMaturityByServices with(nolock) where CurrentAccountId=@CurrentAccountId and ServiceId=@ServiceId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@CurrentAccountId", kontrol.currentAccountId.Tamsayi());
                    cmd.Parameters.AddWithValue("@ServiceId", kontrol.serviceId.Tamsayi());

                    // COUNT(*) comes back through ExecuteScalar and is converted with Tamsayi. For
                    // example, two existing rows give control = 2, which takes the failure branch.
                    int control = cmd.ExecuteScalar().Tamsayi();

                    if (control>0)
                    {
                        response.Sonuc = "Seçtiniz hizmet daha önce kulanılmış.";
                        response.Basarili = false;
                        return response;
                    }

                    response.Basarili = true;
                }


            }
            catch (Exception ex)
            {
                response.Basarili = false;
                // Errors are turned into text with getstring, not Exception.ToString as in the
                // other models.
                response.Sonuc = ex.getstring();
            }
            return response;
        }
    }
}
