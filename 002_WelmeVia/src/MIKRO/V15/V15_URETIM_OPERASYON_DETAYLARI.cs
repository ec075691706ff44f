/*
 * Holds one record under the Opd_ prefix. The seventeen shared tagged fields are followed by an
 * operation code, a row number, a priority Byte, minimum and maximum quantities, a work-centre
 * type and code, int durations and Decimal staffing figures. Every member is an independent
 * auto-property, so limits and durations are stored as given. The empty constructor leaves numbers
 * at 0 and strings null.
 */
using System.ComponentModel;
using System;

namespace WelmeVia.MIKRO.V15
{
    public class V15_URETIM_OPERASYON_DETAYLARI : MIKROBASE
    {
        [Description("int*")]
        public System.Int32 Opd_RECno { get; set; }
        [Description("int")]
        public System.Int32 Opd_RECid_DBCno { get; set; }
        [Description("int")]
        public System.Int32 Opd_RECid_RECno { get; set; }
        [Description("int")]
        public System.Int32 Opd_SpecRECNo { get; set; }
        [Description("bit")]
        public System.Boolean Opd_iptal { get; set; }
        [Description("int")]
        public System.Int32 Opd_fileid { get; set; }
        [Description("bit")]
        public System.Boolean Opd_hidden { get; set; }
        [Description("bit")]
        public System.Boolean Opd_kilitli { get; set; }
        [Description("bit")]
        public System.Boolean Opd_degisti { get; set; }
        [Description("int")]
        public System.Int32 Opd_CheckSum { get; set; }
        [Description("int")]
        public System.Int32 Opd_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime Opd_create_date { get; set; }
        [Description("int")]
        public System.Int32 Opd_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime Opd_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public System.String Opd_special1 { get; set; }
        [Description("nvarchar-4")]
        public System.String Opd_special2 { get; set; }
        [Description("nvarchar-4")]
        public System.String Opd_special3 { get; set; }
        [Description("nvarchar-25")]
        public System.String Opd_OpKodu { get; set; }
        [Description("int")]
        public System.Int32 Opd_SatirNo { get; set; }
        /// <summary>
        /// Opd_Oncelik is a Byte, so a priority above 255 cannot be stored.
        /// </summary>
        [Description("tinyint")]
        public System.Byte Opd_Oncelik { get; set; }
        /// <summary>
        /// Nothing here keeps Opd_Asgari_Miktar at or below Opd_Azami_Miktar. Both are free
        /// Decimals under float tags.
        /// </summary>
        [Description("float")]
        public System.Decimal Opd_Asgari_Miktar { get; set; }
        [Description("float")]
        public System.Decimal Opd_Azami_Miktar { get; set; }
        /// <summary>
        /// Opd_ismerkezi_tipi is a Byte stored beside the 25-wide Opd_IsmerkeziorGrupKod. The class
        /// does not link the two.
        /// </summary>
        [Description("tinyint")]
        public System.Byte Opd_ismerkezi_tipi { get; set; }
        [Description("nvarchar-25")]
        public System.String Opd_IsmerkeziorGrupKod { get; set; }
        /// <summary>
        /// The three durations are Int32 values that are not combined or checked against
        /// Opd_UretimMiktari anywhere in this class.
        /// </summary>
        [Description("int")]
        public System.Int32 Opd_SabitHazirlikSuresi { get; set; }
        [Description("int")]
        public System.Int32 Opd_OperasyonSuresi { get; set; }
        [Description("float")]
        public System.Decimal Opd_UretimMiktari { get; set; }
        [Description("int")]
        public System.Int32 Opd_SabitOperasyonSuresi { get; set; }
        [Description("nvarchar-25")]
        public System.String Opd_KalipKodu { get; set; }
        /// <summary>
        /// Both staffing figures are Decimal, so fractional values such as 0.5 are kept as given.
        /// </summary>
        [Description("float")]
        public System.Decimal Opd_HazirlikElemanIhtiyaci { get; set; }
        [Description("float")]
        public System.Decimal Opd_OperasyonElemanIhtiyaci { get; set; }
        public V15_URETIM_OPERASYON_DETAYLARI()
        {

        }
    }
}
