using System;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using TeldaRia;
using ReelClassLibrary.ORTAK.ENUM;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// Data access for stock movement documents (STOK_HAREKETLERI). A document is identified by
    /// series (seri), sequence number (sira), document type and kind.
    /// </summary>
    public partial class STOK_HAREKETLERI_MDL
    {
        /// <summary>
        /// Proposes the next sequence number of a series for one document type and kind, as the
        /// highest used plus one, so an empty series starts at 1.
        /// </summary>
        public DefaultReturn EvrakSiraAl(Oturum o, string seri, STOKHAREKET_EVRAKTIP sthevraktip, STOKHAREKET_CINS sthcins)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    using (SqlCommand cmd = cnn.CreateCommand())
                    {
                        cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                        cmd.CommandText = "SELECT ISNULL(max(sth_evrakno_sira),0)+1 FROM STOK_HAREKETLERI with(nolock) where sth_evrakno_seri=@seri and sth_evraktip=@sthevraktip and sth_cins=@sthcins";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@seri", seri);
                        cmd.Parameters.AddWithValue("@sthevraktip", (int)sthevraktip);
                        cmd.Parameters.AddWithValue("@sthcins", (int)sthcins);

                        dr.Basarili = true;
                        dr.Sonuc = Tools.getstring(Tools.Tamsayi(cmd.ExecuteScalar()));
                    }
                }
            }
            catch (Exception err)
            {
                dr.Basarili = false;
                dr.Sonuc = err.ToString();
            }
            return dr;
        }
    }
}
