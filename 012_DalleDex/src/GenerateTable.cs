/*
 * Declares row classes for warehouse operation tables. Each class derives from
 * Structure.GenerateTables and passes a SqlCommand to that base through its constructor. Every
 * public property carries a DescriptionAttribute whose string names a SQL Server column type. The
 * string is either a bare type (int, bit, datetime, datetime2, float, uniqueidentifier) or
 * nvarchar followed by a hyphen and a length. Most classes start with the same bookkeeping block:
 * creator, creation time, nullable modify and delete stamps, and an IsActive flag. REEL_KUTUICERIK
 * and REEL_KUTULAR use their own lower-case create and update columns instead, and the packing and
 * log classes have no bookkeeping block at all.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex
{
    namespace WMS
    {
        namespace Operasyon
        {
            #region BOLGE_ETIKETLEME_LOG
            /// <summary>
            /// Keyed by Id, with no shared bookkeeping block: a single user id (EtiketleyenUser)
            /// and a single timestamp (EtiketlemeCreadate) are the only record-keeping columns.
            /// </summary>
            public class REEL_BOLGE_ETIKETLEME_LOG : Structure.GenerateTables
            {
                /// <summary>
                /// This is the only constructor, so an instance can be built only with a
                /// SqlCommand, which goes straight to the GenerateTables base.
                /// </summary>
                public REEL_BOLGE_ETIKETLEME_LOG(SqlCommand km) : base(km) { }

                /// <summary>
                /// The trailing asterisk sets this tag apart from plain "int". In every class here
                /// only the first property carries it, and that property is always named Id or
                /// Recno.
                /// </summary>
                [Description("int*")]
                public int Id { get; set; }
                /// <summary>
                /// The tag format is type, hyphen, length, so nvarchar-50 names a 50-character
                /// Unicode column. The C# string has no such limit, and nothing in this class
                /// shortens or rejects a longer value.
                /// </summary>
                [Description("nvarchar-50")]
                public string PaletBarkodu { get; set; }
                [Description("nvarchar-150")]
                public string StokKodu { get; set; }
                [Description("nvarchar-50")]
                public string Barkod { get; set; }
                [Description("int")]
                public int Birim { get; set; }
                /// <summary>
                /// These three quantities are tagged float but held as decimal. The tag string and
                /// the property type are separate, so editing one does not change the other.
                /// </summary>
                [Description("float")]
                public decimal EklenecekMiktar { get; set; }
                [Description("float")]
                public decimal Eklenen { get; set; }
                [Description("float")]
                public decimal Kalan { get; set; }
                [Description("int")]
                public int EtiketleyenUser { get; set; }
                /// <summary>
                /// This is a non-nullable DateTime, so an instance whose value is never set holds
                /// DateTime.MinValue rather than null.
                /// </summary>
                [Description("datetime")]
                public DateTime EtiketlemeCreadate { get; set; }
                [Description("int")]
                public int BolgeTakipno { get; set; }
            }
            #endregion

            #region DEPO_HIZMET_FİYATLARI
            /// <summary>
            /// Has the shared bookkeeping block, then CariKodu, Hizmet, the date pair IlkTarih and
            /// SonTarih, Fiyat and Doviz.
            /// </summary>
            public class REEL_DEPO_HIZMET_FIYATLARI : Structure.GenerateTables
            {
                public REEL_DEPO_HIZMET_FIYATLARI(SqlCommand km) : base(km) { }
                /// <summary>
                /// The key column carries the asterisked int tag, like the first property of every
                /// other class here.
                /// </summary>
                [Description("int*")]
                public int Id { get; set; }
                /// <summary>
                /// Starts the bookkeeping block repeated across most classes. CreatedBy and
                /// CreatedDate are non-nullable, so an unset instance holds 0 and
                /// DateTime.MinValue.
                /// </summary>
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                /// <summary>
                /// The modify and delete stamps are nullable and may hold null where CreatedBy and
                /// CreatedDate cannot, so code reading them has to handle null.
                /// </summary>
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                /// <summary>
                /// A plain bool is false on a new instance, so a caller building a row meant to be
                /// active must set IsActive to true itself.
                /// </summary>
                [Description("bit")]
                public bool IsActive { get; set; }

                /// <summary>
                /// Class-specific columns follow the bookkeeping block. Three of them here are
                /// nvarchar-250 strings.
                /// </summary>
                [Description("nvarchar-250")]
                public string CariKodu { get; set; }
                [Description("nvarchar-250")]
                public string Hizmet { get; set; }
                /// <summary>
                /// These dates are tagged datetime, while the bookkeeping stamps above use
                /// datetime2. The tag is chosen per property, not per class.
                /// </summary>
                [Description("datetime")]
                public DateTime IlkTarih { get; set; }
                [Description("datetime")]
                public DateTime SonTarih { get; set; }
                /// <summary>
                /// Fiyat is a decimal property tagged float, as is every quantity and amount tagged
                /// float in the classes here.
                /// </summary>
                [Description("float")]
                public decimal Fiyat { get; set; }
                [Description("nvarchar-250")]
                public string Doviz { get; set; }
            }
            #endregion

            #region DEPO_HIZMET_HAREKETLERI
            /// <summary>
            /// Uses the same bookkeeping block as REEL_DEPO_HIZMET_FIYATLARI, followed by CariKodu,
            /// Tarih, Hizmet and two decimal amounts.
            /// </summary>
            public class REEL_DEPO_HIZMET_HAREKETLERI : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_DEPO_HIZMET_HAREKETLERI(SqlCommand km) : base(km) { }
                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }

                /// <summary>
                /// CariKodu and Hizmet use the same nvarchar-250 tag as the matching properties in
                /// REEL_DEPO_HIZMET_FIYATLARI.
                /// </summary>
                [Description("nvarchar-250")]
                public string CariKodu { get; set; }
                [Description("datetime")]
                public DateTime Tarih { get; set; }
                [Description("nvarchar-250")]
                public string Hizmet { get; set; }
                /// <summary>
                /// Adet and BirimFiyat are stored separately and no product of the two is kept, so
                /// any total is worked out by the caller.
                /// </summary>
                [Description("float")]
                public decimal Adet { get; set; }
                [Description("float")]
                public decimal BirimFiyat { get; set; }
            }
            #endregion

            #region REEL_GECICI_SAYIM_DETAY
            /// <summary>
            /// Has the bookkeeping block, then EvrakNo, Tarih, PaletBarkodu, Stokkodu, Stok and
            /// three quantity or unit columns.
            /// </summary>
            public class REEL_GECICI_SAYIM_DETAY : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_GECICI_SAYIM_DETAY(SqlCommand km) : base(km) { }

                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }

                /// <summary>
                /// EvrakNo, Tarih, Stokkodu and Stok appear with the same tags in
                /// REEL_GECICI_SAYIM_OZET, which lacks PaletBarkodu.
                /// </summary>
                [Description("int")]
                public int EvrakNo { get; set; }
                [Description("datetime")]
                public DateTime Tarih { get; set; }
                /// <summary>
                /// PaletBarkodu is nvarchar-250 here but nvarchar-25 or nvarchar-50 in other
                /// classes, so a value that fits this column may not fit theirs.
                /// </summary>
                [Description("nvarchar-250")]
                public string PaletBarkodu { get; set; }
                [Description("nvarchar-250")]
                public string Stokkodu { get; set; }
                [Description("nvarchar-250")]
                public string Stok { get; set; }
                /// <summary>
                /// Holds MiktarAdet and Miktar as two separate decimals, with BirimNo as an int
                /// between them. Nothing in the class converts one into the other.
                /// </summary>
                [Description("float")]
                public decimal MiktarAdet { get; set; }
                [Description("int")]
                public int BirimNo { get; set; }
                [Description("float")]
                public decimal Miktar { get; set; }
            }
            #endregion

            #region REEL_GECICI_SAYIM_OZET
            /// <summary>
            /// Mirrors the document columns of REEL_GECICI_SAYIM_DETAY but holds three quantities
            /// side by side: MiktarAdet, MikroMiktarAdet and ReelMiktarAdet.
            /// </summary>
            public class REEL_GECICI_SAYIM_OZET : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_GECICI_SAYIM_OZET(SqlCommand km) : base(km) { }
                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }
                [Description("int")]
                public int EvrakNo { get; set; }
                [Description("datetime")]
                public DateTime Tarih { get; set; }
                [Description("nvarchar-250")]
                public string Stokkodu { get; set; }
                [Description("nvarchar-250")]
                public string Stok { get; set; }
                /// <summary>
                /// The three quantities are independent properties. No code here derives one from
                /// the others or keeps them in step.
                /// </summary>
                [Description("float")]
                public decimal MiktarAdet { get; set; }
                [Description("float")]
                public decimal MikroMiktarAdet { get; set; }
                [Description("float")]
                public decimal ReelMiktarAdet { get; set; }
            }
            #endregion

            #region REEL_IRSALIYE_PALETLERI
            /// <summary>
            /// This is the only class here with a parameterless constructor alongside the
            /// SqlCommand one.
            /// </summary>
            public class REEL_IRSALIYE_PALETLERI : Structure.GenerateTables
            {
                /// <summary>
                /// With no base call written, this constructor runs the parameterless constructor
                /// of GenerateTables, so no SqlCommand reaches the base. The class compiles only
                /// because that base constructor exists and is accessible.
                /// </summary>
                public REEL_IRSALIYE_PALETLERI() { }
                /// <summary>
                /// Passes the command to the base, like the single constructor of every other
                /// class.
                /// </summary>
                public REEL_IRSALIYE_PALETLERI(SqlCommand km) : base(km) { }

                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }
                /// <summary>
                /// GirisTarihi is a non-nullable datetime2, so it holds DateTime.MinValue until it
                /// is set.
                /// </summary>
                [Description("datetime2")]
                public DateTime GirisTarihi { get; set; }
                /// <summary>
                /// This column is tagged at 25 characters, shorter than PaletBarkodu in
                /// REEL_BOLGE_ETIKETLEME_LOG (50) and REEL_GECICI_SAYIM_DETAY (250).
                /// </summary>
                [Description("nvarchar-25")]
                public string PaletBarkodu { get; set; }
                /// <summary>
                /// A Guid left unset is Guid.Empty, not null, since the property is not nullable.
                /// </summary>
                [Description("uniqueidentifier")]
                public Guid sthguid { get; set; }
            }
            #endregion

            #region ARAC_YUKLEME
            /// <summary>
            /// Has the bookkeeping block, then SEVKIYAT_NO, stock, batch and quantity columns, and
            /// two nvarchar-150 strings, Palet and Barkod.
            /// </summary>
            public class REEL_ARAC_YUKLEME : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_ARAC_YUKLEME(SqlCommand km) : base(km) { }
                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }
                /// <summary>
                /// Upper-case names with underscores, such as SEVKIYAT_NO, are used as written and
                /// differ in style from the other properties.
                /// </summary>
                [Description("int")]
                public int SEVKIYAT_NO { get; set; }
                [Description("nvarchar-150")]
                public string Stokkodu { get; set; }
                /// <summary>
                /// Parti is a short string (nvarchar-25), while Lotno is an int.
                /// </summary>
                [Description("nvarchar-25")]
                public string Parti { get; set; }
                [Description("int")]
                public int Lotno { get; set; }
                /// <summary>
                /// Miktar is a decimal tagged float, paired with an int Birimno.
                /// </summary>
                [Description("float")]
                public decimal Miktar { get; set; }
                [Description("int")]
                public int Birimno { get; set; }
                [Description("nvarchar-150")]
                public string Palet { get; set; }
                [Description("nvarchar-150")]
                public string Barkod { get; set; }
            }
            #endregion

            #region REEL_KOLIPALETDETAYLARI
            /// <summary>
            /// Has the bookkeeping block, then two 25-character barcodes and a decimal Miktar.
            /// </summary>
            public class REEL_KOLIPALETDETAYLARI : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_KOLIPALETDETAYLARI(SqlCommand km) : base(km) { }

                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }
                /// <summary>
                /// Both barcodes here are tagged nvarchar-25.
                /// </summary>
                [Description("nvarchar-25")]
                public string PaletBarkodu { get; set; }
                [Description("nvarchar-25")]
                public string UrunBarkodu { get; set; }
                [Description("float")]
                public decimal Miktar { get; set; }
            }
            #endregion

            #region KUTUICERIK
            /// <summary>
            /// Keyed by Recno rather than Id. It has its own lower-case create and update columns
            /// in place of the shared block, and nests the KutuSonDurum enum.
            /// </summary>
            public class REEL_KUTUICERIK : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_KUTUICERIK(SqlCommand km) : base(km) { }
                [Description("int*")]
                public int Recno { get; set; }
                [Description("int")]
                public int KutulamaTakipNo { get; set; }
                [Description("nvarchar-50")]
                public string KutuBarkodu { get; set; }
                [Description("int")]
                public int KutuNo { get; set; }
                [Description("float")]
                public decimal Kutulanan { get; set; }
                [Description("nvarchar-150")]
                public string SepetBarkodu { get; set; }
                /// <summary>
                /// This tag is written in upper case, while most classes write uniqueidentifier in
                /// lower case. The attribute keeps the string exactly as typed.
                /// </summary>
                [Description("UNIQUEIDENTIFIER")]
                public Guid sipguid { get; set; }
                [Description("UNIQUEIDENTIFIER")]
                public Guid sthguid { get; set; }
                /// <summary>
                /// irssira is an int here, whereas REEL_KUTULAMA_IPTAL_TALEP stores IrsaliyeSira as
                /// nvarchar-50 text.
                /// </summary>
                [Description("nvarchar-150")]
                public string irsseri { get; set; }
                [Description("int")]
                public int irssira { get; set; }
                [Description("nvarchar-150")]
                public string stokkodu { get; set; }
                [Description("nvarchar-150")]
                public string serino { get; set; }
                /// <summary>
                /// KutuRecno and ToplamaTakipno are plain int columns, and only Recno carries the
                /// asterisk.
                /// </summary>
                [Description("int")]
                public int KutuRecno { get; set; }
                [Description("int")]
                public int ToplamaTakipno { get; set; }
                /// <summary>
                /// Durum is a plain int. Its type does not tie it to the nested enum, so any
                /// integer can be stored.
                /// </summary>
                [Description("int")]
                public int Durum { get; set; }
                /// <summary>
                /// The two print flags are false on a new instance until they are set.
                /// </summary>
                [Description("bit")]
                public bool besliyazdirildi { get; set; }
                [Description("bit")]
                public bool yazdirildi { get; set; }
                /// <summary>
                /// These four columns are non-nullable, so an instance whose update fields are
                /// never set holds 0 and DateTime.MinValue for them, not null.
                /// </summary>
                [Description("int")]
                public int createuser { get; set; }
                [Description("datetime")]
                public DateTime createdate { get; set; }
                [Description("int")]
                public int lastupuser { get; set; }
                [Description("datetime")]
                public DateTime lastupdate { get; set; }

                /// <summary>
                /// No member has an explicit value, so the compiler numbers them 0 to 9 in
                /// declaration order, which matches the trailing comments. Inserting or reordering
                /// members shifts every later number and changes what any stored integer maps to,
                /// so new members belong at the end. Casting an integer outside 0 to 9 to this enum
                /// raises no error and gives a value with no name.
                /// </summary>
                public enum KutuSonDurum
                {
                    bekliyor, //0
                    kalitekontrol, //1
                    rafyerlestirmebekliyor, //2
                    rafayerlestirildi,//3
                    /// <summary>
                    /// This identifier contains the non-ASCII letter ı, so code and Enum.Parse
                    /// calls must spell it with that exact character.
                    /// </summary>
                    kutulandı, //4
                    rampalandı, //5
                    aracayuklendi, //6
                    teslimedildi, //7
                    /// <summary>
                    /// This member holds 8, after teslimedildi at 7, so a numeric test such as
                    /// "greater than 6" matches 7, 8 and 9 together.
                    /// </summary>
                    aracayükleniyor, //8
                    yolda //9
                }
            }
            #endregion

            #region IPTAL_TALEP
            /// <summary>
            /// Has the bookkeeping block, then order, waybill and package identifiers as strings
            /// and Guids, a status text and a cancel flag.
            /// </summary>
            public class REEL_KUTULAMA_IPTAL_TALEP : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_KUTULAMA_IPTAL_TALEP(SqlCommand km) : base(km) { }
                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }

                [Description("nvarchar-50")]
                public string KutuBarkodu { get; set; }
                /// <summary>
                /// SipGuid and SthGuid are non-nullable Guids, so each is Guid.Empty when unset.
                /// </summary>
                [Description("uniqueidentifier")]
                public Guid SipGuid { get; set; }
                [Description("nvarchar-50")]
                public string SipSeri { get; set; }
                /// <summary>
                /// SipSira is text (nvarchar-50) here, whereas number-like sequence fields in other
                /// classes use int.
                /// </summary>
                [Description("nvarchar-50")]
                public string SipSira { get; set; }
                [Description("uniqueidentifier")]
                public Guid SthGuid { get; set; }
                [Description("nvarchar-50")]
                public string IrsaliyeSeri { get; set; }
                [Description("nvarchar-50")]
                public string IrsaliyeSira { get; set; }
                [Description("nvarchar-100")]
                public string Musteri { get; set; }
                [Description("nvarchar-50")]
                public string OrderNumber { get; set; }
                [Description("nvarchar-50")]
                public string PaketNumber { get; set; }
                /// <summary>
                /// Statu carries the widest tag in these classes, nvarchar-500.
                /// </summary>
                [Description("nvarchar-500")]
                public string Statu { get; set; }
                /// <summary>
                /// EvrakIptal is false on a new instance.
                /// </summary>
                [Description("bit")]
                public bool EvrakIptal { get; set; }
            }
            #endregion

            #region PACKING
            /// <summary>
            /// Keyed by Recno with no bookkeeping block. MuhurlenmeTarihi is its only nullable
            /// property.
            /// </summary>
            public class REEL_PACKING : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_PACKING(SqlCommand km) : base(km) { }

                [Description("int*")]
                public int Recno { get; set; }
                [Description("nvarchar-50")]
                public string InvoiceNumber { get; set; }
                [Description("nvarchar-50")]
                public string Plaka { get; set; }
                [Description("nvarchar-50")]
                public string SoforAd { get; set; }
                [Description("nvarchar-50")]
                public string SoforSoyad { get; set; }
                /// <summary>
                /// SoforTc is stored as nvarchar-50 text, not as a number.
                /// </summary>
                [Description("nvarchar-50")]
                public string SoforTc { get; set; }
                [Description("bit")]
                public bool Paletli { get; set; }
                /// <summary>
                /// AracGelisTarihi is non-nullable, so it holds DateTime.MinValue until it is set.
                /// </summary>
                [Description("datetime2")]
                public DateTime AracGelisTarihi { get; set; }
                /// <summary>
                /// Masraf is a decimal tagged float.
                /// </summary>
                [Description("float")]
                public decimal Masraf { get; set; }
                [Description("nvarchar-120")]
                public string IhracatKodu { get; set; }
                [Description("bit")]
                public bool Muhur { get; set; }
                /// <summary>
                /// Being nullable, this date can stay null while the Muhur flag is false. The class
                /// does not tie the two together.
                /// </summary>
                [Description("datetime2")]
                public DateTime? MuhurlenmeTarihi { get; set; }
            }
            #endregion

            #region PACKINGLISTDETAY
            /// <summary>
            /// Per-box rows that repeat the invoice, stock and serial range columns of
            /// REEL_PACKINGLIST and add ListId, BoxNo, KutuBarkodu, KutuMiktar and sipguid.
            /// </summary>
            public class REEL_PACKINGLISTDETAY : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_PACKINGLISTDETAY(SqlCommand km) : base(km) { }

                [Description("int*")]
                public int Recno { get; set; }
                /// <summary>
                /// ListId is a plain int and carries no tag that links it to
                /// REEL_PACKINGLIST.Recno.
                /// </summary>
                [Description("int")]
                public int ListId { get; set; }
                [Description("nvarchar-50")]
                public string InvoiceNumber { get; set; }
                [Description("nvarchar-50")]
                public string Stokkodu { get; set; }
                [Description("nvarchar-50")]
                public string BaslangicSeri { get; set; }
                [Description("nvarchar-50")]
                public string BitisSeri { get; set; }
                /// <summary>
                /// The serial range ends are text (nvarchar-50), so comparing them compares
                /// strings, not numbers.
                /// </summary>
                [Description("nvarchar-50")]
                public string BaslangicSeriNo { get; set; }
                [Description("nvarchar-50")]
                public string BitisSeriNo { get; set; }
                [Description("int")]
                public int BoxNo { get; set; }
                [Description("nvarchar-50")]
                public string KutuBarkodu { get; set; }
                /// <summary>
                /// KutuMiktar is an int, unlike the decimal quantities in most other classes.
                /// </summary>
                [Description("int")]
                public int KutuMiktar { get; set; }
                /// <summary>
                /// sipguid is text here but a Guid in REEL_KUTUICERIK and REEL_KUTULAR, so matching
                /// values across them needs a conversion.
                /// </summary>
                [Description("nvarchar-50")]
                public string sipguid { get; set; }
            }
            #endregion

            #region PACKING_LIST
            /// <summary>
            /// Keyed by Recno with no bookkeeping block. It holds an invoice, a stock code, serial
            /// range ends as text, box number ends as ints and an integer Miktar.
            /// </summary>
            public class REEL_PACKINGLIST : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_PACKINGLIST(SqlCommand km) : base(km) { }

                [Description("int*")]
                public int Recno { get; set; }
                [Description("nvarchar-50")]
                public string InvoiceNumber { get; set; }
                [Description("nvarchar-50")]
                public string Stokkodu { get; set; }
                [Description("nvarchar-50")]
                public string BaslangicSeri { get; set; }
                [Description("nvarchar-50")]
                public string BitisSeri { get; set; }
                [Description("nvarchar-50")]
                public string BaslangicSeriNo { get; set; }
                [Description("nvarchar-50")]
                public string BitisSeriNo { get; set; }
                /// <summary>
                /// Only the two ends of the box number range are stored. The class neither checks
                /// their order nor counts the boxes between them.
                /// </summary>
                [Description("int")]
                public int BaslangicBoxNo { get; set; }
                [Description("int")]
                public int BitisBoxNo { get; set; }
                /// <summary>
                /// Miktar is an int here, unlike the decimal Miktar in other classes.
                /// </summary>
                [Description("int")]
                public int Miktar { get; set; }
            }
            #endregion

            #region KUTULAR
            /// <summary>
            /// Shares Recno, KutulamaTakipNo, KutuBarkodu, sipguid, yazdirildi and the lower-case
            /// create and update columns with REEL_KUTUICERIK, and adds a tamamlandi flag.
            /// </summary>
            public class REEL_KUTULAR : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_KUTULAR(SqlCommand km) : base(km) { }

                [Description("int*")]
                public int Recno { get; set; }
                [Description("int")]
                public int KutulamaTakipNo { get; set; }
                [Description("nvarchar-50")]
                public string KutuBarkodu { get; set; }
                [Description("UNIQUEIDENTIFIER")]
                public Guid sipguid { get; set; }
                /// <summary>
                /// Both flags are false on a new instance.
                /// </summary>
                [Description("bit")]
                public bool tamamlandi { get; set; }
                [Description("bit")]
                public bool yazdirildi { get; set; }
                /// <summary>
                /// These are non-nullable, so lastupuser and lastupdate hold 0 and
                /// DateTime.MinValue on an instance whose update fields are never set.
                /// </summary>
                [Description("int")]
                public int createuser { get; set; }
                [Description("datetime")]
                public DateTime createdate { get; set; }
                [Description("int")]
                public int lastupuser { get; set; }
                [Description("datetime")]
                public DateTime lastupdate { get; set; }
            }
            #endregion

            #region SERI_KALITE
            /// <summary>
            /// Has the bookkeeping block, then DepartmanKodu, SipGuid, Serino, Aciklama, HataKodu
            /// and an int Durum.
            /// </summary>
            public class REEL_KALITE_KONTROL : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_KALITE_KONTROL(SqlCommand km) : base(km) { }
                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }
                /// <summary>
                /// Most strings here are tagged nvarchar-128, but HataKodu below is nvarchar-120.
                /// </summary>
                [Description("nvarchar-128")]
                public string DepartmanKodu { get; set; }
                [Description("uniqueidentifier")]
                public Guid SipGuid { get; set; }
                [Description("nvarchar-128")]
                public string Serino { get; set; }
                [Description("nvarchar-128")]
                public string Aciklama { get; set; }
                [Description("nvarchar-120")]
                public string HataKodu { get; set; }
                /// <summary>
                /// Durum is a plain int. This class defines no enum for it.
                /// </summary>
                [Description("int")]
                public int Durum { get; set; }
            }
            #endregion

            #region BOLGE_PALETDETAYLARI
            /// <summary>
            /// Has the bookkeeping block, then pallet content columns: barcodes, stock, quantity,
            /// unit, batch and lot, serial, two colour and size pairs, an expiry date, a source
            /// pallet and MikroVehiclePlanningId.
            /// </summary>
            public class REEL_BOLGE_PALETDETAYLARI : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_BOLGE_PALETDETAYLARI(SqlCommand km) : base(km) { }

                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }
                [Description("nvarchar-25")]
                public string PaletBarkodu { get; set; }
                [Description("nvarchar-25")]
                public string Barkodu { get; set; }
                [Description("nvarchar-50")]
                public string Stokkodu { get; set; }
                /// <summary>
                /// Miktar is a decimal tagged float, with its unit held separately in BirimNo.
                /// </summary>
                [Description("float")]
                public decimal Miktar { get; set; }
                [Description("int")]
                public int BirimNo { get; set; }
                /// <summary>
                /// PartiKodu is 25-character text, while Lot is an int.
                /// </summary>
                [Description("nvarchar-25")]
                public string PartiKodu { get; set; }
                [Description("int")]
                public int Lot { get; set; }
                [Description("nvarchar-25")]
                public string Serino { get; set; }
                /// <summary>
                /// Renk and Beden are text, and RenkPnrt and BedenPnrt are ints stored beside them.
                /// </summary>
                [Description("nvarchar-25")]
                public string Renk { get; set; }
                [Description("nvarchar-25")]
                public string Beden { get; set; }
                [Description("int")]
                public int RenkPnrt { get; set; }
                [Description("int")]
                public int BedenPnrt { get; set; }
                /// <summary>
                /// SonKullanimTarihi is non-nullable, so a pallet line with no expiry still holds
                /// DateTime.MinValue.
                /// </summary>
                [Description("datetime")]
                public DateTime SonKullanimTarihi { get; set; }
                /// <summary>
                /// KaynakPaletBarkodu has the same 25-character tag as PaletBarkodu, so both hold
                /// values of the same maximum length.
                /// </summary>
                [Description("nvarchar-25")]
                public string KaynakPaletBarkodu { get; set; }
                /// <summary>
                /// Only this class has MikroVehiclePlanningId. REEL_PALETDETAY_HAREKETLERI repeats
                /// the other pallet columns without it.
                /// </summary>
                [Description("int")]
                public int MikroVehiclePlanningId { get; set; }
            }
            #endregion
            #region PALETDETAY_HAREKETLERI
            /// <summary>
            /// Repeats the pallet content columns of REEL_BOLGE_PALETDETAYLARI with matching tags,
            /// drops MikroVehiclePlanningId, and adds PaletDetayId and Aciklama. Changing a tag in
            /// one class does not change the other.
            /// </summary>
            public class REEL_PALETDETAY_HAREKETLERI : Structure.GenerateTables
            {
                /// <summary>
                /// Takes only a SqlCommand, which goes directly to the base constructor.
                /// </summary>
                public REEL_PALETDETAY_HAREKETLERI(SqlCommand km) : base(km) { }
                [Description("int*")]
                public int Id { get; set; }
                [Description("int")]
                public int CreatedBy { get; set; }
                [Description("datetime2")]
                public DateTime CreatedDate { get; set; }
                [Description("int")]
                public int? LastModifiedBy { get; set; }
                [Description("datetime2")]
                public DateTime? LastModifiedDate { get; set; }
                [Description("int")]
                public int? DeletedBy { get; set; }
                [Description("datetime2")]
                public DateTime? DeletedDate { get; set; }
                [Description("bit")]
                public bool IsActive { get; set; }
                /// <summary>
                /// PaletDetayId is a plain int. Only Id above carries the asterisk.
                /// </summary>
                [Description("int")]
                public int PaletDetayId { get; set; }
                [Description("nvarchar-25")]
                public string PaletBarkodu { get; set; }
                [Description("nvarchar-25")]
                public string Barkodu { get; set; }
                [Description("nvarchar-50")]
                public string Stokkodu { get; set; }
                /// <summary>
                /// Miktar is a decimal tagged float, the same as in REEL_BOLGE_PALETDETAYLARI.
                /// </summary>
                [Description("float")]
                public decimal Miktar { get; set; }
                [Description("int")]
                public int BirimNo { get; set; }
                [Description("nvarchar-25")]
                public string PartiKodu { get; set; }
                [Description("int")]
                public int Lot { get; set; }
                [Description("nvarchar-25")]
                public string Serino { get; set; }
                [Description("nvarchar-25")]
                public string Renk { get; set; }
                [Description("nvarchar-25")]
                public string Beden { get; set; }
                [Description("int")]
                public int RenkPnrt { get; set; }
                [Description("int")]
                public int BedenPnrt { get; set; }
                /// <summary>
                /// SonKullanimTarihi is non-nullable and holds DateTime.MinValue when unset.
                /// </summary>
                [Description("datetime")]
                public DateTime SonKullanimTarihi { get; set; }
                /// <summary>
                /// Aciklama is nvarchar-250, wider than the 25-character text columns around it.
                /// </summary>
                [Description("nvarchar-250")]
                public string Aciklama { get; set; }
                /// <summary>
                /// KaynakPaletBarkodu keeps the same nvarchar-25 tag as in
                /// REEL_BOLGE_PALETDETAYLARI.
                /// </summary>
                [Description("nvarchar-25")]
                public string KaynakPaletBarkodu { get; set; }
            }
            #endregion
        }
    }
}
