/*
 * Builds income lines for a batch of trips without writing anything. For each input row, it loads
 * the trip's income/expense record with reelsp_287_GetByTMSDespatchId. It then overwrites price,
 * quantity, VAT and withholding with values from the input and collects the DTOs into a list
 * returned as JSON. The first trip that returns no rows stops the whole batch with an error naming
 * its trip number. When the session flag localdencalis is false, the list goes to api_287 instead.
 */
using Dapper;
using Newtonsoft.Json;

using Reel.Entities.Dtos.TMSDespatches;
using DalleDex.TMS;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_287_TopluSeferMutabakatGeliriAktarma : OrtakTanimlar.BaseModel
    {
     

        public mdl_287_TopluSeferMutabakatGeliriAktarma(Oturum o, SessionUser session) : base(o, session)
        {





        }
        /// <summary>
        /// One input row. TMSDespatchId keys the lookup, Seferno appears only in the not-found
        /// message, Tutar becomes the unit price and TevfikatOrani the withholding rate.
        /// </summary>
        public class DataSource
        {
          
            public int TMSDespatchId { get; set; }
            public string Seferno { get; set; }
            public decimal Tutar { get; set; }
            public decimal TevfikatOrani { get; set; }
        }

        public DefaultReturn FiyatAktar(List<DataSource> _List)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = FiyatAktarLokal(_List);
            }
            else
            {
                // Unlike the other calls, the list is passed through Tools.getstring, and the
                // caller name is the namespace-qualified type name from ToString.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_287/FiyatAktar", new System.Collections.Generic.List<string>() { Tools.getstring(_List) },  session, this.GetType().ToString());
            }

            return dr;
        }
        public DefaultReturn FiyatAktarLokal(List<DataSource> _List)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {

                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandTimeout = 0;
                    List<TMSDespatchIncomeExpenseSelectDto> _returnlistesi = new List<TMSDespatchIncomeExpenseSelectDto>();
               
                    // One command is reused for every row, so its parameters are cleared before
                    // each lookup.
                    foreach (var item in _List)
                    {
                      
                        comm.CommandText = "exec reelsp_287_GetByTMSDespatchId @Id";
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@Id", item.TMSDespatchId);
                        DataTable dt = new DataTable();
                        dt.Load(comm.ExecuteReader());
                        // A trip counts as found only if the procedure returns at least one row.
                        if(Tools.Tamsayi(dt.Rows.Count)>0)
                        {
                            TMSDespatchIncomeExpenseSelectDto _gelir = JsonConvert.DeserializeObject<TMSDespatchIncomeExpenseSelectDto>(Tools.DatatabletoClass(dt));
                            _gelir.UnitPrice = Tools.getdeci(item.Tutar);
                            _gelir.Quantity = 1;
                            // VAT is fixed at 20% whatever the input, and quantity is 1, so the
                            // line amount equals Tutar. For example, Tutar 1500 and TevfikatOrani
                            // 0.5 give UnitPrice 1500, Quantity 1, VatRate 0.20 and
                            // WithholdingRate 0.5.
                            _gelir.VatRate = 0.20m;
                            _gelir.WithholdingRate = item.TevfikatOrani;
                            // The DTO Id is set to the trip id from the input, replacing whatever
                            // Id the procedure returned.
                            _gelir.Id = item.TMSDespatchId;
                            _returnlistesi.Add(_gelir);
                        }
                        else
                        {
                            // Returning here discards the lines already built. If the third of
                            // five trips is missing, the caller gets only this message.
                            dr.Sonuc = item.Seferno + " Sefer  Bulunamadı";
                            dr.Basarili = false;
                            return dr;
                        }
                        
                    }
                   
                    dr.Sonuc = Tools.tojson(_returnlistesi);
                    dr.Basarili = true;


            }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                // The exception's full text is returned and no partial list is kept.
                dr.Sonuc = ex.ToString();
            }
            return dr;
        }


    }
}
