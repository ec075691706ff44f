/*
 * Holds one record under a prefix spelled both RtP_ and Rtp_. The seventeen shared tagged fields
 * are followed by order and product codes, stage numbers, planned and completed durations and
 * quantities, energy figures, dates and six _fl flags. Every member is an independent
 * auto-property, so planned, completed and flag values are never cross-checked here. The tags give
 * column type text, and the empty constructor leaves each value at its CLR default.
 */
using System.ComponentModel;
using System;

namespace WelmeVia.MIKRO.V15
{
    public class V15_URETIM_ROTA_PLANLARI : MIKROBASE
    {
        [Description("int*")]
        public System.Int32 RtP_RECno { get; set; }
        [Description("int")]
        public System.Int32 RtP_RECid_DBCno { get; set; }
        [Description("int")]
        public System.Int32 RtP_RECid_RECno { get; set; }
        [Description("int")]
        public System.Int32 RtP_SpecRECNo { get; set; }
        [Description("bit")]
        public System.Boolean RtP_iptal { get; set; }
        [Description("int")]
        public System.Int32 RtP_fileid { get; set; }
        [Description("bit")]
        public System.Boolean RtP_hidden { get; set; }
        [Description("bit")]
        public System.Boolean RtP_kilitli { get; set; }
        [Description("bit")]
        public System.Boolean RtP_degisti { get; set; }
        [Description("int")]
        public System.Int32 RtP_CheckSum { get; set; }
        [Description("int")]
        public System.Int32 RtP_create_user { get; set; }
        [Description("datetime")]
        public System.DateTime RtP_create_date { get; set; }
        [Description("int")]
        public System.Int32 RtP_lastup_user { get; set; }
        [Description("datetime")]
        public System.DateTime RtP_lastup_date { get; set; }
        [Description("nvarchar-4")]
        public System.String RtP_special1 { get; set; }
        [Description("nvarchar-4")]
        public System.String RtP_special2 { get; set; }
        [Description("nvarchar-4")]
        public System.String RtP_special3 { get; set; }
        [Description("nvarchar-25")]
        public System.String RtP_IsEmriKodu { get; set; }
        [Description("int")]
        public System.Int32 RtP_SatirNo { get; set; }
        [Description("nvarchar-25")]
        public System.String RtP_UrunKodu { get; set; }
        [Description("int")]
        public System.Int32 RtP_OperasyonSafhaNo { get; set; }
        [Description("nvarchar-25")]
        public System.String RtP_OperasyonKodu { get; set; }
        /// <summary>
        /// Planned and completed durations are Int32 values, while the matching quantities below
        /// are Decimal. The class derives none of them from the others.
        /// </summary>
        [Description("int")]
        public System.Int32 RtP_PlanlananSure { get; set; }
        [Description("int")]
        public System.Int32 RtP_TamamlananSure { get; set; }
        [Description("float")]
        public System.Decimal RtP_PlanlananMiktar { get; set; }
        [Description("float")]
        public System.Decimal RtP_TamamlananMiktar { get; set; }
        /// <summary>
        /// This property and several others below use Rtp_ rather than RtP_. Since C# names are
        /// case-sensitive, matching by name must use the exact spelling.
        /// </summary>
        [Description("datetime")]
        public System.DateTime Rtp_PlanlananBaslamaTarihi { get; set; }
        [Description("nvarchar-25")]
        public System.String RtP_PlanlananIsMerkezi { get; set; }
        [Description("int")]
        public System.Int32 RtP_OperasyonDetayPtr { get; set; }
        [Description("float")]
        public System.Decimal RtP_BozukMiktar { get; set; }
        [Description("int")]
        public System.Int32 RtP_SonrakiSafhaNo { get; set; }
        [Description("int")]
        public System.Int32 RtP_PlanlananSetupSuresi { get; set; }
        [Description("int")]
        public System.Int32 RtP_TamamlananSetupSuresi { get; set; }
        /// <summary>
        /// The six _fl Booleans default to false and are independent. Nothing here keeps them
        /// consistent with each other or with the durations and quantities.
        /// </summary>
        [Description("bit")]
        public System.Boolean RtP_Kapandi_fl { get; set; }
        [Description("nvarchar-80")]
        public System.String RtP_Aciklama { get; set; }
        /// <summary>
        /// Energy values come in planned and consumed pairs, 1 and 2, each a Decimal under a float
        /// tag.
        /// </summary>
        [Description("float")]
        public System.Decimal RtP_PlanlananEnerji1 { get; set; }
        [Description("float")]
        public System.Decimal RtP_TuketilenEnerji1 { get; set; }
        [Description("float")]
        public System.Decimal RtP_PlanlananEnerji2 { get; set; }
        [Description("float")]
        public System.Decimal RtP_TuketilenEnerji2 { get; set; }
        [Description("float")]
        public System.Decimal Rtp_CikisPartiMiktari { get; set; }
        [Description("int")]
        public System.Int32 Rtp_CalisanSayisi { get; set; }
        [Description("nvarchar-25")]
        public System.String Rtp_PlanlananKalipKodu { get; set; }
        [Description("float")]
        public System.Decimal Rtp_PlanlananHazirlikElemanIhtiyaci { get; set; }
        [Description("float")]
        public System.Decimal Rtp_PlanlananOperasyonElemanIhtiyaci { get; set; }
        /// <summary>
        /// Rtp_Kilitli_fl is a separate property from RtP_kilitli in the shared fields. Setting one
        /// does not change the other.
        /// </summary>
        [Description("bit")]
        public System.Boolean Rtp_Kilitli_fl { get; set; }
        [Description("bit")]
        public System.Boolean Rtp_Is_Zamani_Belirli_fl { get; set; }
        [Description("bit")]
        public System.Boolean RtP_Basladi_fl { get; set; }
        [Description("bit")]
        public System.Boolean RtP_Setup_Bitti_fl { get; set; }
        [Description("bit")]
        public System.Boolean RtP_Bitti_fl { get; set; }
        /// <summary>
        /// Nothing here keeps this end date after Rtp_PlanlananBaslamaTarihi. Both default to
        /// DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public System.DateTime Rtp_PlanlananBitisTarihi { get; set; }
        /// <summary>
        /// Leaves every flag false, every number 0, every string null and every date at
        /// DateTime.MinValue.
        /// </summary>
        public V15_URETIM_ROTA_PLANLARI()
        {

        }
    }
}
