/*
 * Describes one record of a table as an object whose auto-properties each stand for one column,
 * with the column's SQL Server type held as text in a Description attribute. The Description
 * attribute here is the same System.ComponentModel one written in full in the other two classes.
 */
using System;
using TeldaRia;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_ODEME_PLANLARI : MIKROBASE
    {
         /// <summary>
         /// Only this property's Description carries the trailing asterisk.
         /// </summary>
         [Description("uniqueidentifier*")]
        public Guid odp_Guid { get; set; }

        [Description("int")]
        public int odp_DBCno { get; set; }

        [Description("int")]
        public int odp_SpecRECno { get; set; }

        [Description("bit")]
        public bool odp_iptal { get; set; }

        [Description("int")]
        public int odp_fileid { get; set; }

        [Description("bit")]
        public bool odp_hidden { get; set; }

        [Description("bit")]
        public bool odp_kilitli { get; set; }

        [Description("bit")]
        public bool odp_degisti { get; set; }


        [Description("int")]
        public int odp_checksum { get; set; }

        [Description("int")]
        public int odp_create_user { get; set; }

        [Description("datetime")]
        public DateTime odp_create_date { get; set; }

        [Description("int")]
        public int odp_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime odp_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string odp_special1 { get; set; }

        [Description("nvarchar-4")]
        public string odp_special2 { get; set; }

        [Description("nvarchar-4")]
        public string odp_special3 { get; set; }

        /// <summary>
        /// odp_no (int) and odp_kodu (25-character string) are two independent columns. Setting one
        /// does not fill in the other.
        /// </summary>
        [Description("int")]
        public int odp_no { get; set; }

        [Description("nvarchar-25")]
        public string odp_kodu { get; set; }

        [Description("nvarchar-50")]
        public string odp_adi { get; set; }

        /// <summary>
        /// The three nvarchar-127 text columns below share one length limit of 127 characters.
        /// </summary>
        [Description("nvarchar-127")]
        public string odp_aratop { get; set; }

        [Description("nvarchar-127")]
        public string odp_masraf { get; set; }

        [Description("nvarchar-127")]
        public string odp_vergi { get; set; }

        [Description("int")]
        public int odp_ortgun { get; set; }

    }
}
