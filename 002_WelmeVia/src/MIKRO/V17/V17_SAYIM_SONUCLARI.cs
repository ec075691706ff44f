/*
 * Holds one row of a second table as a flat object, built the same way as V17_SATIS_SARTLARI. Each
 * property maps to one column, and its Description text gives the SQL type and any nvarchar
 * length. The first 25 properties repeat that class's shared block under the sym_ prefix. The
 * remaining columns follow, including numbered runs of five miktar columns and five VarBaglantiUId
 * columns.
 */
using System;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// The class has no behaviour, and it inherits its base type like V17_SATIS_SARTLARI.
    /// </summary>
    public class V17_SAYIM_SONUCLARI : MIKROBASE
    {
        /// <summary>
        /// As in the other class, the row's own Guid column is the only one whose type text ends in
        /// an asterisk. The VarBaglantiUId columns below use plain uniqueidentifier.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public Guid sym_Guid { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_DBCno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_SpecRECno { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sym_iptal { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_fileid { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sym_hidden { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sym_kilitli { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool sym_degisti { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_checksum { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_create_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sym_create_date { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_lastup_user { get; set; }

        [System.ComponentModel.Description("datetime")]
        public DateTime sym_lastup_date { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string sym_special1 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string sym_special2 { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string sym_special3 { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_MainProgramNo { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string sym_VersionNo { get; set; }

        [System.ComponentModel.Description("nvarchar-10")]
        public string sym_MenuNo { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sym_MikroSpecial1 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sym_MikroSpecial2 { get; set; }

        [System.ComponentModel.Description("nvarchar-40")]
        public string sym_MikroSpecial3 { get; set; }

        [System.ComponentModel.Description("tinyint")]
        public byte sym_ExternalProgramType { get; set; }

        [System.ComponentModel.Description("nvarchar-127")]
        public string sym_ExternalProgramId { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_Hash { get; set; }

        /// <summary>
        /// The columns for this table start here. sym_tarihi is a DateTime, so it holds
        /// DateTime.MinValue until it is set.
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public DateTime sym_tarihi { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_depono { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_evrakno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_satirno { get; set; }

        [System.ComponentModel.Description("nvarchar-25")]
        public string sym_Stokkodu { get; set; }

        /// <summary>
        /// sym_reyonkodu, sym_koridorkodu and sym_rafkodu are each nvarchar-4. The C# strings
        /// themselves accept any length.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string sym_reyonkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sym_koridorkodu { get; set; }

        [System.ComponentModel.Description("nvarchar-4")]
        public string sym_rafkodu { get; set; }

        /// <summary>
        /// Five float columns are numbered 1 to 5 and held as decimal. The Description text keeps
        /// the float type, and a value beyond decimal's range can't be held.
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal sym_miktar1 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sym_miktar2 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sym_miktar3 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sym_miktar4 { get; set; }

        [System.ComponentModel.Description("float")]
        public decimal sym_miktar5 { get; set; }

        /// <summary>
        /// sym_birim_pntr is a tinyint, so it takes 0 to 255.
        /// </summary>
        [System.ComponentModel.Description("tinyint")]
        public byte sym_birim_pntr { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sym_barkod { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_renkno { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_bedenno { get; set; }

        /// <summary>
        /// sym_parti_kodu is a string of up to 25 characters, while sym_lot_no next to it is an
        /// int.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string sym_parti_kodu { get; set; }

        [System.ComponentModel.Description("int")]
        public int sym_lot_no { get; set; }

        [System.ComponentModel.Description("nvarchar-50")]
        public string sym_serino { get; set; }

        /// <summary>
        /// Five Guid columns are numbered 1 to 5 and use plain uniqueidentifier type text. Like
        /// every Guid property, each holds a value whether or not it was set.
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid sym_VarBaglantiUId1 { get; set; }

        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid sym_VarBaglantiUId2 { get; set; }

        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid sym_VarBaglantiUId3 { get; set; }

        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid sym_VarBaglantiUId4 { get; set; }

        [System.ComponentModel.Description("uniqueidentifier")]
        public Guid sym_VarBaglantiUId5 { get; set; }
    }
}
