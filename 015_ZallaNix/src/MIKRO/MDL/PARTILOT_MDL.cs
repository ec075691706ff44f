/*
 * Looks up parti codes for a stock code and reads the quantity held in a Depo for a given parti
 * and lot. The lookup runs either through a local stored procedure or through a remote API, chosen
 * on each call by the session's localdencalis flag. The quantity is always read locally through a
 * scalar database function.
 */
using ZallaNix.OrtakTanimlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ZallaNix.MIKRO.MDL
{
    public class PARTILOT_MDL
    {
        /// <summary>
        /// The remote call sends menuno, stokkodu and partikodu as strings in that order, together
        /// with the session and this class's full type name. The local branch applies
        /// Tools.mysearch to partikodu, while the remote branch passes it only through
        /// Tools.getstring.
        /// </summary>
        public DefaultReturn PartiKoduArama(Oturum o, int menuno, string stokkodu, string partikodu)
        {
            DefaultReturn result = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
                result = PartiKoduAramaLokal(o, menuno, stokkodu, partikodu);
            else
                result = StaticClasses.GetApiSonuc2(o.session.apipath + "apireel/apistoklar/PartiKoduArama", new List<string>()
                {
                    Tools.getstring(menuno),
                    stokkodu,
                    Tools.getstring(partikodu),
                }, o.session, GetType().ToString());
            return result;
        }
        /// <summary>
        /// Opens its own connection on the session's ERP database and returns the procedure's rows
        /// as JSON. Any exception becomes Basarili false with the exception text in Sonuc.
        /// </summary>
        public DefaultReturn PartiKoduAramaLokal(Oturum o, int menuno, string stokkodu, string partikodu)
        {
            DefaultReturn defaultReturn = new DefaultReturn();
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(o.connectionstring))
                {
                    sqlConnection.Open();

                    SqlCommand sqlCommand = sqlConnection.CreateCommand();
                    sqlCommand.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    sqlCommand.CommandText = "exec reelsp_0_PartiKoduArama @userid,@menuno,@stokkodu,@partikodu";
                    sqlCommand.Parameters.Clear();
                    sqlCommand.Parameters.AddWithValue("@userid", o.session.userid);
                    sqlCommand.Parameters.AddWithValue("@menuno", menuno);
                    sqlCommand.Parameters.AddWithValue("@stokkodu", stokkodu);
                    sqlCommand.Parameters.AddWithValue("@partikodu", Tools.mysearch(partikodu));
                    DataTable dataTable = new DataTable();
                    dataTable.Load(sqlCommand.ExecuteReader());
                    defaultReturn.Basarili = true;
                    defaultReturn.Sonuc = Tools.tojson(dataTable);
                }
            }
            catch (Exception ex)
            {
                defaultReturn.Basarili = false;
                defaultReturn.Sonuc = ex.ToString();
            }
            return defaultReturn;
        }

        /// <summary>
        /// Evaluates fn_DepodakiPartiliMiktar at the current server time through getdate(). The SQL
        /// argument order is stok, depo, date, parti, lot, which differs from this method's
        /// parameter order. Every exception is swallowed and 0 is returned, so a result of 0 cannot
        /// tell an empty position from a failed query.
        /// </summary>
        public decimal DepodakiPartiliMiktar(Oturum o, string StokKodu, string Parti, int Lot, int Depo)
        {
            decimal PartiliMiktar = 0;
            try
            {
                using (SqlConnection sql = new SqlConnection(o.connectionstring))
                {
                    sql.Open();

                    SqlCommand cmd = sql.CreateCommand();
                    cmd.Connection.ChangeDatabase(o.session.erp.erpdbname);
                    cmd.CommandText = "select dbo.fn_DepodakiPartiliMiktar(@stok,@depo,getdate(),@parti,@lot)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@stok", StokKodu);
                    cmd.Parameters.AddWithValue("@depo", Depo);
                    cmd.Parameters.AddWithValue("@parti", Parti);
                    cmd.Parameters.AddWithValue("@lot", Lot);
                    PartiliMiktar = Tools.getdeci(cmd.ExecuteScalar());

                }
            }
            catch (Exception) { }
            return PartiliMiktar;
        }
    }
}
