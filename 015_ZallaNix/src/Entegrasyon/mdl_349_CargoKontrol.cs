/*
 * Reads cargo rows for a date range from the ERP database and returns them as typed records. Cargo
 * opens its own connection and switches to the ERP database named in the session. It runs a stored
 * procedure with the two bounds and maps the result table onto CargoList through a JSON round
 * trip, so column names must match property names. Any exception is returned as an error result
 * carrying the full exception text instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Reel.Core.Utilities.Results;
using DalleDex;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.Entegrasyon
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using DalleDex.Entegrasyon;
    using DalleDex.Structure;
    using System.Transactions;
    public class mdl_349_CargoKontrol :OrtakTanimlar.BaseModel
    {
      

        /// <summary>
        /// One result row. The annotations give each column its caption and number or date format,
        /// and every property except sec and the two dates is marked read-only.
        /// </summary>
        public class CargoList
        {
            [DisplayName("Sec")]
            public bool sec { get; set; }

            [DisplayName("Siparis Tarih Saati"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime OrderCreatedDatetime { get; set; }

            [DisplayName("Kargo Tarih Saati"), DisplayFormat(DataFormatString = "dd.MM.yyyy HH:mm")]
            public DateTime OrderCreatedCargoDatetime { get; set; }

            [DisplayName("Siparis Numarası"), Editable(false)]
            public string  OrderNumber { get; set; }

            [DisplayName("Paket Numarası"), Editable(false)]
            public string PackageNumber { get; set; }
            
            [DisplayName("Kargo Kodu "), Editable(false)]
            public string ReferenceId { get; set; }

            [DisplayName("Müsteri"),Editable(false)]
            public string Müsteri { get; set; }
            
            [DisplayName("Kargo Ücreti"),Editable(false),DisplayFormat(DataFormatString ="N2")]
            public decimal KargoBedeli { get; set; }


            [DisplayName("Geri Ödeme Kargo Ücreti"),Editable(false),DisplayFormat(DataFormatString ="N2")]
            public decimal KargoIadeBedeli { get; set; }

            [DisplayName("Kargo Desi"),Editable(false),DisplayFormat(DataFormatString =("N2"))]
            public decimal KargoDesi { get; set; }
            
            [DisplayName("Siparis Desi"),Editable(false),DisplayFormat(DataFormatString ="N2")]
            public decimal SiparisDesi { get; set; }

            [DisplayName("Kargo Firması"),Editable(false)]
            public string CargoFirması { get; set; }

        }

        public mdl_349_CargoKontrol(Oturum o, SessionUser session) : base(o, session) { }

        /// <summary>
        /// Both bounds keep their time of day. How they limit the range is decided inside the
        /// stored procedure.
        /// </summary>
        public IDataResult<List<CargoList>> Cargo(DateTime dtilkTarih, DateTime dtSonTarih) {
            try
            {
                using (SqlConnection Con = new SqlConnection(o.connectionstring))
                {
                    Con.Open();
                    SqlCommand comm = Con.CreateCommand();
                    // Moves to the ERP database named in the session before the EXEC, so the
                    // procedure is resolved there.
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // Zero disables the client-side timeout, so a slow procedure is never cut off.
                    comm.CommandTimeout = 0;
                    comm.CommandText = "EXEC reelsp_MarketPlaceOrder_349_Cargo @IlkTarih,@SonTarih";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@IlkTarih", dtilkTarih);
                    comm.Parameters.AddWithValue("@SonTarih", dtSonTarih);
                    SqlDataAdapter adap = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    // Goes from DataTable to JSON to list. Newtonsoft matches column names to
                    // properties ignoring case and skips unmatched columns, so a renamed column
                    // leaves its property at the default value.
                    List<CargoList> dıslıste = JsonConvert.DeserializeObject<List<CargoList>>(Tools.tojson(dt));
                    return new Reel.Core.Utilities.Results.SuccessDataResult<List<CargoList>>(dıslıste);
                }
            }
            catch (Exception hata)
            {
                // Callers learn of a failure only through the returned result object.
                return new Reel.Core.Utilities.Results.ErrorDataResult<List<CargoList>>(hata.ToString());
            }
        }

    }
}
