/*
 * Definition row shaped like REEL_BRANS_TANIMLARI, with the same sizes of 25 and 100 for code and
 * name, plus one ders_bransguid link. The blank lines between properties change nothing.
 */
using System;
using System.Data.SqlClient;
using DalleDex.Structure;
namespace DalleDex.Evvavo.TanitimKartlari
{
    public class REEL_DERS_TANIMLARI:GenerateTables
    {
        public REEL_DERS_TANIMLARI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int ders_id { get; set; }

        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ders_guid { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ders_createdate { get; set; }

        [System.ComponentModel.Description("int")]
        public int ders_createuser { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime ders_lastupdate { get; set; }

        [System.ComponentModel.Description("int")]
        public int ders_lastupuser { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string ders_kodu { get; set; }

        [System.ComponentModel.Description("nvarchar-100")]
        public string ders_adi { get; set; }

        /// <summary>
        /// Same UNIQUEIDENTIFIER type as brans_guid. Left unassigned it is Guid.Empty, which the
        /// property cannot tell apart from an empty link that was set on purpose.
        /// </summary>
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ders_bransguid { get; set; }

        /// <summary>
        /// An unset bool reads false.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool ders_pasif { get; set; }
    }
}
