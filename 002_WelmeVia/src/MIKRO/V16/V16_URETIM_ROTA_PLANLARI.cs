/*
 * Holds one route plan row per operation phase. The sixteen bookkeeping columns are followed by a
 * work order code, line number, product and operation codes, and current and next phase numbers.
 * Planned and completed pairs follow for time, setup time, quantity and two energy figures, plus
 * planned start and end dates. The row also has a planned work centre, an int detail pointer, a
 * faulty quantity, an output batch size, staffing and mould fields, and six bit flags. The class
 * computes nothing. Planned and completed values are independent properties, and none is derived
 * from another.
 */
namespace WelmeVia.MIKRO.V16
{
    using TeldaRia;
    using System;

    /// <summary>
    /// Derives from MIKROBASE. RtP_kilitli from the shared block and Rtp_Kilitli_fl are two
    /// separate bool properties, so setting one leaves the other unchanged. The flags
    /// RtP_Basladi_fl, RtP_Setup_Bitti_fl, RtP_Bitti_fl and RtP_Kapandi_fl are not kept consistent
    /// with each other or with any quantity. Prefix case varies between RtP_ and Rtp_, which
    /// matters to case-sensitive name lookup. Rtp_CalisanSayisi is an int, while the two planned
    /// staff needs are decimals. Float columns held as decimal overflow above about 7.9e28 on
    /// conversion.
    /// </summary>
    public class V16_URETIM_ROTA_PLANLARI : MIKROBASE
    {
        /// <summary>
        /// Leaves Rtp_PlanlananBaslamaTarihi, Rtp_PlanlananBitisTarihi and both bookkeeping dates
        /// at DateTime.MinValue, below the range SQL Server's datetime accepts, so a new row needs
        /// all four set before saving. Every flag starts false, every planned and completed figure
        /// at zero, and every code, including RtP_IsEmriKodu, at null.
        /// </summary>
        public V16_URETIM_ROTA_PLANLARI()
        {
        }

        #region selfgeneratefield

        /// <summary>
        ///uniqueidentifier* 
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid RtP_Guid { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_DBCno { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_SpecRECNo { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool RtP_iptal { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_fileid { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool RtP_hidden { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool RtP_kilitli { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool RtP_degisti { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_CheckSum { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_create_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime RtP_create_date { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_lastup_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime RtP_lastup_date { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string RtP_special1 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string RtP_special2 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string RtP_special3 { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string RtP_IsEmriKodu { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_SatirNo { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string RtP_UrunKodu { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_OperasyonSafhaNo { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string RtP_OperasyonKodu { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_PlanlananSure { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_TamamlananSure { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal RtP_PlanlananMiktar { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal RtP_TamamlananMiktar { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime Rtp_PlanlananBaslamaTarihi { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string RtP_PlanlananIsMerkezi { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_OperasyonDetayPtr { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal RtP_BozukMiktar { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_SonrakiSafhaNo { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_PlanlananSetupSuresi { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int RtP_TamamlananSetupSuresi { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool RtP_Kapandi_fl { get; set; }

        /// <summary>
        ///nvarchar-80
        /// </summary>
        [System.ComponentModel.Description("nvarchar-80")]
        public string RtP_Aciklama { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal RtP_PlanlananEnerji1 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal RtP_TuketilenEnerji1 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal RtP_PlanlananEnerji2 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal RtP_TuketilenEnerji2 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Rtp_CikisPartiMiktari { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int Rtp_CalisanSayisi { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string Rtp_PlanlananKalipKodu { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Rtp_PlanlananHazirlikElemanIhtiyaci { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Rtp_PlanlananOperasyonElemanIhtiyaci { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool Rtp_Kilitli_fl { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool Rtp_Is_Zamani_Belirli_fl { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool RtP_Basladi_fl { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool RtP_Setup_Bitti_fl { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool RtP_Bitti_fl { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime Rtp_PlanlananBitisTarihi { get; set; }

        #endregion selfgeneratefield
    }
}
