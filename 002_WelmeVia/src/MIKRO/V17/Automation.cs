/*
 * Declares four plain data classes that derive from MIKROBASE. In each one, the public
 * auto-properties stand for the columns of one table, and each property carries a Description
 * attribute naming that column's SQL type. The classes hold no logic and share no state; they only
 * carry values. Each class opens with the same run of header properties under its own prefix (a
 * Guid, DBCno, SpecRECNo, flags, create and update stamps, special text fields, program numbers
 * and a hash) and then adds its own columns. The Description strings use a small format: a bare
 * type name such as int or bit, or a type and a length joined by a hyphen such as nvarchar-25.
 */
using TeldaRia;
using System;
using System.ComponentModel;

namespace WelmeVia.MIKRO.V17
{
    /// <summary>
    /// Row shape for one table of operation movements, with properties prefixed OpT_ or Opt_. After
    /// the shared header it holds company and branch numbers, document series, number and line,
    /// dates, codes, quantities, durations, cost figures and group codes.
    /// </summary>
    public class V17_URETIM_OPERASYON_HAREKETLERI : MIKROBASE
    {
        /// <summary>
        /// Only the first Guid property of each class has the trailing asterisk in its Description,
        /// so "uniqueidentifier*" sets this column apart from plain "uniqueidentifier" columns such
        /// as OpT_RotaPlan_uid further down.
        /// </summary>
        [Description("uniqueidentifier*")]
        public Guid OpT_Guid { get; set; }
        /// <summary>
        /// Each SQL int column maps to a C# int, so it holds values from -2147483648 to 2147483647.
        /// Because int is a value type, an unset property reads as 0, not null.
        /// </summary>
        [Description("int")]
        public int OpT_DBCno { get; set; }
        [Description("int")]
        public int OpT_SpecRECNo { get; set; }
        /// <summary>
        /// Each bit column maps to bool. An unset flag reads as false, so a new object starts with
        /// every flag of this kind cleared.
        /// </summary>
        [Description("bit")]
        public bool OpT_iptal { get; set; }
        [Description("int")]
        public int OpT_fileid { get; set; }
        [Description("bit")]
        public bool OpT_hidden { get; set; }
        [Description("bit")]
        public bool OpT_kilitli { get; set; }
        [Description("bit")]
        public bool OpT_degisti { get; set; }
        [Description("int")]
        public int OpT_CheckSum { get; set; }
        [Description("int")]
        public int OpT_create_user { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue (1 January of year
        /// 1). The SQL datetime type only accepts dates from 1753 onward, so a date must be given a
        /// real value before it can be stored in such a column.
        /// </summary>
        [Description("datetime")]
        public DateTime OpT_create_date { get; set; }
        [Description("int")]
        public int OpT_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime OpT_lastup_date { get; set; }
        /// <summary>
        /// In "nvarchar-127", the number after the hyphen is the column length, so this text column
        /// holds up to 127 characters. The string property itself has no length check, and it stays
        /// null until it is set.
        /// </summary>
        [Description("nvarchar-127")]
        public string OpT_special1 { get; set; }
        [Description("nvarchar-127")]
        public string OpT_special2 { get; set; }
        [Description("nvarchar-127")]
        public string OpT_special3 { get; set; }
        [Description("int")]
        public int OpT_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string OpT_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string OpT_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string OpT_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string OpT_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string OpT_MikroSpecial3 { get; set; }
        /// <summary>
        /// A tinyint column maps to byte, which allows 0 to 255, the same range as SQL tinyint.
        /// </summary>
        [Description("tinyint")]
        public byte OpT_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string OpT_ExternalProgramId { get; set; }
        [Description("int")]
        public int OpT_Hash { get; set; }
        [Description("int")]
        public int OpT_firmano { get; set; }
        [Description("int")]
        public int OpT_subeno { get; set; }
        /// <summary>
        /// The document identity is split over three columns: a text series of up to 20 characters,
        /// an int sequence number and an int line number.
        /// </summary>
        [Description("nvarchar-20")]
        public string OpT_EvrakNoSeri { get; set; }
        [Description("int")]
        public int OpT_EvrakNoSira { get; set; }
        [Description("int")]
        public int OpT_EvrakSatirNo { get; set; }
        /// <summary>
        /// This column is typed uniqueidentifier without the asterisk and is held as a Guid, the
        /// same C# type as RtP_Guid in V17_URETIM_ROTA_PLANLARI.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid OpT_RotaPlan_uid { get; set; }
        [Description("datetime")]
        public DateTime OpT_baslamatarihi { get; set; }
        [Description("datetime")]
        public DateTime OpT_bitis_tarihi { get; set; }
        [Description("nvarchar-25")]
        public string OpT_IsEmriKodu { get; set; }
        [Description("nvarchar-25")]
        public string OpT_UrunKodu { get; set; }
        [Description("int")]
        public int OpT_OperasyonSafhaNo { get; set; }
        [Description("nvarchar-25")]
        public string OpT_OperasyonKodu { get; set; }
        /// <summary>
        /// This name starts with Opt_, while the neighbouring names start with OpT_. C# identifiers
        /// are case-sensitive, so any code that names this property must use the casing exactly as
        /// written.
        /// </summary>
        [Description("int")]
        public int Opt_SonrakiSafhaNo { get; set; }
        [Description("nvarchar-25")]
        public string OpT_ismerkezi { get; set; }
        /// <summary>
        /// Columns described as float are held as decimal, not double. SQL float is binary floating
        /// point and decimal is base ten, so the two do not match value for value; for example, 0.1
        /// is exact in decimal but only approximate in float.
        /// </summary>
        [Description("float")]
        public decimal OpT_ismerkezi_hizi { get; set; }
        [Description("nvarchar-25")]
        public string OpT_PersonelKodu { get; set; }
        /// <summary>
        /// The completed amount comes in four properties: OpT_TamamlananMiktar and
        /// Opt_TamamlananMiktar2 to 4. The broken amounts below follow the same four-way pattern,
        /// all held as decimal.
        /// </summary>
        [Description("float")]
        public decimal OpT_TamamlananMiktar { get; set; }
        [Description("float")]
        public decimal Opt_TamamlananMiktar2 { get; set; }
        [Description("float")]
        public decimal Opt_TamamlananMiktar3 { get; set; }
        [Description("float")]
        public decimal Opt_TamamlananMiktar4 { get; set; }
        [Description("float")]
        public decimal Opt_BozukMiktar { get; set; }
        [Description("float")]
        public decimal Opt_BozukMiktar2 { get; set; }
        [Description("float")]
        public decimal Opt_BozukMiktar3 { get; set; }
        [Description("float")]
        public decimal Opt_BozukMiktar4 { get; set; }
        /// <summary>
        /// The setup, completed and delay times are whole-number ints. Their Descriptions carry no
        /// unit, so the unit depends on whoever writes the values.
        /// </summary>
        [Description("int")]
        public int Opt_SetupSuresi { get; set; }
        [Description("int")]
        public int OpT_TamamlananSure { get; set; }
        [Description("int")]
        public int Opt_Gecikme_suresi { get; set; }
        /// <summary>
        /// The labour costs and, further down, the general production costs each come in three
        /// properties ending in _ana, _Alt and _Orj. The ufrs group near the end repeats the same
        /// three-way split for both kinds of cost.
        /// </summary>
        [Description("float")]
        public decimal Opt_iscilik_Maliyet_ana { get; set; }
        [Description("float")]
        public decimal Opt_iscilik_Maliyet_Alt { get; set; }
        [Description("float")]
        public decimal Opt_iscilik_Maliyet_Orj { get; set; }
        [Description("float")]
        public decimal Opt_Genel_uretim_Maliyet_ana { get; set; }
        [Description("float")]
        public decimal Opt_Genel_uretim_Maliyet_Alt { get; set; }
        [Description("float")]
        public decimal Opt_Genel_uretim_Maliyet_Orj { get; set; }
        /// <summary>
        /// Opt_Kapat_fl is an ordinary bit flag like the header flags, so it reads false until it
        /// is set.
        /// </summary>
        [Description("bit")]
        public bool Opt_Kapat_fl { get; set; }
        [Description("float")]
        public decimal Opt_calisan_adam { get; set; }
        [Description("float")]
        public decimal Opt_islenen_alan { get; set; }
        [Description("float")]
        public decimal Opt_islenen_hacim { get; set; }
        [Description("float")]
        public decimal Opt_islenen_agirlik { get; set; }
        [Description("float")]
        public decimal Opt_tuketilen_enerji1 { get; set; }
        [Description("float")]
        public decimal Opt_tuketilen_enerji2 { get; set; }
        /// <summary>
        /// The description text is limited to 80 characters by its Description, which is shorter
        /// than the 127-character special fields above.
        /// </summary>
        [Description("nvarchar-80")]
        public string Opt_aciklama { get; set; }
        [Description("float")]
        public decimal Opt_ufrs_iscilik_maliyet_ana { get; set; }
        [Description("float")]
        public decimal Opt_ufrs_iscilik_maliyet_alt { get; set; }
        [Description("float")]
        public decimal Opt_ufrs_iscilik_maliyet_orj { get; set; }
        [Description("float")]
        public decimal Opt_ufrs_genel_uretim_maliyet_ana { get; set; }
        [Description("float")]
        public decimal Opt_ufrs_genel_uretim_maliyet_alt { get; set; }
        [Description("float")]
        public decimal Opt_ufrs_genel_uretim_maliyet_orj { get; set; }
        [Description("nvarchar-25")]
        public string Opt_kalipkodu { get; set; }
        [Description("float")]
        public decimal Opt_HazirlikElemanSayisi { get; set; }
        [Description("float")]
        public decimal Opt_OperasyonElemanSayisi { get; set; }
        [Description("nvarchar-25")]
        public string Opt_HareketGrupKodu1 { get; set; }
        [Description("nvarchar-25")]
        public string Opt_HareketGrupKodu2 { get; set; }
        [Description("nvarchar-25")]
        public string Opt_HareketGrupKodu3 { get; set; }
    }

    /// <summary>
    /// Row shape for one table of operation errors, with properties prefixed oph_. After the shared
    /// header it adds a link Guid, a text of error codes, a staff code, a date and a faulty
    /// quantity.
    /// </summary>
    public class V17_URETIM_OPERASYON_HATALARI : MIKROBASE
    {
        [Description("uniqueidentifier*")]
        public Guid oph_Guid { get; set; }
        [Description("int")]
        public int oph_DBCno { get; set; }
        [Description("int")]
        public int oph_SpecRECNo { get; set; }
        [Description("bit")]
        public bool oph_iptal { get; set; }
        [Description("int")]
        public int oph_fileid { get; set; }
        [Description("bit")]
        public bool oph_hidden { get; set; }
        [Description("bit")]
        public bool oph_kilitli { get; set; }
        [Description("bit")]
        public bool oph_degisti { get; set; }
        [Description("int")]
        public int oph_CheckSum { get; set; }
        [Description("int")]
        public int oph_create_user { get; set; }
        [Description("datetime")]
        public DateTime oph_create_date { get; set; }
        [Description("int")]
        public int oph_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime oph_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string oph_special1 { get; set; }
        [Description("nvarchar-127")]
        public string oph_special2 { get; set; }
        [Description("nvarchar-127")]
        public string oph_special3 { get; set; }
        [Description("int")]
        public int oph_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string oph_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string oph_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string oph_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string oph_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string oph_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte oph_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string oph_ExternalProgramId { get; set; }
        [Description("int")]
        public int oph_Hash { get; set; }
        /// <summary>
        /// oph_OpTamam_uid is a plain uniqueidentifier held as a Guid. It is the only Guid in this
        /// class besides the asterisked oph_Guid.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid oph_OpTamam_uid { get; set; }
        /// <summary>
        /// oph_HataKodlari is a single nvarchar-127 string, so all of its codes must fit together
        /// in 127 characters.
        /// </summary>
        [Description("nvarchar-127")]
        public string oph_HataKodlari { get; set; }
        [Description("nvarchar-25")]
        public string oph_Personel { get; set; }
        [Description("datetime")]
        public DateTime oph_Tarih { get; set; }
        /// <summary>
        /// The faulty quantity follows the same float-to-decimal mapping as the quantities in the
        /// other classes.
        /// </summary>
        [Description("float")]
        public decimal oph_HataliMiktar { get; set; }
    }

    /// <summary>
    /// Row shape for one table of route plans, with properties prefixed RtP_ or Rtp_. Besides the
    /// shared header it pairs planned and completed values for duration, quantity, setup time and
    /// energy, and holds several state flags.
    /// </summary>
    public class V17_URETIM_ROTA_PLANLARI : MIKROBASE
    {
        [Description("uniqueidentifier*")]
        public Guid RtP_Guid { get; set; }
        [Description("int")]
        public int RtP_DBCno { get; set; }
        [Description("int")]
        public int RtP_SpecRECNo { get; set; }
        [Description("bit")]
        public bool RtP_iptal { get; set; }
        [Description("int")]
        public int RtP_fileid { get; set; }
        [Description("bit")]
        public bool RtP_hidden { get; set; }
        [Description("bit")]
        public bool RtP_kilitli { get; set; }
        [Description("bit")]
        public bool RtP_degisti { get; set; }
        [Description("int")]
        public int RtP_CheckSum { get; set; }
        [Description("int")]
        public int RtP_create_user { get; set; }
        [Description("datetime")]
        public DateTime RtP_create_date { get; set; }
        [Description("int")]
        public int RtP_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime RtP_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string RtP_special1 { get; set; }
        [Description("nvarchar-127")]
        public string RtP_special2 { get; set; }
        [Description("nvarchar-127")]
        public string RtP_special3 { get; set; }
        [Description("int")]
        public int RtP_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string RtP_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string RtP_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string RtP_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string RtP_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string RtP_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte RtP_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string RtP_ExternalProgramId { get; set; }
        [Description("int")]
        public int RtP_Hash { get; set; }
        /// <summary>
        /// An order code, a line number, a product code and a phase number are stored side by side.
        /// Their types (nvarchar-25, int, nvarchar-25, int) match the corresponding columns in
        /// V17_URETIM_OPERASYON_HAREKETLERI.
        /// </summary>
        [Description("nvarchar-25")]
        public string RtP_IsEmriKodu { get; set; }
        [Description("int")]
        public int RtP_SatirNo { get; set; }
        [Description("nvarchar-25")]
        public string RtP_UrunKodu { get; set; }
        [Description("int")]
        public int RtP_OperasyonSafhaNo { get; set; }
        [Description("nvarchar-25")]
        public string RtP_OperasyonKodu { get; set; }
        /// <summary>
        /// The planned and completed durations are ints, while the planned and completed quantities
        /// just below are decimals, so only the quantities can hold fractions.
        /// </summary>
        [Description("int")]
        public int RtP_PlanlananSure { get; set; }
        [Description("int")]
        public int RtP_TamamlananSure { get; set; }
        [Description("float")]
        public decimal RtP_PlanlananMiktar { get; set; }
        [Description("float")]
        public decimal RtP_TamamlananMiktar { get; set; }
        /// <summary>
        /// Rtp_PlanlananBaslamaTarihi and Rtp_PlanlananBitisTarihi, the last property of this
        /// class, both use the Rtp_ casing. Code that names them must match that casing, not the
        /// RtP_ form used elsewhere.
        /// </summary>
        [Description("datetime")]
        public DateTime Rtp_PlanlananBaslamaTarihi { get; set; }
        [Description("nvarchar-25")]
        public string RtP_PlanlananIsMerkezi { get; set; }
        /// <summary>
        /// RtP_OperasyonDetayPtr is a plain int. Nothing in this class ties it to another property.
        /// </summary>
        [Description("int")]
        public int RtP_OperasyonDetayPtr { get; set; }
        [Description("float")]
        public decimal RtP_BozukMiktar { get; set; }
        [Description("int")]
        public int RtP_SonrakiSafhaNo { get; set; }
        [Description("int")]
        public int RtP_PlanlananSetupSuresi { get; set; }
        [Description("int")]
        public int RtP_TamamlananSetupSuresi { get; set; }
        [Description("bit")]
        public bool RtP_Kapandi_fl { get; set; }
        [Description("nvarchar-80")]
        public string RtP_Aciklama { get; set; }
        [Description("float")]
        public decimal RtP_PlanlananEnerji1 { get; set; }
        [Description("float")]
        public decimal RtP_TuketilenEnerji1 { get; set; }
        [Description("float")]
        public decimal RtP_PlanlananEnerji2 { get; set; }
        [Description("float")]
        public decimal RtP_TuketilenEnerji2 { get; set; }
        [Description("float")]
        public decimal Rtp_CikisPartiMiktari { get; set; }
        /// <summary>
        /// The worker count is an int here, while Rtp_PlanlananHazirlikElemanIhtiyaci and
        /// Rtp_PlanlananOperasyonElemanIhtiyaci below are float columns held as decimal, so only
        /// those two can take fractional values.
        /// </summary>
        [Description("int")]
        public int Rtp_CalisanSayisi { get; set; }
        [Description("nvarchar-25")]
        public string Rtp_PlanlananKalipKodu { get; set; }
        [Description("float")]
        public decimal Rtp_PlanlananHazirlikElemanIhtiyaci { get; set; }
        [Description("float")]
        public decimal Rtp_PlanlananOperasyonElemanIhtiyaci { get; set; }
        /// <summary>
        /// Rtp_Kilitli_fl is a separate property from the header flag RtP_kilitli. Both are bool,
        /// and setting one does not change the other.
        /// </summary>
        [Description("bit")]
        public bool Rtp_Kilitli_fl { get; set; }
        [Description("bit")]
        public bool Rtp_Is_Zamani_Belirli_fl { get; set; }
        /// <summary>
        /// The started, setup-done and finished flags are three independent bools. Nothing in this
        /// class stops a combination such as RtP_Bitti_fl set while RtP_Basladi_fl is false.
        /// </summary>
        [Description("bit")]
        public bool RtP_Basladi_fl { get; set; }
        [Description("bit")]
        public bool RtP_Setup_Bitti_fl { get; set; }
        [Description("bit")]
        public bool RtP_Bitti_fl { get; set; }
        [Description("datetime")]
        public DateTime Rtp_PlanlananBitisTarihi { get; set; }
    }

    /// <summary>
    /// Row shape for one table of products, with properties prefixed uru_. After the shared header
    /// it holds a stock code, ten expense figures, fire percentages, production settings, file
    /// names, default codes and five recipe names.
    /// </summary>
    public class V17_URUNLER : MIKROBASE
    {
        [Description("uniqueidentifier*")]
        public Guid uru_Guid { get; set; }
        [Description("int")]
        public int uru_DBCno { get; set; }
        /// <summary>
        /// This class spells the header names uru_SpecRECno and uru_checksum, with different casing
        /// from the other classes, so code that works across all four classes cannot use one shared
        /// spelling for them.
        /// </summary>
        [Description("int")]
        public int uru_SpecRECno { get; set; }
        [Description("bit")]
        public bool uru_iptal { get; set; }
        [Description("int")]
        public int uru_fileid { get; set; }
        [Description("bit")]
        public bool uru_hidden { get; set; }
        [Description("bit")]
        public bool uru_kilitli { get; set; }
        [Description("bit")]
        public bool uru_degisti { get; set; }
        [Description("int")]
        public int uru_checksum { get; set; }
        [Description("int")]
        public int uru_create_user { get; set; }
        [Description("datetime")]
        public DateTime uru_create_date { get; set; }
        [Description("int")]
        public int uru_lastup_user { get; set; }
        [Description("datetime")]
        public DateTime uru_lastup_date { get; set; }
        [Description("nvarchar-127")]
        public string uru_special1 { get; set; }
        [Description("nvarchar-127")]
        public string uru_special2 { get; set; }
        [Description("nvarchar-127")]
        public string uru_special3 { get; set; }
        [Description("int")]
        public int uru_MainProgramNo { get; set; }
        [Description("nvarchar-10")]
        public string uru_VersionNo { get; set; }
        [Description("nvarchar-10")]
        public string uru_MenuNo { get; set; }
        [Description("nvarchar-40")]
        public string uru_MikroSpecial1 { get; set; }
        [Description("nvarchar-40")]
        public string uru_MikroSpecial2 { get; set; }
        [Description("nvarchar-40")]
        public string uru_MikroSpecial3 { get; set; }
        [Description("tinyint")]
        public byte uru_ExternalProgramType { get; set; }
        [Description("nvarchar-127")]
        public string uru_ExternalProgramId { get; set; }
        [Description("int")]
        public int uru_Hash { get; set; }
        [Description("nvarchar-25")]
        public string uru_stok_kod { get; set; }
        /// <summary>
        /// The ten expense figures are split into two groups: uru_gider1 to 5 here and uru_gider6
        /// to 10 further down, with other columns in between.
        /// </summary>
        [Description("float")]
        public decimal uru_gider1 { get; set; }
        [Description("float")]
        public decimal uru_gider2 { get; set; }
        [Description("float")]
        public decimal uru_gider3 { get; set; }
        [Description("float")]
        public decimal uru_gider4 { get; set; }
        [Description("float")]
        public decimal uru_gider5 { get; set; }
        /// <summary>
        /// uru_tip, uru_uretimsekli, uru_ozel_tipi, uru_varsayilan_recete_cins and uru_fasonsekli
        /// are all tinyint held as byte. Each is therefore a small code from 0 to 255, and no
        /// meaning for those codes is defined in this class.
        /// </summary>
        [Description("tinyint")]
        public byte uru_tip { get; set; }
        /// <summary>
        /// The maximum and minimum fire percentages are separate decimals. This class does not
        /// check that the minimum stays at or below the maximum.
        /// </summary>
        [Description("float")]
        public decimal uru_max_fire_yuz { get; set; }
        [Description("float")]
        public decimal uru_min_fire_yuz { get; set; }
        [Description("float")]
        public decimal uru_fasonmaliyet { get; set; }
        [Description("float")]
        public decimal uru_partimiktari { get; set; }
        /// <summary>
        /// An nvarchar-1 column holds at most one character, yet it is held as a full string with
        /// no length check of its own.
        /// </summary>
        [Description("nvarchar-1")]
        public string uru_isemriID { get; set; }
        [Description("float")]
        public decimal uru_uretimortakcarpani { get; set; }
        [Description("tinyint")]
        public byte uru_uretimsekli { get; set; }
        /// <summary>
        /// The two file names are limited to 50 characters each by their Descriptions.
        /// </summary>
        [Description("nvarchar-50")]
        public string uru_formdosyaadi { get; set; }
        [Description("nvarchar-50")]
        public string uru_excdosyaadi { get; set; }
        [Description("int")]
        public int uru_ongorulendepo { get; set; }
        [Description("float")]
        public decimal uru_gider6 { get; set; }
        [Description("float")]
        public decimal uru_gider7 { get; set; }
        [Description("float")]
        public decimal uru_gider8 { get; set; }
        [Description("float")]
        public decimal uru_gider9 { get; set; }
        [Description("float")]
        public decimal uru_gider10 { get; set; }
        [Description("tinyint")]
        public byte uru_ozel_tipi { get; set; }
        [Description("float")]
        public decimal uru_sabitmlyt_anauruncarpan { get; set; }
        [Description("nvarchar-25")]
        public string uru_masterrecete { get; set; }
        [Description("nvarchar-25")]
        public string uru_SorumlulukMerkezi { get; set; }
        [Description("nvarchar-25")]
        public string uru_varsayilanismerkezi { get; set; }
        [Description("nvarchar-25")]
        public string uru_Muhgrup_kodu { get; set; }
        [Description("nvarchar-25")]
        public string uru_masterkalip_kodu { get; set; }
        /// <summary>
        /// The five recipe names are limited to 15 characters each, shorter than the 25-character
        /// code columns around them.
        /// </summary>
        [Description("nvarchar-15")]
        public string uru_recete_ismi1 { get; set; }
        [Description("nvarchar-15")]
        public string uru_recete_ismi2 { get; set; }
        [Description("nvarchar-15")]
        public string uru_recete_ismi3 { get; set; }
        [Description("nvarchar-15")]
        public string uru_recete_ismi4 { get; set; }
        [Description("nvarchar-15")]
        public string uru_recete_ismi5 { get; set; }
        /// <summary>
        /// The default recipe definition code sits next to uru_varsayilan_recete_cins, a byte, so
        /// the default is held as a text code paired with a small numeric kind.
        /// </summary>
        [Description("nvarchar-25")]
        public string uru_varsayilan_recete_tanim_kodu { get; set; }
        [Description("tinyint")]
        public byte uru_varsayilan_recete_cins { get; set; }
        [Description("tinyint")]
        public byte uru_fasonsekli { get; set; }
    }

}
