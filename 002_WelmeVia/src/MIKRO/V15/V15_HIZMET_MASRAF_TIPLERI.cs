/*
 * Holds one row of values as public auto-properties, each tagged with a column type name through
 * System.ComponentModel.Description. The shape matches the hmsnf_ class member for member, with
 * the hmtip_ prefix instead. No property derives from or checks another.
 */
using System;

namespace WelmeVia.MIKRO.V15
{
    public class V15_HIZMET_MASRAF_TIPLERI : MIKROBASE
    {

        //--------ALANLAR--------

        [System.ComponentModel.Description("int*")]
        public int hmtip_RECno { get; set; }

        /// <summary>
        /// hmtip_RECid_DBCno and hmtip_RECid_RECno are two independent ints; assigning one leaves
        /// the other at whatever it held, 0 by default.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int hmtip_RECid_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmtip_RECid_RECno { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmtip_SpecRECno { get; set; }

        /// <summary>
        /// Every bit-tagged member maps to bool, so it can only be true or false and is false until
        /// set.
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool hmtip_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmtip_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool hmtip_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool hmtip_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool hmtip_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmtip_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmtip_create_user { get; set; }

        /// <summary>
        /// Both dates default to DateTime.MinValue, which lies before the earliest value the
        /// datetime column type can hold, so callers writing a row must assign them.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime hmtip_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int hmtip_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime hmtip_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string hmtip_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string hmtip_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string hmtip_special3 { get; set; }

        /// <summary>
        /// The lengths 25 and 90 are tag text only: a longer string or null passes through the
        /// setter unchanged.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string hmtip_kod { get; set; }

        [System.ComponentModel.Description("nvarchar-90")]
        public string hmtip_ismi { get; set; }



    }
}
