/*
 * Runs the stored procedure m6_Esleme_Kontrol over a range of account codes in the session's ERP
 * database, or calls a remote API instead when the session flag localdencalis is false. Listele
 * only dispatches. ListeleLokal opens the connection, switches to session.erp.erpdbname, passes
 * both range bounds and returns the DefaultReturn built by Tools.Doldur. The nested classes
 * describe row and sheet shapes used alongside this report.
 */
using Newtonsoft.Json.Linq;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;

using System.Data.OleDb;
using ReelClassLibrary;
using ZallaNix.OrtakTanimlar;
namespace ZallaNix.FinansYonetimi.Raporlar
{
    public class mdl_74_eslemekontrol : ZallaNix.OrtakTanimlar.BaseModel
    {
        #region Params
        /// <summary>
        /// Four decimal totals keyed by account code and group number.
        /// </summary>
        public class Esleme
        {
            public string carikod { get; set; }
            public int grupno { get; set; }
            public decimal esleme_gerceklesen_alacak { get; set; }
            public decimal esleme_gerceklesen_borc { get; set; }
            public decimal esleme_olan_alacak { get; set; }
            public decimal esleme_olan_borc { get; set; }
        }
        /// <summary>
        /// Account balance row with its title, group, ERP-side balance as muhbakiye, account code
        /// and currency number.
        /// </summary>
        public class Bakiye
        {
            public string carikod { get; set; }
            public string cariunvan { get; set; }
            public int grupno { get; set; }
            public float bakiye { get; set; }
            public float muhbakiye { get; set; }
            public string carimuhkod { get; set; }
            public int doviz { get; set; }
        }
        /// <summary>
        /// Describes one worksheet to read: sheet name, start and end rows, start and end columns,
        /// and success or error text.
        /// </summary>
        public class SAYFADETAY
        {
            public bool Basarili { get; set; }
            public string HataAciklama { get; set; }
            public string sheetname { get; set; }
            public int baslangicsatiri { get; set; }
            public int bitirsatiri { get; set; }
            public int baslangickolonu { get; set; }
            public int bitiskolounu { get; set; }
        }
        #endregion
        public mdl_74_eslemekontrol(TeldaRia.Utilities.Oturum o, TeldaRia.Utilities.SessionUser session) : base(o, session)
        {
        }

        /// <summary>
        /// The local path forwards both bounds. The remote path posts to api_74 with an empty
        /// argument list.
        /// </summary>
        public DefaultReturn Listele(string ilkcarikod,string soncarikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                sonuc = ListeleLokal(ilkcarikod,soncarikod);
            }
            else
            {
                
                sonuc = StaticClasses.GetApiSonuc2(session.apipath + "apir/" + "*eel/api_74/Listele", new List<string>{}, session, GetType().Name);
             
            }
            return sonuc;
        }
        public DefaultReturn ListeleLokal(string ilkcarikod, string soncarikod)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                using (SqlConnection conn = new SqlConnection(o.connectionstring))
                {
                    conn.Open();
                    // The procedure is resolved in the ERP database named by the session, not in
                    // the connection string's default database.
                    conn.ChangeDatabase(o.session.erp.erpdbname);
                    SqlCommand cmd = conn.CreateCommand();
                
                    // A timeout of 0 removes ADO.NET's time limit, so a wide account range can run
                    // for as long as the procedure needs.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec m6_Esleme_Kontrol @ilkcarikod, @soncarikod";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ilkcarikod", ilkcarikod);
                    cmd.Parameters.AddWithValue("@soncarikod", soncarikod);
                    // Doldur's result replaces sonuc entirely, and any exception it raises falls
                    // to the catch below.
                    sonuc = TeldaRia.Tools.Doldur(cmd, true);
                }
                
            }
            catch (Exception e)
            {
                // Failures come back as the full exception text with Basarili false instead of
                // being thrown to the caller.
                sonuc.Basarili = false;
                sonuc.Sonuc = e.ToString();
            }
            return sonuc;
        }
        
    }
}
