/*
 * Looks up and searches customer regions in the ERP database's CARI_HESAP_BOLGELERI table,
 * wrapping each outcome in a DefaultReturn that holds a success flag and JSON or error text.
 * ReadData always queries SQL directly. CariBolgeArama chooses, by the session's localdencalis
 * flag, between the local stored-procedure search and a remote API call.
 */
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.MIKRO.MDL
{
    /// <summary>
    /// CARI_HESAP_BOLGELERI tablosu için model sınıfıdır.
    /// </summary>
    public class CARI_HESAP_BOLGELERI_MDL
    {
        /// <summary>
        /// CARI_HESAP_BOLGELERI tablosundan veri okumak için kullanılan methoddur.
        /// </summary>
        public DefaultReturn ReadData(Utilities.Oturum o, string bol_kod)
        {
            DefaultReturn dr = new DefaultReturn();
            // A null or empty code fails at once with "Bölge Seçiniz!", and no connection is
            // opened.
            if (string.IsNullOrEmpty(bol_kod)) { dr.Basarili = false; dr.Sonuc = "Bölge Seçiniz!"; return dr; }
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    CARI_HESAP_BOLGELERI cari = new CARI_HESAP_BOLGELERI();
                    cari.Temizle();
                    cmd.CommandText = "select * from CARI_HESAP_BOLGELERI with(nolock) where bol_kod=@bol_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@bol_kod", bol_kod);
                    // A false result from the entity's ReadData is reported as "Geçersiz Bölge!".
                    // Exceptions thrown during the read go to the catch and return their full text
                    // instead.
                    if (cari.ReadData(cmd, o.session.erp.erpversiyon).Basarili)
                    {
                        dr.Basarili = true; dr.Sonuc = Tools.tojson(cari);
                    }
                    else
                    {
                        dr.Basarili = false; dr.Sonuc = "Geçersiz Bölge!";
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        public DefaultReturn CariBolgeArama(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            // Remote mode sends menuno and arama to apireel/apicarihesapbolgeleri/Arama as
            // strings, in that order.
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = CariBolgeAramaLokal(o, menuno, arama);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apicarihesapbolgeleri/Arama",
                              new List<string>()
                              {
                                Tools.getstring(menuno),
                                Tools.getstring(arama)
                              }
                              , o.session, this.GetType().ToString());
            }
            return dr;
        }
        /// <summary>
        /// Local search path. It runs reelsp_0_CariBolgeArama on the ERP database and returns every
        /// row and column the procedure produces as JSON.
        /// </summary>
        public DefaultReturn CariBolgeAramaLokal(Utilities.Oturum o, int menuno, string arama)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection km = new SqlConnection(o.connectionstring))
                {
                    km.Open();
                    SqlCommand cmd = km.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    cmd.CommandText = "exec reelsp_0_CariBolgeArama @ns,@ctrl,@userid,@menuno,@ipucu";
                    cmd.Parameters.Clear();
                    // @ns and @ctrl are always bound as empty strings here, unlike the personnel
                    // search, which forwards the caller's values.
                    cmd.Parameters.AddWithValue("@ns", "");
                    cmd.Parameters.AddWithValue("@ctrl", "");
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@menuno", Tools.Tamsayi(menuno));
                    // arama passes through Tools.getstring before Tools.mysearch, and menuno
                    // through Tools.Tamsayi, before being bound to the procedure.
                    cmd.Parameters.AddWithValue("@ipucu", Tools.mysearch(Tools.getstring(arama)));
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception ex)
            {
                // Connection, procedure and serialization errors all end here as a failed result
                // carrying the exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
