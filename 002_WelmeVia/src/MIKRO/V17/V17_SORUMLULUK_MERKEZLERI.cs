/*
 * Holds the values of one record as auto-properties on a MIKROBASE subclass, each tagged with a
 * Description naming its SQL Server column type, with nvarchar lengths after a hyphen. It has no
 * logic, shared state or call order, and properties start at their CLR defaults. Its first 25
 * properties repeat, under the som_ prefix, the suffixes and types that open V17_SIPARISLER.
 */
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
	public class V17_SORUMLULUK_MERKEZLERI : MIKROBASE
	{
		/// <summary>
		/// Calls MIKROBASE's parameterless constructor and sets nothing, so som_kod and the other
		/// strings start null and the numeric fields start at zero.
		/// </summary>
		public V17_SORUMLULUK_MERKEZLERI() : base() { }
        /// <summary>
        /// As in the sip_ class, only the Guid at the head of the run is described as
        /// "uniqueidentifier*".
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid som_Guid { get; set; }
        [Description("int")]
        public int som_DBCno { get; set; }
        [Description("int")]
        public int som_SpecRECno { get; set; }
        [Description("bit")]
        public bool som_iptal { get; set; }
        [Description("int")]
        public int som_fileid { get; set; }
        [Description("bit")]
        public bool som_hidden { get; set; }
        [Description("bit")]
        public bool som_kilitli { get; set; }
        [Description("bit")]
        public bool som_degisti { get; set; }
        [Description("int")]
        public int som_checksum { get; set; }
        [Description("int")]
        public int som_create_user { get; set; }
        [Description("datetime")]
        public DateTime som_create_date { get; set; }
        [Description("int")]
        public int som_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime som_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string som_special1 { get; set; }
        [Description("nvarchar-127")]
        public string som_special2 { get; set; }
        [Description("nvarchar-127")]
        public string som_special3 { get; set; }
        [Description("int")]
        public int som_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string som_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string som_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string som_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string som_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string som_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte som_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string som_ExternalProgramId { get; set; }
        [Description("int")]
        public int som_Hash { get; set; }
        /// <summary>
        /// nvarchar-25 limits som_kod to 25 characters in the column only; the string property
        /// accepts any length.
        /// </summary>
        [Description("nvarchar-25")]
        public string som_kod { get; set; }
        [Description("nvarchar-40")]
        public string som_isim { get; set; }
        [Description("bit")]
        public bool som_DogrudanUrtSrmMrk { get; set; }
        /// <summary>
        /// The four tinyint bytes from here to som_tipi each accept 0 to 255, with no narrower
        /// check in this class.
        /// </summary>
        [Description("tinyint")]
        public byte som_MasrafNereyeYuklenecek { get; set; }
        [Description("nvarchar-25")]
        public string som_DagAnahKodu { get; set; }
        [Description("nvarchar-10")]
        public string som_MuhArtikeli { get; set; }
        [Description("tinyint")]
        public byte som_MaliyetDagitimSekli { get; set; }
        [Description("tinyint")]
        public byte som_MaliyetDagitimKaynak { get; set; }
        [Description("tinyint")]
        public byte som_tipi { get; set; }
        [Description("int")]
        public int som_satis_fiyat_liste_no { get; set; }
    }
}
