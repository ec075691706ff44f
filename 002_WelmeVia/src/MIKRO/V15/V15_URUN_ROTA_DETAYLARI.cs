namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// One detail line under a product route, with the same per-column Description convention as
    /// the other record classes. The parent route is referenced only by the pair
    /// urd_BagliRota_RECid_DBCno and urd_BagliRota_RECid_RECno. Both must be set together for the
    /// reference to mean anything, since this class holds no object link. The three criteria come
    /// as matching triples of KriterDegeri (tinyint, 0 to 255), MaxDeger and MinDeger. Nothing here
    /// checks that MinDeger is at most MaxDeger. float columns are declared decimal, and nvarchar
    /// sizes come from the Description text only.
    /// </summary>
    public class V15_URUN_ROTA_DETAYLARI : MIKROBASE
    {
        /// <summary>
        /// Does no initialisation. Every int, byte, bool and decimal column starts at zero or
        /// false, and the strings start null. The DateTime columns start at DateTime.MinValue,
        /// below the SQL Server datetime range, so they must be set before the row is stored.
        /// </summary>
        public V15_URUN_ROTA_DETAYLARI()
        {
        }

        /// <type>int</type>
        /// <remarks> urd_RECno int* sized </remarks>
        [System.ComponentModel.Description("int*")]
        public System.Int32 urd_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> urd_RECid_DBCno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_RECid_DBCno { get; set; }

        /// <type>int</type>
        /// <remarks> urd_RECid_RECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_RECid_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> urd_SpecRECNo int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_SpecRECNo { get; set; }

        /// <type>bool</type>
        /// <remarks> urd_iptal bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean urd_iptal { get; set; }

        /// <type>int</type>
        /// <remarks> urd_fileid int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_fileid { get; set; }

        /// <type>bool</type>
        /// <remarks> urd_hidden bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean urd_hidden { get; set; }

        /// <type>bool</type>
        /// <remarks> urd_kilitli bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean urd_kilitli { get; set; }

        /// <type>bool</type>
        /// <remarks> urd_degisti bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean urd_degisti { get; set; }

        /// <type>int</type>
        /// <remarks> urd_CheckSum int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_CheckSum { get; set; }

        /// <type>int</type>
        /// <remarks> urd_create_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_create_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> urd_create_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime urd_create_date { get; set; }

        /// <type>int</type>
        /// <remarks> urd_lastup_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_lastup_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> urd_lastup_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime urd_lastup_date { get; set; }

        /// <type>string</type>
        /// <remarks> urd_special1 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String urd_special1 { get; set; }

        /// <type>string</type>
        /// <remarks> urd_special2 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String urd_special2 { get; set; }

        /// <type>string</type>
        /// <remarks> urd_special3 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String urd_special3 { get; set; }

        /// <type>int</type>
        /// <remarks> urd_BagliRota_RECid_DBCno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_BagliRota_RECid_DBCno { get; set; }

        /// <type>int</type>
        /// <remarks> urd_BagliRota_RECid_RECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_BagliRota_RECid_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> urd_DetaySatirNo int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_DetaySatirNo { get; set; }

        /// <type>byte</type>
        /// <remarks> urd_KriterDegeri1 tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte urd_KriterDegeri1 { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_MaxDeger1 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_MaxDeger1 { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_MinDeger1 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_MinDeger1 { get; set; }

        /// <type>byte</type>
        /// <remarks> urd_KriterDegeri2 tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte urd_KriterDegeri2 { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_MaxDeger2 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_MaxDeger2 { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_MinDeger2 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_MinDeger2 { get; set; }

        /// <type>byte</type>
        /// <remarks> urd_KriterDegeri3 tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte urd_KriterDegeri3 { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_MaxDeger3 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_MaxDeger3 { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_MinDeger3 float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_MinDeger3 { get; set; }

        /// <type>byte</type>
        /// <remarks> urd_ismerkezi_tipi tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte urd_ismerkezi_tipi { get; set; }

        /// <type>string</type>
        /// <remarks> urd_IsmerkeziveyaGrupKod nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String urd_IsmerkeziveyaGrupKod { get; set; }

        /// <type>int</type>
        /// <remarks> urd_SabitHazirlikSuresi int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_SabitHazirlikSuresi { get; set; }

        /// <type>int</type>
        /// <remarks> urd_DegiskenOperasyonSuresi int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_DegiskenOperasyonSuresi { get; set; }

        /// <type>int</type>
        /// <remarks> urd_SabitOperasyonSuresi int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_SabitOperasyonSuresi { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_UretimMiktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_UretimMiktari { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_CikisPartiMiktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_CikisPartiMiktari { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_Enerji1_miktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_Enerji1_miktari { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_Enerji2_miktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_Enerji2_miktari { get; set; }

        /// <type>string</type>
        /// <remarks> urd_Aciklama nvarchar-80 sized </remarks>
        [System.ComponentModel.Description("nvarchar-80")]
        public System.String urd_Aciklama { get; set; }

        /// <type>int</type>
        /// <remarks> urd_CalisanSayisi int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 urd_CalisanSayisi { get; set; }

        /// <type>string</type>
        /// <remarks> urd_KalipKodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String urd_KalipKodu { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_HazirlikElemanIhtiyaci float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_HazirlikElemanIhtiyaci { get; set; }

        /// <type>decimal</type>
        /// <remarks> urd_OperasyonElemanIhtiyaci float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal urd_OperasyonElemanIhtiyaci { get; set; }
    }
}
