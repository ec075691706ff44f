/*
 * Fetches a maintenance report for one machine code. It runs a stored procedure in the ERP
 * database when the session works locally, and otherwise sends the Makine object as JSON to a
 * remote API. Both paths hand back a DefaultReturn; locally, Tools.Doldur fills it from the
 * command, and an exception turns into Basarili false with the exception text.
 */
using ZallaNix.OrtakTanimlar;
using DalleDex;
using DalleDex.StokYonetimi.Kartlar;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.UretimYonetimi.Raporlar
{
    public class mdl_167_MakineBakimRaporu : BaseModel
    {
        public mdl_167_MakineBakimRaporu(Utilities.Oturum o, SessionUser session) : base(o, session)
        {
        }

        public class Makine
        {
            public string MakineKodu { get; set; }
        }

        public DefaultReturn Listele(Makine makine)
        {
            DefaultReturn d = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                d = ListeleLokal(makine);
            }
            else
            {
                d = StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_167_makinebakim/Listele", new System.Collections.Generic.List<string> { Tools.tojson(makine) }, session, this.GetType().Name);
            }
            return d;
        }

        public DefaultReturn ListeleLokal(Makine makine)
        {
            DefaultReturn d = new DefaultReturn();
            try
            {
                using (SqlConnection baglanti = new SqlConnection(o.connectionstring))
                {
                    baglanti.Open();
                    // Moves the connection to the session's ERP database before any command is
                    // created on it.
                    baglanti.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = baglanti.CreateCommand();
                    // Zero means no time limit for the report query.
                    cmd.CommandTimeout = 0;
                    WelmeVia.MIKRO.Ortak.MAKINALAR mak = new WelmeVia.MIKRO.Ortak.MAKINALAR();
                    cmd.CommandText = "select * from MAKINALAR with(nolock) where mak_kod=@mak_kod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@mak_kod", makine.MakineKodu);
                    cmd.CommandText = "exec reelsp_167_Listele @makine";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@makine", makine.MakineKodu);
                    // Executes the command and builds the return value; any error it raises is
                    // caught below and reported as text.
                    d = Tools.Doldur(cmd);
                }
            }
            catch (Exception e)
            {
                d.Basarili = false;
                d.Sonuc = e.ToString();
            }
            return d;
        }
    }
}
