/*
 * Holds one payment-order record as plain properties: creation and update stamps with user ids, an
 * account code, an integer currency code, and a due date and amount that are stored as strings
 * rather than date or numeric types.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace ZallaNix.TableModels.FinansYonetimi.REELFINANS.Evraklar
{
    public class REEL_FINANS_ODEME_EMIRLERI
    {
        public int ode_id { get; set; }
        public Guid ode_guid { get; set; }
        public DateTime ode_createdate { get; set; }
        public int ode_createuser { get; set; }
        public DateTime ode_lastupdate { get; set; }
        public int ode_lastupuser { get; set; }
        public int ode_tip { get; set; }
        public string ode_carikod { get; set; }
        public string ode_vade { get; set; }
        public string ode_tutar { get; set; }
        public int ode_doviz { get; set; }
        public string ode_pozisyon { get; set; }
    }
}
