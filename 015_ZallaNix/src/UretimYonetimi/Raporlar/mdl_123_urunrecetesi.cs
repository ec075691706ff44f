/*
 * Builds a product recipe list for a range of stock codes, either against the ERP database
 * directly or through a remote API call, chosen by the session's localdencalis flag. The local
 * path first selects the stock codes between the two bounds, then runs a stored procedure once per
 * code with the chosen kind value. It merges each result table into one list of
 * ReceteListViewModel rows and returns that list as JSON in DefaultReturn.Sonuc with Basarili set
 * to true. Any exception instead yields Basarili false and the exception text.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.UretimYonetimi.Raporlar
{
    public class mdl_123_urunrecetesi : BaseModel
    {
        public mdl_123_urunrecetesi(Utilities.Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// The flag is read through Tools.getbool, so the local path is taken only when it converts
        /// to true.
        /// </summary>
        public DefaultReturn Listele(string ilkKod, string sonKod,int cins)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeleLokal(ilkKod, sonKod, cins);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_20_konsinyesevkirsaliyesi/EvrakSiraNoAl", new List<string> { }, session, GetType().ToString());
                
            }
            return d;
        }

        public DefaultReturn ListeleLokal(string ilkKod, string sonKod, int cins)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                // Rows from every stock code are gathered here so that a single JSON array is
                // returned at the end rather than one result per code.
                List<ReceteListViewModel> recetes = new List<ReceteListViewModel>();
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    SqlCommand command = baglanti.CreateCommand();
                    // Switches the open connection to the ERP database named in the session, so
                    // both the STOKLAR query and the stored procedure run there instead of in the
                    // connection string's default database.
                    command.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    REEL_PROJE_STOKLARI prj = new REEL_PROJE_STOKLARI(command);
                    // Zero removes the timeout, since a wide range means one procedure call per
                    // stock code and the whole run can take long.
                    command.CommandTimeout = 0;
                    // Both bounds are inclusive and compared as strings, so the range "A100" to
                    // "A200" also takes "A15", which sorts between them.
                    command.CommandText = "select sto_kod from STOKLAR with(nolock) where sto_kod>=@ilkKod and sto_kod<=@sonKod";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@ilkKod", ilkKod);
                    command.Parameters.AddWithValue("@sonKod", sonKod);
                    DataTable stokKodlari = new DataTable();
                    // The adapter keeps a reference to this same command, so changing CommandText
                    // and parameters in the loop makes the later Fill calls run the stored
                    // procedure instead of this select.
                    SqlDataAdapter adp = new SqlDataAdapter(command);
                    adp.Fill(stokKodlari);
                    for (int i = 0; i < stokKodlari.Rows.Count; i++)
                    {
                        string stokKodu = Tools.getstring(stokKodlari.Rows[i]["sto_kod"]);
                        command.CommandText = "exec reelsp_123_listele @stokKodu,@cins";
                        // Clearing here keeps the range parameters and the previous code's values
                        // from being sent along with the next call.
                        command.Parameters.Clear();
                        command.Parameters.AddWithValue("@stokKodu", stokKodu);
                        command.Parameters.AddWithValue("@cins", cins);
                        DataTable stokBilgileri = new DataTable();
                        adp.Fill(stokBilgileri);
                        // Each result table is round-tripped through JSON so that its column names
                        // map onto ReceteListViewModel properties; an empty table adds no rows.
                        List<ReceteListViewModel> liste = JsonConvert.DeserializeObject<List<ReceteListViewModel>>(Tools.tojson(stokBilgileri));
                        recetes.AddRange(liste);
                        d = Tools.Doldur(command);
                    }
                    // Also reached when no stock code falls in the range, in which case Sonuc
                    // holds the JSON of an empty list.
                    d.Basarili = true;
                    d.Sonuc = Tools.tojson(recetes);
                }
            }
            catch (Exception e)
            {
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }
        /// <summary>
        /// Groups the two stock code bounds and the kind value that Listele takes as separate
        /// arguments.
        /// </summary>
        public class Recete
        {
            public string IlkStokkod { get; set; }
            public string SonStokkod { get; set; }
            public int Cins { get; set; }
        }

        /// <summary>
        /// One recipe row, filled by Newtonsoft.Json matching property names to the procedure's
        /// column names, so renaming a property without the matching column leaves it at its
        /// default value.
        /// </summary>
        public class ReceteListViewModel
        {
            public string AnaStokKodu { get; set; }
            public string StokKodu { get; set; }
            public string StokIsmi { get; set; }
            public string StokCins { get; set; }
            public decimal TuketimMiktari { get; set; }
            public decimal ToplamMiktar { get; set; }
            public decimal Depo1Miktar { get; set; }
            public decimal Depo4Miktar { get; set; }
            public decimal Depo5Miktar { get; set; }
            public decimal Depo6Miktar { get; set; }
            public decimal Depo7Miktar { get; set; }
            public decimal Depo8Miktar { get; set; }
            public decimal Depo9Miktar { get; set; }
            public decimal Depo10Miktar { get; set; }
            public decimal Depo12Miktar { get; set; }
            public decimal Depo17Miktar { get; set; }
            public decimal Depo19Miktar { get; set; }
            public decimal Depo20Miktar { get; set; }
            public decimal Depo24Miktar { get; set; }
            public decimal Depo25Miktar { get; set; }
            public decimal Depo31Miktar { get; set; }
            public decimal FasonMiktar { get; set; }
        }
    }
}
