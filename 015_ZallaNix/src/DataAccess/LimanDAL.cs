/*
 * Lists the ports of one type from the company ERP database as a JSON list of Liman objects inside
 * a DefaultReturn. Any exception becomes Basarili false, with its text in Sonuc.
 */
using Newtonsoft.Json;
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ReelClassLibrary.PririLia.DisTicaret;
using TeldaRia;
using TeldaRia.Utilities;

namespace ZallaNix.DataAccess
{
    public class LimanDAL
    {

        public DefaultReturn GetLimanlar(Oturum o,LimanTipleri limanTipi)
        {
            DefaultReturn df=new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of zero removes the command time limit, so a slow query keeps
                    // waiting rather than failing.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "select * from Limanlar with(nolock) where LimanTipi=@LimanTipi order by LimanAdi";
                    cmd.Parameters.Clear();
                    // The enum is sent as its integer value, and that value is what the LimanTipi
                    // column is compared against.
                    cmd.Parameters.AddWithValue("@LimanTipi",(int)limanTipi);
                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd);
                    DataTable dt =new DataTable();
                    sqlDataAdapter.Fill(dt);
                    List<Liman> liste = new List<Liman>();
                    // The query selects every column, but only LimanID and LimanAdi are copied
                    // into each Liman. The list keeps the LimanAdi order that the query returns.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        liste.Add(new Liman()
                        {
                            LimanID = Tools.Tamsayi(dt.Rows[i]["LimanID"]),
                            LimanAdi = Tools.getstring(dt.Rows[i]["LimanAdi"])
                        });
                    }
                    df.Basarili = true;
                    df.Sonuc=Tools.tojson(liste);
                }
            }
            catch (Exception e)
            {
                df.Basarili = false;
                df.Sonuc = e.ToString();
            }

            return df;
        }
    }
}
