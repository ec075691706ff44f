/*
 * Stores one record as public auto-properties on a SELNETECBASE subclass, each tagged with a
 * Description attribute that names a SQL Server style type and, for text, gives a number after
 * "nvarchar-". Prices are a KPB_FIYATI and a DOVIZ_FIYATI set independently; nothing here converts
 * one into the other.
 */
using System.ComponentModel;

namespace WelmeVia.SELNETEC.V16
{
    public class V16_HIZMET:SELNETECBASE
    {
        public V16_HIZMET()
        {
            
        }

        [Description("int")]
        public int BLKODU { get; set; }




        [Description("nvarchar-37")]
        public string ADI { get; set; }

        [Description("nvarchar-10")]
        public string OZEL_KODU { get; set; }

        [Description("float")]
        public decimal KPB_FIYATI { get; set; }

        [Description("float")]
        public decimal DOVIZ_FIYATI { get; set; }

        /// <summary>
        /// DOVIZ_BIRIMI is declared nvarchar-3 here, one wider than the property of the same name
        /// in V16_FATURAHR.
        /// </summary>
        [Description("nvarchar-3")]
        public string DOVIZ_BIRIMI { get; set; }


        [Description("nvarchar-50")]
        public string ACIKLAMA { get; set; }

        [Description("nvarchar-15")]
        public string MUH_KODU { get; set; }

        [Description("float")]
        public decimal KDV_ORANI { get; set; }

        [Description("nvarchar-7")]
        public string BIRIMI { get; set; }

        [Description("nvarchar-17")]
        public string GRUBU { get; set; }

        [Description("nvarchar-17")]
        public string ARA_GRUBU { get; set; }

        [Description("nvarchar-17")]
        public string ALT_GRUBU { get; set; }

        [Description("float")]
        public decimal OIV_ORANI { get; set; }

        [Description("float")]
        public decimal BONUS_ORANI { get; set; }

        [Description("float")]
        public decimal BONUS_BRFYT { get; set; }


        [Description("nvarchar-37")]
        public string ADI_YD { get; set; }

        /// <summary>
        /// AKTIF and the ITHALAT_ flags are ints rather than bools, so any integer can be stored in
        /// them, not just 0 or 1.
        /// </summary>
        [Description("int")]
        public int AKTIF { get; set; }

        [Description("int")]
        public int ITHALAT_DAGITIM_SEKLI { get; set; }

        [Description("int")]
        public int ITHALAT_TUMUNE_DAGIT { get; set; }

        [Description("int")]
        public int ITHALAT_BLFORMULKODU { get; set; }


    }
}
