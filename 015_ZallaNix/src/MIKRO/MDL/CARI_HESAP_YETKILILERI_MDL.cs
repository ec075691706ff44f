/*
 * Reads a single contact and searches the contact list of current accounts, always querying the
 * ERP database directly with no API path. Despite the class name, ReadData looks the code up in
 * CARI_PERSONEL_TANIMLARI by cari_per_kod, and the search goes through the
 * reelsp_0_CariYetkiliArama procedure. Both return a DefaultReturn carrying JSON or an error text.
 */
using WelmeVia.MIKRO.Ortak;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// CARI_HESAP_YETKILILERI tablosu için model sınıfıdır.
    /// </summary>
    public class CARI_HESAP_YETKILILERI_MDL
    {
        /// <summary>
        /// CARI_PERSONEL_TANIMLARI tablosundan cari yetkili okumak için kullanılan methoddur.
        /// </summary>
        public DefaultReturn ReadData(Utilities.Oturum o, string cariyetkili_kod)
        {
            DefaultReturn dr = new DefaultReturn();
            // A null or empty code fails at once with "Cari Yetkili Seçiniz!", and no connection
            // is opened.
            if (string.IsNullOrEmpty(cariyetkili_kod)) { dr.Basarili = false; dr.Sonuc = "Cari Yetkili Seçiniz!"; return dr; }
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_PERSONEL_TANIMLARI cari = new CARI_PERSONEL_TANIMLARI();
                    cari.Temizle(); cmd.CommandText = "SELECT * FROM CARI_PERSONEL_TANIMLARI with(NOLOCK) WHERE cari_per_kod=@cari_per_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@cari_per_kod", cariyetkili_kod);
                    // A false fill result gives "Geçersiz Yetkili!". Thrown exceptions are handled
                    // by the catch below, which returns the full exception text.
                    if (cari.ReadData(cmd, o.session.erp.erpversiyon).Basarili) { dr.Basarili = true; dr.Sonuc = Tools.tojson(cari); }
                    else { dr.Basarili = false; dr.Sonuc = "Geçersiz Yetkili!"; }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Cari yetkilileri getirir.
        /// </summary>
        public DefaultReturn CariYetkiliArama(Utilities.Oturum o, int menuno, string kod)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Unlike the other searches, no user id is sent, @ctrl is always empty, and
                    // kod reaches the procedure unchanged, without Tools.mysearch. The whole
                    // result table is returned as JSON.
                    cmd.CommandText = "exec reelsp_0_CariYetkiliArama @ctrl,@menuno,@kod";
                    cmd.Parameters.Clear(); cmd.Parameters.AddWithValue("@ctrl", ""); cmd.Parameters.AddWithValue("@menuno", menuno); cmd.Parameters.AddWithValue("@kod", kod); DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true; dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

    }
}
