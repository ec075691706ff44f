/*
 * Holds a stock item record as typed public properties, with reflection-based reset and write
 * methods. The constructor calls Temizle, which sets each property to a default chosen by its
 * type. Insert and Update copy every property by name onto a new STOK instance, pass the call to
 * that instance with the caller's SqlCommand and Oturum, and return its DefaultReturn. Exceptions
 * raised along the way are caught and turned into a failed DefaultReturn.
 */
using WelmeVia;
using WelmeVia.SELNETEC.V16;
using TeldaRia.Utilities;
using static TeldaRia.DefaultReturn;
using static TeldaRia.enumarations;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Newtonsoft.Json;
using TeldaRia;

namespace WelmeVia.SELNETEC.Ortak
{
    /// <summary>
    /// Unlike KASAHR, no ERP version is checked and no version-specific table class is involved;
    /// the oturum argument is passed on without being read here.
    /// </summary>
    public class STOK
    {
        /// <summary>
        /// Temizle runs on construction, so strings start empty and numbers at zero, and the copy
        /// made inside Insert and Update starts from these defaults before it is overwritten.
        /// </summary>
        public STOK()
        {
            Temizle();
        }
        /// <summary>
        /// Every property is Int32, String, Decimal or DateTime, so Temizle only uses its string,
        /// numeric and DateTime branches for this class.
        /// </summary>
        public Int32 BLKODU { get; set; }
        public String STOKKODU { get; set; }
        public String STOK_ADI { get; set; }
        public String OZEL_KODU1 { get; set; }
        public String OZEL_KODU2 { get; set; }
        public String OZEL_KODU3 { get; set; }
        public String ARA_GRUBU { get; set; }
        public String ALT_GRUBU { get; set; }
        public String BIRIMI { get; set; }
        public Decimal KDV_ORANI { get; set; }
        public Int32 ALIS_ISKONTO_KULLAN { get; set; }
        public Int32 SATIS_ISKONTO_KULLAN { get; set; }
        public Decimal ALIS_ISKONTO_ORANI { get; set; }
        public Decimal SATIS_ISKONTO_ORANI { get; set; }
        public DateTime KAYIT_TARIHI { get; set; }
        public Int32 DOVIZ_KULLAN { get; set; }
        public String DOVIZ_BIRIMI { get; set; }
        public Int32 BAKIYE_UYARI { get; set; }
        public Decimal MIKTAR_MINIMUM { get; set; }
        public Decimal MIKTAR_MAXIMUM { get; set; }
        public String KALITE { get; set; }
        public String URETICI_FIRMA { get; set; }
        public String ACIKLAMA1 { get; set; }
        public String ACIKLAMA2 { get; set; }
        public String ACIKLAMA3 { get; set; }
        public String DEPO_ADI { get; set; }
        public Int32 SIPARIS_EKLE { get; set; }
        public Int32 SIPARIS_MINIMUM_MIKTAR { get; set; }
        public Int32 SIPARIS_EKLENECEK_MIKTAR { get; set; }
        public String MUH_ALIS { get; set; }
        public String MUH_SATIS_YI { get; set; }
        public String MUH_SATIS_YD { get; set; }
        public String MUH_IADE_YI { get; set; }
        public String MUH_IADE_YD { get; set; }
        public String KAYDEDEN { get; set; }
        public String DEGISTIREN { get; set; }
        public DateTime DEGISTIRME_TARIHI { get; set; }
        public String GRUBU { get; set; }
        public Int32 VADE_GUNU { get; set; }
        public Decimal OTV_ORANI { get; set; }
        public Decimal OTV_BIRIMI { get; set; }
        public Decimal OIV_ORANI { get; set; }
        public String BIRIMLER { get; set; }
        public String BARKODU { get; set; }
        public Int32 ANA_STOK { get; set; }
        public String ANA_STOKKODU { get; set; }
        public String RENK { get; set; }
        public String BEDEN { get; set; }
        public String MARKASI { get; set; }
        public String MODELI { get; set; }
        public Int32 ENTRYKDVDEPARTMAN { get; set; }
        public String BIRIMI_2 { get; set; }
        public Int32 WEBDE_GORUNSUN { get; set; }
        public Int32 AKTIF { get; set; }
        public Int32 SIPARIS_DURUMU { get; set; }
        public Decimal PAZARLAMACI_KAR_ORANI { get; set; }
        public String STOK_ADI_YD { get; set; }
        public Decimal BIRIM_AGIRLIK { get; set; }
        public Int32 STISK1_KULLAN { get; set; }
        public Decimal STISK1_ORANI { get; set; }
        public Int32 STISK2_KULLAN { get; set; }
        public Decimal STISK2_ORANI { get; set; }
        public Int32 STISK3_KULLAN { get; set; }
        public Decimal STISK3_ORANI { get; set; }
        public Int32 ASORTI_KULLAN { get; set; }
        public String ETICARET_ACIKLAMA { get; set; }
        public Int32 SERINO_KULLAN { get; set; }
        public String OZELLIK_TANIMI { get; set; }
        public Decimal KDV_ORANI_ALIS { get; set; }
        public Decimal BASIT_URETIM_BLKODU { get; set; }
        public String RESIM_YOLU { get; set; }
        public Decimal MRP_MAKINE_MINBSL_MIKTARI { get; set; }
        public Int32 ALISISK1_KULLAN { get; set; }
        public Decimal ALISISK1_ORANI { get; set; }
        public Int32 ALISISK2_KULLAN { get; set; }
        public Decimal ALISISK2_ORANI { get; set; }
        public Int32 ALISISK3_KULLAN { get; set; }
        public Decimal ALISISK3_ORANI { get; set; }
        public Decimal TEVKIFAT_ORANI_1 { get; set; }
        public Decimal TEVKIFAT_ORANI_2 { get; set; }
        public Int32 KDV_85_KULLAN { get; set; }
        public String MUH_MALIYET_HESABI { get; set; }
        public Decimal PAZARLAMACI_PRIM_TUTARI { get; set; }
        public Decimal BIRIM_AGIRLIK_BRUT { get; set; }
        public Int32 FORMUL_HACIM { get; set; }
        public Int32 OFFLINE_DURUM { get; set; }
        public Int32 OFFLINEBLSTKODU { get; set; }
        public Int32 SERILOT_MALIYET_ESLESTIR { get; set; }
        public Int32 LOT_PARCALANABILIR { get; set; }
        public Decimal KDV_ORANI_SATIS_TPT { get; set; }
        public String PDA_ENTEGRASYON { get; set; }
        public Decimal BONUS_ORANI { get; set; }
        public Decimal BONUS_BRFYT { get; set; }
        public String SOURCE_APP { get; set; }
        public String MUH_SATIS_IND { get; set; }
        public Int32 BLEKOZELLIK_KODU { get; set; }
        public Decimal VARS_ISLEM_MIKTARI { get; set; }
        public Int32 BARKOD_TIPI { get; set; }
        public String ACIKLAMA4 { get; set; }
        public String OFFLINE_GUID { get; set; }
        public String KDV_ISTISNA_KODU { get; set; }
        public Int32 DEPOZITO_BLSTKODU { get; set; }
        public String GTIP_NO { get; set; }
        public Int32 YERLI_URETIM { get; set; }
        public String URETIM_YERI { get; set; }
        public String TEVKIFAT_KODU { get; set; }

