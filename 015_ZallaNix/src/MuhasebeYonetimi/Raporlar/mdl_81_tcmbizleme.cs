/*
 * Produces a report for a date range, either from local ERP database queries or from a remote API,
 * depending on a session flag. The local path runs two queries on one connection. The first reads
 * a single firm and branch row for the header: name, tax number, address, phone, and USD and EUR
 * rates as of the end date. The second runs a stored procedure for the detail lines. Both are
 * packed into a VERIFORMU, which is serialized to JSON in DefaultReturn.Sonuc. Any exception is
 * returned as text with Basarili set to false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using RestSharp;
using System.ComponentModel.DataAnnotations;
using RestSharp.Authenticators;
using Newtonsoft.Json;
using System.ComponentModel;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    public class mdl_81_tcmbizleme : BaseModel
    {
        public mdl_81_tcmbizleme(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// The remote call passes an empty parameter list, so ilktarih and sontarih only affect the
        /// result on the local path.
        /// </summary>
        public DefaultReturn Listele(DateTime ilktarih, DateTime sontarih)
        {
            var adc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                adc = ListeleLokal(ilktarih, sontarih);
            }
            else
            {
                adc = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_68/Borclar", new List<string>(), session, GetType().Name);
            }
            return adc;
        }

        public DefaultReturn ListeleLokal(DateTime ilktarih, DateTime sontarih)
        {
            var rdr = new DefaultReturn();
            try
            {
                VERIFORMU veri = new VERIFORMU();
                veri.data = new List<SATIRDETAY>();


                // The connection string opens a default database, and ChangeDatabase then switches
                // to the ERP database named in the session, where both queries run.
                using (SqlConnection con = new SqlConnection(o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = con.CreateCommand();
                    // A timeout of 0 makes SqlCommand wait without limit, so a slow report blocks
                    // the caller instead of failing.
                    cmd.CommandTimeout = 0;
                    // TOP 1 has no ORDER BY, so with several firm or branch rows, which one
                    // supplies the header is up to the server.
                    cmd.CommandText = @"select top 1 fir_unvan +' ' + fir_unvan2 as unvan, fir_FVergiNo as vergino, dbo.fn_KurBul(@tarih, 1, 1) as usd, dbo.fn_KurBul(@tarih, 2, 1) as euro, sube_Cadde+ ' '+sube_Mahalle + ' ' + sube_Sokak + 'Aparman No: ' + sube_Apt_No + ' Posta Kodu: ' + sube_Posta_Kodu+ ' ' + sube_Semt+ ' ' + sube_Ilce+ ' / ' + sube_Il as adres , sube_TelBolgekodu +' '+sube_TelNo1 as tel  from FIRMALAR inner join SUBELER with(nolock) on Sube_bag_firma=fir_sirano";
                    cmd.Parameters.Clear();
                    // Exchange rates are looked up at the end date only, not over the range.
                    cmd.Parameters.AddWithValue("@tarih", sontarih);
                    var myadaptor = new SqlDataAdapter(cmd);
                    var mytable = new DataTable();
                    myadaptor.Fill(mytable);

                    // If the header query returns no rows, Rows[0] throws; the catch below turns
                    // this into a failed result carrying the exception text.
                    veri.eurokur = Tools.getdeci(mytable.Rows[0]["euro"]);
                    veri.usdkur = Tools.getdeci(mytable.Rows[0]["usd"]);
                    // Only the name and tax number are trimmed of trailing spaces; address and
                    // phone are used as they come.
                    veri.unvan = Tools.getstring(mytable.Rows[0]["unvan"]).TrimEnd();
                    veri.vergino = Tools.getstring(mytable.Rows[0]["vergino"]).TrimEnd();
                    veri.adres = Tools.getstring(mytable.Rows[0]["adres"]);
                    veri.telefon = Tools.getstring(mytable.Rows[0]["tel"]);

                    cmd.CommandText = "exec reelsp_81_listele @userid,@ilktarih,@sontarih";
                    // The command object is reused, so the old @tarih must be cleared before the
                    // procedure's three parameters are added.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);
                    myadaptor = new SqlDataAdapter(cmd);
                    mytable = new DataTable();
                    myadaptor.Fill(mytable);
                    // The table is converted to JSON and read back, so procedure columns map to
                    // SATIRDETAY properties by name. Columns with no matching property are
                    // ignored, and properties with no column keep their defaults.
                    veri.data = JsonConvert.DeserializeObject<List<SATIRDETAY>>(Tools.tojson(mytable));
                }
                rdr.Basarili = true;
                rdr.Sonuc = Tools.tojson(veri);
            }
            catch (Exception ex)
            {
                rdr.Basarili = false;
                // ToString includes the exception type and stack trace, not just the message.
                rdr.Sonuc = ex.ToString();
            }
            return rdr;
        }

        /// <summary>
        /// Shape of the JSON placed in Sonuc: header fields plus the detail rows.
        /// </summary>
        public class VERIFORMU
        {
            public string unvan { get; set; }
            public string vergino { get; set; }
            public decimal usdkur { get; set; }
            public decimal eurokur { get; set; }
            public string adres { get; set; }
            public string telefon { get; set; }
            public List<SATIRDETAY> data { get; set; } = new List<SATIRDETAY>();

        }
        /// <summary>
        /// Per-account, per-currency row carrying both the original amount and its TL amount;
        /// DisplayName supplies the column captions.
        /// </summary>
        public class SATIROZET
        {
            [DisplayName("Ana Hesap")]
            public string anahesap { get; set; }
            [DisplayName("Hesap İsmi")]
            public string hesapismi { get; set; }
            [DisplayName("Orj. Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal orjtutar { get; set; }
            [DisplayName("TL Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal tltutar { get; set; }
            [DisplayName("Döviz No")]
            [Display(Order = -1)]
            public int dovizno { get; set; }
            [DisplayName("Döviz")]
            public string doviz { get; set; }
        }
        /// <summary>
        /// One detail line per stored-procedure row; the N2 and dd.MM.yyyy formats apply wherever
        /// these attributes are read for display.
        /// </summary>
        public class SATIRDETAY
        {
            [DisplayName("Sıra No")]
            [Display(Order = -1)]
            public int sirano { get; set; }
            [DisplayName("Ana Hesap")]
            public string anahesap { get; set; }
            [DisplayName("Hesap İsmi")]
            public string hesapismi { get; set; }
            [DisplayName("Hesap Kodu")]
            public string hesapkodu { get; set; }
            [DisplayName("Alt Hesap Kodu")]
            public string althesap { get; set; }
            [DisplayName("Tutar")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal orjtutar { get; set; }
            [DisplayName("Döviz No")]
            [Display(Order = -1)]
            public int dovizno { get; set; }
            [DisplayName("Döviz")]
            public string doviz { get; set; }
            [DisplayName("Son Hareket Tarihi")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
            public DateTime sonhareket { get; set; }
        }


    }
}
