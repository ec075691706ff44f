/*
 * Carries one row of HSS_ columns as settable properties with no behaviour. Each property's
 * Description records its SQL Server type and, for nvarchar, its length. The first sixteen
 * properties follow the same sequence as those in V16_HIZMET_MASRAF_TIPLERI, differing only in
 * prefix. The rest are document, party, price, currency and update fields, and this class leaves
 * them independent of one another.
 */
using WelmeVia.MIKRO.V16;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    public class V16_HIZMET_SATIS_SOZLESMELERI : MIKROBASE
    {
        /// <summary>
        /// The constructor is empty and sets no defaults. Until assigned, numbers are 0, flags are
        /// false, strings are null and dates are DateTime.MinValue.
        /// </summary>
        public V16_HIZMET_SATIS_SOZLESMELERI() { }

        /// <summary>
        /// Only this Guid has the trailing asterisk. HSS_chasgir_uid below is described as plain
        /// uniqueidentifier, so the two strings differ by that mark alone.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid HSS_Guid { get; set; }

        [Description("int")]
        public int HSS_DBCno { get; set; }

        [Description("int")]
        public int HSS_Spec_Rec_no { get; set; }

        [Description("bit")]
        public bool HSS_iptal { get; set; }

        [Description("int")]
        public int HSS_fileid { get; set; }

        [Description("bit")]
        public bool HSS_hidden { get; set; }

        [Description("bit")]
        public bool HSS_kilitli { get; set; }

        [Description("bit")]
        public bool HSS_degisti { get; set; }

        [Description("int")]
        public int HSS_checksum { get; set; }

        [Description("int")]
        public int HSS_create_user { get; set; }

        /// <summary>
        /// An unset DateTime is DateTime.MinValue, in year 1. That is below 1753, the lowest value
        /// SQL Server's datetime accepts, so dates need a real value before being written to such a
        /// column.
        /// </summary>
        [Description("datetime")]
        public DateTime HSS_create_date { get; set; }

        [Description("int")]
        public int HSS_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime HSS_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public String HSS_special1 { get; set; }

        [Description("nvarchar-4")]
        public String HSS_special2 { get; set; }

        [Description("nvarchar-4")]
        public String HSS_special3 { get; set; }

        [Description("int")]
        public int HSS_firmano { get; set; }

        [Description("int")]
        public int HSS_subeno { get; set; }

        [Description("datetime")]
        public DateTime HSS_evraktarihi { get; set; }

        [Description("nvarchar-20")]
        public String HSS_evrakseri { get; set; }

        [Description("int")]
        public int HSS_evraksira { get; set; }

        [Description("int")]
        public int HSS_evraksatir { get; set; }

        [Description("nvarchar-25")]
        public String HSS_carikodu { get; set; }

        [Description("nvarchar-25")]
        public String HSS_carisrmmrk { get; set; }

        [Description("datetime")]
        public DateTime HSS_tarihi { get; set; }

        [Description("nvarchar-25")]
        public String HSS_hizmetkodu { get; set; }

        [Description("nvarchar-40")]
        public String HSS_aciklama { get; set; }

        /// <summary>
        /// The Description says float, but the property is decimal, so the attribute text, not the
        /// C# type, names the column type. A double beyond decimal's range of about ±7.9e28 throws
        /// OverflowException when converted.
        /// </summary>
        [Description("float")]
        public decimal HSS_fiyati { get; set; }

        [Description("int")]
        public int HSS_opno { get; set; }

        [Description("nvarchar-20")]
        public String HSS_kesfatseri { get; set; }

        [Description("int")]
        public int HSS_kesfatsira { get; set; }

        [Description("nvarchar-25")]
        public String HSS_srmmrkkodu { get; set; }

        [Description("nvarchar-25")]
        public String HSS_projekodu { get; set; }

        [Description("float")]
        public decimal HSS_miktari { get; set; }

        [Description("int")]
        public int HSS_OnaylayanKulNo { get; set; }

        [Description("bit")]
        public bool HSS_cagrilabilir_fl { get; set; }

        [Description("nvarchar-25")]
        public String HSS_carisozlesmekodu { get; set; }

        /// <summary>
        /// SQL tinyint and byte share the range 0 to 255, so these three code fields fit exactly.
        /// This class does not define what each number means.
        /// </summary>
        [Description("tinyint")]
        public byte HSS_carisozlesmeakttipi { get; set; }

        [Description("tinyint")]
        public byte HSS_grupno { get; set; }

        [Description("tinyint")]
        public byte HSS_doviz_cins { get; set; }

        [Description("float")]
        public decimal HSS_doviz_kur { get; set; }

        [Description("float")]
        public decimal HSS_alt_doviz_kur { get; set; }

        [Description("uniqueidentifier")]
        public Guid HSS_chasgir_uid { get; set; }

        [Description("bit")]
        public bool HSS_Guncellendi_fl { get; set; }

        /// <summary>
        /// These two values sit beside HSS_Guncellendi_fl, but nothing here sets or clears them
        /// together with that flag.
        /// </summary>
        [Description("float")]
        public decimal HSS_GuncOncekifiyati { get; set; }

        [Description("float")]
        public decimal HSS_GuncOncekiEndeks { get; set; }

        [Description("nvarchar-25")]
        public String HSS_saticikodu { get; set; }

        [Description("nvarchar-50")]
        public String HSS_belgeno { get; set; }

        [Description("datetime")]
        public DateTime HSS_belge_tarih { get; set; }

    }
}
