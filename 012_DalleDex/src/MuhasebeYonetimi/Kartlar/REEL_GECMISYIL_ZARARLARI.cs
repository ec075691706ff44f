/*
 * Defines the column layout of a table row tied to a fiscal year through zarar_maliyil and holding
 * one decimal zarar_tutar. The SqlCommand is passed unchanged to the GenerateTables base, and each
 * property carries its SQL column type in a Description attribute.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.MuhasebeYonetimi.Kartlar
{
    public class REEL_GECMISYIL_ZARARLARI : GenerateTables
    {
        public REEL_GECMISYIL_ZARARLARI(SqlCommand km) : base(km)
        {

        }

        /// <summary>
        /// zarar_id is the only column tagged int*; the other int columns use plain int.
        /// </summary>
        [Description("int*")]
        public int zarar_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid zarar_guid { get; set; }
        [Description("datetime")]
        public DateTime zarar_createdate { get; set; }
        [Description("int")]
        public int zarar_createuser { get; set; }
        [Description("datetime")]
        public DateTime zarar_lastupdate { get; set; }
        [Description("int")]
        public int zarar_lastupuser { get; set; }
        [Description("int")]
        public int zarar_maliyil { get; set; }
        [Description("float")]
        public decimal zarar_tutar { get; set; }


    }

}
