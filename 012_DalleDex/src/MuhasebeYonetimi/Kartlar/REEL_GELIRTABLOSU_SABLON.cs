/*
 * Defines a row layout for a configurable template line. The row holds a description, an order
 * number (sablon_sirano), a type number and a type name, an account code, name and Guid, a linked
 * account code, an RGB colour split into three ints, and a sablon_goster flag. Only the command
 * goes to the GenerateTables base, and column types come from the Description strings.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using DalleDex.Structure;

namespace DalleDex.MuhasebeYonetimi.Kartlar
{
    public class REEL_GELIRTABLOSU_SABLON : GenerateTables
    {
        public REEL_GELIRTABLOSU_SABLON(SqlCommand km) : base(km)
        {

        }

        [Description("int*")]
        public int sablon_id { get; set; }
        [Description("UNIQUEIDENTIFIER")]
        public Guid sablon_guid { get; set; }
        [Description("datetime")]
        public DateTime sablon_createdate { get; set; }
        [Description("int")]
        public int sablon_createuser { get; set; }
        [Description("datetime")]
        public DateTime sablon_lastupdate { get; set; }
        [Description("int")]
        public int sablon_lastupuser { get; set; }
        /// <summary>
        /// The number after the hyphen gives the column length, so this column is nvarchar of 150
        /// characters.
        /// </summary>
        [Description("nvarchar-150")]
        public string sablon_aciklama { get; set; }
        [Description("int")]
        public int sablon_sirano { get; set; }
        [Description("int")]
        public int sablon_tipno { get; set; }
        [Description("nvarchar-150")]
        public string sablon_tipisim { get; set; }
        [Description("nvarchar-50")]
        public string sablon_hesapkodu { get; set; }
        [Description("nvarchar-250")]
        public string sablon_hesapismi { get; set; }
        /// <summary>
        /// sablon_red, sablon_green and sablon_blue are three independent int columns, and this
        /// class puts no bounds on their values.
        /// </summary>
        [Description("int")]
        public int sablon_red { get; set; }
        [Description("int")]
        public int sablon_green { get; set; }
        [Description("int")]
        public int sablon_blue { get; set; }
        /// <summary>
        /// sablon_hesapguid and sablon_hesapkodu both identify an account, and nothing here keeps
        /// the two consistent.
        /// </summary>
        [Description("UNIQUEIDENTIFIER")]
        public Guid sablon_hesapguid { get; set; }
        [Description("nvarchar-50")]
        public string sablon_baglihesapkodu { get; set; }
        [Description("int")]
        public int sablon_tip { get; set; }
        [Description("bit")]
        public bool sablon_goster { get; set; }


    }

}
