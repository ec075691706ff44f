/*
 * Lists invoices for a date range and fetches print data for one record. Each call runs either
 * directly against the ERP database or through a remote API, depending on the session flag
 * localdencalis. Listele and Yazdir only choose the path. ListeleLokal and YazdirLokal switch the
 * connection to the ERP database named in the session, run a stored procedure and return the
 * result as JSON in DefaultReturn.Sonuc. List rows pass through JSON into DataSource, so only that
 * class's properties reach the caller.
 */
using Dapper;
using Newtonsoft.Json;
using DalleDex.TMS;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace ZallaNix.TMS.Operasyonlar
{
    public class mdl_279_FaturaListesi : OrtakTanimlar.BaseModel
    {
        public mdl_279_FaturaListesi(Oturum o, SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// Row shape for the list result. Procedure columns are matched to these properties by name
        /// during JSON conversion. A column with no matching property is dropped, and a property
        /// with no column keeps its default value.
        /// </summary>
        public class DataSource
        {
            public bool Sec { get; set; }
            public int Id { get; set; }
            public string Evrakseri { get; set; }
            public int Evraksira { get; set; }
            public string BelgeNo { get; set; }
            public DateTime Faturatarihi { get; set; }
            public string CariUnvan { get; set; }
            public string Aciklama { get; set; }
            public string SeferNo { get; set; }
            public int Dokumsayisi { get; set; }
        }
        /// <summary>
        /// If localdencalis is true, the query runs locally. Otherwise both dates are sent as
        /// strings to api_279/Listele. Either way the caller gets the same DefaultReturn shape.
        /// </summary>
        public DefaultReturn Listele(DateTime IlkTarih, DateTime SonTarih)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = ListeleLokal(IlkTarih, SonTarih);
            }
            else
            {
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_279/Listele", new System.Collections.Generic.List<string>() { Tools.getstring(IlkTarih), Tools.getstring(SonTarih) }, session, this.GetType().Name);
            }

            return dr;
        }
        public DefaultReturn ListeleLokal(DateTime IlkTarih,DateTime SonTarih)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    SqlCommand comm = conn.CreateCommand();
                    // The connection string opens a different database, so this switch must come
                    // before the exec, or the procedure name would not resolve.
                    comm.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    comm.CommandText = "exec reelsp_279_listele @ilktarih, @sontarih";
                    comm.Parameters.Clear();
                    // Only the date part is passed, so any time of day on either argument is
                    // ignored.
                    comm.Parameters.AddWithValue("@ilktarih", IlkTarih.Date);
                    comm.Parameters.AddWithValue("@sontarih", SonTarih.Date);
                    SqlDataAdapter da = new SqlDataAdapter(comm);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // The DataTable goes to JSON and back into typed rows. A null in a
                    // non-nullable column such as Faturatarihi or Dokumsayisi makes this throw,
                    // and the catch below handles it.
                    List<DataSource> _List = JsonConvert.DeserializeObject<List<DataSource>>(Tools.tojson(dt));
                  
                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(_List);

                }
            }
            catch (Exception ex)
            {

                // Basarili is not set here and stays as the new DefaultReturn had it. Sonuc
                // carries the serialized exception.
                dr.Sonuc = Tools.tojson(ex);
                return dr;

            }

            return dr;
        }

        public DefaultReturn Yazdir(int Id)
        {
            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dr = YazdirLokal(Id);
            }
            else
            {
                // The id is sent as its string form, the only argument of api_279/Yazdir.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_279/Yazdir", new System.Collections.Generic.List<string>() { Tools.getstring(Id) },  session, this.GetType().Name);
            }

            return dr;
        }
        public DefaultReturn YazdirLokal(int Id)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(this.o.connectionstring))
                {
                    conn.Open();
                    conn.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    SqlCommand comm = conn.CreateCommand();
                    comm.CommandText = "exec reelsp_241_PrintDocument @TMSDespatchId";
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@TMSDespatchId", Id);
                   
                    // GetDataSet reports failure through succeed and errormessage rather than
                    // throwing. That message becomes Sonuc, and the method returns early.
                    CommonControls.DATASETDONUS donus1= Tools.GetDataSet(comm);
                    if (donus1.succeed==false)
                    {
                 
                        dr.Basarili = false;
                        dr.Sonuc = donus1.errormessage;
                        return dr;
                    }

                    dr.Basarili = true;
                    dr.Sonuc = Tools.tojson(donus1.dataSet);

                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                // Unlike ListeleLokal, the exception is returned as its full ToString text, stack
                // trace included.
                dr.Sonuc = ex.ToString();
                
            }

            return dr;
        }
    }
}
