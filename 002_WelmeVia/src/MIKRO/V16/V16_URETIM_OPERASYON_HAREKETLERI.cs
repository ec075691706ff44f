/*
 * Holds one operation movement row, the widest class here. The sixteen bookkeeping columns are
 * followed by firm and branch numbers, a document series, sequence and line number, and a Guid
 * named after the RtP_ prefix of V16_URETIM_ROTA_PLANLARI. Next come start and end dates, work
 * order, product and operation codes, current and next phase numbers, and a work centre with its
 * speed. The row also holds a staff code, four completed and four faulty quantities, int setup,
 * completed and delay times, and cost amounts. Closing it are a close flag, processed measures,
 * energy figures, a mould code, crew sizes and three group codes. Everything is a stored value
 * with no logic.
 */
namespace WelmeVia.MIKRO.V16
{
    using TeldaRia;
    using System;

    /// <summary>
    /// Derives from MIKROBASE. The prefix case is mixed: some names start OpT_ and others Opt_,
    /// e.g. OpT_TamamlananMiktar beside Opt_TamamlananMiktar2 and OpT_OperasyonSafhaNo beside
    /// Opt_SonrakiSafhaNo. Exact spelling matters to case-sensitive name lookup. Labour and general
    /// production cost come in _ana, _Alt and _Orj triples, repeated under a ufrs_ form in lower
    /// case. That makes twelve decimal cost fields, none derived from another. Every float column
    /// is a decimal, so converting a stored double throws OverflowException above about 7.9e28 and
    /// turns 1e-30 into 0.
    /// </summary>
    public class V16_URETIM_OPERASYON_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// Assigns nothing, so OpT_baslamatarihi, OpT_bitis_tarihi and both bookkeeping dates start
        /// at DateTime.MinValue and need real values before a SQL Server datetime write.
        /// OpT_RotaPlan_uid starts as a default Guid. All quantities, costs and counts start at
        /// zero, Opt_Kapat_fl at false, and every code, the document series and Opt_aciklama at
        /// null.
        /// </summary>
        public V16_URETIM_OPERASYON_HAREKETLERI()
        {
        }

        #region selfgeneratefield

        /// <summary>
        ///uniqueidentifier* 
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier*")]
        public System.Guid OpT_Guid { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_DBCno { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_SpecRECNo { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool OpT_iptal { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_fileid { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool OpT_hidden { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool OpT_kilitli { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool OpT_degisti { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_CheckSum { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_create_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime OpT_create_date { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_lastup_user { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime OpT_lastup_date { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string OpT_special1 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string OpT_special2 { get; set; }

        /// <summary>
        ///nvarchar-4
        /// </summary>
        [System.ComponentModel.Description("nvarchar-4")]
        public string OpT_special3 { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_firmano { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_subeno { get; set; }

        /// <summary>
        ///nvarchar-20
        /// </summary>
        [System.ComponentModel.Description("nvarchar-20")]
        public string OpT_EvrakNoSeri { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_EvrakNoSira { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_EvrakSatirNo { get; set; }

        /// <summary>
        ///uniqueidentifier
        /// </summary>
        [System.ComponentModel.Description("uniqueidentifier")]
        public System.Guid OpT_RotaPlan_uid { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime OpT_baslamatarihi { get; set; }

        /// <summary>
        ///datetime
        /// </summary>
        [System.ComponentModel.Description("datetime")]
        public System.DateTime OpT_bitis_tarihi { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string OpT_IsEmriKodu { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string OpT_UrunKodu { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_OperasyonSafhaNo { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string OpT_OperasyonKodu { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int Opt_SonrakiSafhaNo { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string OpT_ismerkezi { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal OpT_ismerkezi_hizi { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string OpT_PersonelKodu { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal OpT_TamamlananMiktar { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_TamamlananMiktar2 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_TamamlananMiktar3 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_TamamlananMiktar4 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_BozukMiktar { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_BozukMiktar2 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_BozukMiktar3 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_BozukMiktar4 { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int Opt_SetupSuresi { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int OpT_TamamlananSure { get; set; }

        /// <summary>
        ///int 
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int Opt_Gecikme_suresi { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_iscilik_Maliyet_ana { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_iscilik_Maliyet_Alt { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_iscilik_Maliyet_Orj { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_Genel_uretim_Maliyet_ana { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_Genel_uretim_Maliyet_Alt { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_Genel_uretim_Maliyet_Orj { get; set; }

        /// <summary>
        ///bit
        /// </summary>
        [System.ComponentModel.Description("bit")]
        public bool Opt_Kapat_fl { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_calisan_adam { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_islenen_alan { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_islenen_hacim { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_islenen_agirlik { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_tuketilen_enerji1 { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_tuketilen_enerji2 { get; set; }

        /// <summary>
        ///nvarchar-80
        /// </summary>
        [System.ComponentModel.Description("nvarchar-80")]
        public string Opt_aciklama { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_ufrs_iscilik_maliyet_ana { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_ufrs_iscilik_maliyet_alt { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_ufrs_iscilik_maliyet_orj { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_ufrs_genel_uretim_maliyet_ana { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_ufrs_genel_uretim_maliyet_alt { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_ufrs_genel_uretim_maliyet_orj { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string Opt_kalipkodu { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_HazirlikElemanSayisi { get; set; }

        /// <summary>
        ///float
        /// </summary>
        [System.ComponentModel.Description("float")]
        public decimal Opt_OperasyonElemanSayisi { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string Opt_HareketGrupKodu1 { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string Opt_HareketGrupKodu2 { get; set; }

        /// <summary>
        ///nvarchar-25
        /// </summary>
        [System.ComponentModel.Description("nvarchar-25")]
        public string Opt_HareketGrupKodu3 { get; set; }

        #endregion selfgeneratefield
    }
}
