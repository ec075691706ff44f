/*
 * Holds one STOK_MUHASEBE_GRUPLARI row as auto-properties named after its columns, with each SQL
 * type kept in a Description string. After the shared columns from Guid to special3, and stmuh_kod
 * and stmuh_ismi, every remaining property is a string muh kod column. Plain ones come first, and
 * from stmuh_ufrsfark_kod on, the names end in ufrsfark_kod or ufrs_kod. Each declared width is
 * either nvarchar-40 or nvarchar-4000, and which one applies must be read from each Description,
 * since the CLR type is string for all of them.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V16
{
    /// <summary>
    /// Row of the STOK_MUHASEBE_GRUPLARI table in ERP version 16: the columns of the Ortak STOK_MUHASEBE_GRUPLARI class
    /// that this version holds, which it copies in by name. Each Description is the column type.
    /// </summary>
    public class V16_STOK_MUHASEBE_GRUPLARI : MIKROBASE
    {
        /// <summary>
        /// Adds nothing to the MIKROBASE constructor, so every muh kod string starts null.
        /// </summary>
        public V16_STOK_MUHASEBE_GRUPLARI() : base()
        {
        }

        [Description("uniqueidentifier*")]
        public Guid stmuh_Guid { get; set; }

        [Description("int")]
        public int stmuh_DBCno { get; set; }

        [Description("int")]
        public int stmuh_SpecRECno { get; set; }

        [Description("bit")]
        public bool stmuh_iptal { get; set; }

        [Description("int")]
        public int stmuh_fileid { get; set; }

        [Description("bit")]
        public bool stmuh_hidden { get; set; }

        [Description("bit")]
        public bool stmuh_kilitli { get; set; }

        [Description("bit")]
        public bool stmuh_degisti { get; set; }

        [Description("int")]
        public int stmuh_checksum { get; set; }

        [Description("int")]
        public int stmuh_create_user { get; set; }

        [Description("datetime")]
        public DateTime stmuh_create_date { get; set; }

        [Description("int")]
        public int stmuh_lastup_user { get; set; }

        [Description("datetime")]
        public DateTime stmuh_lastup_date { get; set; }

        [Description("nvarchar-4")]
        public string stmuh_special1 { get; set; }

        [Description("nvarchar-4")]
        public string stmuh_special2 { get; set; }

        [Description("nvarchar-4")]
        public string stmuh_special3 { get; set; }

        /// <summary>
        /// stmuh_kod is nvarchar-25 and stmuh_ismi is nvarchar-90, the same widths
        /// STOK_MODEL_TANIMLARI uses for mdl_kodu and mdl_ismi.
        /// </summary>
        [Description("nvarchar-25")]
        public string stmuh_kod { get; set; }

        [Description("nvarchar-90")]
        public string stmuh_ismi { get; set; }

        /// <summary>
        /// nvarchar-40 allows up to 40 characters. A 41-character value is stored here as is, with
        /// no trimming in this class.
        /// </summary>
        [Description("nvarchar-40")]
        public string stmuh_muh_kod { get; set; }

        /// <summary>
        /// The seven columns from here to stmuh_YurtDisiSatMuh are declared nvarchar-4000, while
        /// their neighbours are nvarchar-40. The string properties look the same either way.
        /// </summary>
        [Description("nvarchar-4000")]
        public string stmuh_iade_muh_kod { get; set; }

        /// <summary>
        /// The mixed capitals in this and the next names, such as YurtIciSatMuhK, are part of the
        /// column name and must be matched exactly by any case-sensitive lookup.
        /// </summary>
        [Description("nvarchar-4000")]
        public string stmuh_YurtIciSatMuhK { get; set; }

        [Description("nvarchar-4000")]
        public string stmuh_SatIadeMuhKod { get; set; }

        [Description("nvarchar-4000")]
        public string stmuh_SatIskMuhKod { get; set; }

        [Description("nvarchar-4000")]
        public string stmuh_Al_IskMKod { get; set; }

        [Description("nvarchar-4000")]
        public string stmuh_SatMalMuhKod { get; set; }

        [Description("nvarchar-4000")]
        public string stmuh_YurtDisiSatMuh { get; set; }

        /// <summary>
        /// Widths go back to nvarchar-40 here for the next ten columns, through
        /// stmuh_bagortsatmalmuhkod.
        /// </summary>
        [Description("nvarchar-40")]
        public string stmuh_ilavemasmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_yatirimtesmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_depsatmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_depsatmalmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_bagortsatmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_bagortsatIadmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_bagortsatIskmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_satfiyfarkmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_yurtdisisatmalmuhkod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_bagortsatmalmuhkod { get; set; }

        /// <summary>
        /// Three nvarchar-4000 columns again, through stmuh_ihrackayitlisatismaliyetimuhkod.
        /// </summary>
        [Description("nvarchar-4000")]
        public string stmuh_sifirbedsatmalmuhkod { get; set; }

        [Description("nvarchar-4000")]
        public string stmuh_ihrackayitlisatismuhkod { get; set; }

        [Description("nvarchar-4000")]
        public string stmuh_ihrackayitlisatismaliyetimuhkod { get; set; }

        /// <summary>
        /// First of the ufrsfark columns. Each of these is nvarchar-40 except
        /// stmuh_sifirbedsatmal_ufrsfark_kod, which is nvarchar-4000.
        /// </summary>
        [Description("nvarchar-40")]
        public string stmuh_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_iade_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_yurticisat_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_satiade_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_satisk_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_alisk_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_satmal_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_yurtdisisat_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_ilavemas_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_yatirimtes_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_depsat_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_depsatmal_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_bagortsat_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_bagortsatiade_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_bagortsatisk_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_satfiyfark_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_yurtdisisatmal_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_bagortsatmal_ufrsfark_kod { get; set; }

        /// <summary>
        /// The only nvarchar-4000 column in the ufrsfark group.
        /// </summary>
        [Description("nvarchar-4000")]
        public string stmuh_sifirbedsatmal_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_uretimmaliyet_ufrsfark_kod { get; set; }

        [Description("nvarchar-40")]
        public string stmuh_uretimkapasite_ufrsfark_kod { get; set; }

        /// <summary>
        /// Ends in ufrs_kod rather than ufrsfark_kod, so a match on that suffix alone would miss
        /// it.
        /// </summary>
        [Description("nvarchar-40")]
        public string stmuh_degerdusuklugu_ufrs_kod { get; set; }
    }
}
