namespace WelmeVia.MIKRO.V15
{
    /// <summary>
    /// One row of the tax ledger code table, with one column per code. Each ledger code column is
    /// an nvarchar of at most 40 characters, and each islemturu column holds at most 5. A ledger
    /// code column and its islemturu column pair up by the same suffix, for example
    /// satistevmuhkodut102 with satistevislemturu102. Not every ledger code suffix has an islemturu
    /// column. The satis side has no "tam" islemturu while the alis side does. vmk_firmano and
    /// vmk_maliyil are plain ints with no range check in this class. The Description attribute text
    /// must stay in step with the real column type and size.
    /// </summary>
    public class V15_VERGI_MUHASEBE_KODLARI : MIKROBASE
    {
        /// <summary>
        /// Leaves all codes null and all ints at zero. The DateTime audit columns start at
        /// DateTime.MinValue, which SQL Server's datetime type cannot store, so set them before
        /// inserting.
        /// </summary>
        public V15_VERGI_MUHASEBE_KODLARI()
        {
        }

        /// <type>int</type>
        /// <remarks> vmk_RECno int* sized </remarks>
        [System.ComponentModel.Description("int*")]
        public System.Int32 vmk_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_RECid_DBCno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_RECid_DBCno { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_RECid_RECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_RECid_RECno { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_SpecRECno int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_SpecRECno { get; set; }

        /// <type>bool</type>
        /// <remarks> vmk_iptal bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean vmk_iptal { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_fileid int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_fileid { get; set; }

        /// <type>bool</type>
        /// <remarks> vmk_hidden bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean vmk_hidden { get; set; }

        /// <type>bool</type>
        /// <remarks> vmk_kilitli bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean vmk_kilitli { get; set; }

        /// <type>bool</type>
        /// <remarks> vmk_degisti bit sized </remarks>
        [System.ComponentModel.Description("bit")]
        public System.Boolean vmk_degisti { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_checksum int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_checksum { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_create_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_create_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> vmk_create_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime vmk_create_date { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_lastup_user int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_lastup_user { get; set; }

        /// <type>DateTime</type>
        /// <remarks> vmk_lastup_date datetime sized </remarks>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime vmk_lastup_date { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_special1 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String vmk_special1 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_special2 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String vmk_special2 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_special3 nvarchar-4 sized </remarks>
        [System.ComponentModel.Description("nvarchar-4")]
        public System.String vmk_special3 { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_firmano int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_firmano { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_maliyil int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_maliyil { get; set; }

        /// <type>int</type>
        /// <remarks> vmk_kayitID int sized </remarks>
        [System.ComponentModel.Description("int")]
        public System.Int32 vmk_kayitID { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_hesaplanankdvmuhkodu nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_hesaplanankdvmuhkodu { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_indirilenkdvmuhkodu nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_indirilenkdvmuhkodu { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satisiadekdvmuhkodu nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satisiadekdvmuhkodu { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alisiadekdvmuhkodu nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alisiadekdvmuhkodu { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_indirilenkdvtevmuhkodu nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_indirilenkdvtevmuhkodu { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_odenecekkdvmuhkodu nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_odenecekkdvmuhkodu { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_ilaveedilecekkdvmuhkodu nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_ilaveedilecekkdvmuhkodu { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_ihrackarskdvmuhkodu nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_ihrackarskdvmuhkodu { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut31 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut31 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut91 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut91 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut21 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut21 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut32 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut32 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut61 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut61 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut45 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut45 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodutam nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodutam { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut102 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut102 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut105 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut105 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevmuhkodut107 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_satistevmuhkodut107 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut31 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut31 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut91 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut91 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut21 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut21 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut32 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut32 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut61 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut61 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut45 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut45 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodutam nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodutam { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut102 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut102 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut105 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut105 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevmuhkodut107 nvarchar-40 sized </remarks>
        [System.ComponentModel.Description("nvarchar-40")]
        public System.String vmk_alistevmuhkodut107 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevislemturu102 nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_satistevislemturu102 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevislemturu105 nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_satistevislemturu105 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevislemturu107 nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_satistevislemturu107 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_satistevislemturu91 nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_satistevislemturu91 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevislemturu102 nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_alistevislemturu102 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevislemturu105 nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_alistevislemturu105 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevislemturu107 nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_alistevislemturu107 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevislemturu91 nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_alistevislemturu91 { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_alistevislemturutam nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_alistevislemturutam { get; set; }

        /// <type>string</type>
        /// <remarks> vmk_ihrackarsislemturu nvarchar-5 sized </remarks>
        [System.ComponentModel.Description("nvarchar-5")]
        public System.String vmk_ihrackarsislemturu { get; set; }
    }
}
