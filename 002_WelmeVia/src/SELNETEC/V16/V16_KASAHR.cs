/*
 * Holds one record as public auto-properties on a SELNETECBASE subclass, each carrying a
 * Description attribute with a SQL Server style type: int, float (held as decimal), datetime, or
 * nvarchar followed by a number. Amounts come as KPB_ and DVZ_ pairs of GLTUT and GDTUT, alongside
 * DOVIZ_ALIS and DOVIZ_SATIS. No property computes one of these from another, so the caller keeps
 * them consistent.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.SELNETEC.V16
{
    public class V16_KASAHR : SELNETECBASE
    {
        public V16_KASAHR()
        {
            
        }


        [Description("int")]
        public int BLKODU { get; set; }


        /// <summary>
        /// TARIHI and the other DateTime properties are non-nullable, so an unset date reads as
        /// DateTime.MinValue. That value is earlier than the smallest one the SQL Server datetime
        /// type named in the attribute can hold.
        /// </summary>
        [Description("datetime")]
        public DateTime TARIHI { get; set; }

        [Description("nvarchar-20")]
        public string EVRAK_NO { get; set; }


        [Description("nvarchar-20")]
        public string OZEL_KODU { get; set; }

        [Description("nvarchar-35")]
        public string GRUBU { get; set; }

        [Description("nvarchar-35")]
        public string ARA_GRUBU { get; set; }

        [Description("nvarchar-35")]
        public string ALT_GRUBU { get; set; }


        [Description("int")]
        public int DOVIZ_KULLAN { get; set; }

        /// <summary>
        /// DOVIZ_BIRIMI is nvarchar-4 here, wider than in V16_FATURAHR and V16_HIZMET.
        /// </summary>
        [Description("nvarchar-4")]
        public string DOVIZ_BIRIMI { get; set; }

        [Description("float")]
        public decimal DOVIZ_ALIS { get; set; }

        [Description("float")]
        public decimal DOVIZ_SATIS { get; set; }



        [Description("int")]
        public int KPBDVZ { get; set; }


        [Description("nvarchar-20")]
        public string KASA_ADI { get; set; }

        [Description("nvarchar-100")]
        public string ACIKLAMA { get; set; }

        [Description("nvarchar-70")]
        public string BANKA_ADI { get; set; }

        [Description("nvarchar-30")]
        public string MUH_KODU { get; set; }

        [Description("int")]
        public int BLCHKODU { get; set; }

        [Description("int")]
        public int BLCSKODU { get; set; }

        [Description("int")]
        public int BLTRANSFERKODU { get; set; }

        [Description("float")]
        public decimal KPB_GLTUT { get; set; }

        [Description("float")]
        public decimal KPB_GDTUT { get; set; }

        [Description("float")]
        public decimal DVZ_GLTUT { get; set; }

        [Description("float")]
        public decimal DVZ_GDTUT { get; set; }

        [Description("nvarchar-20")]
        public string KAYDEDEN { get; set; }

        [Description("nvarchar-20")]
        public string DEGISTIREN { get; set; }

        [Description("datetime")]
        public DateTime DEGISTIRME_TARIHI { get; set; }

        /// <summary>
        /// SILINDI is an int, so nothing limits it to 0 or 1.
        /// </summary>
        [Description("int")]
        public int SILINDI { get; set; }

        [Description("int")]
        public int BLBNHSKODU { get; set; }

        [Description("int")]
        public int GM_ENTEGRASYON { get; set; }

        [Description("int")]
        public int BLCRKODU { get; set; }

        [Description("int")]
        public int OFFLINE_DURUM { get; set; }

        [Description("nvarchar-30")]
        public string BAG_NO { get; set; }

        [Description("nvarchar-20")]
        public string SOURCE_APP { get; set; }

        [Description("datetime")]
        public DateTime KAYIT_TARIHI { get; set; }


        [Description("nvarchar-30")]
        public string EDF_BELGE_TURU { get; set; }

        [Description("nvarchar-30")]
        public string EDF_BELGE_TURU_DIG { get; set; }


        /// <summary>
        /// OFFLINE_GUID is declared nvarchar-40 here, twice the nvarchar-20 of the property with
        /// the same name in V16_FATURAHR.
        /// </summary>
        [Description("nvarchar-40")]
        public string OFFLINE_GUID { get; set; }
    }
}
