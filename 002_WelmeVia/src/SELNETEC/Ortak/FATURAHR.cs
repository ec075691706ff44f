/*
 * Holds one record as a flat set of int, decimal and string properties and hands each persistence
 * call to the version-specific class V16_FATURAHR, chosen by the ERP version. Insert, Update and
 * Delete use reflection to fill a new V16_FATURAHR from the same-named properties here, then call
 * that object's method with the SqlCommand. The ReadData overloads work the other way: they read
 * into a V16_FATURAHR and copy its values back only when the read succeeds. Temizle resets all
 * properties to blank defaults, and the constructor and every ReadData overload call it first.
 * Each method catches exceptions and returns them as a failed DefaultReturn.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.SELNETEC.Ortak
{
    /// <summary>
    /// Every property is int, decimal or string, so Temizle sets each one to 0 or to an empty
    /// string, and the reflection copies pair properties with V16_FATURAHR purely by name.
    /// </summary>
    public class FATURAHR
    {
        public FATURAHR()
        {
            // Running the reset in the constructor means string properties start as empty strings
            // rather than null.
            Temizle();
        }

        /// <summary>
        /// These are plain auto-properties, but their names form a contract with V16_FATURAHR:
        /// every copy loops over that class's properties and looks each name up here. An extra
        /// property here is ignored, while a property there with no counterpart here makes
        /// GetProperty return null and the copy throw.
        /// </summary>
        public int BLKODU { get; set; }
        public int BLFTKODU { get; set; }
        public int BLSTKODU { get; set; }
        public string STOKKODU { get; set; }
        public string STOK_ADI { get; set; }
        public string BIRIMI { get; set; }
        public string BIRIMI_2 { get; set; }
        public decimal MIKTARI { get; set; }
        public decimal MIKTARI_2 { get; set; }
        public decimal KPB_FIYATI { get; set; }
        public decimal KPB_KDV_HARICFY { get; set; }
        public decimal KPB_IND_FIYAT { get; set; }
        public decimal KPB_ARA_TUTAR { get; set; }
        public decimal KPB_IND_TUTAR { get; set; }
        public decimal DVZ_FIYATI { get; set; }
        public decimal DVZ_KDV_HARICFY { get; set; }
        public decimal DVZ_IND_FIYAT { get; set; }
        public decimal DVZ_ARA_TUTAR { get; set; }
        public decimal DVZ_IND_TUTAR { get; set; }
        public string DOVIZ_BIRIMI { get; set; }
        public decimal BIRIM_CARPANI { get; set; }
        public decimal ISK_ORAN_CARI { get; set; }
        public decimal ISK_TUTAR_CARI { get; set; }
        public decimal ISK_SNTUTAR_CARI { get; set; }
        public decimal ISK_ORAN_1 { get; set; }
        public decimal ISK_TUTAR_1 { get; set; }
        public decimal ISK_SNTUTAR_1 { get; set; }
        public decimal ISK_ORAN_2 { get; set; }
        public decimal ISK_TUTAR_2 { get; set; }
        public decimal ISK_SNTUTAR_2 { get; set; }
        public decimal ISK_ORAN_3 { get; set; }
        public decimal ISK_TUTAR_3 { get; set; }
        public decimal ISK_SNTUTAR_3 { get; set; }
        public decimal ISK_ORAN_STOK { get; set; }
        public decimal ISK_TUTAR_STOK { get; set; }
        public decimal ISK_OZEL { get; set; }
        public decimal ISK_SNTUTAR_OZEL { get; set; }
        public decimal ISK_ARATUTAR { get; set; }
        public decimal OTV_ORANI { get; set; }
        public decimal OTV_TUTARI { get; set; }
        public decimal OTVLI_TOPLAM { get; set; }
        public decimal KDV_ORANI { get; set; }
        public decimal KDV_TUTARI { get; set; }
        public decimal KPB_TOPLAM_TUTAR { get; set; }
        public decimal KPB_KDVLI_TUTAR { get; set; }
        public decimal DVZ_TOPLAM_TUTAR { get; set; }
        public decimal DVZ_KDVLI_TUTAR { get; set; }
        public string DEPO_ADI { get; set; }
        public string MUH_KODU_GENEL { get; set; }
        public string OZEL_KODU { get; set; }
        public string EKBILGI_1 { get; set; }
        public string EKBILGI_2 { get; set; }
        public string EKBILGI_3 { get; set; }
        public string EKBILGI_4 { get; set; }
        public decimal ISK_SNTUTAR_STOK { get; set; }
        public string PAZ_PERSONEL { get; set; }
        public int PAZ_PERS_BLKODU { get; set; }
        public decimal PAZ_URUN_TUTARI { get; set; }
        public decimal PAZ_URUN_ORANI { get; set; }
        public decimal PAZ_ISC_ORANI { get; set; }
        public decimal PAZ_ISC_TUTARI { get; set; }
        public string BARKODU { get; set; }
        public int VADE_GUNU { get; set; }
        public decimal OTV_BIRIMI { get; set; }
        public decimal OIV_ORANI { get; set; }
        public decimal OIV_TUTARI { get; set; }
        public int BLHZMKODU { get; set; }
        public string BIRIMLER { get; set; }
        public int KPBDVZ { get; set; }
        public string ANA_STOKKODU { get; set; }
        public decimal KPB_FIYATI_2 { get; set; }
        public decimal ISK_TUTAR_CARI_DVZ { get; set; }
        public decimal ISK_SNTUTAR_CARI_DVZ { get; set; }
        public decimal ISK_TUTAR_1_DVZ { get; set; }
        public decimal ISK_SNTUTAR_1_DVZ { get; set; }
        public decimal ISK_TUTAR_2_DVZ { get; set; }
        public decimal ISK_SNTUTAR_2_DVZ { get; set; }
        public decimal ISK_TUTAR_3_DVZ { get; set; }
        public decimal ISK_SNTUTAR_3_DVZ { get; set; }
        public decimal ISK_TUTAR_STOK_DVZ { get; set; }
        public decimal ISK_OZEL_DVZ { get; set; }
        public decimal ISK_SNTUTAR_OZEL_DVZ { get; set; }
        public decimal ISK_SNTUTAR_STOK_DVZ { get; set; }
        public int SIPTESLIM2 { get; set; }
        public int ASORTI_HRK { get; set; }
        public decimal ASORTI_MIKTARI { get; set; }
        public int KDV_DURUMU { get; set; }
        public int SIRA_NO { get; set; }
        public decimal OTV_TUTARI_DVZ { get; set; }
        public decimal OTVLI_TOPLAM_DVZ { get; set; }
        public decimal PAZ_ISC_TUTARI_DVZ { get; set; }
        public decimal OTV_BIRIMI_DVZ { get; set; }
        public decimal OIV_TUTARI_DVZ { get; set; }
        public decimal PAZ_URUN_TUTARI_DVZ { get; set; }
        public int TEVKIFAT_ORANI_1 { get; set; }
        public int TEVKIFAT_ORANI_2 { get; set; }
        public string EVRAK_NO { get; set; }
        public decimal DOVIZ_ALIS { get; set; }
        public decimal DOVIZ_SATIS { get; set; }
        public int KDV_85_KULLAN { get; set; }
        public decimal PAZ_URUN_BF { get; set; }
        public decimal EK_MALIYET_KPB { get; set; }
        public int SERINO_KULLAN { get; set; }
        public decimal BONUS_ORANI { get; set; }
        public decimal BONUS_TUTARI { get; set; }
        public decimal BONUS_BRFYT { get; set; }
        public string STOK_ADI_YD { get; set; }
        public string MASRAF_MERKEZI { get; set; }
        public decimal DVZ_FIYATI_2 { get; set; }
        public decimal ISK_TUTAR_PRM { get; set; }
        public decimal ISK_SNTUTAR_PRM { get; set; }
        public decimal ISK_TUTAR_PRM_DVZ { get; set; }
        public decimal ISK_SNTUTAR_PRM_DVZ { get; set; }
        public string TEVKIFAT_KODU { get; set; }
        public string ISTISNA_KODU { get; set; }
        public decimal ISK_TUTAR_BONUS { get; set; }
        public decimal ISK_SNTUTAR_BONUS { get; set; }
        public decimal ISK_TUTAR_BONUS_DVZ { get; set; }
        public decimal ISK_SNTUTAR_BONUS_DVZ { get; set; }
        public string OFFLINE_GUID { get; set; }
        public string EFATURA_TESLIM_SARTI { get; set; }
        public string EFATURA_TESLIM_ULKE { get; set; }
        public string EFATURA_TESLIM_IL { get; set; }
        public string EFATURA_TESLIM_ILCE { get; set; }
        public string EFATURA_TASIMA_KAP_CINSI { get; set; }
        public string EFATURA_TASIMA_KAP_NOSU { get; set; }
        public decimal EFATURA_TASIMA_KAP_ADEDI { get; set; }
        public string EFATURA_TASIMA_SEKLI { get; set; }
        public int BLITHALATKODU { get; set; }
        public string GENEL_BLOB { get; set; }
        public int DEPOZITO_BLSTKODU { get; set; }
        public int DEPOZITO_BLMASTERKODU { get; set; }
        public string KAYNAKFH_BLKODU { get; set; }
        public decimal EK_MALIYET_DVZ { get; set; }
        public int BLPAKETKODU { get; set; }
        public int BLDMHRKODU { get; set; }
        public int EFATURA_OZEL_MATRAH_KODU { get; set; }

        /// <summary>
        /// Resets every public property by reflection, picking a blank value from the declared
        /// type: empty string, numeric zero, Tools.bostarih(DateTime.Now) for DateTime, Guid.Empty,
        /// false, or enum value 0. Because it works from GetProperties, a property added later is
        /// reset without any change here.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] veriler = this.GetType().GetProperties();

            for (int i = 0; i < veriler.Length; i++)
            {
                
                string fieldName = veriler[i].Name;

                // For numbers, a boxed int 0 goes through Convert.ChangeType so that SetValue
                // receives the exact property type. For example, Convert.ChangeType(0,
                // typeof(decimal)) gives 0m, whereas reflection rejects a boxed int for a decimal
                // property.
                if (veriler[i].PropertyType == typeof(string) || veriler[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType("", veriler[i].PropertyType), null);
                else if (veriler[i].PropertyType == typeof(short) || veriler[i].PropertyType == typeof(int) || veriler[i].PropertyType == typeof(Int16) || veriler[i].PropertyType == typeof(Int32) || veriler[i].PropertyType == typeof(Int64) || veriler[i].PropertyType == typeof(Int64) || veriler[i].PropertyType == typeof(float) || veriler[i].PropertyType == typeof(decimal) || veriler[i].PropertyType == typeof(int) || veriler[i].PropertyType == typeof(long) || veriler[i].PropertyType == typeof(short) || veriler[i].PropertyType == typeof(byte) || veriler[i].PropertyType == typeof(decimal) || veriler[i].PropertyType == typeof(Single))
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(0, veriler[i].PropertyType), null);
                else if (veriler[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties take whatever Tools.bostarih returns for the current
                    // time. No property in this class is a DateTime, so this branch only runs if
                    // one is added.
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), veriler[i].PropertyType), null);
                }
                else if (veriler[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(Guid.Empty, veriler[i].PropertyType), null);
                }
                else if (veriler[i].PropertyType == typeof(bool) || veriler[i].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(false, veriler[i].PropertyType), null);
                }
                else if (veriler[i].PropertyType == typeof(Char) || veriler[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType("", veriler[i].PropertyType), null);
                }
                else if (veriler[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value whose underlying number is 0, even if
                    // no named member has that value.
                    object EnumValue = Enum.Parse(veriler[i].PropertyType, "0");
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(EnumValue, veriler[i].PropertyType), null);
                }
                else
                {
                    // This branch is reached only for types not listed above; for a reference type
                    // it sets the property to null.
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(null, veriler[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Reads the ERP version from the session and acts only for ErpPluse, copying this object
        /// into a V16_FATURAHR and returning that object's Insert result. For any other version,
        /// nothing is copied or inserted and the freshly constructed DefaultReturn is returned
        /// unchanged.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km,Oturum oturum)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // The session chain is dereferenced inside the try, so a null link along
                // oturum.session.erp comes back as a failed result instead of an exception.
                ErpVersions V = oturum.session.erp.erpversiyon;

                switch (V)
                {
                    case ErpVersions.ErpPluse:

                        //Buradaki amaç, Versiyonu bilinmeyen bir class nesnesini, versiyonu bilinen bir classa aktarmak
                        WelmeVia.SELNETEC.V16.V16_FATURAHR TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURAHR();

                        //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                        foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                        {
                            // The target's property list decides what gets sent. Each value is
                            // read from this object and converted to the target's property type,
                            // so a same-typed value passes through unchanged, e.g. a decimal 18
                            // stays 18m.
                            string property = propertyInfo.Name;
                            object data = this.GetType().GetProperty(property).GetValue(this, null);
                            // If the two classes ever declare a property with different types,
                            // Convert.ChangeType does the conversion; a decimal 18.6 going to an
                            // int, for instance, becomes 19.
                            TransmetNesne.GetType().GetProperty(property).SetValue(TransmetNesne, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                        }

                        //Versiyonu belli class erp insert komutu çağırılıyor
                        sonuc = TransmetNesne.Insert(km,oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // This catch receives failures from both the copy and the called Insert. Sonuc
                // holds ex.ToString(), which includes the message and stack trace, and Hatakodu is
                // set to Hata_Kaynakli.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Hata_Kaynakli;
            }
            return sonuc;
        }

        /// <summary>
        /// Follows the same path as Insert, also taking the version from the session, but ends in
        /// V16_FATURAHR.Update with the same command and session.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                ErpVersions V = oturum.session.erp.erpversiyon;

                switch (V)
                {
                    case ErpVersions.ErpPluse:

                        //Buradaki amaç, Versiyonu bilinmeyen bir class nesnesini, versiyonu bilinen bir classa aktarmak
                        WelmeVia.SELNETEC.V16.V16_FATURAHR TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURAHR();

                        //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                        foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                        {
                            string property = propertyInfo.Name;
                            object data = this.GetType().GetProperty(property).GetValue(this, null);
                            TransmetNesne.GetType().GetProperty(property).SetValue(TransmetNesne, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                        }

                        //Versiyonu belli class erp update komutu çağırılıyor
                        sonuc = TransmetNesne.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Update failures carry the same Hata_Kaynakli code as Insert failures, so only
                // the Sonuc text shows which operation and step failed.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Hata_Kaynakli;
            }
            return sonuc;
        }

        /// <summary>
        /// Unlike Insert and Update, this takes the ERP version as a parameter and uses no session.
        /// The full property copy still runs even though V16_FATURAHR.Delete receives only the
        /// command.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.ErpPluse:

                        //Buradaki amaç, Versiyonu bilinmeyen bir class nesnesini, versiyonu bilinen bir classa aktarmak
                        WelmeVia.SELNETEC.V16.V16_FATURAHR TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURAHR();

                        //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                        foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                        {
                            string property = propertyInfo.Name;
                            object data = this.GetType().GetProperty(property).GetValue(this, null);
                            TransmetNesne.GetType().GetProperty(property).SetValue(TransmetNesne, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                        }

                        //Versiyonu belli class erp delete komutu çağırılıyor
                        sonuc = TransmetNesne.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Hata_Kaynakli;
            }
            return sonuc;
        }

        /// <summary>
        /// The reset comes first and sits outside the try. If the version isn't ErpPluse or the
        /// read fails, the caller is left with blank defaults rather than the previous record's
        /// values.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn sonuc = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.ErpPluse:
                        WelmeVia.SELNETEC.V16.V16_FATURAHR TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURAHR();
                        sonuc = TransmetNesne.ReadData(km);
                        // Values are copied back only when the version-specific read reports
                        // success. This copy runs from the target into this object, the reverse of
                        // the write methods.
                        if (sonuc.Basarili)
                        {
                            //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                            foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                            {
                                string property = propertyInfo.Name;
                                object data = TransmetNesne.GetType().GetProperty(property).GetValue(TransmetNesne, null);
                                // The value keeps the type of the V16_FATURAHR property, so each
                                // same-named property here must be able to accept it through
                                // SetValue.
                                this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception partway through the copy-back leaves this object partly filled.
                // Read failures use the Okuma_Hatasi code rather than Hata_Kaynakli, so the result
                // shows they came from a read.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }
            return sonuc;
        }

        /// <summary>
        /// Works like the two-argument read, but passes recno unchanged to
        /// V16_FATURAHR.ReadData(km, recno), which decides how it is used.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn sonuc = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.ErpPluse:
                        WelmeVia.SELNETEC.V16.V16_FATURAHR TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURAHR();
                        sonuc = TransmetNesne.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                            foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                            {
                                string property = propertyInfo.Name;
                                object data = TransmetNesne.GetType().GetProperty(property).GetValue(TransmetNesne, null);
                                this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }
            return sonuc;
        }

        /// <summary>
        /// The third read variant passes deger and okumaTipi unchanged to V16_FATURAHR.ReadData.
        /// Its argument order differs from the other overloads: deger comes before the version.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, Object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn sonuc = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.ErpPluse:
                        WelmeVia.SELNETEC.V16.V16_FATURAHR TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURAHR();
                        sonuc = TransmetNesne.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                            foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                            {
                                string property = propertyInfo.Name;
                                object data = TransmetNesne.GetType().GetProperty(property).GetValue(TransmetNesne, null);
                                this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }
            return sonuc;
        }
    }
}
