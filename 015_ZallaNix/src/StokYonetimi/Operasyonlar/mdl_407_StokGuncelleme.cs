/*
 * Lists stock cards for editing and writes back two settings for each selected card. Listele and
 * Kaydet check the session's localdencalis flag and either run their Lokal method against the ERP
 * database or call the apireel/api_407 route. ListeleLokal maps the procedure's rows onto Stoklar,
 * whose DisplayName and Editable attributes describe the grid. KaydetLokal updates the web-send
 * flag and minimum stock of rows whose Sec box is ticked. Results travel as JSON in
 * DefaultReturn.Sonuc, or as the exception text on failure.
 */
using Newtonsoft.Json;
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.StokYonetimi.Operasyonlar
{
    public class mdl_407_StokGuncelleme : OrtakTanimlar.BaseModel
    {
        
        public mdl_407_StokGuncelleme(Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {

        }

        public DefaultReturn Listele()
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = ListeleLokal();
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_407/Listele", new List<string>(), session, GetType().ToString());
            }

            return o;
        }

        public DefaultReturn ListeleLokal()
        {
            DefaultReturn o = new DefaultReturn();
            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(this.o.session.erp.erpdbname));
                    cmd.CommandTimeout = 0;
                    // The procedure receives this type's full name, a fixed control name and the
                    // session user id.
                    cmd.CommandText = "exec dbo.reelsp_407_StokList @ns,@ctrl,@userid";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ns", GetType().ToString());
                    cmd.Parameters.AddWithValue("@ctrl", "Stokaramalokal");
                    cmd.Parameters.AddWithValue("@userid", this.o.session.userid);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    o.Basarili = true;
                    if (o.Basarili == true)
                    {
                        
                        // Passing the table through List<Stoklar> keeps only columns that match
                        // Stoklar properties, so the JSON always has the Stoklar shape.
                        List<Stoklar> r = JsonConvert.DeserializeObject<List<Stoklar>>(Tools.tojson(dt));
                        o.Sonuc = Tools.tojson(r);
                    }

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }


        public DefaultReturn Kaydet(List<Stoklar> ds)
        {
            DefaultReturn o = new DefaultReturn();
            if (Tools.getbool(this.o.session.localdencalis) == true)
            {
                o = KaydetLokal(ds);
            }
            else
            {
                o = StaticClasses.GetApiSonuc2(this.session.apipath + "apireel/api_407/Kaydet", new List<string>(), session, GetType().Name);
            }

            return o;
        }

        public DefaultReturn KaydetLokal(List<Stoklar> ds)
        {
            DefaultReturn o = new DefaultReturn();

            try
            {
                using (SqlConnection con = new SqlConnection(this.o.connectionstring))
                {
                    con.Open();
                    con.ChangeDatabase(this.o.session.erp.erpdbname);
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandTimeout = 0;

                    // Only rows with Sec ticked are written, one UPDATE per stock code with no
                    // transaction, so an exception mid-loop leaves earlier rows updated. An empty
                    // or wholly unticked list updates nothing and still reports success.
                    foreach (Stoklar s in ds.Where(x => x.Sec == true))
                    {
                        cmd.CommandText = "update  STOKLAR set sto_webe_gonderilecek_fl=@Web,sto_min_stok=@Min where sto_kod=@Stok";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Web", s.WebGonder);
                        cmd.Parameters.AddWithValue("@Min", s.MinStokMiktar);
                        cmd.Parameters.AddWithValue("@Stok", s.Stokkodu);
                        cmd.ExecuteNonQuery();
                    }
                    o.Basarili = true;
                    // Returns the whole submitted list, selected rows or not.
                    o.Sonuc = Tools.tojson(ds);

                }
            }
            catch (Exception ex)
            {
                o.Basarili = false;
                o.Sonuc = ex.ToString();
            }

            return o;
        }

        /// <summary>
        /// One grid row per stock card; properties marked Editable(false) are display-only, while
        /// Sec, WebGonder and MinStokMiktar are the ones KaydetLokal reads.
        /// </summary>
        public class Stoklar
        {

            [DisplayName("Seç")]
            public bool Sec { get; set; }

            [DisplayName("Stok Kodu")]
            [Editable(false)]
            public string Stokkodu { get; set; }

            [DisplayName("Stok Adı")]
            [Editable(false)]
            public string StokAdı { get; set; }

            [DisplayName("Web 'e Gonderilsin mi ? ")]
            public bool WebGonder { get; set; }

            [DisplayName("Min Stok Miktarı ")]
            public decimal MinStokMiktar { get; set; }

            [DisplayName("Ana Grub")]
            [Editable(false)]
            public string AnaGrub { get; set; }

            [DisplayName("Alt Grub")]
            [Editable(false)]
            public string AltGrub { get; set; }

            [DisplayName("Marka")]
            [Editable(false)]
            public string Marka { get; set; }
        }


    }
}
