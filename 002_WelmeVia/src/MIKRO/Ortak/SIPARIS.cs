/*
 * Holds one order header as a flat set of public properties and hands saving and loading to
 * WelmeVia.MIKRO.V16.V16_SIPARIS when the ERP version is MERP. Temizle resets every property to a
 * default by reflection, and the constructor and each ReadData overload call it first. Insert,
 * Update and Delete copy values into a fresh V16_SIPARIS by matching property names, then return
 * that record's result. The ReadData overloads read into a V16_SIPARIS and copy its values back
 * here only on success. Any exception becomes a failed DefaultReturn, and any other ERP version
 * returns the DefaultReturn as constructed.
 */
using static TeldaRia.enumarations;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
    public class SIPARIS
    {
        /// <summary>
        /// Calls Temizle so a new instance starts with "" strings, zero numbers and the
        /// Tools.bostarih date rather than nulls and DateTime.MinValue, before any copy runs.
        /// </summary>
        public SIPARIS()
        {
            Temizle();
        }
        /// <summary>
        /// Every public property takes part in the name-based copying below. The copy loops walk
        /// V16_SIPARIS's properties and look each name up here. A record property with no
        /// same-named property here makes GetProperty return null, which throws and is reported as
        /// a failed result. A property that exists only here is never copied.
        /// </summary>
        public int BLKODU { get; set; }
        
        public int SIPARIS_TURU { get; set; }
        
        public int BLCRKODU { get; set; }
        
        public string CARIKODU { get; set; }
        
        public string TICARI_UNVANI { get; set; }
        
        public string ADI_SOYADI { get; set; }
        
        public string VERGI_NO { get; set; }
        
        public string VERGI_DAIRESI { get; set; }
        
        public string TEL1 { get; set; }
        
        public string FAKS { get; set; }
        
        public string ADRESI { get; set; }
        
        public string ILI { get; set; }
        
        public string ILCESI { get; set; }
        
        public string OZEL_KODU { get; set; }
        
        public int KUL_STOK_FIYATI { get; set; }
        
        public string SIPARIS_NO { get; set; }
        
        public DateTime TARIHI { get; set; }
        
        public DateTime VADESI { get; set; }
        
        public DateTime MUH_EVRAK_TARIHI { get; set; }
        
        public string MUH_EVRAK_NO { get; set; }
        
        public string GRUBU { get; set; }
        
        public string ACIKLAMA { get; set; }
        
        public int KDV_DURUMU { get; set; }
        
        public decimal KDV_ORANI { get; set; }
        
        public string EKBILGI_1 { get; set; }
        
        public string EKBILGI_2 { get; set; }
        
        public int ISK_KUL_CARI { get; set; }
        
        public decimal ISK_ORAN_CARI { get; set; }
        
        public decimal ISK_TUTAR_CARI { get; set; }
        
        public int ISK_KUL_1 { get; set; }
        
        public decimal ISK_ORAN_1 { get; set; }
        
        public decimal ISK_TUTAR_1 { get; set; }
        
        public int ISK_KUL_2 { get; set; }
        
        public decimal ISK_ORAN_2 { get; set; }
        
        public decimal ISK_TUTAR_2 { get; set; }
        
        public int ISK_KUL_3 { get; set; }
        
        public decimal ISK_ORAN_3 { get; set; }
        
        public decimal ISK_TUTAR_3 { get; set; }
        
        public int ISK_KUL_STOK { get; set; }
        
        public decimal ISK_TUTAR_STOK { get; set; }
        
        public int ISK_KUL_OZEL { get; set; }
        
        public decimal ISK_TUTAR_OZEL { get; set; }
        
        public int ISK_KUL_ALT { get; set; }
        
        public decimal ISK_ORAN_ALT { get; set; }
        
        public decimal ISK_TUTAR_ALT1 { get; set; }
        
        public decimal ISK_TUTAR_ALT2 { get; set; }
        
        public int DOVIZ_KULLAN { get; set; }
        
        public string DOVIZ_BIRIMI { get; set; }
        
        public int KPBDVZ { get; set; }
        
        public int PAZ_DURUMU { get; set; }
        
        public string PAZ_PERSONEL { get; set; }
        
        public int PAZ_PERS_BLKODU { get; set; }
        
        public decimal PAZ_URUN_TUTARI { get; set; }
        
        public decimal PAZ_URUN_ORANI { get; set; }
        
        public decimal PAZ_ISC_ORANI { get; set; }
        
        public decimal PAZ_ISC_TUTARI { get; set; }
        
        public string SEVK_ADRESI { get; set; }
        
        public string SEVK_ILI { get; set; }
        
        public string SEVK_ILCESI { get; set; }
        
        public DateTime SEVK_TARIHI { get; set; }
        
        public decimal TOPLAM_ALT_KPB { get; set; }
        
        public decimal TOPLAM_ISK_KPB { get; set; }
        
        public decimal TOPLAM_ARA_KPB { get; set; }
        
        public decimal YUVARLAMA_KPB { get; set; }
        
        public decimal TOPLAM_KDV_KPB { get; set; }
        
        public decimal TOPLAM_GENEL_KPB { get; set; }
        
        public decimal MIKTAR1_TOPLAM { get; set; }
        
        public decimal MIKTAR2_TOPLAM { get; set; }
        
        public decimal TOPLAM_ALT_DVZ { get; set; }
        
        public decimal TOPLAM_ISK_DVZ { get; set; }
        
        public decimal TOPLAM_ARA_DVZ { get; set; }
        
        public decimal YUVARLAMA_DVZ { get; set; }
        
        public decimal TOPLAM_KDV_DVZ { get; set; }
        
        public decimal TOPLAM_GENEL_DVZ { get; set; }
        
        public decimal TOPLAM_ISK_STOK { get; set; }
        
        public decimal TOPLAM_ISK_FAT { get; set; }
        
        public decimal TOPLAM_ISK_YUZDESI { get; set; }
        
        public DateTime DEGISTIRME_TARIHI { get; set; }

        
        public string KAYDEDEN { get; set; }
        
        public string DEGISTIREN { get; set; }
        
        public int VADE_DURUMU { get; set; }
        
        public int ORTALAMA_VADE { get; set; }
        
        public int SILINDI { get; set; }
        
        public int SIPARIS_DURUMU { get; set; }
        
        public DateTime TESLIM_TARIHI { get; set; }

        
        public string TEKLIF_NO { get; set; }
        
        public int STOK_BLOKE { get; set; }
        
        public decimal BLFIRSATKODU { get; set; }
        
        public string ACIKLAMA_2 { get; set; }
        
        public string SUBE_KODU { get; set; }
        
        public string ULKESI { get; set; }
        
        public string SEVK_ULKESI { get; set; }
        
        public string ADRESI_FATURA { get; set; }
        
        public string ILI_FATURA { get; set; }
        
        public string ILCESI_FATURA { get; set; }
        
        public string ULKESI_FATURA { get; set; }
        
        public decimal ISK_TUTAR_CARI_DVZ { get; set; }
        
        public decimal ISK_TUTAR_1_DVZ { get; set; }
        
        public decimal ISK_TUTAR_2_DVZ { get; set; }
        
        public decimal ISK_TUTAR_3_DVZ { get; set; }
        
        public decimal ISK_TUTAR_STOK_DVZ { get; set; }
        
        public decimal ISK_TUTAR_OZEL_DVZ { get; set; }
        
        public decimal ISK_TUTAR_ALT1_DVZ { get; set; }
        
        public decimal ISK_TUTAR_ALT2_DVZ { get; set; }
        
        public decimal TOPLAM_ISK_STOK_DVZ { get; set; }
        
        public decimal TOPLAM_ISK_FAT_DVZ { get; set; }
        
        public decimal PAZ_URUN_TUTARI_DVZ { get; set; }
        
        public decimal PAZ_ISC_TUTARI_DVZ { get; set; }
        
        public int YAZDIRILDI { get; set; }
        
        public DateTime TARIHI2 { get; set; }
        
        public int ONODEMELI_SATIS { get; set; }
        
        public int OFFLINE_DURUM { get; set; }
        
        public int BLSERVISARACKODU { get; set; }
        
        public string SOURCE_APP { get; set; }
        
        public int YUVARLAMA_KULLAN { get; set; }
        
        public string CEP_TEL { get; set; }
        
        public DateTime KAYIT_TARIHI { get; set; }
        
        public int BLKAMPANYAKODU { get; set; }
        
        public string KARGO_FIRMASI { get; set; }

        
        public string KARGO_NO { get; set; }
        
        public int SEVK_BLKODU { get; set; }
        
        public string SEVK_TANIMI { get; set; }

        
        public string SEVK_YETKILISI { get; set; }

        
        public string SEVK_TEL { get; set; }
        
        public int EFATURA_ETICARET { get; set; }
        
        public string EFATURA_SITE_ADI { get; set; }

        
        public string EFATURA_TFIRMA_VKN { get; set; }
        
        public string EFATURA_TFIRMA_ADI { get; set; }
        
        public string OFFLINE_GUID { get; set; }

        
        public string EFATURA_ODEME_TURU { get; set; }
        
        public string EFATURA_ODEME_TURU_DIGER { get; set; }
        
        public string EFATURA_ARACI_FIRMA { get; set; }
        
        public int BLITHALATKODU { get; set; }
        
        public DateTime KARGO_TARIHI { get; set; }
        
        public int BELGE_ONAY_DURUMU { get; set; }
        
        public string BELGE_ONAY_KULLANICI { get; set; }
        
        public int VIRMAN_BLCRKODU { get; set; }

        
        public string E_MAIL { get; set; }
        
        
        /// <summary>
        /// Resets each public property to a default chosen by its declared type, using reflection
        /// so new properties are covered without editing this method. A value-type property of a
        /// type not listed in the branches reaches the final branch. Convert.ChangeType(null, ...)
        /// throws there, and nothing here catches it, so the exception escapes to the caller,
        /// including the constructor.
        /// </summary>
        public void Temizle()
        {
            // GetProperties returns the public properties of the runtime type, so a derived
            // class's extra properties are reset too.
            var props = this.GetType().GetProperties();
            for (int i = 0; i < props.Length; i++)
            {
                string propname = props[i].Name;
                // Strings become "" rather than null, so code reading the order can concatenate or
                // compare without null checks.
                if (props[i].PropertyType == typeof(string) || props[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(int) ||
                    props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(Int64) ||
                    props[i].PropertyType == typeof(float) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(int) || props[i].PropertyType == typeof(Int64) ||
                    props[i].PropertyType == typeof(Int16) ||
                    props[i].PropertyType == typeof(byte) ||
                    props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(Single))
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(DateTime))
                {
                    // Dates get whatever Tools.bostarih returns when given the current time, and
                    // that value is converted to DateTime like the other branches.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(Guid))
                {
                    // Convert.ChangeType returns a value unchanged when it already has the target
                    // type, which is how Guid.Empty passes through even though Guid is not
                    // IConvertible.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Guid.Empty, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(bool) || props[i].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(char) || props[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                }
                else if (props[i].PropertyType.IsEnum)
                {
                    // Parsing "0" yields the enum member whose underlying value is zero. The parse
                    // succeeds even if no named member has that value.
                    object result = Enum.Parse(props[i].PropertyType, "0");
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(result, props[i].PropertyType), null);
                }
                else
                {
                    // Only reference types can reach this branch without an exception; they are
                    // set to null.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(null, props[i].PropertyType), null);
                }
            }
        }        
        /// <summary>
        /// Sends this order to the MERP record's Insert and returns its result. The command is
        /// passed through unchanged, so its connection and any transaction come from the caller.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            var rtn = new DefaultReturn();
            try
            {
                // The version comes from the session. A null session or erp reference throws here
                // and is reported as a database error, not as an unsupported version.
                var V = oturum.session.erp.erpversiyon;

                // For any version other than MERP nothing is written, and the DefaultReturn is
                // returned as constructed.
                if (V == ErpVersions.MERP)
                {
                    WelmeVia.MIKRO.V16.V16_SIPARIS record = new WelmeVia.MIKRO.V16.V16_SIPARIS();
                    // Iterates the record's properties, not this class's, so only the fields
                    // V16_SIPARIS declares are sent.
                    foreach (var item in record.GetType().GetProperties())
                    {
                        var propname = item.Name;
                        var value_ = this.GetType().GetProperty(propname).GetValue(this, null);
                        // Each value is converted to the record's property type before being set.
                        // For example, an int here can fill a decimal column there, but a string
                        // that does not parse as the target type throws and ends the whole insert.
                        record.GetType().GetProperty(propname).SetValue(record, Convert.ChangeType(value_, item.PropertyType), null);
                    }
                    // The record's own result replaces rtn, so its success flag, message and code
                    // are what the caller sees.
                    rtn = record.Insert(km, oturum);
                }
            }
            catch (Exception hata)
            {
                // Sonuc receives Exception.ToString, which includes the exception type and stack
                // trace, not just the message.
                rtn.Basarili = false;
                rtn.Sonuc = hata.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniHatasi;
            }
            return rtn;
        }
        /// <summary>
        /// Same copy-and-delegate steps as Insert, but calls the record's Update. Which row is
        /// changed depends on the values copied in, so the key properties must be set before
        /// calling.
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            var rtn = new DefaultReturn();
            try
            {
                var V = oturum.session.erp.erpversiyon;
                // Versions other than MERP return the constructed DefaultReturn without touching
                // the database.
                if (V == ErpVersions.MERP)
                {
                    WelmeVia.MIKRO.V16.V16_SIPARIS record = new WelmeVia.MIKRO.V16.V16_SIPARIS();
                    foreach (var item in record.GetType().GetProperties())
                    {
                        var propname = item.Name;
                        var value_ = this.GetType().GetProperty(propname).GetValue(this, null);
                        record.GetType().GetProperty(propname).SetValue(record, Convert.ChangeType(value_, item.PropertyType), null);
                    }
                    // The record's Update receives the same command and session that were passed
                    // in.
                    rtn = record.Update(km, oturum);
                }
            }
            catch (Exception hata)
            {
                rtn.Basarili = false;
                rtn.Sonuc = hata.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniHatasi;
            }
            return rtn;
        }
        
        /// <summary>
        /// Takes the version directly instead of reading it from a session, and the record's Delete
        /// gets only the command. A caller therefore needs no Oturum here.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            var rtn = new DefaultReturn();
            try
            {
                if (V == ErpVersions.MERP)
                {
                    WelmeVia.MIKRO.V16.V16_SIPARIS record = new WelmeVia.MIKRO.V16.V16_SIPARIS();
                    foreach (var item in record.GetType().GetProperties())
                    {
                        var propname = item.Name;
                        var value_ = this.GetType().GetProperty(propname).GetValue(this, null);
                        // All properties are copied even though only the identifying ones may
                        // matter for a delete; any conversion failure still aborts the delete.
                        record.GetType().GetProperty(propname).SetValue(record, Convert.ChangeType(value_, item.PropertyType), null);
                    }
                    rtn = record.Delete(km);
                }
            }
            catch (Exception hata)
            {
                rtn.Basarili = false;
                rtn.Sonuc = hata.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniHatasi;
            }
            return rtn;
        }
        /// <summary>
        /// Clears this instance before reading. A failed or unsupported read therefore leaves
        /// defaults, not the previous order's values.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            var rtn = new DefaultReturn();
            Temizle();
            try
            {
                if (V == ErpVersions.MERP)
                {
                    WelmeVia.MIKRO.V16.V16_SIPARIS record = new WelmeVia.MIKRO.V16.V16_SIPARIS();
                    // The read uses only the command, so the query to run and its parameters
                    // depend on what V16_SIPARIS.ReadData does with km.
                    rtn = record.ReadData(km);
                    // Values are copied back only when the record reports success. On failure this
                    // object stays in its Temizle state and the record's message is returned.
                    if (rtn.Basarili)
                    {
                        foreach (var item in record.GetType().GetProperties())
                        {
                            var propname = item.Name;
                            var value_ = record.GetType().GetProperty(propname).GetValue(record, null);
                            // Values are converted to the record's property type, not this
                            // class's. The SetValue only succeeds where both classes declare the
                            // same type for that name. An exception part-way leaves this object
                            // with some fields loaded and the rest at defaults.
                            this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(value_, item.PropertyType), null);
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                // Read failures use KayitOkumaHatasi, unlike the write methods, which use
                // VeritabaniHatasi, so callers can tell the two apart by Hatakodu.
                rtn.Basarili = false;
                rtn.Sonuc = hata.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.KayitOkumaHatasi;
            }
            return rtn;
        }
        /// <summary>
        /// Same as the command-only ReadData, but passes recno through to the record's ReadData(km,
        /// recno). It is typed as object, so this method does not check its type.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            var rtn = new DefaultReturn();
            // The reset happens before the try, so an exception from Temizle is not turned into a
            // failed result.
            Temizle();
            try
            {
                if (V == ErpVersions.MERP)
                {
                    WelmeVia.MIKRO.V16.V16_SIPARIS record = new WelmeVia.MIKRO.V16.V16_SIPARIS();
                    rtn = record.ReadData(km, recno);
                    if (rtn.Basarili)
                    {
                        foreach (var item in record.GetType().GetProperties())
                        {
                            var propname = item.Name;
                            var value_ = record.GetType().GetProperty(propname).GetValue(record, null);
                            // The same record-to-this copy as the first overload, with the same
                            // partial-load outcome if a conversion throws.
                            this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(value_, item.PropertyType), null);
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                rtn.Basarili = false;
                rtn.Sonuc = hata.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.KayitOkumaHatasi;
            }
            return rtn;
        }
        /// <summary>
        /// Passes deger and okumaTipi to the record's ReadData(km, deger, okumaTipi). The argument
        /// order differs from the other overloads: the value comes before the version.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            var rtn = new DefaultReturn();
            Temizle();
            try
            {
                if (V == ErpVersions.MERP)
                {
                    WelmeVia.MIKRO.V16.V16_SIPARIS record = new WelmeVia.MIKRO.V16.V16_SIPARIS();
                    // What deger is matched against depends on okumaTipi and on how V16_SIPARIS
                    // handles it; this method only forwards both.
                    rtn = record.ReadData(km, deger, okumaTipi);
                    if (rtn.Basarili)
                    {
                        foreach (var item in record.GetType().GetProperties())
                        {
                            var propname = item.Name;
                            var value_ = record.GetType().GetProperty(propname).GetValue(record, null);
                            // On success every record property is copied here by name, so fields
                            // this class declares that the record lacks keep their Temizle
                            // defaults.
                            this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(value_, item.PropertyType), null);
                        }
                    }
                }
            }
            catch (Exception hata)
            {
                // An exception from the record or from the copy loop ends up here with
                // KayitOkumaHatasi and the full exception text in Sonuc.
                rtn.Basarili = false;
                rtn.Sonuc = hata.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.KayitOkumaHatasi;
            }
            return rtn;
        }
    }
}
