/*
 * Declares a record with audit stamps, an int type, a 100-character code, a due date, an amount,
 * an int code and two texts, each tagged with its SQL type. It also nests an int enum of eight
 * explicitly numbered members. The constructor only forwards its SqlCommand to GenerateTables.
 */
using ReelClassLibrary;
using DalleDex.Structure;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace DalleDex.Finans.REELFINANS.Evraklar
{
    public class REEL_FINANS_ODEME_EMIRLERI:GenerateTables
    {
        public REEL_FINANS_ODEME_EMIRLERI(SqlCommand km) : base(km)
        {
        }
        [System.ComponentModel.Description("int*")]
        public int ode_id { get; set; }
        [System.ComponentModel.Description("UNIQUEIDENTIFIER")]
        public Guid ode_guid { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ode_createdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ode_createuser { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ode_lastupdate { get; set; }
        [System.ComponentModel.Description("int")]
        public int ode_lastupuser { get; set; }
        /// <summary>
        /// ode_tip is an int, the same type as ODEMETIPLERI's values, but nothing in this class
        /// converts between them.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int ode_tip { get; set; }
        [System.ComponentModel.Description("nvarchar-100")]
        public string ode_carikod { get; set; }
        [System.ComponentModel.Description("datetime")]
        public DateTime ode_vade { get; set; }
        [System.ComponentModel.Description("float")]
        public decimal ode_tutar { get; set; }
        [System.ComponentModel.Description("int")]
        public int ode_doviz { get; set; }
        [System.ComponentModel.Description("nvarchar-100")]
        public string ode_pozisyon { get; set; }
        /// <summary>
        /// At 1000 characters, ode_borclu has the largest fixed size among these classes.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-1000")]
        public string ode_borclu { get; set; }

        /// <summary>
        /// Nested in the class, so outside code names it REEL_FINANS_ODEME_EMIRLERI.ODEMETIPLERI;
        /// its underlying type is the default, int.
        /// </summary>
        public enum ODEMETIPLERI
        {
            /// <summary>
            /// The first four members run 0 to 3 and the last four 4 to 7 in matching order, so
            /// each later member equals its earlier partner plus 4; for example, FirmaCekListesi is
            /// 1 and MusteriCekListesi is 5.
            /// </summary>
            FirmaSenetListesi=0,
            FirmaCekListesi=1,
            FirmaKrediKartiListesi=2,
            FirmaDBSListesi=3,

            /// <summary>
            /// Every value is explicit, so a new member left unnumbered takes the previous value
            /// plus 1. Placed after FirmaDBSListesi, it would become 4, the same as
            /// MusteriSenetListesi.
            /// </summary>
            MusteriSenetListesi=4,
            MusteriCekListesi=5,
            MusteriKrediKartListesi=6,
            MusteriDBSListesi=7

        }

    }
}
