/*
 * Lists the bank records stored for a carikod. It either queries the REEL_FINANS_BANKA_MENZUC
 * table directly or forwards the call to a remote endpoint, depending on the session's
 * localdencalis flag. BankaMenzucListele picks the route. BankaMenzucListeleLokal does the SQL
 * work and answers through a DefaultReturn: Basarili reports success, and Sonuc carries either the
 * JSON rows or the exception text.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.Finans.REELFINANS.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.FinansYonetimi.REELFINANS.Kartlar
{
    public class mdl_54_bankamenzuc : BaseModel
    {
        /// <summary>
        /// Holds two string headings and nine float figures; the listing below does not fill it and
        /// returns raw table columns instead.
        /// </summary>
        public class BaseClass
        {
            public string bm_anabaslik { get; set; }
            public string bm_altbaslık { get; set; }
            public float bm_limit { get; set; }
            public float bm_kvrisk { get; set; }
            public float bm_ovrisk { get; set; }
            public float bm_uvrisk { get; set; }
            public float bm_faizreesk { get; set; }
            public float bm_tahakkuk { get; set; }
            public float bm_bankasayisi { get; set; }
            public float bm_toplamnakitrisk { get; set; }
            public float bm_toplamgnakitrisk { get; set; }
        }
        public class AnaBaslik
        {
            public string anabaslik_kod {  get; set; }
            public string anabaslik_adi {  get; set; }
        }
        public class AltBaslik
        {
            public string altbaslik_kod { get; set; }
            public string altbaslik_adi { get; set; }
        }
        public mdl_54_bankamenzuc(Oturum o, SessionUser session) : base(o, session)
        {
        }
        /// <summary>
        /// With localdencalis true the query runs in-process. Otherwise carikod is sent as the
        /// single argument to the BankaMenzucListele endpoint under session.apipath, and that
        /// call's DefaultReturn is passed back unchanged.
        /// </summary>
        public DefaultReturn BankaMenzucListele(string carikod)
        {
            DefaultReturn dr = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = BankaMenzucListeleLokal(carikod);
            }
            else
            {
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_25_firmatanitimkarti/BankaMenzucListele", new List<string> { carikod }, this.session, this.GetType().Name);
            }
            return dr;
        }

        public DefaultReturn BankaMenzucListeleLokal(string carikod)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection connection = new SqlConnection(o.connectionstring))
                {
                    connection.Open();
                    // The connection string's default database is replaced by the session's
                    // masterdb, so the table is resolved there.
                    connection.ChangeDatabase(o.session.masterdb);

                    SqlCommand command = connection.CreateCommand();
                    REEL_FINANS_BANKA_MENZUC rcd = new REEL_FINANS_BANKA_MENZUC(command);
                    // The OR branch returns every row when the parameter value is an empty string.
                    // Otherwise rows are matched with LIKE against whatever mysearch produced from
                    // carikod.
                    command.CommandText = "select * from REEL_FINANS_BANKA_MENZUC with(nolock) where (bm_carikod like @carikod or @carikod='')";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@carikod", TeldaRia.Tools.mysearch(carikod));

                    SqlDataAdapter adpt = new SqlDataAdapter(command);
                    DataTable dt = new DataTable();
                    adpt.Fill(dt);

                    dr.Basarili = true;
                    // Every column of the table is serialized as it comes, with no projection onto
                    // a model type.
                    dr.Sonuc = Tools.tojson(dt);

                }

            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection through serialization, lands here with
                // Basarili false and the full exception text in Sonuc instead of JSON.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }
    }
}
