/*
 * Runs reelsp_0_OperasyonArama for the session user and a menu number on a connection switched to
 * the ERP database, and returns the resulting rows as JSON in a DefaultReturn.
 */
namespace ZallaNix.MIKRO.MDL

{

    public class URETIM_OPERASYONLARI_MDL

    {



        /// <summary>
        /// menuno is passed through unchanged. Any exception, including a failed connection, is
        /// returned as text with Basarili false rather than thrown.
        /// </summary>
        public TeldaRia.DefaultReturn OperasyonArama(TeldaRia.Utilities.Oturum o, int menuno)

        {

            TeldaRia.DefaultReturn res = new TeldaRia.DefaultReturn();



            try

            {



                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(o.connectionstring))

                {

                    cnn.Open();

                    System.Data.SqlClient.SqlCommand cmd = cnn.CreateCommand();

                    cmd.Connection.ChangeDatabase(TeldaRia.Tools.getstring(o.session.erp.erpdbname));



                    cmd.CommandText = "exec reelsp_0_OperasyonArama @userid,@menuno";

                    cmd.Parameters.Clear();

                    cmd.Parameters.AddWithValue("@userid", o.session.userid);

                    cmd.Parameters.AddWithValue("@menuno", menuno);



                    System.Data.DataTable dt = new System.Data.DataTable();

                    // A result with no rows still counts as success and yields the JSON of an
                    // empty table.
                    dt.Load(cmd.ExecuteReader());



                    res.Basarili = true;

                    res.Sonuc = TeldaRia.Tools.tojson(dt);



                }



            }

            catch (System.Exception ex)

            {

                res.Basarili = false;

                res.Sonuc = ex.ToString();

            }





            return res;

        }

    }

}
