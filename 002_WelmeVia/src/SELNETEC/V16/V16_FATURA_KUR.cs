/*
 * Holds a DOVIZ_BIRIMI with its DOVIZ_ALIS and DOVIZ_SATIS under BLKODU and BLFTKODU, each
 * property typed through a Description attribute; unset values stay 0 or null.
 */
using System.ComponentModel;

namespace WelmeVia.SELNETEC.V16
{
    public class V16_FATURA_KUR : SELNETECBASE
    {
        public V16_FATURA_KUR()
        {
            
        }
        [Description("int")]
        public int BLKODU { get; set; }


        [Description("int")]
        public int BLFTKODU { get; set; }

        [Description("nvarchar-2")]
        public string DOVIZ_BIRIMI { get; set; }

        [Description("float")]
        public decimal DOVIZ_ALIS { get; set; }

        [Description("float")]
        public decimal DOVIZ_SATIS { get; set; }

    }
}
