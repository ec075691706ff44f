/*
 * Regional counterpart of mdl_391_ToplamaKontrol: it lists control work, the lines behind it and
 * header information filtered by region (Bolge) instead of by warehouse or tracking number. Each
 * public method uses the same local-or-remote switch on o.session.localdencalis. Each local method
 * runs one reelsp_392 procedure on the session's ERP database and returns JSON, or the exception
 * text with Basarili false. Lines reuse mdl_391_ToplamaKontrol.ToplamaKontrolDto, and headers use
 * srcBilgi, which mdl_391 also reads, so changing either type affects both classes.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.Ortak;
using ZallaNix.OrtakTanimlar;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.CodeDom;
using System.Collections.Generic;

namespace ZallaNix.WMS.Operasyon
{
    public partial class mdl_392_BolgeToplamaEmriKontrol : BaseModel
    {
        /// <summary>
        /// Lists collections waiting for control in region Bolge. In local mode it runs the
        /// procedure directly; otherwise the api_391 ToplamaKontrol endpoint answers.
        /// </summary>
        public DefaultReturn BolgeToplamaEmriKontrol(int? Bolge)
        {
            DefaultReturn nReturn = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                nReturn = BolgeToplamaEmriKontrolLokal(Bolge);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391/ToplamaKontrol", new List<string>(), session, GetType().ToString());
            }
            return nReturn;

        }
        public DefaultReturn BolgeToplamaEmriKontrolLokal(int? Bolge)
        {
            DefaultReturn nReturn = new DefaultReturn();

            try
            {
                using (System.Data.SqlClient.SqlConnection Baglanti = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    System.Data.SqlClient.SqlCommand cmd = Baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A CommandTimeout of 0 removes the time limit, as in every local method of
                    // both classes.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "exec reelsp_392_BolgeyeGoreToplamaEmriKontrol @Bolge";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Bolge", Bolge.UstIntNull());
                    System.Data.DataTable dt = new System.Data.DataTable();
                    dt.Load(cmd.ExecuteReader());
                    nReturn.Basarili = true;
                    nReturn.Sonuc = dt.tojson();
                    nReturn.Basarili = true;
                }
            }
            catch (System.Exception e)
            {
                // Errors do not propagate; the caller gets Basarili false and the full exception
                // text.
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }

        public DefaultReturn BolgeToplamaEmriKontrolDetay(int? Bolge)
        {
            DefaultReturn nReturn = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                nReturn = BolgeToplamaEmriKontrolDetayLokal(Bolge);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391/ToplamaKontrolDetay", new List<string>(), session, GetType().ToString());
            }
            return nReturn;

        }
        public DefaultReturn BolgeToplamaEmriKontrolDetayLokal(int? Bolge)
        {
            DefaultReturn nReturn = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection Baglanti = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    System.Data.SqlClient.SqlCommand cmd = Baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tblToplananSiparis = new REEL_TOPLANANSIPARISLER(cmd);

                    cmd.CommandText = "exec reelsp_392_BolgeToplamaEmriKontrolDetayl @userid,@Bolge";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Bolge", Bolge.UstIntNull());
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    List<mdl_391_ToplamaKontrol.ToplamaKontrolDto> liste = JsonConvert.DeserializeObject<List<mdl_391_ToplamaKontrol.ToplamaKontrolDto>>(dt.tojson());

                    nReturn.Sonuc = liste.tojson();
                    nReturn.Basarili = true;
                }
            }
            catch (System.Exception e)
            {
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }

        /// <summary>
        /// Header information for the region's collections. It is read locally or obtained from the
        /// remote ToplamaKontrolDetay endpoint.
        /// </summary>
        public DefaultReturn BolgeToplamaEmriKontrolBilgi(int? Bolge)
        {


            DefaultReturn nReturn = new DefaultReturn();

            if (o.session.localdencalis.getbool())
            {
                nReturn = BolgeToplamaEmriKontrolBilgiLokal(Bolge);
            }
            else
            {
                nReturn = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_391/ToplamaKontrolDetay", new List<string>(), session, GetType().ToString());
            }
            return nReturn;
        }

        /// <summary>
        /// Shapes the region's header rows as srcBilgi. The return inside the using closes the
        /// connection before the value leaves.
        /// </summary>
        public DefaultReturn BolgeToplamaEmriKontrolBilgiLokal(int? Bolge)
        {
            DefaultReturn nReturn = new DefaultReturn();
            try
            {
                using (System.Data.SqlClient.SqlConnection Baglanti = new System.Data.SqlClient.SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    System.Data.SqlClient.SqlCommand cmd = Baglanti.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    cmd.CommandTimeout = 0;
                    REEL_TOPLANANSIPARISLER tblToplananSiparis = new REEL_TOPLANANSIPARISLER(cmd);

                    cmd.CommandText = "exec reelsp_392_BolgeToplamaEmriKontrolDetayBilgi @userid,@Bolge";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@userid", o.session.userid);
                    cmd.Parameters.AddWithValue("@Bolge", Bolge.UstIntNull());
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                    System.Data.DataTable dt = new System.Data.DataTable();
                    da.Fill(dt);
                    List<srcBilgi> liste = JsonConvert.DeserializeObject<List<srcBilgi>>(dt.tojson());
                    nReturn.Basarili = true;
                    nReturn.Sonuc = liste.tojson();
                    return nReturn;
                }

            }
            catch (System.Exception e)
            {
                nReturn.Basarili = false;
                nReturn.Sonuc = e.ToString();
            }
            return nReturn;
        }
        /// <summary>
        /// Header row shape, filled by column name through the JSON mapping. Plan is long, so a
        /// plan number above the int range still deserializes.
        /// </summary>
        public class srcBilgi
        {
            public int Id { get; set; }
            public int Takipno { get; set; }
            public string SiparisNo { get; set; }
            public long Plan { get; set; }
            public string Cari { get; set; }
            public int ToplamaSayisi { get; set; }
            public DateTime Tarih { get; set; }
            public int BolgeNo { get; set; }
        }

    }
}
