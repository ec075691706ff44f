namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// One row of the product route table, one property per column and in column order. The
    /// Description text gives the database type and, for nvarchar, the maximum length.
    /// "nvarchar-80" on URt_Aciklama allows up to 80 characters, but nothing in this class enforces
    /// that limit. tinyint columns map to System.Byte, so URt_OperasyonTekrarSayisi and the type
    /// codes only hold 0 to 255. float columns map to System.Decimal and need conversion on the way
    /// in and out. The RECid pair and URt_BagliRotaID are plain ints, and this class does not link
    /// them to other rows.
    /// </summary>
    public class V15_URUN_ROTALARI : MIKROBASE
    {
        /// <summary>
        /// Leaves every column at its default. The two DateTime columns start at DateTime.MinValue,
        /// which a SQL Server datetime column rejects, so assign them before saving. The string
        /// codes start null, not empty.
        /// </summary>
        public V15_URUN_ROTALARI()
        {
        }

        /// <type>int</type>
        /// <remarks> URt_RECno int* sized </remarks>
        [System.ComponentModel.Description("int*")]
        public System.Int32 URt_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> URt_RECid_DBCno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_RECid_DBCno { get; set; }

        /// <type>int</type>
        /// <remarks> URt_RECid_RECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_RECid_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> URt_SpecRECNo int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_SpecRECNo { get; set; }

        /// <type>bool</type>
        /// <remarks> URt_iptal bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean URt_iptal { get; set; }

        /// <type>int</type>
        /// <remarks> URt_fileid int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_fileid { get; set; }

        /// <type>bool</type>
        /// <remarks> URt_hidden bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean URt_hidden { get; set; }

        /// <type>bool</type>
        /// <remarks> URt_kilitli bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean URt_kilitli { get; set; }

        /// <type>bool</type>
        /// <remarks> URt_degisti bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean URt_degisti { get; set; }

        /// <type>int</type>
        /// <remarks> URt_CheckSum int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_CheckSum { get; set; }

        /// <type>int</type>
        /// <remarks> URt_create_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_create_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> URt_create_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime URt_create_date { get; set; }

        /// <type>int</type>
        /// <remarks> URt_lastup_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_lastup_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> URt_lastup_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime URt_lastup_date { get; set; }

        /// <type>string</type>
        /// <remarks> URt_special1 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String URt_special1 { get; set; }

        /// <type>string</type>
        /// <remarks> URt_special2 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String URt_special2 { get; set; }

        /// <type>string</type>
        /// <remarks> URt_special3 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String URt_special3 { get; set; }

        /// <type>string</type>
        /// <remarks> URt_RotaUrunKodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String URt_RotaUrunKodu { get; set; }

        /// <type>byte</type>
        /// <remarks> URt_cinsi tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte URt_cinsi { get; set; }

        /// <type>int</type>
        /// <remarks> URt_SatirNo int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_SatirNo { get; set; }

        /// <type>int</type>
        /// <remarks> URt_ID int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_ID { get; set; }

        /// <type>int</type>
        /// <remarks> URt_BagliRotaID int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_BagliRotaID { get; set; }

        /// <type>string</type>
        /// <remarks> URt_OpKod nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String URt_OpKod { get; set; }

        /// <type>byte</type>
        /// <remarks> URt_RotaIsMerkeziveSureTespitTipi tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte URt_RotaIsMerkeziveSureTespitTipi { get; set; }

        /// <type>byte</type>
        /// <remarks> URt_ismerkezi_tipi tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte URt_ismerkezi_tipi { get; set; }

        /// <type>string</type>
        /// <remarks> URt_IsmerkeziveyaGrupKod nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String URt_IsmerkeziveyaGrupKod { get; set; }

        /// <type>int</type>
        /// <remarks> URt_SabitHazirlikSuresi int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_SabitHazirlikSuresi { get; set; }

        /// <type>int</type>
        /// <remarks> URt_DegiskenOperasyonSuresi int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_DegiskenOperasyonSuresi { get; set; }

        /// <type>decimal</type>
        /// <remarks> URt_UretimMiktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal URt_UretimMiktari { get; set; }

        /// <type>int</type>
        /// <remarks> URt_SabitOperasyonSuresi int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_SabitOperasyonSuresi { get; set; }

        /// <type>decimal</type>
        /// <remarks> URt_CikisPartiMiktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal URt_CikisPartiMiktari { get; set; }

        /// <type>decimal</type>
        /// <remarks> URt_OperasyonSureCarpani float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal URt_OperasyonSureCarpani { get; set; }

        /// <type>byte</type>
        /// <remarks> URt_OperasyonTekrarSayisi tinyint sized </remarks>
        [System.ComponentModel.Description("tinyint")]
        public System.Byte URt_OperasyonTekrarSayisi { get; set; }

        /// <type>decimal</type>
        /// <remarks> URt_Enerji1_miktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal URt_Enerji1_miktari { get; set; }

        /// <type>decimal</type>
        /// <remarks> URt_Enerji2_miktari float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal URt_Enerji2_miktari { get; set; }

        /// <type>string</type>
        /// <remarks> URt_Aciklama nvarchar-80 sized </remarks>
        [System.ComponentModel.Description("nvarchar-80")]
        public System.String URt_Aciklama { get; set; }

        /// <type>int</type>
        /// <remarks> URt_CalisanSayisi int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 URt_CalisanSayisi { get; set; }

        /// <type>string</type>
        /// <remarks> URt_KalipKodu nvarchar-25 sized </remarks>
        [System.ComponentModel.Description("nvarchar-25")]
        public System.String URt_KalipKodu { get; set; }

        /// <type>decimal</type>
        /// <remarks> URt_HazirlikElemanIhtiyaci float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal URt_HazirlikElemanIhtiyaci { get; set; }

        /// <type>decimal</type>
        /// <remarks> URt_OperasyonElemanIhtiyaci float sized </remarks>
        [System.ComponentModel.Description("float")]
        public System.Decimal URt_OperasyonElemanIhtiyaci { get; set; }
    }
}
