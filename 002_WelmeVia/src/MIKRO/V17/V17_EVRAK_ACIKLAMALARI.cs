/*
 * Holds one record of 50 columns as get/set properties tagged with Description strings giving SQL
 * Server types and nvarchar lengths. The first 25, egk_Guid through egk_Hash, mirror the common
 * block of the sibling classes; the rest are int and tinyint columns, ten numbered nvarchar-127
 * properties, one float-tagged decimal, short strings, a date and a single bit flag. With no
 * behaviour of its own, it is filled property by property.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    public class V17_EVRAK_ACIKLAMALARI : MIKROBASE
    { 
        /// <summary>
        /// Parameterless and empty: the ten egk_evracik strings start null rather than empty, so
        /// code joining or measuring them has to allow for null.
        /// </summary>
        public V17_EVRAK_ACIKLAMALARI() { }

        [Description("uniqueidentifier*")]
        public Guid egk_Guid { set; get; }

        [Description("int")]
        public int egk_DBCno { set; get; }

        [Description("int")]
        public int egk_SpecRECno { set; get; }

        [Description("bit")]
        public bool egk_iptal { set; get; }

        [Description("int")]
        public int egk_fileid { set; get; }

        [Description("bit")]
        public bool egk_hidden { set; get; }

        [Description("bit")]
        public bool egk_kilitli { set; get; }

        [Description("bit")]
        public bool egk_degisti { set; get; }

        [Description("int")]
        public int egk_checksum { set; get; }

        [Description("int")]
        public int egk_create_user { set; get; }

        [Description("datetime")]
        public DateTime egk_create_date { set; get; }

        [Description("int")]
        public int egk_lastup_user { set; get; }

        [Description("datetime")]
        public DateTime egk_lastup_date { set; get; }

        [Description("nvarchar-127")]
        public string egk_special1 { set; get; }

        [Description("nvarchar-127")]
        public string egk_special2 { set; get; }

        [Description("nvarchar-127")]
        public string egk_special3 { set; get; }

        [Description("int")]
        public int egk_MainProgramNo { set; get; }

        [Description("nvarchar-10")]
        public string egk_VersionNo { set; get; }

        [Description("nvarchar-10")]
        public string egk_MenuNo { set; get; }

        [Description("nvarchar-40")]
        public string egk_MikroSpecial1 { set; get; }

        [Description("nvarchar-40")]
        public string egk_MikroSpecial2 { set; get; }

        [Description("nvarchar-40")]
        public string egk_MikroSpecial3 { set; get; }

        [Description("tinyint")]
        public byte egk_ExternalProgramType { set; get; }

        [Description("nvarchar-127")]
        public string egk_ExternalProgramId { set; get; }

        [Description("int")]
        public int egk_Hash { set; get; }

        /// <summary>
        /// egk_dosyano is an int; the two tinyint columns after it are bytes, limited to 0 to 255
        /// like the column.
        /// </summary>
        [Description("int")]
        public int egk_dosyano { set; get; }

        [Description("tinyint")]
        public byte egk_hareket_tip { set; get; }

        [Description("tinyint")]
        public byte egk_evr_tip { set; get; }

        [Description("nvarchar-20")]
        public string egk_evr_seri { set; get; }

        [Description("int")]
        public int egk_evr_sira { set; get; }

        [Description("nvarchar-25")]
        public string egk_evr_ustkod { set; get; }

        [Description("int")]
        public int egk_evr_doksayisi { set; get; }

        /// <summary>
        /// Ten separate properties rather than a collection, each nvarchar-127; with no indexer,
        /// code treating them as a sequence must address each by its own name.
        /// </summary>
        [Description("nvarchar-127")]
        public string egk_evracik1 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik2 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik3 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik4 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik5 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik6 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik7 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik8 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik9 { set; get; }

        [Description("nvarchar-127")]
        public string egk_evracik10 { set; get; }

        /// <summary>
        /// The only decimal in this class, tagged float; a double above decimal's range of about
        /// 7.9e28 cannot be converted into it.
        /// </summary>
        [Description("float")]
        public decimal egk_sipgenkarorani { set; get; }

        [Description("nvarchar-25")]
        public string egk_kargokodu { set; get; }

        [Description("nvarchar-15")]
        public string egk_kargono { set; get; }

        /// <summary>
        /// Non-nullable DateTime: left unset it holds DateTime.MinValue, below what SQL Server
        /// datetime accepts.
        /// </summary>
        [Description("datetime")]
        public DateTime egk_tesaltarihi { set; get; }

        [Description("nvarchar-50")]
        public string egk_tesalkisi { set; get; }

        [Description("int")]
        public int egk_prevwiewsayisi { set; get; }

        [Description("int")]
        public int egk_emailsayisi { set; get; }

        /// <summary>
        /// The only bool among this class's own columns; like the shared bit flags it starts false.
        /// </summary>
        [Description("bit")]
        public bool egk_Evrakopno_verildi_fl { set; get; }
    }
}
