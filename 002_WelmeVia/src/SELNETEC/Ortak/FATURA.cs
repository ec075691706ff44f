/*
 * Holds one invoice record as a set of public properties and hands persistence to the
 * MIKRO16-specific class WelmeVia.SELNETEC.V16.V16_FATURA. Insert, Update and Delete copy every
 * property of a new V16_FATURA from this object by matching name, then call the same-named method
 * on it. The three ReadData overloads first reset this object with Temizle, read through
 * V16_FATURA, and copy the values back only when the read reports success. The ERP version comes
 * from the session for Insert and Update and from a parameter for Delete and ReadData; MIKRO16 is
 * the only version in each switch, so any other version returns a fresh DefaultReturn and touches
 * no data. Any exception is caught and reported as a failed DefaultReturn carrying the full
 * exception text.
 */
using System;
using WelmeVia.SELNETEC.Ortak;

namespace WelmeVia.SELNETEC.Ortak
{
    /// <summary>
    /// Copying in both directions looks up properties by name, so every public property of
    /// V16_FATURA must also exist here with a type that Convert.ChangeType can convert. A property
    /// that exists only on this class is never written by Insert, Update or Delete and never filled
    /// by ReadData.
    /// </summary>
    public class FATURA
    {
        public FATURA()
        {
            // Without this call, string properties would start as null and DateTime properties as
            // DateTime.MinValue. With it, every property starts at the defaults Temizle assigns,
            // so a new instance and a freshly reset one look the same.
            Temizle();
        }

