/*
 * Holds one detail row of a route table as a MIKROBASE subclass, with one auto-property per column
 * and a Description string naming each column's SQL Server type. Besides the shared identity and
 * audit columns, it has a linking Guid and three numbered groups. Each group is a tinyint
 * urd_KriterDegeriN followed by urd_MaxDegerN and urd_MinDegerN, and the row adds durations,
 * quantities and codes. The class stores values only.
 */
namespace WelmeVia.MIKRO.V16
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json;

    public class V16_URUN_ROTA_DETAYLARI : MIKROBASE
    {
        public V16_URUN_ROTA_DETAYLARI()
        {           
        }

        /// <summary>
        /// urd_Guid is the only property with the asterisk. urd_BagliRota_uid, also a
        /// uniqueidentifier, has a bare type name.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid urd_Guid { get; set; }
		
        [Description("int")]
        public int urd_DBCno { get; set; }
		
        [Description("int")]
        public int urd_SpecRECNo { get; set; }
		
        [Description("bit")]
        public bool urd_iptal { get; set; }
		
        [Description("int")]
        public int urd_fileid { get; set; }
		
        [Description("bit")]
        public bool urd_hidden { get; set; }
		
        [Description("bit")]
        public bool urd_kilitli { get; set; }
		
        [Description("bit")]
        public bool urd_degisti { get; set; }
		
        [Description("int")]
        public int urd_CheckSum { get; set; }
		
        [Description("int")]
        public int urd_create_user { get; set; }
		
        [Description("datetime")]
        public DateTime urd_create_date { get; set; }
		
        [Description("int")]
        public int urd_lastup_user { get; set; }
		
        [Description("datetime")]
        public DateTime urd_lastup_date { get; set; }
		
        [Description("nvarchar-4")]
        public string urd_special1 { get; set; }
		
        [Description("nvarchar-4")]
        public string urd_special2 { get; set; }
		
        [Description("nvarchar-4")]
        public string urd_special3 { get; set; }
		
        /// <summary>
        /// urd_BagliRota_uid is a Guid, not an int like URt_BagliRotaID, and an unset value reads
        /// as Guid.Empty.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid urd_BagliRota_uid { get; set; }
		
        [Description("int")]
        public int urd_DetaySatirNo { get; set; }
		
        /// <summary>
        /// The class sets no order within a group: urd_MinDeger1 can be assigned a value above
        /// urd_MaxDeger1, and the other two groups behave the same way.
        /// </summary>
        [Description("tinyint")]
        public byte urd_KriterDegeri1 { get; set; }
		
        [Description("float")]
        public decimal urd_MaxDeger1 { get; set; }
		
        [Description("float")]
        public decimal urd_MinDeger1 { get; set; }
		
        [Description("tinyint")]
        public byte urd_KriterDegeri2 { get; set; }
		
        [Description("float")]
        public decimal urd_MaxDeger2 { get; set; }
		
        [Description("float")]
        public decimal urd_MinDeger2 { get; set; }
		
        [Description("tinyint")]
        public byte urd_KriterDegeri3 { get; set; }
		
        [Description("float")]
        public decimal urd_MaxDeger3 { get; set; }
		
        [Description("float")]
        public decimal urd_MinDeger3 { get; set; }
		
        [Description("tinyint")]
        public byte urd_ismerkezi_tipi { get; set; }
		
        [Description("nvarchar-25")]
        public string urd_IsmerkeziveyaGrupKod { get; set; }
		
        /// <summary>
        /// The durations are ints with no unit given in code. urd_UretimMiktari is declared after
        /// all three of them, whereas in the route class it sits between
        /// urd_DegiskenOperasyonSuresi's and urd_SabitOperasyonSuresi's counterparts.
        /// </summary>
        [Description("int")]
        public int urd_SabitHazirlikSuresi { get; set; }
		
        [Description("int")]
        public int urd_DegiskenOperasyonSuresi { get; set; }
		
        [Description("int")]
        public int urd_SabitOperasyonSuresi { get; set; }
		
        [Description("float")]
        public decimal urd_UretimMiktari { get; set; }
		
        [Description("float")]
        public decimal urd_CikisPartiMiktari { get; set; }
		
        [Description("float")]
        public decimal urd_Enerji1_miktari { get; set; }
		
        [Description("float")]
        public decimal urd_Enerji2_miktari { get; set; }
		
        /// <summary>
        /// The 80 in urd_Aciklama's description is not enforced by the string property.
        /// </summary>
        [Description("nvarchar-80")]
        public string urd_Aciklama { get; set; }
		
        [Description("int")]
        public int urd_CalisanSayisi { get; set; }
		
        [Description("nvarchar-25")]
        public string urd_KalipKodu { get; set; }
		
        /// <summary>
        /// Both of these columns are float in the description and decimal in code, as with every
        /// float column in this class.
        /// </summary>
        [Description("float")]
        public decimal urd_HazirlikElemanIhtiyaci { get; set; }
		
        [Description("float")]
        public decimal urd_OperasyonElemanIhtiyaci { get; set; }
	}
}
