/*
 * Produces the account statement for one current account. Listele either runs the work in-process
 * through ListeleLokal or sends the serialized CariFoy filter to the API endpoint, chosen by the
 * session's localdencalis flag. The local path first requires an account code and checks that it
 * exists in the ERP database's CARI_HESAPLAR table. It then runs the reelsp_71_Listele procedure
 * with the filter and returns what Tools.Doldur builds from it, with errors reported in the
 * DefaultReturn instead of thrown.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZallaNix.SatisYonetimi.Foyler
{
    public class mdl_71_carifoy : BaseModel
    {
        /// <summary>
        /// Filter passed by callers; in remote mode the whole object is serialized as the single
        /// API argument, so its property names shape the JSON the endpoint receives.
        /// </summary>
        public class CariFoy 
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public bool Vade { get; set; }
            public string Carikod { get; set; }
            public string SrmMerkezi { get; set; }
        }
       
        public mdl_71_carifoy(Oturum o, SessionUser session) : base(o, session)
        {
        }
        public DefaultReturn Listele(CariFoy cariFoy)
        {
            DefaultReturn donecek = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                donecek = ListeleLokal(cariFoy);
            else
                donecek = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_71_carifoy/Listele"
                    , new List<string>() { Tools.tojson(cariFoy) }
                    , session
                    , GetType().Name);

            return donecek;
        }
        public DefaultReturn ListeleLokal(CariFoy cariFoy)
        {
            DefaultReturn donecek = new DefaultReturn();
            try
            {
                // A null or empty account code stops here, before any connection is opened.
                if (string.IsNullOrEmpty(cariFoy.Carikod))
                {
                    donecek.Basarili = false;
                    donecek.Sonuc = "Cari Seçiniz!";
                    return donecek;
                }
                using (SqlConnection sqlconnection = new SqlConnection(o.connectionstring))
                {
                    sqlconnection.Open();
                    // Both statements below run in the ERP database named in the session, not in
                    // the connection string's default database.
                    sqlconnection.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = sqlconnection.CreateCommand();
                    // Zero removes the command time limit, so a long procedure run is not cut off.
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR cHESAPLAR = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();

                    cmd.CommandText = @"SELECT * FROM CARI_HESAPLAR with(nolock) where cari_kod=@carikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@carikod", cariFoy.Carikod);
                    // The command is reused, first for this existence check; a failed read is
                    // reported as an invalid account, so the procedure only runs for codes found
                    // in CARI_HESAPLAR.
                    if (cHESAPLAR.ReadData(cmd, session.erp.erpversiyon).Basarili == false)
                    {
                        donecek.Basarili = false;
                        donecek.Sonuc = "Geçersiz Cari Seçtiniz!"+Environment.NewLine + "Cari Seçiniz!";
                        return donecek;
                    }
                    cmd.CommandText = @"exec reelsp_71_Listele @userid,@cari,@ilktarih,@sontarih,@srmmerkezi,@vadelibakiye";
                    // The lookup's parameter is cleared so the procedure call carries only its own
                    // six values.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@cari", cariFoy.Carikod);
                    cmd.Parameters.AddWithValue("@ilktarih", cariFoy.Ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", cariFoy.Sontarih);
                    cmd.Parameters.AddWithValue("@srmmerkezi", cariFoy.SrmMerkezi);
                    cmd.Parameters.AddWithValue("@vadelibakiye", cariFoy.Vade);
                    donecek = Tools.Doldur(cmd, false);


                }
            }
            catch (Exception ex)
            {
                // Exceptions come back as their full text with Basarili false.
                donecek.Basarili = false;
                donecek.Sonuc = ex.ToString();
            }
            return donecek;
        }
    }
}
