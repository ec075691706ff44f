/*
 * Declares three operation models that derive from GenerateTables, each built from a SqlCommand
 * passed to the base constructor. REEL_TOPLANANSIPARISLER uses short lower-case column names and
 * nests two enums, Durum and ToplamaTipi, whose members carry Description labels for display. Its
 * durum and toplamatipi properties hold the raw numbers, so code must cast between the property
 * and the enum. REEL_WMS_PLANLAMAIMPORT and REEL_WMS_TOPLAMA_PLANID instead begin with the same
 * audit set as the Evraklar models. Description comes from the System.ComponentModel import, so
 * one attribute serves both for property column tags and for enum labels.
 */
using System;
using DalleDex.Structure;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DalleDex.WMS.Operasyon
{
    /// <summary>
    /// recno, tagged int*, takes the place that Id holds in the other models.
    /// </summary>
    public class REEL_TOPLANANSIPARISLER : GenerateTables
    {
        public REEL_TOPLANANSIPARISLER(SqlCommand km) : base(km) { }
        [Description("int*")]
        public int recno { get; set; }
        [Description("int")]
        public int takipno { get; set; }
        [Description("nvarchar-25")]
        public string sipseri { get; set; }
        [Description("int")]
        public int sipsira { get; set; }
        [Description("int")]
        public int siparistipi { get; set; }
        [Description("int")]
        public int userno { get; set; }
        [Description("int")]
        public int toplamaemriverenuserno { get; set; }
        [Description("int")]
        public int lastuser { get; set; }
        [Description("datetime")]
        public DateTime lastdate { get; set; }
        [Description("datetime")]
        public DateTime baslangictarihi { get; set; }
        /// <summary>
        /// durum is a byte, so (Durum)durum gives a named member for 0 through 5; for example, 3
        /// becomes kutulandi. Any other byte value still casts without error but matches no member.
        /// </summary>
        [Description("int")]
        public byte durum { get; set; }
        [Description("nvarchar-25")]
        public string carikod { get; set; }
        [Description("nvarchar-150")]
        public string aciklama { get; set; }
        [Description("nvarchar-150")]
        public string toplamaNoktasi { get; set; }
        /// <summary>
        /// kapatildi and kapatmasebebi are independent: the bool defaults to false and the string
        /// to null, and nothing in this class ties one to the other.
        /// </summary>
        [Description("bit")]
        public bool kapatildi { get; set; }
        [Description("nvarchar-250")]
        public string kapatmasebebi { get; set; }
        [Description("int")]
        public int depo { get; set; }
        /// <summary>
        /// toplamatipi is an int, so (ToplamaTipi)toplamatipi yields a member for 0 to 4; for
        /// example, 2 gives raftanhavuzatoplama.
        /// </summary>
        [Description("int")]
        public int toplamatipi { get; set; }
        /// <summary>
        /// The Description attributes on these members are display text, separate from the column
        /// tags on the properties above.
        /// </summary>
        public enum Durum
        {
            [Description("Toplanıyor")]
            toplaniyor = 0,
            [Description("Toplandı")]
            toplandi = 1,
            [Description("Atlandı")]
            atlandi = 2,
            [Description("Kutulandı")]
            kutulandi = 3,
            [Description("İptal")]
            Iptal = 4,
            [Description("Toplama Bekleniyor")]
            ToplamaBekleniyor = 5
        }
        /// <summary>
        /// Every value is explicit, so reordering the members would not change the numbers stored
        /// in toplamatipi.
        /// </summary>
        public enum ToplamaTipi
        {
            [Description("Toplama")]
            toplama = 0,
            [Description("Bölgesel Toplama")]
            bolgeseltoplama = 1,
            [Description("Raftan Havuza Toplama")]
            raftanhavuzatoplama = 2,
            [Description("Bölgesel den Sevk Toplama")]
            bolgeseldensevktoplama = 3,
            [Description("Raftan Rafa Transfer Emri")]
            RaftanRafaTransferEmri = 4
        }
    }
    /// <summary>
    /// Flat import row with upper-case column names on top of the audit set. KOLI_DESI,
    /// PALET_MIKTARI and KARTON_MIKTARI are decimals, while ADET_MIKTARI, TOPLAM_KOLI and
    /// KOLI_MIKTARI are ints, so only the first three can hold fractions.
    /// </summary>
    public class REEL_WMS_PLANLAMAIMPORT : GenerateTables
    {
        public REEL_WMS_PLANLAMAIMPORT(SqlCommand km) : base(km) { }
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        /// <summary>
        /// Every date column in this class is a non-nullable DateTime under a datetime tag, so a
        /// missing date reads as DateTime.MinValue.
        /// </summary>
        [Description("datetime")]
        public DateTime PLAN_TARIHI { get; set; }
        [Description("int")]
        public int SEVKIYAT_NO { get; set; }
        [Description("nvarchar-250")]
        public string ARACIN_UGRADIGI_TUM_BOLGELER { get; set; }
        [Description("nvarchar-250")]
        public string SIP_BOLGE_KODU { get; set; }
        [Description("nvarchar-250")]
        public string SIP_BOLGE_ADI { get; set; }
        [Description("datetime")]
        public DateTime SIPARIS_TARIHI { get; set; }
        [Description("nvarchar-250")]
        public string PLANLAYAN { get; set; }
        [Description("datetime")]
        public DateTime TALEP_EDILEN_TESLIM_TARIHI { get; set; }
        [Description("int")]
        public int YUKLEME_SIRASI { get; set; }
        [Description("nvarchar-250")]
        public string URUN_KODU { get; set; }
        [Description("nvarchar-250")]
        public string FIRM_CODE { get; set; }
        [Description("nvarchar-250")]
        public string FIRM_UNVANI { get; set; }
        [Description("nvarchar-250")]
        public string URUN_ADI { get; set; }
        [Description("nvarchar-250")]
        public string SIPARIS_NO { get; set; }
        [Description("nvarchar-250")]
        public string IRSALIYE_NO { get; set; }
        [Description("datetime")]
        public DateTime IRSALIYE_TARIHI { get; set; }
        [Description("nvarchar-250")]
        public string URUN_NOTU { get; set; }
        [Description("int")]
        public int ADET_MIKTARI { get; set; }
        [Description("int")]
        public int TOPLAM_KOLI { get; set; }
        [Description("nvarchar-250")]
        public string U_KALKIS_YERI_KODU { get; set; }
        [Description("nvarchar-250")]
        public string U_KALKIS_YERI { get; set; }
        [Description("nvarchar-250")]
        public string KALKIS_YERI_KODU { get; set; }
        [Description("nvarchar-250")]
        public string KALKIS_YERI { get; set; }
        [Description("int")]
        public int KARTON_ICI_ADET_MIKTAR { get; set; }
        [Description("decimal")]
        public decimal KOLI_DESI { get; set; }
        [Description("decimal")]
        public decimal PALET_MIKTARI { get; set; }
        [Description("decimal")]
        public decimal KARTON_MIKTARI { get; set; }
        [Description("int")]
        public int KOLI_MIKTARI { get; set; }
        [Description("nvarchar-250")]
        public string URUN_BARKOD { get; set; }
        [Description("nvarchar-250")]
        public string URUN_LOT { get; set; }
        /// <summary>
        /// VehicleType is the only mixed-case column name in this class, so code that builds names
        /// from the upper-case pattern must spell it as it stands.
        /// </summary>
        [Description("nvarchar-250")]
        public string VehicleType { get; set; }
    }
    /// <summary>
    /// Pairs an int MikroVehiclePlanningDetailId with a Guid SipGuid, on top of the audit columns.
    /// </summary>
    public class REEL_WMS_TOPLAMA_PLANID : GenerateTables
    {
        public REEL_WMS_TOPLAMA_PLANID(SqlCommand km) : base(km) { } 
        [Description("int*")]
        public int Id { get; set; }
        [Description("int")]
        public int CreatedBy { get; set; }
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }
        [Description("int")]
        public Nullable<int> LastModifiedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> LastModifiedDate { get; set; }
        [Description("int")]
        public Nullable<int> DeletedBy { get; set; }
        [Description("datetime2")]
        public Nullable<DateTime> DeletedDate { get; set; }
        [Description("bit")]
        public bool IsActive { get; set; }
        [Description("int")]
        public int MikroVehiclePlanningDetailId { get; set; }
        /// <summary>
        /// This tag is written uniqueidentifier in lower case, while the Kartlar models write
        /// UNIQUEIDENTIFIER.
        /// </summary>
        [Description("uniqueidentifier")]
        public Guid SipGuid { get; set; }
    }
}
