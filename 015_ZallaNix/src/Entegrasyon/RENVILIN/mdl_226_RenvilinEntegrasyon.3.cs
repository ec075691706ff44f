/*
 * Stores daily VAT and payment totals for one store, either directly in SQL Server or by
 * forwarding the request to a remote API. KDVRAPORUKAYDET picks the path from the session flag
 * localdencalis. The local path opens a connection and switches to the ERP database. It reads the
 * store code from module 226 parameters, groups the entries by calendar date, and for each date
 * deletes that store's existing row and inserts one summed row. StokFiyatBarkodListesi hands its
 * call straight to StokFiyatBarkodListesiLokal.
 */
using ZallaNix.OrtakTanimlar;
using JalmeRia;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static JalmeRia.Params;

namespace ZallaNix.Entegrasyon.RENVILIN
{
    public partial class mdl_226_RenvilinEntegrasyon :BaseModel

    {


        /// <summary>
        /// When localdencalis is true the work runs in this process; otherwise the result is
        /// whatever the api_226 endpoint under session.apipath returns.
        /// </summary>
        public DefaultReturn KDVRAPORUKAYDET(List<KDVLISTE> _dsevrakList, int Erp)
        {

            DefaultReturn dr = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis) == true)
            {
                dr = KDVRAPORUKAYDETLokal(_dsevrakList, Erp);
            }
            else
            {
                // The API receives two string arguments in this order: the whole list serialized
                // to JSON, then Erp as text.
                dr = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_226/KDVRAPORUKAYDET", new List<string> { Tools.tojson(_dsevrakList), Tools.getstring(Erp) }, session, GetType().ToString());
            }


