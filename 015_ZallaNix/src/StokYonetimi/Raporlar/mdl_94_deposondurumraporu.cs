/*
 * Serves the warehouse stock status reports: current stock per warehouse, detail for one item, and
 * movement, location and pallet listings over a date range. Each entry method checks the session's
 * localdencalis flag. It either calls its Lokal twin or posts the request object, serialized as
 * one JSON string, to the remote API. Each Lokal method opens its own connection, switches to the
 * ERP database, runs one stored procedure with named parameters and lets Tools.Doldur build the
 * result. Any exception becomes Basarili false with the exception text. PaletSayimIcerik has no
 * remote route, and the nested classes carry the filters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZallaNix.OrtakTanimlar;
using TeldaRia;

namespace ZallaNix.StokYonetimi.Raporlar
{
    public class mdl_94_deposondurumraporu : BaseModel
    {
        public mdl_94_deposondurumraporu(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        #region [İş Metodları]

        /// <summary>
        /// Stock status for a warehouse filter. The request is the small DepoSonDurum object, which
        /// holds only Depo.
        /// </summary>
        public DefaultReturn Listele(DepoSonDurum depoSon)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = ListeleLokal(depoSon);
            }
            else
            {
                // The whole request object is serialized, so the remote side receives the same
                // Depo field the local query uses.
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(depoSon) ) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_94_deposondurumraporu/Listele", parameters, session, GetType().Name);
            }

            return x;
        }

        public DefaultReturn ListeleLokal(DepoSonDurum depoSon)
        {
            var x = new DefaultReturn();
            try
            {

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    // A CommandTimeout of 0 makes the command wait without a time limit. Every
                    // query method here sets it the same way.
                    cmd.CommandTimeout = 0;
                    // The first procedure argument is sent as a literal NULL. Depo goes in
                    // unchanged, without the comma wrapping that DetayListeleLokal applies.
                    cmd.CommandText = "exec reelsp_94_DepoDurumListele NULL,@depo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo", depoSon.Depo);
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }

        /// <summary>
        /// Detail for one stock code in an optional warehouse. Locally only Stokkod and Depo of the
        /// request are used, and its dates are not sent to the procedure.
        /// </summary>
        public DefaultReturn DetayListele(Depo_Son_Durum depoSon)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = DetayListeleLokal(depoSon);
            }
            else
            {
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(depoSon)) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_94_deposondurumraporu/Listele", parameters, session, GetType().Name);
            }

            return x;
        }

        public DefaultReturn DetayListeleLokal(Depo_Son_Durum depoSon)
        {
            var x = new DefaultReturn();
            try
            {
                string depo = string.Empty;
                // A non-empty Depo is wrapped in commas: "D1" becomes ",D1,". A null or empty Depo
                // leaves an empty string, so the procedure receives an empty value rather than
                // NULL.
                if (!string.IsNullOrEmpty(depoSon.Depo))
                {
                    depo = "," + depoSon.Depo + ",";
                }

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Same procedure as ListeleLokal with a third argument, the stock code. The
                    // leading NULL keeps the other two in their positions.
                    cmd.CommandText = "exec reelsp_94_DepoDurumListele NULL,@depo,@StokKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@depo", depo);
                    cmd.Parameters.AddWithValue("@StokKodu", depoSon.Stokkod);
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }

        /// <summary>
        /// Movement report over a date range for one stock code and warehouse, backed by a separate
        /// procedure.
        /// </summary>
        public DefaultReturn DetayListele358(Depo_Son_Durum depoSon)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = DetayListele358Lokal(depoSon);
            }
            else
            {
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(depoSon)) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_94_deposondurumraporu/Listele358", parameters, session, GetType().Name);
            }

            return x;
        }

        /// <summary>
        /// Each call opens and disposes its own connection. Calls share nothing except the session
        /// and connection settings held by the base class.
        /// </summary>
        public DefaultReturn DetayListele358Lokal(Depo_Son_Durum depoSon)
        {
            var x = new DefaultReturn();
            try
            {

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_358_DepoDurumListele @Stokkod,@Depo,@Ilktarih,@Sontarih";

                    cmd.Parameters.Clear();
                    // Parameters are added in a different order from the exec text. Binding is by
                    // name, so that is harmless.
                    cmd.Parameters.AddWithValue("@Depo", depoSon.Depo);
                    cmd.Parameters.AddWithValue("@Stokkod", depoSon.Stokkod);
                    // Only the Date part of each DateTime is passed on, so a time such as 14:30
                    // drops to midnight of the same day before Tools.getdate sees it. Sontarih is
                    // cut the same way.
                    cmd.Parameters.AddWithValue("@Ilktarih", Tools.getdate(depoSon.Ilktarih.Date));
                    cmd.Parameters.AddWithValue("@Sontarih", Tools.getdate(depoSon.Sontarih.Date));
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }

        /// <summary>
        /// Location movements. The request adds PaletBarkodu to the stock, warehouse and date
        /// filters.
        /// </summary>
        public DefaultReturn DetayListele374(Lokasyon_Hareketleri depoSon)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = DetayListele374Lokal(depoSon);
            }
            else
            {
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(depoSon)) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_94_deposondurumraporu/DetayListele374", parameters, session, GetType().Name);
            }

            return x;
        }

        public DefaultReturn DetayListele374Lokal(Lokasyon_Hareketleri depoSon)
        {
            var x = new DefaultReturn();
            try
            {

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Five arguments in the order stock code, pallet barcode, warehouse, first
                    // date, last date. The dates are cut to the day as in DetayListele358Lokal.
                    cmd.CommandText = "exec reelsp_374_LokasyonHareketleri @Stokkod,@PaletBarkodu,@Depo,@Ilktarih,@Sontarih";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Depo", depoSon.Depo);
                    cmd.Parameters.AddWithValue("@Stokkod", depoSon.Stokkod);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", depoSon.PaletBarkodu);
                    cmd.Parameters.AddWithValue("@Ilktarih", Tools.getdate(depoSon.Ilktarih.Date));
                    cmd.Parameters.AddWithValue("@Sontarih", Tools.getdate(depoSon.Sontarih.Date));
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }

        /// <summary>
        /// Takes the same Lokasyon_Hareketleri request as DetayListele374, but locally it runs the
        /// pallet detail procedure instead.
        /// </summary>
        public DefaultReturn DetayListele443(Lokasyon_Hareketleri depoSon)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = DetayListele443Lokal(depoSon);
            }
            else
            {
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(depoSon)) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_94_deposondurumraporu/DetayListele374", parameters, session, GetType().Name);
            }

            return x;
        }

        public DefaultReturn DetayListele443Lokal(Lokasyon_Hareketleri depoSon)
        {
            var x = new DefaultReturn();
            try
            {

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // The argument list matches reelsp_374_LokasyonHareketleri exactly, so only
                    // the procedure name tells the two local queries apart.
                    cmd.CommandText = "exec reelsp_443_PaletDetayHareketleri @Stokkod,@PaletBarkodu,@Depo,@Ilktarih,@Sontarih";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Depo", depoSon.Depo);
                    cmd.Parameters.AddWithValue("@Stokkod", depoSon.Stokkod);
                    cmd.Parameters.AddWithValue("@PaletBarkodu", depoSon.PaletBarkodu);
                    cmd.Parameters.AddWithValue("@Ilktarih", Tools.getdate(depoSon.Ilktarih.Date));
                    cmd.Parameters.AddWithValue("@Sontarih", Tools.getdate(depoSon.Sontarih.Date));
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }

        /// <summary>
        /// Movement report for one stock code and warehouse within a date range, using the
        /// Depo_Son_Durum request.
        /// </summary>
        public DefaultReturn DetayListele378(Depo_Son_Durum depoSon)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = DetayListele378Lokal(depoSon);
            }
            else
            {
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(depoSon)) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_94_deposondurumraporu/DetayListele378", parameters, session, GetType().Name);
            }

            return x;
        }

        public DefaultReturn DetayListele378Lokal(Depo_Son_Durum depoSon)
        {
            var x = new DefaultReturn();
            try
            {

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    // Four arguments: stock code, warehouse, first date and last date, with both
                    // dates cut to the day.
                    cmd.CommandText = "exec reelsp_378_Hareketleri @Stokkod,@Depo,@Ilktarih,@Sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Depo", depoSon.Depo);
                    cmd.Parameters.AddWithValue("@Stokkod", depoSon.Stokkod);
                    cmd.Parameters.AddWithValue("@Ilktarih", Tools.getdate(depoSon.Ilktarih.Date));
                    cmd.Parameters.AddWithValue("@Sontarih", Tools.getdate(depoSon.Sontarih.Date));
                 
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }

        /// <summary>
        /// Same request and argument set as DetayListele378. It differs only in the procedure it
        /// runs locally and in its remote route.
        /// </summary>
        public DefaultReturn DetayListele379(Depo_Son_Durum depoSon)
        {
            var x = new DefaultReturn();
            if (TeldaRia.Tools.getbool(o.session.localdencalis))
            {
                x = DetayListele379Lokal(depoSon);
            }
            else
            {
                List<string> parameters = new List<string>() { (TeldaRia.Tools.tojson(depoSon)) };
                x = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_94_deposondurumraporu/DetayListele379", parameters, session, GetType().Name);
            }

            return x;
        }

        public DefaultReturn DetayListele379Lokal(Depo_Son_Durum depoSon)
        {
            var x = new DefaultReturn();
            try
            {

                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_379_Hareketleri @Stokkod,@Depo,@Ilktarih,@Sontarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Depo", depoSon.Depo);
                    cmd.Parameters.AddWithValue("@Stokkod", depoSon.Stokkod);
                    cmd.Parameters.AddWithValue("@Ilktarih", Tools.getdate(depoSon.Ilktarih.Date));
                    cmd.Parameters.AddWithValue("@Sontarih", Tools.getdate(depoSon.Sontarih.Date));
                    
                    
                    x = Tools.Doldur(cmd);
                }


                return x;
            }

            catch (Exception ex)
            {
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }
        
        /// <summary>
        /// Lists the pallet count contents for one stock code. There is no remote branch: it always
        /// connects to SQL Server directly, whatever the localdencalis flag says.
        /// </summary>
        public DefaultReturn PaletSayimIcerik(string StokKodu)
        {
            var x = new DefaultReturn();

            try
            {
                using (SqlConnection Baglanti = new SqlConnection(o.connectionstring))
                {
                    Baglanti.Open();
                    Baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    var cmd = Baglanti.CreateCommand();
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec reelsp_PaletSayimIcerik @StokKodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@StokKodu", StokKodu);
                    // Instead of calling Tools.Doldur, it fills a DataSet with its own adapter.
                    // Every result set the procedure returns is therefore serialized into Sonuc.
                    SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                    DataSet dt = new DataSet();
                    adapter.Fill(dt);
                    x.Basarili = true;
                    x.Sonuc=TeldaRia.Tools.tojson(dt);
                }

                return x;
            }

            catch (Exception ex)
            {
                // Failure handling matches the other methods: Basarili false with the exception
                // text in Sonuc.
                x.Basarili = false;
                x.Sonuc = ex.ToString();
                return x;
            }

        }

        #endregion

        #region [Model Sınıfları]

        /// <summary>
        /// Request for the single-item detail and movement reports. DetayListeleLokal reads only
        /// Stokkod and Depo, while the 358, 378 and 379 queries read all four fields.
        /// </summary>
        public class Depo_Son_Durum
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public string Stokkod { get; set; }
            public string Depo { get; set; }
        }

        /// <summary>
        /// Request for the location and pallet movement reports; both local queries read all five
        /// fields.
        /// </summary>
        public class Lokasyon_Hareketleri
        {
            public DateTime Ilktarih { get; set; }
            public DateTime Sontarih { get; set; }
            public string Stokkod { get; set; }
            public string PaletBarkodu { get; set; }
            public string Depo { get; set; }
        }
        /// <summary>
        /// Request for ListeleLokal, which passes Depo to the procedure unchanged.
        /// </summary>
        public class DepoSonDurum
        {
            public string Depo { get; set; }
        }

        /// <summary>
        /// Count result for one pallet barcode: the counted quantity beside a Miktar value, under
        /// the count identified by SayimGuid.
        /// </summary>
        public class SAYIMSONUCLARI
        {
            public Guid SayimGuid { get; set; }
            public string PaletBarkodu { get; set; }
            public decimal SayimMiktar { get; set; }
            public decimal Miktar { get; set; }
        }

        /// <summary>
        /// Pallet detail: pallet quantity, piece quantity and unit name, together with unit
        /// pointers and a Miktar.
        /// </summary>
        public class PALETDETAY
        {
            public string PaletBarkodu { get; set; }
            public int PaletBirimPointer { get; set; }
            public decimal PaletMiktar { get; set; }
            public decimal PaletAdetMiktar { get; set; }
            public string PaletBirimi { get; set; }
            public decimal Miktar { get; set; }
            public decimal BirimPointer { get; set; }
        }

        #endregion



    }
}
