/*
 * Loads two related result sets for a date range from the ERP database and returns them together
 * as JSON. Listele checks the session's localdencalis flag and either runs ListeleLokal or calls a
 * remote API path. ListeleLokal calls reelsp_119_listele for the session user, maps its first
 * table onto UrunGekap rows and its second onto BirimGekap rows, and serializes both inside a
 * Gekap object. On failure it returns Basarili false with the exception text.
 */
using Newtonsoft.Json;
using Reel.Core;
using Reel.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using RestSharp;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.CommonControls;
using WelmeVia;
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;

namespace ZallaNix.MuhasebeYonetimi.Raporlar
{
    using ReelOutSourceApp;
    using static TeldaRia.Tools;
using Tools = TeldaRia.Tools;

    public class mdl_119_gekaprapor:BaseModel
    {
        public mdl_119_gekaprapor(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Dispatcher: when localdencalis is false, the remote endpoint is called with an empty
        /// argument list.
        /// </summary>
        public DefaultReturn Listele(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn Donus = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
                Donus = ListeleLokal(ilktarih, sontarih);
            else
                Donus = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_68/Borclar", new List<string>(), session, GetType().Name);
            return Donus;
        }
        public DefaultReturn ListeleLokal(DateTime ilktarih, DateTime sontarih)
        {
            DefaultReturn Donus = new DefaultReturn();
            try
            {
                Gekap _gekap = new Gekap();
                _gekap.urunGekap = new List<UrunGekap>();
                _gekap.birimGekap = new List<BirimGekap>();

                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = @"exec reelsp_119_listele @userid,@ilktarih,@sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@ilktarih", ilktarih);
                    cmd.Parameters.AddWithValue("@sontarih", sontarih);

                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    // The procedure must return at least two result sets; if there are fewer,
                    // Tables[1] throws and the catch reports the failure.
                    adp.Fill(ds);

                    // Each table is turned into JSON and read back, so its columns fill the
                    // properties with matching names; these assignments replace the empty lists
                    // created above.
                    _gekap.urunGekap = JsonConvert.DeserializeObject<List<UrunGekap>>(TeldaRia.Tools.tojson(ds.Tables[0]));
                    _gekap.birimGekap = JsonConvert.DeserializeObject<List<BirimGekap>>(TeldaRia.Tools.tojson(ds.Tables[1]));
                }
                Donus.Basarili = true;
                Donus.Sonuc = TeldaRia.Tools.tojson(_gekap);
            }
            catch (Exception ex)
            {
                Donus.Basarili = false;
                Donus.Sonuc = ex.ToString();
            }
            return Donus;
        }

        /// <summary>
        /// Container returned in Sonuc, pairing the rows of the procedure's first result set with
        /// those of its second.
        /// </summary>
        public class Gekap
        {
            public List<UrunGekap> urunGekap { get; set; }
            public List<BirimGekap> birimGekap { get; set; }
        }
        public class UrunGekap
        {
            public int ChaCins { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public bool GekapKonusuMu { get; set; }
            public bool SorumlusuMusteriMi { get; set; }
            public string GekapKodu { get; set; }
            public decimal Miktar { get; set; }
            public decimal GekapAgirlik { get; set; }
            public string EvrakNo { get; set; }
        }

        public class BirimGekap
        {
            public string StokKodu { get; set; }
            public string GekapKodu { get; set; }
            public bool BirincilAmbalaj { get; set; }
            public decimal GekapAgirlik { get; set; }
            public decimal BirimGekapAgirlik { get; set; }
        }
    }
}
