using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// Row of the CARI_HESAP_BOLGELERI table in ERP version 15: the record-number columns of versions 14 and 15 and
    /// the data columns of the Ortak CARI_HESAP_BOLGELERI class, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V15_CARI_HESAP_BOLGELERI : MIKROBASE
    {
        public V15_CARI_HESAP_BOLGELERI() : base()
        {
        }

        [Description("int*")]
        public int bol_RECno { get; set; }

        [Description("int")]
        public int bol_RECid_DBCno { get; set; }

        [Description("int")]
        public int bol_RECid_RECno { get; set; }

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

        [Description("nvarchar-25")]
        public string bol_kod { get; set; }

        [Description("nvarchar-90")]
        public string bol_ismi { get; set; }
    }
}
