/*
 * Holds one record under the upl_ prefix. The seventeen shared tagged fields are followed by
 * string codes, a row number, Byte codes, dates and Decimal quantities. All are independent
 * auto-properties, so nothing keeps related values such as the several quantities consistent with
 * each other. The tags give column type text, with widths 4, 25 and 40 on the strings. The empty
 * constructor leaves each value at its CLR default, for instance 0 for upl_depno and null for
 * upl_parti_kod.
 */
using System.ComponentModel;
using System;

namespace WelmeVia.MIKRO.V15
{
    public class V15_URETIM_MALZEME_PLANLAMA : MIKROBASE
    {
        [Description("int*")]
        public System.Int32 upl_RECno { get; set; }
        [Description("int")]
        public System.Int32 upl_RECid_DBCno { get; set; }
        [Description("int")]
        public System.Int32 upl_RECid_RECno { get; set; }
        [Description("int")]
        public System.Int32 upl_SpecRECno { get; set; }
        [Description("bit")]
        public System.Boolean upl_iptal { get; set; }
        [Description("int")]
        public System.Int32 upl_fileid { get; set; }
        [Description("bit")]
        public System.Boolean upl_hidden { get; set; }
        [Description("bit")]
        public System.Boolean upl_kilitli { get; set; }
        [Description("bit")]
        public System.Boolean upl_degisti { get; set; }
        [Description("int")]
        public System.Int32 upl_checksum { get; set; }
        [Description("int")]
        public System.Int32 upl_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime upl_create_date { get; set; }
        [Description("int")]
        public System.Int32 upl_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime upl_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public System.String upl_special1 { get; set; }
        [Description("nvarchar-4")]
        public System.String upl_special2 { get; set; }
        [Description("nvarchar-4")]
        public System.String upl_special3 { get; set; }
        /// <summary>
        /// upl_isemri and upl_satirno are separate properties. Nothing here ties them together or
        /// keeps row numbers unique.
        /// </summary>
        [Description("nvarchar-25")]
        public System.String upl_isemri { get; set; }
        [Description("int")]
        public System.Int32 upl_satirno { get; set; }
        /// <summary>
        /// The six Byte properties under tinyint tags hold codes whose meanings are not defined in
        /// this class. Any value from 0 to 255 is accepted.
        /// </summary>
        [Description("tinyint")]
        public System.Byte upl_uretim_tuket { get; set; }
        [Description("nvarchar-25")]
        public System.String upl_kodu { get; set; }
        [Description("nvarchar-25")]
        public System.String upl_fasoncukod { get; set; }
        [Description("datetime")]
        public System.DateTime upl_har_tarih { get; set; }
        /// <summary>
        /// Quantities are Decimal under float tags. Decimal holds a value like 0.1 exactly, while a
        /// binary float cannot.
        /// </summary>
        [Description("float")]
        public System.Decimal upl_miktar { get; set; }
        [Description("nvarchar-40")]
        public System.String upl_aciklama { get; set; }
        [Description("int")]
        public System.Int32 upl_depno { get; set; }
        [Description("nvarchar-25")]
        public System.String upl_urstokkod { get; set; }
        [Description("float")]
        public System.Decimal upl_uret_miktar { get; set; }
        [Description("nvarchar-25")]
        public System.String upl_parti_kod { get; set; }
        [Description("int")]
        public System.Int32 upl_lotno { get; set; }
        [Description("tinyint")]
        public System.Byte upl_sarfturu { get; set; }
        [Description("float")]
        public System.Decimal upl_sarfmiktari { get; set; }
        [Description("int")]
        public System.Int32 upl_safhano { get; set; }
        [Description("tinyint")]
        public System.Byte upl_PlanlamaTipi { get; set; }
        [Description("tinyint")]
        public System.Byte upl_nereden { get; set; }
        [Description("tinyint")]
        public System.Byte upl_hesap_tipi { get; set; }
        [Description("datetime")]
        public System.DateTime upl_gecerlilik_tarihi { get; set; }
        /// <summary>
        /// Nothing here keeps upl_rezerveden_teslim_edilen at or below upl_rezervasyon_miktari;
        /// both accept any Decimal, including negatives.
        /// </summary>
        [Description("float")]
        public System.Decimal upl_rezervasyon_miktari { get; set; }
        [Description("float")]
        public System.Decimal upl_rezerveden_teslim_edilen { get; set; }
        [Description("nvarchar-25")]
        public System.String upl_recete_tanim_kodu { get; set; }
        [Description("tinyint")]
        public System.Byte upl_recete_cinsi { get; set; }
        /// <summary>
        /// Leaves upl_gecerlilik_tarihi and upl_har_tarih at DateTime.MinValue until set.
        /// </summary>
        public V15_URETIM_MALZEME_PLANLAMA()
        {

        }
    }
}
