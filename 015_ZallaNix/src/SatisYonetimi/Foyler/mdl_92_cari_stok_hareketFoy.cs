/*
 * Lists stock movements for one customer over a date range. Unlike the order and proforma
 * listings, this one takes no status filter. Listele reads a session flag: it either runs
 * ListeleLokal here or serializes the filter and posts it to the matching remote API. ListeleLokal
 * rejects a missing account code, confirms the account exists in CARI_HESAPLAR in the session's
 * ERP database, and then runs the stock movement procedure. Every path ends in a DefaultReturn,
 * and exceptions are caught and reported through Sonuc.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.SatisYonetimi.Foyler
{
    public class mdl_92_cari_stok_hareketFoy : BaseModel
    {
        public mdl_92_cari_stok_hareketFoy(Oturum o, SessionUser session):base(o,session)
        {
        }
        /// <summary>
        /// This filter has only dates and an account code, so the procedure call below passes four
        /// parameters.
        /// </summary>
        public class CariStokHareketFoy
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public string Carikod { get; set; }
        }
        public DefaultReturn Listele(CariStokHareketFoy Foy)
        {
            DefaultReturn dr = new DefaultReturn();
            // A true localdencalis keeps the work in this process. Otherwise the remote API's
            // result is returned unchanged.
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = ListeleLokal(Foy);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_92_cari_stok_hareketFoy/Listele", new List<string>
                {
                    Tools.tojson(Foy)
                }, this.session, this.GetType().Name);
            }
            return dr;
        }
        public DefaultReturn ListeleLokal(CariStokHareketFoy Foy)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // A null or empty code returns immediately, with no database access.
                if (string.IsNullOrEmpty(Foy.Carikod) == true)
                {
                    dr.Basarili = false;
                    dr.Sonuc = "Cari Seçiniz!";
                    return dr;
                }
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    cnn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = cnn.CreateCommand();
                    // A timeout of zero means the command never times out, however long the
                    // procedure runs.
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR carix = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    cmd.CommandText = "SELECT * FROM CARI_HESAPLAR with(nolock) where cari_kod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", Foy.Carikod);
                    // The read uses the session's ERP version. If it fails, the code treats the
                    // account as invalid and returns before the listing.
                    DefaultReturn dr2 = carix.ReadData(cmd, session.erp.erpversiyon);
                    if (dr2.Basarili == false)
                    {
                        dr.Basarili = false;
                        dr.Sonuc = "Geçersiz Cari Seçtiiz!" + Environment.NewLine + "Cari Seçiniz!";
                        return dr;
                    }
                    // The command is reused. Clearing the parameters leaves only @userid, @cari,
                    // @ilktarih and @sontarih for this call.
                    cmd.CommandText = "exec reelsp_92_cari_stok_hareketFoyListele @userid,@cari,@ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@cari", Foy.Carikod);
                    cmd.Parameters.AddWithValue("@ilktarih", Foy.Ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", Foy.Sontarih);

                    // Doldur runs the procedure, and its DefaultReturn becomes the method's
                    // result.
                    dr = Tools.Doldur(cmd, false);
                }
            }
            catch (Exception e)
            {
                // Any exception thrown inside the try, including one raised while the connection
                // is open, is turned into a failed result carrying the full exception text.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
            }
            return dr;
        }
    }
}
