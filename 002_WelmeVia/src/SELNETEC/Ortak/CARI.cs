/*
 * Holds one record of named fields as public properties and moves their values between instances
 * by reflection. Temizle resets every property to a default chosen by its type, and it runs from
 * the constructor, so a fresh object never starts with null strings. Insert, Update and Delete
 * copy each property of this object onto a new instance and return that instance's DefaultReturn.
 * The ReadData overloads run the other way: they clear this object first, then copy the new
 * instance's values back only when its read reports Basarili. Exceptions never leave these
 * methods; each one becomes a failed DefaultReturn that carries the exception text and an error
 * code.
 */
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using System;
using System.Data;
using System.Data.SqlClient;

namespace WelmeVia.SELNETEC.Ortak
{
    /// <summary>
    /// Every property of this type is an int, decimal, string or DateTime, so only those branches
    /// of Temizle run for it.
    /// </summary>
    public  class CARI
    {
        /// <summary>
        /// Because Temizle runs here, strings start as empty text, numbers start at zero and dates
        /// start at whatever Tools.bostarih returns for the current time.
        /// </summary>
        public CARI()
        {
            Temizle();
        }
 
        /// <summary>
        /// Temizle and the copy loops visit every public property below without naming it. A new
        /// property therefore needs no extra code, as long as Temizle handles its type. A value
        /// type outside those branches would reach Convert.ChangeType(null, ...), which throws, and
        /// that exception would come out of the constructor.
        /// </summary>
        public int BLKODU { get; set; }
        public string CARIKODU { get; set; }
        public string GRUBU { get; set; }
        public string ARA_GRUBU { get; set; }
        public string ALT_GRUBU { get; set; }
        public string OZEL_KODU1 { get; set; }
        public string OZEL_KODU2 { get; set; }
        public string OZEL_KODU3 { get; set; }
        public DateTime KAYIT_TARIHI { get; set; }
        public string ADI { get; set; }
        public string SOYADI { get; set; }
        public string TICARI_UNVANI { get; set; }
        public string VERGI_DAIRESI { get; set; }
        public string VERGI_NO { get; set; }
        public int ISKONTO { get; set; }
        public decimal ISKONTO_ORAN { get; set; }
        public string TEL1 { get; set; }
        public string TEL2 { get; set; }
        public string EV_TEL { get; set; }
        public string CEP_TEL { get; set; }
        public string FAKS { get; set; }
        public string E_MAIL { get; set; }
        public string ICQ { get; set; }
        public string WEB { get; set; }
        public int DOVIZ_KULLAN { get; set; }
        public string DOVIZ_BIRIMI { get; set; }
        public int KREDI_LIMIT_UYARI { get; set; }
        public int KREDI_LIMITI_CEKSENET { get; set; }
        public int VADE_KULLAN { get; set; }
        public int VADE_GUN { get; set; }
        public int VADE_AY { get; set; }
        public decimal VADE_ORANI { get; set; }
        public int PAZARLAMA_KULLAN { get; set; }
        public decimal PAZARLAMA_ORAN_URUN { get; set; }
        public decimal PAZARLAMA_ORAN_ISCILIK { get; set; }
        public string MUHKODU_ALIS { get; set; }
        public string MUHKODU_SATIS { get; set; }
        public string ADRESI_1 { get; set; }
        public string ILI_1 { get; set; }
        public string ILCESI_1 { get; set; }
        public string KEFIL_ADISOYADI { get; set; }
        public string KEFIL_TEL1 { get; set; }
        public string KEFIL_TEL2 { get; set; }
        public string KEFIL_ADRES { get; set; }
        public string ADRESI_2 { get; set; }
        public string ILI_2 { get; set; }
        public string ILCESI_2 { get; set; }
        public int STOK_FIYATI { get; set; }
        public int YASLANDIRMA_GRUBU { get; set; }
        public int RISKLI_MUSTERI { get; set; }
        public string RISK_NOTU { get; set; }
        public string K_KARTI1 { get; set; }
        public string K_KARTI2 { get; set; }
        public string BABA_ADI { get; set; }
        public string ANA_ADI { get; set; }
        public string DOGUM_YERI { get; set; }
        public DateTime DOGUM_TARIHI { get; set; }
        public string TC_KIMLIK_NO { get; set; }
        public string HUVIYET_NO { get; set; }
        public string HUVIYET_TURU { get; set; }
        public string MEDENI_HALI { get; set; }
        public string DINI { get; set; }
        public string ILI { get; set; }
        public string ILCESI { get; set; }
        public string SERI_NO { get; set; }
        public string CILTNO { get; set; }
        public string AILE_SIRA_NO { get; set; }
        public string SIRA_NO { get; set; }
        public string NUFUS_DAIRESI { get; set; }
        public string VERILIS_NEDENI { get; set; }
        public string UYRUGU { get; set; }
        public string MAHKOY { get; set; }
        public int CINSIYETI { get; set; }
        public string KAYDEDEN { get; set; }
        public string DEGISTIREN { get; set; }
        public DateTime DEGISTIRME_TARIHI { get; set; }
        public int SILINDI { get; set; }
        public string BANKA_ADI_1 { get; set; }
        public string BANKA_HESNO_1 { get; set; }
        public string BANKA_ADI_2 { get; set; }
        public string BANKA_HESNO_2 { get; set; }
        public string NOT_1 { get; set; }
        public string NOT_2 { get; set; }
        public string NOT_3 { get; set; }
        public int GARSON { get; set; }
        public string PDASIFRE { get; set; }
        public string BONUS_TANIMI { get; set; }
        public DateTime OZEL_TARIH { get; set; }
        public string WEB_USER_NAME { get; set; }
        public string WEB_USER_PASSW { get; set; }
        public string PDA_ENTEGRASYON { get; set; }
        public int AKTIF { get; set; }
        public int PAZ_BLCRKODU { get; set; }
        public int SERVIS_PERSONELI { get; set; }
        public int POTANSIYELMUSTERIDURUMU { get; set; }
        public string SEKTOR { get; set; }
        public int POTANSIYELMUSTERIKAYNAGI { get; set; }
        public decimal YILLIKKAZANC { get; set; }
        public int CALISANSAYISI { get; set; }
        public int RATING { get; set; }
        public int BLKAMPANYAKODU { get; set; }
        public decimal TOPLAMALISVERIS { get; set; }
        public decimal TOPLAMPUAN { get; set; }
        public string ROTAKODU { get; set; }
        public string SUBE_KODU { get; set; }
        public string ULKESI_1 { get; set; }
        public string ULKESI_2 { get; set; }
        public string BANKA_1_SUBE_ADI { get; set; }
        public string BANKA_1_SUBE_KODU { get; set; }
        public string BANKA_1_IBAN { get; set; }
        public string BANKA_1_SWIFT { get; set; }
        public string BANKA_2_SUBE_ADI { get; set; }
        public string BANKA_2_SUBE_KODU { get; set; }
        public string BANKA_2_IBAN { get; set; }
        public string BANKA_2_SWIFT { get; set; }
        public int ISK1_KULLAN { get; set; }
        public decimal ISK1_ORAN { get; set; }
        public int ISK2_KULLAN { get; set; }
        public decimal ISK2_ORAN { get; set; }
        public int ISK3_KULLAN { get; set; }
        public decimal ISK3_ORAN { get; set; }
        public string ADRESI_FATURA { get; set; }
        public string ILI_FATURA { get; set; }
        public string ILCESI_FATURA { get; set; }
        public string ULKESI_FATURA { get; set; }
        public int USTPAZ_BLKODU { get; set; }
        public DateTime USTPAZ_BAGTARIHI { get; set; }
        public string KAN_GRUBU { get; set; }
        public int EFATURA_KULLAN { get; set; }
        public int ZP_UYE_PRIMI_VERILDI { get; set; }
        public string ROTA_GRUBU { get; set; }
        public int ROTA_SIRASI { get; set; }
        public int OFFLINE_DURUM { get; set; }
        public int OFFLINEBLCRKODU { get; set; }
        public string KAREKOD_TRSALAN { get; set; }
        public int ALICI_GRUBU { get; set; }
        public string SOURCE_APP { get; set; }
        public int EFATURA_SENARYO { get; set; }
        public string KONUM1_LAT { get; set; }
        public string KONUM1_LNG { get; set; }
        public string UYARI_METNI { get; set; }
        public string EFATURA_ADR_CADDE { get; set; }
        public string EFATURA_ADR_KOY { get; set; }
        public string EFATURA_ADR_BINAADI { get; set; }
        public string EFATURA_ADR_DISNO { get; set; }
        public string EFATURA_ADR_ICNO { get; set; }
        public string EFATURA_ADR_PKODU { get; set; }
        public string EFATURA_ADR_ID { get; set; }
        public int TAKSITLI_MUSTERI { get; set; }
        public int ROTA_ARALIK { get; set; }
        public string PAZARLAMACI_USER { get; set; }
        public string KEFIL_TCNO { get; set; }
        public string EFATURA_ADR_MAHALLE { get; set; }
        public string EFATURA_ADR_BLOKADI { get; set; }
        public int EFATURA_GONDTIPI { get; set; }
        public int EFATURA_HESAP { get; set; }
        public string OFFLINE_GUID { get; set; }
        public int RAPOR_RENGI { get; set; }
        public string EFATURA_POSTA_KUTUSU { get; set; }
        public int EFATURA_GERCEK_KISI { get; set; }
        public int AFT_EK_KESINTI_KULLAN { get; set; }
        public string ADI_SOYADI { get; set; }
        public int PAZ_VALTAVO_TIPI { get; set; }
        public string EIRSALIYE_POSTA_KUTUSU { get; set; }
        public int EIRSALIYE_KULLAN { get; set; }
        public int EMUSTAHSIL_KULLAN { get; set; }
        public int KAMU_KURUMU { get; set; }
        public DateTime PASIFLIK_TARIHI { get; set; }
        public string POSTA_KODU_FATURA { get; set; }
        public string POSTA_KODU_1 { get; set; }
        public string POSTA_KODU_2 { get; set; }




