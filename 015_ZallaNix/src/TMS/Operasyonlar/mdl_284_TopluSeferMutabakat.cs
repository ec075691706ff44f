/*
 * Fetches trip reconciliation rows for a date range, filtered by account id and project id. The
 * rows come either from the ERP database directly or from the api_284 endpoint, chosen by the
 * session flag localdencalis. The local path runs reelsp_284_Listele with no command timeout. It
 * maps the table into DataSource through JSON and returns that list serialized in
 * DefaultReturn.Sonuc.
 */
using Dapper;
using Newtonsoft.Json;
using DalleDex.TMS;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_284_TopluSeferMutabakat : OrtakTanimlar.BaseModel
    {
      

        public mdl_284_TopluSeferMutabakat(Oturum o, SessionUser session) : base(o, session)
        {





        }

        /// <summary>
        /// Row shape for the reconciliation list. Property names must match the procedure's column
        /// names for values to arrive. The DisplayName attributes give readable headers for il,
        /// ilce and IstenenAracTipi. Numeric columns are read into float, so they lose precision
        /// beyond roughly seven significant digits.
        /// </summary>
        public class DataSource
        {
            public string Hizmet { get; set; }
            public string Proje { get; set; }
            public string TeslimatNo { get; set; }
            public string SevkCikisNo { get; set; }
            public string SeferNo { get; set; }

            public DateTime SevkTarihi { get; set; }
            public string AracPlaka { get; set; }
            public string YuklemeSehirAdi { get; set; }
            public string YuklemeilceAdi { get; set; }
            public float IrsaliyeTonaj { get; set; }
            public float MusteriSayisi { get; set; }
            public string MusteriSatirNumarasi { get; set; }
            public string MusteriAdi { get; set; }
            public string Segment { get; set; }
            [DisplayName("Teslim İli")]
            public string il { get; set; }
            [DisplayName("Teslim İlçesi")]
            public string ilce { get; set; }
            public float KM { get; set; }
            public string AracTipi { get; set; }
            [DisplayName("İstenilen  Araç Tipi")]
            public string IstenenAracTipi { get; set; }
            public float DolulukOran { get; set; }
            public float UgramaKatSayisi { get; set; }
            public float KamyonFarki { get; set; }
            public float YuvarlananTon { get; set; }
            public string CalismaSekli { get; set; }
            public string Tedarikci { get; set; }
            public float TedarikciNetTutar { get; set; }
            public string Masraflar { get; set; }
            public float MasrafTutarlari { get; set; }
        }

        /// <summary>
        /// The four arguments are sent to the API as strings in the fixed order start date, end
        /// date, account, project, which the endpoint must read the same way.
        /// </summary>
        public DefaultReturn Listele(DateTime IlkTarih,DateTime SonTarih,int Cari,int Proje)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(IlkTarih, SonTarih, Cari,Proje);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_284/Listele", new System.Collections.Generic.List<string>() { Tools.getstring(IlkTarih), Tools.getstring(SonTarih), Tools.getstring(Cari), Tools.getstring(Proje) }, session, this.GetType().Name);
            }

            return dr;
        }
        public DefaultReturn ListeleLokal(DateTime IlkTarih, DateTime SonTarih, int Cari, int Proje)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of zero lets the procedure run with no time limit, so a long date
                    // range blocks the caller until it finishes.
                    comm.CommandTimeout = 0;
                    comm.CommandText = "exec reelsp_284_Listele @ilktarih, @sontarih,@Cari,@Proje";
                    comm.Parameters.Clear();
                    // Both dates are cut to midnight, so times of day on the arguments have no
                    // effect.
                    comm.Parameters.AddWithValue("@ilktarih", IlkTarih.Date);
                    comm.Parameters.AddWithValue("@sontarih", SonTarih.Date);
                    comm.Parameters.AddWithValue("@Cari", Cari);
                    comm.Parameters.AddWithValue("@Proje", Proje);
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // The JSON round trip drops columns that have no matching property. A null in
                    // a column bound to a float or DateTime property throws, and the catch below
                    // handles it.
                    List<DataSource> _List = JsonConvert.DeserializeObject<List<DataSource>>(Tools.tojson(dt));
                  
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(_List);

                }
            }
            catch (Exception ex)
            {

                // Basarili is left as the new DefaultReturn had it. Sonuc holds the exception
                // serialized to JSON.
                dr.Sonuc = Tools.tojson(ex);
                return dr;

            }

            return dr;
        }


    }
}