        /// <summary>
        /// Walks the public properties and gives each a default by declared type: an empty string,
        /// zero for the listed numeric types, a Tools.bostarih value for DateTime, Guid.Empty,
        /// false, or an enum's zero value. Convert.ChangeType turns the literal into a boxed value
        /// of the exact property type, which SetValue requires; for example, 0 becomes 0m for
        /// KDV_ORANI.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] pi = this.GetType().GetProperties();
            for (int k = 0; k < pi.Length; k++)
            {
                String pName = pi[k].Name;
                // Strings are reset to "". The numeric test that follows matches Int16, Int32,
                // Int64, float, decimal and byte, so a double or unsigned property would fall
                // through to the final else branch.
                if (pi[k].PropertyType == typeof(String) || pi[k].PropertyType == typeof(String))
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType("", pi[k].PropertyType), null);
                else if (pi[k].PropertyType == typeof(Int16) || pi[k].PropertyType == typeof(Int32) ||
                    pi[k].PropertyType == typeof(Int64) || pi[k].PropertyType == typeof(Int64) ||
                    pi[k].PropertyType == typeof(float) || pi[k].PropertyType == typeof(decimal) ||
                    pi[k].PropertyType == typeof(Int32) || pi[k].PropertyType == typeof(Int64) ||
                    pi[k].PropertyType == typeof(Int16) || pi[k].PropertyType == typeof(byte) ||
                    pi[k].PropertyType == typeof(decimal) || pi[k].PropertyType == typeof(float))
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(0, pi[k].PropertyType), null);
                else if (pi[k].PropertyType == typeof(DateTime))
                {
                    // Tools.bostarih(DateTime.Now) is evaluated once per DateTime property, so
                    // KAYIT_TARIHI and DEGISTIRME_TARIHI are set by separate calls.
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pi[k].PropertyType), null);
                }
                else if (pi[k].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(Guid.Empty, pi[k].PropertyType), null);
                }
                else if (pi[k].PropertyType == typeof(bool) || pi[k].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(false, pi[k].PropertyType), null);
                }
                else if (pi[k].PropertyType == typeof(char) || pi[k].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType("", pi[k].PropertyType), null);
                }
                else if (pi[k].PropertyType.IsEnum)
                {
                    Object d = Enum.Parse(pi[k].PropertyType, "0");
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(d, pi[k].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(null, pi[k].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Copies this record onto a new STOK and returns the DefaultReturn from that copy's Insert
        /// with the same command and session. Every property is a value type or a string, so later
        /// changes to this object do not reach the copy.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn returnClass = new DefaultReturn();
            try
            {
                // The new STOK runs Temizle in its constructor, and the loop then overwrites every
                // property, so none of those defaults survive the copy.
                STOK tabla = new STOK();
                PropertyInfo[] pi = tabla.GetType().GetProperties();
                foreach (PropertyInfo item in pi)
                {
                    String fieldName = item.Name;
                    var tablovalue = this.GetType().GetProperty(fieldName).GetValue(this, null);
                    // Source and target are the same type, so GetProperty always finds the name
                    // and Convert.ChangeType keeps each value's type. A null string stays null,
                    // because ChangeType returns null for reference types.
                    tabla.GetType().GetProperty(fieldName).SetValue(tabla, Convert.ChangeType(tablovalue, item.PropertyType), null);
                }
                returnClass = tabla.Insert(km, oturum);
            }
            catch (Exception ex)
            {
                // Any exception in the copy or the delegated Insert is reported as unsuccessful,
                // with Hatakodlari.VeriBulunamadi and the exception text in Sonuc.
                returnClass.Basarili = false;
                returnClass.Sonuc = ex.ToString();
                returnClass.Hatakodu = Hatakodlari.VeriBulunamadi;
            }
            return returnClass;
        }
        /// <summary>
        /// Same copy-then-delegate flow as Insert, ending in the copy's Update with the same
        /// SqlCommand and Oturum; its DefaultReturn is returned, and exceptions are reported with
        /// VeriBulunamadi.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn returnClass = new DefaultReturn();
            try
            {
                STOK tabla = new STOK();
                PropertyInfo[] pi = tabla.GetType().GetProperties();
                foreach (PropertyInfo item in pi)
                {
                    String fieldName = item.Name;
                    var tablovalue = this.GetType().GetProperty(fieldName).GetValue(this, null);
                    tabla.GetType().GetProperty(fieldName).SetValue(tabla, Convert.ChangeType(tablovalue, item.PropertyType), null);
                }
                returnClass = tabla.Update(km, oturum);
            }
            catch (Exception ex)
            {
                returnClass.Basarili = false;
                returnClass.Sonuc = ex.ToString();
                returnClass.Hatakodu = Hatakodlari.VeriBulunamadi;
            }
            return returnClass;
        }
    }
}