            return dr;
        }




        /// <summary>
        /// Returns Basarili true once every date has been handled. Failing to open the connection,
        /// switch database or read parameters sets Basarili false and puts the exception text in
        /// Sonuc.
        /// </summary>
        public DefaultReturn KDVRAPORUKAYDETLokal(List<KDVLISTE> _dsevrakList, int Erp)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();

                    // Switches to the ERP database named in the session so that RENVILIN_KDV
                    // resolves there rather than in the connection string's default database.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A CommandTimeout of 0 lets each statement run without a time limit.
                    cmd.CommandTimeout = 0;

                    List<Sonuc> s = new List<Sonuc>();
                    JalmeRia.Params p = new JalmeRia.Params();
                    JalmeRia.Params.Parametre HOSTAddress = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre HOSTUSERNAME = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre PORT = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre FILENAME = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre TAXNO = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre BAYINAME = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre ADRES = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre MAGAZAGRUPKODU = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre INTERVAL = new JalmeRia.Params.Parametre();
                    JalmeRia.Params.Parametre MAGAZAKODU = new JalmeRia.Params.Parametre();
                    string TEMPDIR = "";
                    string DESTDIR = "";
                    HOSTAddress = p.ParametreOku(o, 226, o.session.userid, 0, enumarations.ParametreNo.Parametre016);
                    TEMPDIR = Tools.getstring(HOSTAddress.sonuc);
                    HOSTUSERNAME = p.ParametreOku(o, 226, o.session.userid, 0, enumarations.ParametreNo.Parametre003);
                    DESTDIR = Tools.getstring(HOSTUSERNAME.sonuc);
                    // Parametre204 of module 226 for the current user supplies the store code
                    // written to the Magaza column of every deleted and inserted row.
                    MAGAZAKODU = p.ParametreOku(o, 226, o.session.userid, 0, enumarations.ParametreNo.Parametre204);
                    // Grouping on Tarih.Date drops the time, so entries at 09:15 and 18:40 on the
                    // same day form one group and give one row. An empty list yields no groups,
                    // runs no SQL and still returns Basarili true.
                    var g = _dsevrakList.GroupBy(x => x.Tarih.Date);
                    foreach (var key in g)
                    {
                        // An exception for one date is caught here, and the loop goes on to the
                        // next date.
                        try
                        {
                            // Deleting the store's row for this date first means running the save
                            // again for the same day replaces that day's totals instead of adding
                            // a second row.
                            cmd.CommandText = @"DELETE RENVILIN_KDV WHERE Magaza=@Magaza and Tarih=@Tarih";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Magaza", Tools.getstring(MAGAZAKODU.sonuc));
                            cmd.Parameters.AddWithValue("@Tarih", key.Key.Date);
                            cmd.ExecuteNonQuery();
                            // Each sum filters the whole list by the group's date, which matches
                            // summing only the group's own entries.
                            decimal YEMEKTAHSILAT = _dsevrakList.Where(x => x.Tarih.Date == key.Key.Date).Sum(y => y.YEMEKTAHSILAT);
                            decimal KREDIKARTI = _dsevrakList.Where(x => x.Tarih.Date == key.Key.Date).Sum(y => y.KREDIKARTI);
                            decimal NAKIT = _dsevrakList.Where(x => x.Tarih.Date == key.Key.Date).Sum(y => y.NAKIT);


                            // Example: two entries on one date with CIRO 100 and 250 give Satis
                            // 350. KDV0, KDV8 and KDV18 are always stored as 0, and Creatdate
                            // comes from the database server's clock.
                            cmd.CommandText = @"INSERT INTO [dbo].[RENVILIN_KDV]
                              ([Magaza]
                              ,[Tarih]
                              ,[Satis]
                              ,[KDV0]
                              ,[KDV1]
                              ,[KDV8]
                              ,[KDV10]
                              ,[KDV18]
                              ,[KDV20],[YEMEKKARTI],[KREDIKARTI],[NAKIT]
                              ,[Creatdate])
                        VALUES
                              (@Magaza
                              ,@Tarih
                              ,@Satis
                              ,@KDV0
                              ,@KDV1
                              ,@KDV8
                              ,@KDV10
                              ,@KDV18
                              ,@KDV20,@YEMEKKARTI,@KREDIKARTI,@NAKIT
                              ,GETDATE())";

                            // The same command object ran the DELETE, so its parameters must be
                            // cleared before the INSERT parameters are added.
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@Magaza", Tools.getstring(MAGAZAKODU.sonuc));
                            cmd.Parameters.AddWithValue("@Tarih", key.Key.Date);
                            cmd.Parameters.AddWithValue("@Satis", _dsevrakList.Where(x => x.Tarih.Date == key.Key.Date).Sum(x => x.CIRO));
                            cmd.Parameters.AddWithValue("@KDV0", 0);
                            cmd.Parameters.AddWithValue("@KDV1", _dsevrakList.Where(x => x.Tarih.Date == key.Key.Date).Sum(x => x.KDV1));
                            cmd.Parameters.AddWithValue("@KDV8", 0);
                            cmd.Parameters.AddWithValue("@KDV10",_dsevrakList.Where(x => x.Tarih.Date == key.Key.Date).Sum(x => x.KDV10));
                            cmd.Parameters.AddWithValue("@KDV18", 0);
                            cmd.Parameters.AddWithValue("@KDV20", _dsevrakList.Where(x => x.Tarih.Date == key.Key.Date).Sum(x => x.KDV20));
                            // The YEMEKTAHSILAT total is stored in the YEMEKKARTI column.
                            cmd.Parameters.AddWithValue("@YEMEKKARTI", YEMEKTAHSILAT);
                            cmd.Parameters.AddWithValue("@KREDIKARTI", KREDIKARTI);
                            cmd.Parameters.AddWithValue("@NAKIT", NAKIT);
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception op)
                        {

                        }
                    }



                    dr.Basarili = true;
                }
            }
            catch (Exception op)
            {
                dr.Basarili = false;
                dr.Sonuc = op.ToString();
            }

            return dr;
        }


        /// <summary>
        /// Unlike KDVRAPORUKAYDET, this method ignores localdencalis and always runs the local
        /// implementation, passing Erp through unchanged.
        /// </summary>
        public DefaultReturn StokFiyatBarkodListesi(int Erp)
        {

            DefaultReturn dr = new DefaultReturn();
            dr = StokFiyatBarkodListesiLokal(Erp);
           
            return dr;
        }


    }


  


}