        #region PROP
        /// <summary>
        /// Every property is a plain auto-property of type int, decimal, string or DateTime, so
        /// only those four branches of Temizle ever run for this class. Flag-like fields such as
        /// ISK_KUL_1 or DOVIZ_KULLAN are plain ints, and nothing in this class checks their range.
        /// </summary>
        public int BLKODU { get; set; }
        public int FATURA_DURUMU { get; set; }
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
        public string FATURA_NO { get; set; }
        /// <summary>
        /// TARIHI, VADESI and the other DateTime properties are never left at default(DateTime)
        /// after construction or ReadData. Temizle gives them the value that Tools.bostarih returns
        /// for the current time.
        /// </summary>
        public DateTime TARIHI { get; set; }
        public DateTime VADESI { get; set; }
        public string GRUBU { get; set; }
        public string ACIKLAMA { get; set; }
        public int KDV_DURUMU { get; set; }
        public decimal KDV_ORANI { get; set; }
        public string EKBILGI_1 { get; set; }
        public string EKBILGI_2 { get; set; }
        public int OTV_KULLAN { get; set; }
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
        public int CARIHRK_ISLE { get; set; }
        public int STOKHRK_ISLE { get; set; }
        public int DOVIZ_KULLAN { get; set; }
        public string DOVIZ_BIRIMI { get; set; }
        public int KPBDVZ_CARI { get; set; }
        public int DVZ_HSISLE_STOK { get; set; }
        public int DVZ_HSISLE_CARI { get; set; }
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
        /// <summary>
        /// Totals come in pairs with _KPB and _DVZ suffixes. Nothing in this class keeps a pair
        /// consistent or computes one from the line items; the values are stored and copied exactly
        /// as they are set.
        /// </summary>
        public decimal TOPLAM_ALT_KPB { get; set; }
        public decimal TOPLAM_ISK_KPB { get; set; }
        public decimal TOPLAM_ARA_KPB { get; set; }
        public decimal YUVARLAMA_KPB { get; set; }
        public decimal TOPLAM_KDV_KPB { get; set; }
        public decimal TOPLAM_OTV_KPB { get; set; }
        public decimal TOPLAM_GENEL_KPB { get; set; }
        public decimal MIKTAR1_TOPLAM { get; set; }
        public decimal MIKTAR2_TOPLAM { get; set; }
        public decimal TOPLAM_ALT_DVZ { get; set; }
        public decimal TOPLAM_ISK_DVZ { get; set; }
        public decimal TOPLAM_ARA_DVZ { get; set; }
        public decimal YUVARLAMA_DVZ { get; set; }
        public decimal TOPLAM_KDV_DVZ { get; set; }
        public decimal TOPLAM_OTV_DVZ { get; set; }
        public decimal TOPLAM_GENEL_DVZ { get; set; }
        public int FATURA_KESILDI { get; set; }
        public decimal TOPLAM_ISK_STOK { get; set; }
        public decimal TOPLAM_ISK_FAT { get; set; }
        public decimal TOPLAM_ISK_YUZDESI { get; set; }
        public DateTime DEGISTIRME_TARIHI { get; set; }
        public string KAYDEDEN { get; set; }
        public string DEGISTIREN { get; set; }
        public int VADE_DURUMU { get; set; }
        public int ORTALAMA_VADE { get; set; }
        public int IPTAL { get; set; }
        public int SILINDI { get; set; }
        public decimal HESAPLANAN_KDV_DVZ { get; set; }
        public decimal HESAPLANAN_KDV_KPB { get; set; }
        public int TEVKIFAT_ORANI_1 { get; set; }
        public int TEVKIFAT_ORANI_2 { get; set; }
        public decimal TEVKIFAT_TUTARI_DVZ { get; set; }
        public decimal TEVKIFAT_TUTARI_KPB { get; set; }
        public int FATURA_TIPI { get; set; }
        public int GM_ENTEGRASYON { get; set; }
        public decimal TOPLAM_OIV_KPB { get; set; }
        public decimal TOPLAM_OIV_DVZ { get; set; }
        public int OIV_KULLAN { get; set; }
        public string ACIKLAMA_2 { get; set; }
        public int BLFIRSATKODU { get; set; }
        public string SUBE_KODU { get; set; }
        public int IHRAC_KAYDI { get; set; }
        public string OTEL_ENTEGRASYON { get; set; }
        public string ULKESI { get; set; }
        public string SEVK_ULKESI { get; set; }
        public int YDF_BLBNHSKODU { get; set; }
        public decimal YDF_KPB_EKUC_SIGORTA { get; set; }
        public decimal YDF_KPB_EKUC_NAVLUN { get; set; }
        public decimal YDF_KPB_EKUC_GUMRUK { get; set; }
        public decimal YDF_DVZ_EKUC_SIGORTA { get; set; }
        public decimal YDF_DVZ_EKUC_NAVLUN { get; set; }
        public decimal YDF_DVZ_EKUC_GUMRUK { get; set; }
        public int YDF_TUTAR_TIPI { get; set; }
        public string YDF_TUTAR_TIPI_ACIKLAMA { get; set; }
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
        public int EFATURA_KULLAN { get; set; }
        public int EFATURA_DURUM { get; set; }
        public string EFATURA_GUID { get; set; }
        public string EFATURA_FATURANO { get; set; }
        public decimal TOPLAM_KDV_85_KPB { get; set; }
        public decimal TOPLAM_KDV_85_DVZ { get; set; }
        public decimal KDV85_MATRAHI_KPB { get; set; }
        public decimal EK_MALIYET_KPB { get; set; }
        public int CARIHRKISLE_DISABLED { get; set; }
        public int STOKHRKISLE_DISABLED { get; set; }
        public decimal KPB_EKKESINTILER { get; set; }
        public decimal DVZ_EKKESINTILER { get; set; }
        public int BONUS_ISLE { get; set; }
        public int OFFLINE_DURUM { get; set; }
        public int OFFLINE_BLKODU { get; set; }
        public int BLKAMPANYAKODU { get; set; }
        public string SOURCE_APP { get; set; }
        public string FATURA_SERI { get; set; }
        public string GM_GGB_TESCIL_NO { get; set; }
        public string GM_FAT_IND_DONEMI { get; set; }
        public string GM_ARACI_VRTC { get; set; }
        public int YUVARLAMA_KULLAN { get; set; }
        public string CEP_TEL { get; set; }
        public DateTime KAYIT_TARIHI { get; set; }
        public string EFATURA_ACIKLAMA { get; set; }
        public DateTime EFATURA_GOND_TARIHI { get; set; }
        public int EFATURA_GIB_DURUM { get; set; }
        public int EFATURA_SENARYO { get; set; }
        public string KARGO_NO { get; set; }
        public string EDF_BELGE_TURU { get; set; }
        public string EDF_BELGE_TURU_DIG { get; set; }
        public string YEVMIYE_BELGETURU { get; set; }
        public string KARGO_FIRMASI { get; set; }
        public int SEVK_BLKODU { get; set; }
        public string SEVK_TANIMI { get; set; }
        public string SEVK_YETKILISI { get; set; }
        public string SEVK_TEL { get; set; }
        public decimal ISK_TUTAR_PRM { get; set; }
        public decimal ISK_TUTAR_PRM_DVZ { get; set; }
        public int EFATURA_HESAP { get; set; }
        public int EFATURA_GONDTIPI { get; set; }
        public int EFATURA_TURU { get; set; }
        public string EFATURA_TIPI { get; set; }
        public string EFATURA_SABLONKODU { get; set; }
        public decimal BONUS_ODEME_TUTARI { get; set; }
        public int EFATURA_ETICARET { get; set; }
        public string EFATURA_ODEME_TURU { get; set; }
        public string EFATURA_ODEME_TURU_DIGER { get; set; }
        public string EFATURA_SITE_ADI { get; set; }
        public string EFATURA_TFIRMA_VKN { get; set; }
        public string EFATURA_TFIRMA_ADI { get; set; }
        public int EFATURA_MAILGOND { get; set; }
        public string OFFLINE_GUID { get; set; }
        public string EFATURA_ARACI_FIRMA { get; set; }
        public string EFATURA_MAPCODE { get; set; }
        public int BLITHALATKODU { get; set; }
        public string EFATURA_POSTA_KUTUSU { get; set; }
        public string EFATURA_PASAPORT_NO { get; set; }
        public DateTime EFATURA_PASAPORT_TARIHI { get; set; }
        public string EFATURA_UYRUK { get; set; }
        public string EFATURA_ARCKRM_VERGINO { get; set; }
        public string EFATURA_ARCKRM_UNVANI { get; set; }
        public string FATURA_NO_ERP { get; set; }
        public string EFATURA_SGK_FATURA_TIPI { get; set; }
        public string EFATURA_SGK_MKL_KODU { get; set; }
        public string EFATURA_SGK_MKL_ADI { get; set; }
        public string EFATURA_SGK_DOSYA_NO { get; set; }
        public DateTime EFATURA_SGK_DONEM_BSL { get; set; }
        public DateTime EFATURA_SGK_DONEM_BTS { get; set; }
        public DateTime KARGO_TARIHI { get; set; }
        public int TEVKIFAT_LIMIT_KULLAN { get; set; }
        public decimal EK_MALIYET_DVZ { get; set; }
        public int EFATURA_BEDELSIZ { get; set; }
        public string E_MAIL { get; set; }
        public int VIRMAN_BLCRKODU { get; set; }
        public decimal TOPLAM_OTEL_KNKVR_KPB { get; set; }
        public decimal TOPLAM_OTEL_KNKVR_DVZ { get; set; }
        public int BLSAYACKODU { get; set; }
        public int OTO_EFATURA_GONDERIMI { get; set; }
        public string OTO_GONDERIM_HATA { get; set; }
        public string EFATURA_HBIRIMI_VERGINO { get; set; }
        public int EBELGE { get; set; }
        public int ENTEGRATOR { get; set; }

