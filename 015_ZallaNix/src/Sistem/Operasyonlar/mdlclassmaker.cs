/*
 * Lists the database names on the SQL Server, either with a direct query or through a remote API
 * call, depending on a session flag. Every method reports through a DefaultReturn: Basarili marks
 * success, and Sonuc holds either the JSON result or the exception text. CariOlustur opens the ERP
 * database, prepares a CARI_HESAPLAR object with a new Guid, and sets up a query on CARI_HESAPLAR.
 */
using TeldaRia;
using ReelClassLibrary;
using DalleDex;
using ZallaNix.OrtakTanimlar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZallaNix.Sistem.Operasyonlar
{
    public class mdlclassmaker : BaseModel
    {
        public mdlclassmaker(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session) { }

        public DefaultReturn VeritabaniListesi()
        {
            DefaultReturn df = new DefaultReturn();
            // When localdencalis is true, the query runs on this process's own connection.
            // Otherwise the API route with the same method name is called, with an empty argument
            // list and this class's name.
            if (o.session.localdencalis.getbool())
                df = VeritabaniListesiLokal();
            else
                df = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_1/VeritabaniListesi", new List<string>(), session, GetType().Name);
            return df;
        }

        public DefaultReturn VeritabaniListesiLokal()
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // The connection switches to the database named in session.masterdb first, but
                    // the query names master.sys.databases in full.
                    cnn.ChangeDatabase(o.session.masterdb);

                    SqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "select name from master.sys.databases";
                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    df.Basarili = true;
                    // The filled table has one row per database and a single name column, and all
                    // of it is written to Sonuc as JSON.
                    df.Sonuc = Tools.tojson(dt);
                }
            }
            catch (Exception e)
            {
                df.Basarili = false;
                // Any failure, even in Open or ChangeDatabase, puts the full exception text in
                // Sonuc instead of JSON, so callers must check Basarili before they parse.
                df.Sonuc = e.ToString();
            }
            return df;
        }

        public DefaultReturn CariOlustur() 
        {
            DefaultReturn df = new DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    // The unqualified table name CARI_HESAPLAR is looked up in the ERP database
                    // named in the session.
                    cnn.ChangeDatabase(o.session.erp.erpdbname);

                    SqlCommand cmd = cnn.CreateCommand();
                    WelmeVia.MIKRO.Ortak.CARI_HESAPLAR dt = new WelmeVia.MIKRO.Ortak.CARI_HESAPLAR();
                    dt.Temizle();
                    dt.cari_Guid = Guid.NewGuid();
                    
                    cmd.CommandText = "select * from CARI_HESAPLAR where cari_kod='00001'";
                    cmd.Parameters.Clear();
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
            }
            return df;
        }
    }

}
