/*
 * Reads box data from the ERP database by box barcode. One method returns the REEL_KUTULAR row as
 * a single object. The other runs a detail procedure for the box within a source depot. Each opens
 * its own connection, switches to the session's ERP database, and reports through a DefaultReturn
 * with JSON or a message in Sonuc.
 */
using Newtonsoft.Json;
using ZallaNix.MIKRO.MDL;
using DalleDex.WMS.Kartlar;
using DalleDex.WMS.Operasyon;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
using static TeldaRia.Tools;

namespace ZallaNix.MIKRO.MDL
{
    public class MDL_KUTULAR
    {
        public TeldaRia.DefaultReturn ReadData(Oturum o,string KutuBarkodu)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    REEL_KUTULAR ktl = new REEL_KUTULAR(cmd);
                    cmd.CommandText = "select * from REEL_KUTULAR with(nolock) where KutuBarkodu=@KutuBarkodu";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    DataTable tblB = new DataTable();
                    adp.Fill(tblB);
                    // An unknown barcode is reported as a failure with its own message; the early
                    // return still disposes the connection because it sits inside the using block.
                    if (tblB.Rows.Count == 0)
                    {

                        d.Basarili = false;
                        d.Sonuc = "Kutu Bilgisi Bulunamadı!";
                        return d;
                    }
                    // DatatabletoClass produces the JSON that is parsed here as one REEL_KUTULAR,
                    // unlike the list results the corridor and location lookups return.
                    var item = JsonConvert.DeserializeObject<REEL_KUTULAR>(tblB.DatatabletoClass());
                    d.Basarili = true;
                    d.Sonuc = item.tojson();
                }

            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }
        public TeldaRia.DefaultReturn KutuDetay(Oturum o,string KutuBarkodu,int KaynakDepo)
        {
            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cn = new SqlConnection(o.connectionstring))
                {
                    cn.Open();
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Connection.ChangeDatabase(getstring(o.session.erp.erpdbname));
                    // The procedure gets only the barcode and source depot; its result set is
                    // returned as is, and an empty set still counts as success.
                    cmd.CommandText = "exec reelsp_0_KutuDetay @KutuBarkodu,@KaynakDepo";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@KutuBarkodu", KutuBarkodu);
                    cmd.Parameters.AddWithValue("@KaynakDepo", KaynakDepo);
                    DataTable tablo = new DataTable();
                    tablo.Load(cmd.ExecuteReader());
                    d.Basarili = true;
                    d.Sonuc = tablo.tojson();
                }
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
            }
            return d;
        }

    }
}
