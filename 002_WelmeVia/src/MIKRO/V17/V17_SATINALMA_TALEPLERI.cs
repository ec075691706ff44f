/*
 * Holds one row of another database table as a plain object, one auto-property per column, each
 * with a Description tag giving the SQL Server type and, for nvarchar, its length. It inherits
 * from MIKROBASE and has no methods of its own. The first block of properties repeats the header
 * block of V17_SATINALMA_SARTLARI with the stl_ prefix, and the rest are specific to this table.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using TeldaRia;
using System.Data.SqlClient;


namespace WelmeVia.MIKRO.V17 {
    /// <summary>
    /// Like V17_SATINALMA_SARTLARI, it stores values without checks, so any range or length given
    /// in a tag is kept only by whatever fills or writes the object.
    /// </summary>
    public class V17_SATINALMA_TALEPLERI: MIKROBASE {
        /// <summary>
        /// Empty body: only MIKROBASE's parameterless constructor runs.
        /// </summary>
        public V17_SATINALMA_TALEPLERI(): base() {
        }

        /// <summary>
        /// The only tag here with an asterisk, matching sas_Guid in the other class;
        /// stl_KaynakSip_uid is also uniqueidentifier but has no asterisk.
        /// </summary>
        [Description("uniqueidentifier*")]
        public System.Guid stl_Guid {
            // The accessors are split over lines, but this is still an ordinary auto-property, the
            // same as the one-line form in the other class; the layout has no effect on behaviour.
            get;
            set;
        }
        /// <summary>
        /// Header block from stl_DBCno to stl_Hash; its names after the prefix and its tags match
        /// sas_DBCno to sas_Hash, so the two blocks change together.
        /// </summary>
        [Description("int")]
        public int stl_DBCno {
            get;
            set;
        }
        [Description("int")]
        public int stl_SpecRECno {
            get;
            set;
        }
        [Description("bit")]
        public bool stl_iptal {
            get;
            set;
        }
        [Description("int")]
        public int stl_fileid {
            get;
            set;
        }
        [Description("bit")]
        public bool stl_hidden {
            get;
            set;
        }
        [Description("bit")]
        public bool stl_kilitli {
            get;
            set;
        }
        [Description("bit")]
        public bool stl_degisti {
            get;
            set;
        }
        [Description("int")]
        public int stl_checksum {
            get;
            set;
        }
        [Description("int")]
        public int stl_create_user {
            get;
            set;
        }
        [Description("datetime")]
        public System.DateTime stl_create_date {
            get;
            set;
        }
        [Description("int")]
        public int stl_lastup_user {
            get;
            set;
        }
        [Description("datetime")]
        public System.DateTime stl_lastup_date {
            get;
            set;
        }
        [Description("nvarchar-127")]
        public string stl_special1 {
            get;
            set;
        }
        [Description("nvarchar-127")]
        public string stl_special2 {
            get;
            set;
        }
        [Description("nvarchar-127")]
        public string stl_special3 {
            get;
            set;
        }
        [Description("int")]
        public int stl_MainProgramNo {
            get;
            set;
        }
        [Description("nvarchar-10")]
        public string stl_VersionNo {
            get;
            set;
        }
        [Description("nvarchar-10")]
        public string stl_MenuNo {
            get;
            set;
        }
        [Description("nvarchar-40")]
        public string stl_MikroSpecial1 {
            get;
            set;
        }
        [Description("nvarchar-40")]
        public string stl_MikroSpecial2 {
            get;
            set;
        }
        [Description("nvarchar-40")]
        public string stl_MikroSpecial3 {
            get;
            set;
        }
        [Description("tinyint")]
        public byte stl_ExternalProgramType {
            get;
            set;
        }
        [Description("nvarchar-127")]
        public string stl_ExternalProgramId {
            get;
            set;
        }
        [Description("int")]
        public int stl_Hash {
            get;
            set;
        }
        /// <summary>
        /// stl_firmano and stl_subeno begin the columns specific to this table; both are int and so
        /// default to 0 when unset.
        /// </summary>
        [Description("int")]
        public int stl_firmano {
            get;
            set;
        }
        [Description("int")]
        public int stl_subeno {
            get;
            set;
        }
        /// <summary>
        /// Both dates are non-nullable DateTime, so an unset stl_tarihi or stl_teslim_tarihi cannot
        /// be told apart from default(DateTime).
        /// </summary>
        [Description("datetime")]
        public System.DateTime stl_tarihi {
            get;
            set;
        }
        [Description("datetime")]
        public System.DateTime stl_teslim_tarihi {
            get;
            set;
        }
        [Description("nvarchar-20")]
        public string stl_evrak_seri {
            get;
            set;
        }
        [Description("int")]
        public int stl_evrak_sira {
            get;
            set;
        }
        [Description("int")]
        public int stl_satir_no {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string stl_belge_no {
            get;
            set;
        }
        [Description("datetime")]
        public System.DateTime stl_belge_tarihi {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_Sor_Merk {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_Stok_kodu {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_Satici_Kodu {
            get;
            set;
        }
        /// <summary>
        /// Float tags sit on decimal properties, as in the other class; the tag, not the CLR type,
        /// names the column type.
        /// </summary>
        [Description("float")]
        public decimal stl_miktari {
            get;
            set;
        }
        [Description("float")]
        public decimal stl_teslim_miktari {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string stl_aciklama {
            get;
            set;
        }
        [Description("nvarchar-50")]
        public string stl_aciklama2 {
            get;
            set;
        }
        [Description("int")]
        public int stl_depo_no {
            get;
            set;
        }
        /// <summary>
        /// bit maps to bool, so an unset stl_kapat_fl reads false, the same as a stored false.
        /// </summary>
        [Description("bit")]
        public bool stl_kapat_fl {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_projekodu {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_parti_kodu {
            get;
            set;
        }
        [Description("int")]
        public int stl_lot_no {
            get;
            set;
        }
        [Description("int")]
        public int stl_OnaylayanKulNo {
            get;
            set;
        }
        [Description("bit")]
        public bool stl_cagrilabilir_fl {
            get;
            set;
        }
        [Description("tinyint")]
        public byte stl_harekettipi {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_talep_eden {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_kapatmanedenkod {
            get;
            set;
        }
        /// <summary>
        /// A second Guid without the asterisk; being a value type it cannot be null, and when unset
        /// it holds default(Guid).
        /// </summary>
        [Description("uniqueidentifier")]
        public System.Guid stl_KaynakSip_uid {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_HareketGrupKodu1 {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_HareketGrupKodu2 {
            get;
            set;
        }
        [Description("nvarchar-25")]
        public string stl_HareketGrupKodu3 {
            get;
            set;
        }
        /// <summary>
        /// tinyint is held as byte again, covering 0 to 255; stl_cinsi at the end uses the same
        /// pairing.
        /// </summary>
        [Description("tinyint")]
        public byte stl_birim_pntr {
            get;
            set;
        }
        [Description("float")]
        public decimal stl_Franchise_Fiyati {
            get;
            set;
        }
        /// <summary>
        /// Last property of the class; a new column goes after it with a Description tag in the
        /// same type or type-hyphen-length form.
        /// </summary>
        [Description("tinyint")]
        public byte stl_cinsi {
            get;
            set;
        }
    }
}
