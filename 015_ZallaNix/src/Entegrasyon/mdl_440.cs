/*
 * Returns the marketplace stock listing. Listele checks the session's localdencalis flag and
 * either calls ListeleLokal or requests apireel/api_440/Listele through GetApiSonuc2. ListeleLokal
 * runs reelsp_PazaryeriStokListesi on the ERP database and passes the filled table through
 * Tools.tojson into Sonuc, turning any exception into Basarili false with its text. StokList
 * carries display names for a listing row.
 */
using ReelClassLibrary;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace ZallaNix.Entegrasyon
{
    public class mdl_440 : OrtakTanimlar.BaseModel
    {
        public mdl_440(Utilities.Oturum o, Utilities.SessionUser session) : base(o, session)
        {

        }
        /// <summary>
        /// When the flag is false, the API call sends an empty argument list with this type's full
        /// name.
        /// </summary>
        public TeldaRia.DefaultReturn Listele()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            if (Tools.getbool(o.session.localdencalis))
            {
                dtSonuc = ListeleLokal();
            }
            else
            {
                dtSonuc = OrtakTanimlar.StaticClasses.GetApiSonuc2(session.apipath + "apireel/api_440/Listele", new List<string>(), session, GetType().ToString());
            }
            return dtSonuc;
        }
        /// <summary>
        /// The procedure is called with no parameters, so unlike the mdl_418 listings no caller
        /// name or user id reaches it.
        /// </summary>
        public TeldaRia.DefaultReturn ListeleLokal()
        {
            TeldaRia.DefaultReturn dtSonuc = new TeldaRia.DefaultReturn();
            try
            {
                using (SqlConnection cnn = new SqlConnection(o.connectionstring))
                {
                    cnn.Open();
                    SqlCommand cmd = cnn.CreateCommand();
                    // ChangeDatabase follows Open because it needs an open connection; it selects
                    // the ERP database named in the session.
                    cmd.Connection.ChangeDatabase(Tools.getstring(o.session.erp.erpdbname));
                    // A timeout of 0 means no time limit on the procedure.
                    cmd.CommandTimeout = 0;
                    cmd.CommandText = "exec dbo.reelsp_PazaryeriStokListesi";
                    cmd.Parameters.Clear();

                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // An empty result still counts as success and yields an empty table.
                    dtSonuc.Basarili = true;
                    if (dtSonuc.Basarili)
                    {
                        dtSonuc.Sonuc = Tools.tojson(dt);
                    }
                }
            }
            catch (Exception e)
            {
                dtSonuc.Basarili = false;
                dtSonuc.Sonuc = e.ToString();
            }
            return dtSonuc;
        }
        /// <summary>
        /// DisplayName gives each column's header text, and Editable(false) marks it read-only for
        /// components that honor these attributes.
        /// </summary>
        public class StokList
        {
            [DisplayName("Stok Kodu"), Editable(false)]
            public DateTime Stokkodu { get; set; }

            [DisplayName("Stok Adi"), Editable(false)]
            public string StokAdı { get; set; }

            [DisplayName("Barkod"), Editable(false)]
            public string Barkod { get; set; }

            /// <summary>
            /// The two depot quantities are int, so only whole amounts can be held.
            /// </summary>
            [DisplayName("8000 Stok Deposu"), Editable(false)]
            public int StokDeposu8000 { get; set; }

            [DisplayName("8100 Stok Deposu"), Editable(false)]
            public int StokDeposu8100 { get; set; }

            [DisplayName("raldelor.com"), Editable(false)]
            public string raldelor { get; set; }

            [DisplayName("Trendyol"), Editable(false)]
            public string Trendyol { get; set; }

            [DisplayName("Hepsiburada"), Editable(false)]
            public string Hepsiburada { get; set; }

            [DisplayName("N11"), Editable(false)]
            public string N11 { get; set; }

            [DisplayName("Çiçeksepeti"), Editable(false)]
            public string Ciceksepeti { get; set; }

            [DisplayName("Amazon"), Editable(false)]
            public string Amazon { get; set; }

            [DisplayName("Pazarama"), Editable(false)]
            public string Pazarama { get; set; }
        }
    }
}
