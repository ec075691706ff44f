/*
 * Stores one set of tax values as public decimal and int auto-properties, each labelled by a
 * Description attribute with a SQL Server style type name. Nothing derives SON_KDV or KDV_TUTARI
 * from KDV_MATRAHI and KDV_ORANI, so each must be assigned.
 */
using System.ComponentModel;

namespace WelmeVia.SELNETEC.V16
{
    public class V16_FATURA_KDV : SELNETECBASE
    {
        public V16_FATURA_KDV()
        {
            
        }

        [Description("int")]
        public int BLKODU { get; set; }


        [Description("int")]
        public int BLFTKODU { get; set; }

        [Description("float")]
        public decimal KDV_ORANI { get; set; }

        [Description("float")]
        public decimal KDV_MATRAHI { get; set; }

        [Description("float")]
        public decimal KDV_TUTARI { get; set; }

        [Description("float")]
        public decimal TEVKIFAT_TUTARI { get; set; }

        [Description("float")]
        public decimal SON_KDV { get; set; }

        [Description("int")]
        public int KDV85 { get; set; }
    }
}
