/*
 * Another property-only data holder: each public auto-property carries a Description naming a SQL
 * Server column type, using the same type-to-CLR mapping as the other classes in this namespace,
 * with no logic of its own.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_BARKOD_TANIMLARI : MIKROBASE
    {
        public V16_BARKOD_TANIMLARI()
        {

        }

		/// <summary>
		/// This is the starred uniqueidentifier of this class. bar_har_uid below is tagged plainly,
		/// without the star.
		/// </summary>
		[Description("uniqueidentifier*")]
        public Guid bar_Guid { get; set; }
        [Description("int")]
        public int bar_DBCno { get; set; }
        [Description("int")]
        public int bar_SpecRECno { get; set; }
        [Description("bit")]
        public bool bar_iptal { get; set; }
        [Description("int")]
        public int bar_fileid { get; set; }
        [Description("bit")]
        public bool bar_hidden { get; set; }
        [Description("bit")]
        public bool bar_kilitli { get; set; }
        [Description("bit")]
        public bool bar_degisti { get; set; }
        [Description("int")]
        public int bar_checksum { get; set; }
        [Description("int")]
        public int bar_create_user { get; set; } 
        [Description("datetime")]
        public DateTime bar_create_date { get; set; }
        [Description("int")]
        public int bar_lastup_user { get; set; } 
        [Description("datetime")]
        public DateTime bar_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public string bar_special1 { get; set; }
        [Description("nvarchar-4")]
        public string bar_special2 { get; set; }
        [Description("nvarchar-4")]
        public string bar_special3 { get; set; }
        /// <summary>
        /// bar_kodu allows up to 50 characters, twice the 25 allowed for bar_stokkodu and
        /// bar_partikodu.
        /// </summary>
        [Description("nvarchar-50")]
        public string bar_kodu { get; set; }
        [Description("nvarchar-25")]
        public string bar_stokkodu { get; set; } 
        [Description("nvarchar-25")]
        public string bar_partikodu { get; set; } 
        [Description("int")]
        public int bar_lotno { get; set; } 
        [Description("nvarchar-50")]
        public string bar_serino_veya_bagkodu { get; set; }
        /// <summary>
        /// All five tinyint columns from here are held as byte, so any value from 0 to 255 fits.
        /// </summary>
        [Description("tinyint")]
        public byte bar_barkodtipi { get; set; } 
        [Description("tinyint")]
        public byte bar_icerigi { get; set; } 
        [Description("tinyint")]
        public byte bar_birimpntr { get; set; } 
        [Description("bit")]
        public bool bar_master { get; set; } 
        [Description("tinyint")]
        public byte bar_bedenpntr { get; set; } 
        [Description("tinyint")]
        public byte bar_renkpntr { get; set; } 
        [Description("tinyint")]
        public byte bar_baglantitipi { get; set; } 
        /// <summary>
        /// This second Guid is tagged "uniqueidentifier" with no star, unlike bar_Guid.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid bar_har_uid { get; set; } 
        [Description("nvarchar-25")]
        public string bar_asortitanimkodu { get; set; }
    }
}