        #endregion PROP

        //TEMIZLEME FONKSIYONU
        public void Temizle()
        {
            // The reset works through reflection on this instance, so a property added to the PROP
            // region is cleared automatically without editing this method. Each property is
            // handled on its own, so the order GetProperties returns does not matter.
            FATURA temizle = this;
            System.Reflection.PropertyInfo[] properties = temizle.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                // The name is used to look the property up again on the runtime type before each
                // SetValue.
                string pName = (string)properties[i].Name;

                // Strings are reset to an empty string rather than null. Convert.ChangeType
                // returns the string unchanged, so an empty string stays empty.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
                    temizle.GetType().GetProperty(pName).SetValue(temizle, Convert.ChangeType("", properties[i].PropertyType), null);

                else if (properties[i].PropertyType == typeof(Int16) ||
                 properties[i].PropertyType == typeof(int) ||
                 properties[i].PropertyType == typeof(Int64) ||
                 properties[i].PropertyType == typeof(long) ||
                 properties[i].PropertyType == typeof(float) ||
                 properties[i].PropertyType == typeof(decimal) ||
                 properties[i].PropertyType == typeof(int) ||
                 properties[i].PropertyType == typeof(long) ||
                 properties[i].PropertyType == typeof(short) ||
                 properties[i].PropertyType == typeof(Byte) ||
                 properties[i].PropertyType == typeof(decimal) ||
                 properties[i].PropertyType == typeof(float))
                    temizle.GetType().GetProperty(pName).SetValue(temizle, Convert.ChangeType(0, properties[i].PropertyType), null);

                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Every DateTime property gets the same value, whatever Tools.bostarih returns
                    // for DateTime.Now. Because the value comes from the current time, two resets
                    // at different moments are not guaranteed to give equal dates.
                    temizle.GetType().GetProperty(pName).SetValue(temizle, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // No property of this class is a Guid, so this branch does not run today. If a
                    // Guid property is added, Convert.ChangeType returns Guid.Empty unchanged
                    // because the value already has the target type.
                    temizle.GetType().GetProperty(pName).SetValue(temizle, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(Boolean))
                {
                    // No bool property is declared here yet, so this branch is currently
                    // unreachable for this class.
                    temizle.GetType().GetProperty(pName).SetValue(temizle, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(Char))
                {
                    temizle.GetType().GetProperty(pName).SetValue(temizle, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with the text "0" produces the member whose numeric value is
                    // zero, even if the enum declares no such named member. No property here is an
                    // enum at present.
                    object o = Enum.Parse(properties[i].PropertyType, "0");
                    temizle.GetType().GetProperty(pName).SetValue(temizle, Convert.ChangeType(o, properties[i].PropertyType), null);
                }
                else
                {
                    // Any property type not matched above falls through here, and a
                    // reference-typed property receives null. None of the properties declared in
                    // this class reach this branch today.
                    temizle.GetType().GetProperty(pName).SetValue(temizle, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Copies this record into a new V16_FATURA and lets that class perform the insert on the
        /// given SqlCommand. Whatever V16_FATURA.Insert returns is passed back unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn functionReturn = new TeldaRia.DefaultReturn();
            try
            {
                // The version is read from oturum.session.erp.erpversiyon, so oturum and that
                // chain must be non-null. A null anywhere in the chain throws inside the try and
                // is reported as an InsertError.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO16:
                        {
                            WelmeVia.SELNETEC.V16.V16_FATURA s = new WelmeVia.SELNETEC.V16.V16_FATURA();
                            // The loop walks the target's property list, not this object's, so it
                            // is V16_FATURA that decides which fields are sent.
                            System.Reflection.PropertyInfo[] properties = s.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string pName = property.Name;
                                // If this class lacks a property that V16_FATURA declares,
                                // GetProperty returns null and the call throws a
                                // NullReferenceException. The catch below turns that into a failed
                                // result, and Insert is never reached.
                                object value = this.GetType().GetProperty(pName).GetValue(this, null);
                                // When source and target types match, Convert.ChangeType returns
                                // the value unchanged. A null string stays null, which can only
                                // happen if a caller assigned null after Temizle.
                                s.GetType().GetProperty(pName).SetValue(s, Convert.ChangeType(value, property.PropertyType), null);
                            }
                            functionReturn = s.Insert(km, oturum);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Basarili is false, Sonuc holds the full exception text including the stack
                // trace, and the error code is InsertError.
                functionReturn.Basarili = false;
                functionReturn.Sonuc = ex.ToString();
                functionReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.InsertError;
            }
            return functionReturn;
        }
        /// <summary>
        /// Works like Insert, but calls V16_FATURA.Update after the same by-name copy. The session
        /// decides the version and carries through to the update call.
        /// </summary>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn functionReturn = new TeldaRia.DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO16:
                        {
                            WelmeVia.SELNETEC.V16.V16_FATURA s = new WelmeVia.SELNETEC.V16.V16_FATURA();
                            System.Reflection.PropertyInfo[] properties = s.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string pName = property.Name;
                                object value = this.GetType().GetProperty(pName).GetValue(this, null);
                                s.GetType().GetProperty(pName).SetValue(s, Convert.ChangeType(value, property.PropertyType), null);
                            }
                            // The key fields used to find the row are whatever V16_FATURA.Update
                            // reads from the copied properties. This method applies no key check
                            // of its own.
                            functionReturn = s.Update(km, oturum);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                functionReturn.Basarili = false;
                functionReturn.Sonuc = ex.ToString();
                // Update failures report the same InsertError code that Insert uses, so the code
                // alone cannot tell the two operations apart; Sonuc holds the exception text.
                functionReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.InsertError;
            }
            return functionReturn;
        }
        /// <summary>
        /// Unlike Insert and Update, the version is passed in directly and no session reaches the
        /// V16 layer; s.Delete receives only the command. The whole record is still copied, so
        /// every property V16_FATURA declares must exist here just as for Insert.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn functionReturn = new TeldaRia.DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO16:
                        {
                            WelmeVia.SELNETEC.V16.V16_FATURA s = new WelmeVia.SELNETEC.V16.V16_FATURA();
                            System.Reflection.PropertyInfo[] properties = s.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string pName = property.Name;
                                object value = this.GetType().GetProperty(pName).GetValue(this, null);
                                s.GetType().GetProperty(pName).SetValue(s, Convert.ChangeType(value, property.PropertyType), null);
                            }
                            functionReturn = s.Delete(km);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                functionReturn.Basarili = false;
                functionReturn.Sonuc = ex.ToString();
                // Delete failures also report InsertError, with the exception text in Sonuc.
                functionReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.InsertError;
            }
            return functionReturn;
        }
        /// <summary>
        /// Loads a record through V16_FATURA.ReadData(km) into this object. The command is passed
        /// through as given, so the row selected depends entirely on how the caller set it up.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn functionReturn = new TeldaRia.DefaultReturn();
            // Resetting before the read means that if the read fails, throws, or the version is
            // not MIKRO16, this object holds defaults and not the fields of a record loaded
            // earlier.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO16:
                        {
                            WelmeVia.SELNETEC.V16.V16_FATURA s = new WelmeVia.SELNETEC.V16.V16_FATURA();
                            functionReturn = s.ReadData(km);
                            // Values are copied back only when the V16 read reports success. On a
                            // reported failure this object keeps the defaults set by Temizle, and
                            // the V16 result, message included, is returned unchanged.
                            if (functionReturn.Basarili)
                            {
                                System.Reflection.PropertyInfo[] properties = s.GetType().GetProperties();
                                foreach (System.Reflection.PropertyInfo property in properties)
                                {
                                    string pName = property.Name;
                                    object value = s.GetType().GetProperty(pName).GetValue(s, null);
                                    // Here the direction is reversed, from s into this object. If
                                    // a conversion throws partway through the loop, the properties
                                    // already copied keep their new values while the rest keep
                                    // their defaults. Basarili is then false, so callers should
                                    // not use the fields.
                                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                functionReturn.Basarili = false;
                functionReturn.Sonuc = ex.ToString();
                // Any exception during the read or the copy is reported as NodataFound, even when
                // the cause was a conversion or lookup error rather than a missing row.
                functionReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.NodataFound;
            }
            return functionReturn;
        }
        /// <summary>
        /// Same flow as the previous overload, except that recno is handed to
        /// V16_FATURA.ReadData(km, recno) to choose the record. This method does not inspect or
        /// validate recno.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn functionReturn = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO16:
                        {
                            WelmeVia.SELNETEC.V16.V16_FATURA s = new WelmeVia.SELNETEC.V16.V16_FATURA();
                            // How V16_FATURA matches recno to a row is decided by that class; this
                            // method only forwards it and copies the result back.
                            functionReturn = s.ReadData(km, recno);
                            if (functionReturn.Basarili)
                            {
                                System.Reflection.PropertyInfo[] properties = s.GetType().GetProperties();
                                foreach (System.Reflection.PropertyInfo property in properties)
                                {
                                    string pName = property.Name;
                                    object value = s.GetType().GetProperty(pName).GetValue(s, null);
                                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                functionReturn.Basarili = false;
                functionReturn.Sonuc = ex.ToString();
                // As in the other overloads, any exception ends up as NodataFound with the
                // exception text in Sonuc.
                functionReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.NodataFound;
            }
            return functionReturn;
        }
        /// <summary>
        /// This overload puts deger before the version and okumaTipi after it, unlike the other
        /// two. deger and okumaTipi go straight to V16_FATURA.ReadData(km, deger, okumaTipi), which
        /// decides how the lookup uses them.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn functionReturn = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO16:
                        {
                            WelmeVia.SELNETEC.V16.V16_FATURA s = new WelmeVia.SELNETEC.V16.V16_FATURA();
                            // The success flag of this call decides whether the copy-back below
                            // runs. A failed lookup leaves the Temizle defaults in place.
                            functionReturn = s.ReadData(km, deger, okumaTipi);
                            if (functionReturn.Basarili)
                            {
                                System.Reflection.PropertyInfo[] properties = s.GetType().GetProperties();
                                foreach (System.Reflection.PropertyInfo property in properties)
                                {
                                    string pName = property.Name;
                                    object value = s.GetType().GetProperty(pName).GetValue(s, null);
                                    // The copy back uses the same by-name rule as the other
                                    // overloads, so a V16_FATURA property missing from this class
                                    // throws here and the read is reported as failed.
                                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                functionReturn.Basarili = false;
                functionReturn.Sonuc = ex.ToString();
                // Exceptions from the lookup or the copy are returned as NodataFound, and the
                // fields of this object should not be trusted after that.
                functionReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.NodataFound;
            }
            return functionReturn;
        }
    }
}
