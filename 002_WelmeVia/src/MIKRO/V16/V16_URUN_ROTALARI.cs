/*
 * Holds one row of a route table as a MIKROBASE subclass, with one auto-property per column. Each
 * property is tagged with a Description string naming its SQL Server type. Values are stored as
 * assigned, and nothing in this class checks lengths or ranges or ties a row to any other.
 */
namespace WelmeVia.MIKRO.V16
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json;

    public class V16_URUN_ROTALARI : MIKROBASE
    {
        public V16_URUN_ROTALARI()
        {           
        }

        /// <summary>
        /// URt_Guid is the only property here with an asterisk on its uniqueidentifier description.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid URt_Guid { get; set; }
		
        [Description("int")]
        public int URt_DBCno { get; set; }
		
        [Description("int")]
        public int URt_SpecRECNo { get; set; }
		
        [Description("bit")]
        public bool URt_iptal { get; set; }
		
        [Description("int")]
        public int URt_fileid { get; set; }
		
        [Description("bit")]
        public bool URt_hidden { get; set; }
		
        [Description("bit")]
        public bool URt_kilitli { get; set; }
		
        [Description("bit")]
        public bool URt_degisti { get; set; }
		
        [Description("int")]
        public int URt_CheckSum { get; set; }
		
        [Description("int")]
        public int URt_create_user { get; set; }
		
        [Description("datetime")]
        public DateTime URt_create_date { get; set; }
		
        [Description("int")]
        public int URt_lastup_user { get; set; }
		
        [Description("datetime")]
        public DateTime URt_lastup_date { get; set; }
		
        [Description("nvarchar-4")]
        public string URt_special1 { get; set; }
		
        [Description("nvarchar-4")]
        public string URt_special2 { get; set; }
		
        [Description("nvarchar-4")]
        public string URt_special3 { get; set; }
		
        [Description("nvarchar-25")]
        public string URt_RotaUrunKodu { get; set; }
		
        [Description("tinyint")]
        public byte URt_cinsi { get; set; }
		
        /// <summary>
        /// URt_SatirNo, URt_ID and URt_BagliRotaID are plain ints. An unset one reads as 0, not as
        /// absent, so 0 cannot be told apart from a missing value.
        /// </summary>
        [Description("int")]
        public int URt_SatirNo { get; set; }
		
        [Description("int")]
        public int URt_ID { get; set; }
		
        [Description("int")]
        public int URt_BagliRotaID { get; set; }
		
        [Description("nvarchar-25")]
        public string URt_OpKod { get; set; }
		
        [Description("tinyint")]
        public byte URt_RotaIsMerkeziveSureTespitTipi { get; set; }
		
        [Description("tinyint")]
        public byte URt_ismerkezi_tipi { get; set; }
		
        [Description("nvarchar-25")]
        public string URt_IsmerkeziveyaGrupKod { get; set; }
		
        /// <summary>
        /// The duration columns are ints with no unit stated in this code, while the quantities and
        /// multipliers beside them are decimal.
        /// </summary>
        [Description("int")]
        public int URt_SabitHazirlikSuresi { get; set; }
		
        [Description("int")]
        public int URt_DegiskenOperasyonSuresi { get; set; }
		
        [Description("float")]
        public decimal URt_UretimMiktari { get; set; }
		
        [Description("int")]
        public int URt_SabitOperasyonSuresi { get; set; }
		
        [Description("float")]
        public decimal URt_CikisPartiMiktari { get; set; }
		
        [Description("float")]
        public decimal URt_OperasyonSureCarpani { get; set; }
		
        /// <summary>
        /// As a byte, URt_OperasyonTekrarSayisi holds 0 to 255, the same range as SQL Server
        /// tinyint, so a count of 300 cannot be stored.
        /// </summary>
        [Description("tinyint")]
        public byte URt_OperasyonTekrarSayisi { get; set; }
		
        [Description("float")]
        public decimal URt_Enerji1_miktari { get; set; }
		
        [Description("float")]
        public decimal URt_Enerji2_miktari { get; set; }
		
        /// <summary>
        /// URt_Aciklama's description gives a length of 80, but the string property accepts text of
        /// any length.
        /// </summary>
        [Description("nvarchar-80")]
        public string URt_Aciklama { get; set; }
		
        [Description("int")]
        public int URt_CalisanSayisi { get; set; }
		
        [Description("nvarchar-25")]
        public string URt_KalipKodu { get; set; }
		
        /// <summary>
        /// URt_HazirlikElemanIhtiyaci and URt_OperasyonElemanIhtiyaci are described as float yet
        /// typed decimal, like each float column in this class.
        /// </summary>
        [Description("float")]
        public decimal URt_HazirlikElemanIhtiyaci { get; set; }
		
        [Description("float")]
        public decimal URt_OperasyonElemanIhtiyaci { get; set; }
	}
}
