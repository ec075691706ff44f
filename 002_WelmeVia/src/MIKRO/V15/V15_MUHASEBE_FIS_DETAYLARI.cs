/*
 * Describes one record as a flat set of read-write properties, each tagged with a Description
 * string naming a SQL column type: int, bit, tinyint, datetime, float, or nvarchar with a length.
 * No member holds logic; values are only set and read. The tags keep each column's type next to
 * its property, where reflection can read it.
 */
using TeldaRia;
using System;
using Newtonsoft.Json;
using System.ComponentModel;


namespace WelmeVia.MIKRO.V15
{
   /// <summary>
   /// Derives from MIKROBASE and adds only column-shaped properties whose names share the mfd_
   /// prefix.
   /// </summary>
   public class V15_MUHASEBE_FIS_DETAYLARI : MIKROBASE

    {


        /// <summary>
        /// Sets nothing, so a new instance starts with every int and byte at 0, every bool false,
        /// every string null and every DateTime at DateTime.MinValue until a caller fills it.
        /// </summary>
        public V15_MUHASEBE_FIS_DETAYLARI()
        {
        }

        /// <summary>
        /// This is the only property here tagged "int*"; every other int column is tagged plain
        /// "int", so code reading the tags can tell this one apart.
        /// </summary>
        [Description("int*")]
        public int mfd_RECno { get; set; }
        [Description("int")]
        public int mfd_RECid_DBCno { get; set; }
        [Description("int")]
        public int mfd_RECid_RECno { get; set; }
        [Description("int")]
        public int mfd_SpecRECno { get; set; }
        /// <summary>
        /// Columns tagged bit map to bool, and the tinyint columns further down map to byte, which
        /// holds the same 0 to 255 range.
        /// </summary>
        [Description("bit")]
        public bool mfd_iptal { get; set; }
        [Description("int")]
        public int mfd_fileid { get; set; }
        [Description("bit")]
        public bool mfd_hidden { get; set; }
        [Description("bit")]
        public bool mfd_kilitli { get; set; }
        [Description("bit")]
        public bool mfd_degisti { get; set; }
        [Description("int")]
        public int mfd_checksum { get; set; }
        [Description("int")]
        public int mfd_create_user { get; set; }
        /// <summary>
        /// A DateTime here cannot be null, so an unset date reads as DateTime.MinValue rather than
        /// as a missing value.
        /// </summary>
        [Description("datetime")]
        public System.DateTime mfd_create_date { get; set; }
        [Description("int")]
        public int mfd_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime mfd_lastup_date { get; set; }
        /// <summary>
        /// The number after nvarchar gives the text length, for example nvarchar-4 for four
        /// characters; the string property itself does not enforce it.
        /// </summary>
        [Description("nvarchar-4")]
        public string mfd_special1 { get; set; }
        [Description("nvarchar-4")]
        public string mfd_special2 { get; set; }
        [Description("nvarchar-4")]
        public string mfd_special3 { get; set; }
        [Description("tinyint")]
        public byte mfd_ticari_tip { get; set; }
        [Description("tinyint")]
        public byte mfd_evraktip { get; set; }
        [Description("nvarchar-6")]
        public string mfd_evrak_seri { get; set; }
        [Description("int")]
        public int mfd_evrak_sira { get; set; }
        [Description("nvarchar-120")]
        public string mfd_cariunvan { get; set; }
        [Description("nvarchar-50")]
        public string mfd_carivergidaireadi { get; set; }
        [Description("nvarchar-15")]
        public string mfd_carivergidaireno { get; set; }
        /// <summary>
        /// The tag says float while the property type is decimal, so the tag, not the C# type,
        /// records the column's type; the same pairing holds for the other float-tagged amounts
        /// such as mfd_kdvtutar and mfd_caritutar.
        /// </summary>
        [Description("float")]
        public decimal mfd_bsbakonututar { get; set; }
        [Description("tinyint")]
        public byte mfd_bsbatabii { get; set; }
        [Description("nvarchar-4")]
        public string mfd_cariulkekodno { get; set; }
        [Description("datetime")]
        public System.DateTime mfd_belgetarihi { get; set; }
        [Description("tinyint")]
        public byte mfd_tutarnereden { get; set; }
        [Description("tinyint")]
        public byte mfd_caritipi { get; set; }
        [Description("nvarchar-25")]
        public string mfd_carikodu { get; set; }
        [Description("nvarchar-25")]
        public string mfd_carimuhkodu { get; set; }
        [Description("nvarchar-20")]
        public string mfd_belgeno { get; set; }
        [Description("tinyint")]
        public byte mfd_kdvid { get; set; }
        [Description("float")]
        public decimal mfd_kdvtutar { get; set; }
        [Description("nvarchar-25")]
        public string mfd_malhizmetkodu { get; set; }
        [Description("nvarchar-120")]
        public string mfd_malhizmetcinsi { get; set; }
        [Description("float")]
        public decimal mfd_malhizmetmiktari { get; set; }
        [Description("nvarchar-10")]
        public string mfd_malhizmetbirim { get; set; }
        [Description("nvarchar-30")]
        public string mfd_ggb_gcb_no { get; set; }
        [Description("nvarchar-50")]
        public string mfd_aracivergidaireadi { get; set; }
        [Description("nvarchar-15")]
        public string mfd_aracivergidaireno { get; set; }
        [Description("nvarchar-4")]
        public string mfd_eximulkekodu { get; set; }
        [Description("float")]
        public decimal mfd_bsbakonuufrstutar { get; set; }
        [Description("nvarchar-127")]
        public string mfd_aciklama { get; set; }
        [Description("float")]
        public decimal mfd_caritutar { get; set; }
        [Description("tinyint")]
        public byte mfd_kisaevraktipi { get; set; }
        [Description("tinyint")]
        public byte mfd_satistipi { get; set; }
        [Description("tinyint")]
        public byte mfd_alistipi { get; set; }
        [Description("tinyint")]
        public byte mfd_tahtedtipi { get; set; }
        [Description("nvarchar-50")]
        public string mfd_digerevrakadi { get; set; }
        [Description("tinyint")]
        public byte mfd_evraktur { get; set; }


    }
}
