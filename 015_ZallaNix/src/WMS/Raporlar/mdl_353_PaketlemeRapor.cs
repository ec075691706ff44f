/*
 * Builds a packing report for a date range. Listele sends the request either to ListeleLokal or to
 * a remote endpoint that gets both dates as strings. ListeleLokal runs
 * reelsp_MarketPlaceOrder_353_Rapor in the ERP database and keeps only its second result set. That
 * set is passed through SrcListe so the caller receives JSON with exactly those property names.
 */
namespace ZallaNix.WMS.Raporlar
{
    using Newtonsoft.Json;
    using ZallaNix.OrtakTanimlar;
    using ZallaNix.WMS.Operasyon;
    using DalleDex.Structure;
    using DalleDex.WMS;
    using DalleDex.WMS.Operasyon;
    using TeldaRia;
    using TeldaRia.Utilities;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;

    public class mdl_353_PaketlemeRapor : BaseModel
    {
        public mdl_353_PaketlemeRapor(Oturum o, SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// Uses the same localdencalis test as the other models, so the session flag alone decides
        /// where the report is produced.
        /// </summary>
        public DefaultReturn Listele(DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if(o.session.localdencalis.getbool())
            {
                dr = ListeleLokal(IlkTarih, SonTarih);
            }
            else
            {
                // The two dates are sent as strings in the order first date, last date.
                dr = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_353/Listele", new List<string> { IlkTarih.getstring(), SonTarih.getstring() }, session, GetType().ToString());
            }
            return dr;
        }

        /// <summary>
        /// Returns the second result set of the report procedure as SrcListe rows in JSON, or the
        /// exception text with Basarili false.
        /// </summary>
        public DefaultReturn ListeleLokal(DateTime IlkTarih,DateTime SonTarih)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname.getstring());
                    // A timeout of 0 lets the report run with no time limit.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = $@"exec dbo.reelsp_MarketPlaceOrder_353_Rapor @IlkTarih,@SonTarih";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@IlkTarih", IlkTarih.getdate());
                    cmd.Parameters.AddWithValue("@SonTarih", SonTarih.getdate());
                    SqlDataAdapter da = new SqlDataAdapter(cmd);

                    DataSet ds = new DataSet();
                    // The procedure's result sets all land in the DataSet. Tables[1] is the second
                    // one, so if the procedure returns only one set, the index fails and the catch
                    // reports it.
                    da.Fill(ds);

                    dr.Basarili = true;
                    if (dr.Basarili)
                    {
                        // As in the order list, the DataTable JSON is read back as SrcListe and
                        // serialised again. Columns without a matching property are dropped, and
                        // properties without a column keep their defaults.
                        List<SrcListe> records = JsonConvert.DeserializeObject<List<SrcListe>>(ds.Tables[1].tojson());
                        dr.Sonuc = records.tojson();
                    }
                }
            }
            catch (Exception ex)
            {
                // Sonuc then carries the exception text rather than JSON, so callers must check
                // Basarili first.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }

        /// <summary>
        /// Row shape for the packing report. Columns are matched to these properties by name, and
        /// DisplayFormat on CreatedDate gives the dd.MM.yyyy HH:mm layout wherever DataAnnotations
        /// are honoured, while PaketTarihi has no format set.
        /// </summary>
        public class SrcListe
        {
            [DisplayName("CargoTrackingNumber")]
            public string CargoTrackingNumber { get; set; }

            [DisplayName("OrderNumber")]
            public string OrderNumber { get; set; }

            [DisplayName("PackageNumber")]
            public string PackageNumber { get; set; }

            [DisplayName("CreatedBy")]
            public int CreatedBy { get; set; }

            [DisplayName("CreatedDate")]
            [DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime CreatedDate { get; set; }

            [DisplayName("PaketTarihi")]
            public DateTime PaketTarihi { get; set; }

            [DisplayName("Paket")]
            public int Paket { get; set; }
            [DisplayName("SAAT")]
            public string SAAT { get; set; }

            [DisplayName("Satir")]
            public int Satir { get; set; }

            [DisplayName("Desi")]
            public decimal Desi { get; set; }

            [DisplayName("Durum")]
            public string Durum { get; set; }

            [DisplayName("Aciklama")]
            public string Aciklama { get; set; }
           
            [DisplayName("Paketleyen")]
            public string Paketleyen { get; set; }

         

        }

    }
}