        /// <summary>
        /// Walks the public properties and gives each one a default chosen by its declared type.
        /// Strings get empty text, numeric types get zero and dates get
        /// Tools.bostarih(DateTime.Now). Guid gets Guid.Empty, bool gets false, an enum gets its
        /// value 0, and any other type gets null. The constructor calls it, and so does each
        /// ReadData before reading, so an earlier record's values never survive a failed read.
        /// </summary>
        public void Temizle()
        {
            // GetProperties with no flags returns only public properties, so a private field added
            // later would keep its value across Temizle.
            System.Reflection.PropertyInfo[] pi = this.GetType().GetProperties();
            for (int i = 0; i < pi.Length; i++)
            {
                string adi = pi[i].Name;

                // Each branch is chosen by exact type equality, so a nullable int or a derived
                // type matches no earlier branch and falls through to the final else. In the
                // numeric branch the literal 0 is an int, and Convert.ChangeType turns it into the
                // property's own type. For example, 0 becomes 0m for ISKONTO_ORAN; SetValue with a
                // boxed int on a decimal property would throw ArgumentException.
                if (pi[i].PropertyType == typeof(String) || pi[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType("", pi[i].PropertyType), null);
                else if (
                    pi[i].PropertyType == typeof(Int16) || pi[i].PropertyType == typeof(int) ||
                    pi[i].PropertyType == typeof(Int64) || pi[i].PropertyType == typeof(long) ||
                    pi[i].PropertyType == typeof(float) || pi[i].PropertyType == typeof(decimal) ||
                    pi[i].PropertyType == typeof(int) || pi[i].PropertyType == typeof(long) ||
                    pi[i].PropertyType == typeof(short) || pi[i].PropertyType == typeof(byte) ||
                    pi[i].PropertyType == typeof(decimal) || pi[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(0, pi[i].PropertyType), null);
                else if (pi[i].PropertyType == typeof(DateTime))
                {
                    // The empty date is whatever Tools.bostarih returns when given the current
                    // time; that result is stored after conversion to DateTime.
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(Guid.Empty, pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(Boolean) || pi[i].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(false, pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(char) || pi[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType("", pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType.IsEnum)
                {
                    // Enum.Parse reads "0" as a number, so it yields the value 0 even when no
                    // member has that value.
                    var defaultValue = Enum.Parse(pi[i].PropertyType, "0");
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(defaultValue, pi[i].PropertyType), null);
                }
                else
                {
                    // For a reference type, Convert.ChangeType(null, type) returns null, so such
                    // properties end up null.
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(null, pi[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Copies every public property of this object into a new CARI, converting each value to
        /// the property's declared type. It then calls that instance's Insert with the same command
        /// and session and returns the result unchanged.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // dr is created before the try so the catch block always has an object to fill.
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The new instance starts out cleared by its constructor, and the loop then
                // overwrites every one of its properties, so no default from Temizle survives the
                // copy.
                CARI db = new CARI();
                System.Reflection.PropertyInfo[] pi = db.GetType().GetProperties();
                for (int i = 0; i < pi.Length; i++)
                {
                    string adi = pi[i].Name;
                    // A null string read here passes through ChangeType as null. So if a caller
                    // sets a property to null, the null is copied as is and is not turned back
                    // into empty text.
                    object value = this.GetType().GetProperty(adi).GetValue(this, null);
                    db.GetType().GetProperty(adi).SetValue(db, Convert.ChangeType(value, pi[i].PropertyType), null);
                }
                dr = db.Insert(km, oturum);
            }
            catch (Exception ex)
            {
                // Any exception, whether from the copy loop or from the delegated call, is
                // reported as Basarili false, with the full exception text in Sonuc and the
                // HataliİceriN code.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.HataliİceriN;
            }
            return dr;
        }


        /// <summary>
        /// Follows the same copy-and-delegate pattern as Insert but ends in the new instance's
        /// Update; failures get the same HataliİceriN code.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                CARI db = new CARI();
                System.Reflection.PropertyInfo[] pi = db.GetType().GetProperties();
                for (int i = 0; i < pi.Length; i++)
                {
                    string adi = pi[i].Name;
                    object value = this.GetType().GetProperty(adi).GetValue(this, null);
                    db.GetType().GetProperty(adi).SetValue(db, Convert.ChangeType(value, pi[i].PropertyType), null);
                }
                dr = db.Update(km, oturum);
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.HataliİceriN;
            }
            return dr;
        }
        /// <summary>
        /// Follows the same copy-and-delegate pattern, but passes the ErpVersions value V to the
        /// new instance's Delete instead of a session.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                CARI db = new CARI();
                System.Reflection.PropertyInfo[] pi = db.GetType().GetProperties();
                for (int i = 0; i < pi.Length; i++)
                {
                    string adi = pi[i].Name;
                    object value = this.GetType().GetProperty(adi).GetValue(this, null);
                    db.GetType().GetProperty(adi).SetValue(db, Convert.ChangeType(value, pi[i].PropertyType), null);
                }
                dr = db.Delete(km, V);
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.HataliİceriN;
            }
            return dr;
        }

        /// <summary>
        /// Clears this object and asks a new CARI to read through km and V. It copies that
        /// instance's properties back here only when the returned Basarili is true.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();

            // Clearing happens before the try, so after a failed or throwing read the caller sees
            // defaults rather than the previous record's values.
            this.Temizle();

            try
            {
                CARI db = new CARI();
                dr = db.ReadData(km, V);
                // When Basarili is false, dr is returned just as the read produced it, and this
                // object keeps its cleared defaults.
                if (dr.Basarili==true)
                {
                    System.Reflection.PropertyInfo[] pi = db.GetType().GetProperties();
                    for (int i = 0; i < pi.Length; i++)
                    {
                        string adi = pi[i].Name;
                        object value = db.GetType().GetProperty(adi).GetValue(db, null);
                        // The copy runs the opposite way from Insert: values flow from db into
                        // this object, each converted to the declared type.
                        this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(value, pi[i].PropertyType), null);
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                // Read failures use dbRecordHandleHatasi instead of the HataliİceriN code used by
                // the write methods, so Hatakodu tells a failed read from a failed write. An
                // exception partway through the copy leaves in place the properties already
                // copied.
                dr.Hatakodu = DefaultReturn.Hatakodlari.dbRecordHandleHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Follows the same clear, read and copy-back steps as the two-argument ReadData, and calls
        /// the new instance's ReadData with km and V.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V,object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            this.Temizle();
            try
            {
                CARI db = new CARI();
                // The outcome here decides whether any values are copied back, just as in the
                // first overload.
                dr = db.ReadData(km, V);
                if (dr.Basarili == true)
                {
                    System.Reflection.PropertyInfo[] pi = db.GetType().GetProperties();
                    for (int i = 0; i < pi.Length; i++)
                    {
                        string adi = pi[i].Name;
                        object value = db.GetType().GetProperty(adi).GetValue(db, null);
                        this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(value, pi[i].PropertyType), null);
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.dbRecordHandleHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Repeats the same steps: the object is cleared, a new instance is read with km and V, and
        /// its values are copied back only on success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V,TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();

            this.Temizle();
            try
            {
                CARI db = new CARI();
                // If this call throws, the catch gives dr the dbRecordHandleHatasi code, and this
                // object keeps the defaults set by Temizle.
                dr = db.ReadData(km, V);
                if (dr.Basarili == true)
                {
                    System.Reflection.PropertyInfo[] pi = db.GetType().GetProperties();
                    for (int i = 0; i < pi.Length; i++)
                    {
                        string adi = pi[i].Name;
                        object value = db.GetType().GetProperty(adi).GetValue(db, null);
                        this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(value, pi[i].PropertyType), null);
                    }
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.dbRecordHandleHatasi;
            }
            return dr;
        }
    }
}
