/*
 * Defines a small data class whose properties use the bol_ prefix. It holds the shared
 * sixteen-property block and then two strings. Each property carries a Description string naming a
 * SQL column type and width. The class adds no behavior to MIKROBASE.
 */
using Newtonsoft.Json;
using WelmeVia;
using WelmeVia.MIKRO;
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_CARI_HESAP_BOLGELERI : MIKROBASE
    {
        public V16_CARI_HESAP_BOLGELERI() { }

        [Description("uniqueidentifier*")]
        public Guid bol_Guid { get; set; }


        [Description("int")]
        public int bol_DBCno { get; set; }


        [Description("int")]
        public int bol_SpecRECno { get; set; }


        [Description("bit")]
        public bool bol_iptal { get; set; }


        [Description("int")]
        public int bol_fileid { get; set; }


        [Description("bit")]
        public bool bol_hidden { get; set; }


        [Description("bit")]
        public bool bol_kilitli { get; set; }


        [Description("bit")]
        public bool bol_degisti { get; set; }


        [Description("int")]
        public int bol_checksum { get; set; }


        [Description("int")]
        public int bol_create_user { get; set; }


        [Description("datetime")]
        public DateTime bol_create_date { get; set; }


        [Description("int")]
        public int bol_lastup_user { get; set; }


        [Description("datetime")]
        public DateTime bol_lastup_date { get; set; }


        [Description("nvarchar-4")]
        public string bol_special1 { get; set; }


        [Description("nvarchar-4")]
        public string bol_special2 { get; set; }


        [Description("nvarchar-4")]
        public string bol_special3 { get; set; }


        /// <summary>
        /// Declared 25 wide, the same width as cari_bolge_kodu in V16_CARI_HESAPLAR.
        /// </summary>
        [Description("nvarchar-25")]
        public string bol_kod { get; set; }


        /// <summary>
        /// The widest text here at 90. Like the other widths, it is recorded only in the attribute
        /// and not enforced.
        /// </summary>
        [Description("nvarchar-90")]
        public string bol_ismi { get; set; }
    }
}
