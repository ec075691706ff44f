/*
 * Reads every year-season definition, code and name only, in code order. It returns them as a JSON
 * list of STOK_YILSEZON_TANIMLARI objects inside a DefaultReturn, and any exception becomes
 * Basarili false with the exception text.
 */
using System;

using System.Collections.Generic;

using System.Data;






namespace ZallaNix.MIKRO.MDL

{
    public class STOK_YILSEZON_TANIMLARI_MDL

    {

        public TeldaRia.DefaultReturn GetAll(TeldaRia.Utilities.Oturum o)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();

            try

            {

                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));



                    // A CommandTimeout of 0 lets the query run without a time limit.
                    cmd.CommandTimeout = 0;

                    cmd.CommandText = "select ysn_kodu,ysn_ismi from STOK_YILSEZON_TANIMLARI with(NOLOCK) order by ysn_kodu";

                    cmd.Parameters.Clear();



                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);

                    DataTable dt = new DataTable();

                    da.Fill(dt);



                    // Turning the table into JSON and back into typed objects maps columns onto
                    // properties by name, so the returned JSON has the class's shape rather than
                    // the raw table's.
                    List<ReelClassLibrary.MIKRO.STOKLAR.STOK_YILSEZON_TANIMLARI> lst = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ReelClassLibrary.MIKRO.STOKLAR.STOK_YILSEZON_TANIMLARI>>(TeldaRia.Tools.tojson(dt));



                    res.Basarili = true;

                    res.Sonuc = TeldaRia.Tools.tojson(lst);



                }



            }

            catch (Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }





            return res;

        }

    }

}
