/*
 * Holds one row of values as public auto-properties with no logic, validation or required call
 * order. Each property carries a Description tag naming a column type, and for nvarchar also a
 * length. Properties left unset keep C# defaults: 0, false, null, or DateTime.MinValue.
 */
using System;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Members are plain get/set pairs, so two instances are never linked and changing one property
    /// never changes another.
    /// </summary>
    public class V15_HIZMET_MASRAF_SINIFLARI : MIKROBASE
    {

        //--------ALANLAR--------

        [System.ComponentModel.Description("int*")]
        public int hmsnf_RECno { get; set; }

        /// <summary>
        /// hmsnf_RECid_DBCno and hmsnf_RECid_RECno are separate ints; nothing here sets them
        /// together or checks either value, so 0 is accepted.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int hmsnf_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmsnf_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmsnf_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool hmsnf_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmsnf_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool hmsnf_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool hmsnf_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool hmsnf_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmsnf_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmsnf_create_user { get; set; }

        /// <summary>
        /// An unset DateTime holds DateTime.MinValue (year 1). The datetime type named in the tag
        /// starts at 1753, so that default cannot be stored as-is.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime hmsnf_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmsnf_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime hmsnf_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string hmsnf_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string hmsnf_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string hmsnf_special3 { get; set; }

        /// <summary>
        /// The setters accept any string, including null. For example, a 30-character hmsnf_kod is
        /// kept whole even though the tag says 25, and the same holds for the 90 on hmsnf_ismi.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string hmsnf_kod { get; set; }

        [System.ComponentModel.Description("nvarchar-90")]
        public string hmsnf_ismi { get; set; }



    }
}
