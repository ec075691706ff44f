/*
 * Holds one account record as a flat set of public properties and moves it to and from the
 * database through one of three version-specific layout classes, V15, V16 or V17. Each database
 * method picks a layout from a version value, creates a fresh layout object and copies values
 * between it and this instance by reflection, matching properties by name and converting with
 * Convert.ChangeType. Writes copy this instance into the layout and then call its Insert, Update
 * or Delete. Reads call the layout's ReadData first and copy back only on success. Temizle resets
 * every property to a per-type default; it runs in the constructor and at the start of each
 * ReadData overload.
 */
using System;
using System.Data;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Callers work only with this shape. The layout classes are reached only inside the methods
    /// below, so code that fills or reads these properties does not depend on which version is
    /// active.
    /// </summary>
    public class CARI_HESAPLAR
    {
        /// <summary>
        /// Clearing here means a new instance never has null strings. Every string starts as an
        /// empty string, numbers as zero, flags as false, and dates as whatever Tools.bostarih
        /// returns. A caller can therefore set just the fields it needs before Insert.
        /// </summary>
        public CARI_HESAPLAR()
        {
            Temizle();
        }
        /// <summary>
        /// All properties are plain auto-properties. Their names and types are the contract with
        /// the layout classes, because every copy below looks a property up by the exact name it
        /// has on the layout object. Renaming or retyping one here changes what Insert, Update,
        /// Delete and ReadData move. The declared types are Guid, int, bool, DateTime, string, byte
        /// and decimal, and Temizle has a branch for each.
        /// </summary>
        public System.Guid cari_Guid { get; set; }
        public int cari_DBCno { get; set; }
        public int cari_SpecRECno { get; set; }
        public bool cari_iptal { get; set; }
        public int cari_fileid { get; set; }
        public bool cari_hidden { get; set; }
        public bool cari_kilitli { get; set; }
        public bool cari_degisti { get; set; }
        public int cari_checksum { get; set; }
        public int cari_create_user { get; set; }
        /// <summary>
        /// Each DateTime property, such as this one and cari_lastup_date, cari_kaydagiristarihi,
        /// cari_efatura_baslangic_tarihi and cari_eirsaliye_baslangic_tarihi, is reset by Temizle
        /// to the value Tools.bostarih returns for the current time, not to DateTime.MinValue.
        /// </summary>
        public System.DateTime cari_create_date { get; set; }
        public int cari_lastup_user { get; set; }
        public System.DateTime cari_lastup_date { get; set; }
        public string cari_special1 { get; set; }
        public string cari_special2 { get; set; }
        public string cari_special3 { get; set; }
        public int cari_MainProgramNo { get; set; }
        public string cari_VersionNo { get; set; }
        public string cari_MenuNo { get; set; }
        public string cari_MikroSpecial1 { get; set; }
        public string cari_MikroSpecial2 { get; set; }
        public string cari_MikroSpecial3 { get; set; }
        /// <summary>
        /// Byte properties accept only 0 to 255. Copying into or out of a layout property of
        /// another numeric type goes through Convert.ChangeType, which throws OverflowException for
        /// an out-of-range value; the calling method catches it and reports it as a failed result.
        /// </summary>
        public byte cari_ExternalProgramType { get; set; }
        public string cari_ExternalProgramId { get; set; }
        public int cari_Hash { get; set; }
        public string cari_kod { get; set; }
        public string cari_unvan1 { get; set; }
        public string cari_unvan2 { get; set; }
        public byte cari_hareket_tipi { get; set; }
        public byte cari_baglanti_tipi { get; set; }
        public byte cari_stok_alim_cinsi { get; set; }
        public byte cari_stok_satim_cinsi { get; set; }
        public string cari_muh_kod { get; set; }
        public string cari_muh_kod1 { get; set; }
        public string cari_muh_kod2 { get; set; }
        public byte cari_doviz_cinsi { get; set; }
        public byte cari_doviz_cinsi1 { get; set; }
        public byte cari_doviz_cinsi2 { get; set; }
        public decimal cari_vade_fark_yuz { get; set; }
        public decimal cari_vade_fark_yuz1 { get; set; }
        public decimal cari_vade_fark_yuz2 { get; set; }
        public byte cari_KurHesapSekli { get; set; }
        public string cari_vdaire_adi { get; set; }
        public string cari_vdaire_no { get; set; }
        public string cari_sicil_no { get; set; }
        public string cari_VergiKimlikNo { get; set; }
        public int cari_satis_fk { get; set; }
        public byte cari_odeme_cinsi { get; set; }
        public byte cari_odeme_gunu { get; set; }
        public int cari_odemeplan_no { get; set; }
        public int cari_opsiyon_gun { get; set; }
        public byte cari_cariodemetercihi { get; set; }
        public int cari_fatura_adres_no { get; set; }
        public int cari_sevk_adres_no { get; set; }
        /// <summary>
        /// The cari_banka_ properties form ten numbered groups, 1 through 10, with five string
        /// properties in each group. They are copied field by field like every other property;
        /// nothing here treats a group as a unit.
        /// </summary>
        public string cari_banka_tcmb_kod1 { get; set; }
        public string cari_banka_tcmb_subekod1 { get; set; }
        public string cari_banka_tcmb_ilkod1 { get; set; }
        public string cari_banka_hesapno1 { get; set; }
        public string cari_banka_swiftkodu1 { get; set; }
        public string cari_banka_tcmb_kod2 { get; set; }
        public string cari_banka_tcmb_subekod2 { get; set; }
        public string cari_banka_tcmb_ilkod2 { get; set; }
        public string cari_banka_hesapno2 { get; set; }
        public string cari_banka_swiftkodu2 { get; set; }
        public string cari_banka_tcmb_kod3 { get; set; }
        public string cari_banka_tcmb_subekod3 { get; set; }
        public string cari_banka_tcmb_ilkod3 { get; set; }
        public string cari_banka_hesapno3 { get; set; }
        public string cari_banka_swiftkodu3 { get; set; }
        public string cari_banka_tcmb_kod4 { get; set; }
        public string cari_banka_tcmb_subekod4 { get; set; }
        public string cari_banka_tcmb_ilkod4 { get; set; }
        public string cari_banka_hesapno4 { get; set; }
        public string cari_banka_swiftkodu4 { get; set; }
        public string cari_banka_tcmb_kod5 { get; set; }
        public string cari_banka_tcmb_subekod5 { get; set; }
        public string cari_banka_tcmb_ilkod5 { get; set; }
        public string cari_banka_hesapno5 { get; set; }
        public string cari_banka_swiftkodu5 { get; set; }
        public string cari_banka_tcmb_kod6 { get; set; }
        public string cari_banka_tcmb_subekod6 { get; set; }
        public string cari_banka_tcmb_ilkod6 { get; set; }
        public string cari_banka_hesapno6 { get; set; }
        public string cari_banka_swiftkodu6 { get; set; }
        public string cari_banka_tcmb_kod7 { get; set; }
        public string cari_banka_tcmb_subekod7 { get; set; }
        public string cari_banka_tcmb_ilkod7 { get; set; }
        public string cari_banka_hesapno7 { get; set; }
        public string cari_banka_swiftkodu7 { get; set; }
        public string cari_banka_tcmb_kod8 { get; set; }
        public string cari_banka_tcmb_subekod8 { get; set; }
        public string cari_banka_tcmb_ilkod8 { get; set; }
        public string cari_banka_hesapno8 { get; set; }
        public string cari_banka_swiftkodu8 { get; set; }
        public string cari_banka_tcmb_kod9 { get; set; }
        public string cari_banka_tcmb_subekod9 { get; set; }
        public string cari_banka_tcmb_ilkod9 { get; set; }
        public string cari_banka_hesapno9 { get; set; }
        public string cari_banka_swiftkodu9 { get; set; }
        public string cari_banka_tcmb_kod10 { get; set; }
        public string cari_banka_tcmb_subekod10 { get; set; }
        public string cari_banka_tcmb_ilkod10 { get; set; }
        public string cari_banka_hesapno10 { get; set; }
        public string cari_banka_swiftkodu10 { get; set; }
        public byte cari_EftHesapNum { get; set; }
        public string cari_Ana_cari_kodu { get; set; }
        public string cari_satis_isk_kod { get; set; }
        public string cari_sektor_kodu { get; set; }
        public string cari_bolge_kodu { get; set; }
        public string cari_grup_kodu { get; set; }
        public string cari_temsilci_kodu { get; set; }
        public string cari_muhartikeli { get; set; }
        public bool cari_firma_acik_kapal { get; set; }
        public bool cari_BUV_tabi_fl { get; set; }
        public bool cari_cari_kilitli_flg { get; set; }
        public bool cari_etiket_bas_fl { get; set; }
        public bool cari_Detay_incele_flg { get; set; }
        public bool cari_efatura_fl { get; set; }
        public decimal cari_POS_ongpesyuzde { get; set; }
        public decimal cari_POS_ongtaksayi { get; set; }
        public decimal cari_POS_ongIskOran { get; set; }
        public System.DateTime cari_kaydagiristarihi { get; set; }
        public decimal cari_KabEdFCekTutar { get; set; }
        public byte cari_hal_caritip { get; set; }
        public decimal cari_HalKomYuzdesi { get; set; }
        public int cari_TeslimSuresi { get; set; }
        public string cari_wwwadresi { get; set; }
        public string cari_EMail { get; set; }
        public string cari_CepTel { get; set; }
        public int cari_VarsayilanGirisDepo { get; set; }
        public int cari_VarsayilanCikisDepo { get; set; }
        public bool cari_Portal_Enabled { get; set; }
        public string cari_Portal_PW { get; set; }
        public int cari_BagliOrtaklisa_Firma { get; set; }
        public string cari_kampanyakodu { get; set; }
        public bool cari_b_bakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_a_bakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_b_irsbakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_a_irsbakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_b_sipbakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_a_sipbakiye_degerlendirilmesin_fl { get; set; }
        public bool cari_KrediRiskTakibiVar_flg { get; set; }
        public string cari_ufrs_fark_muh_kod { get; set; }
        public string cari_ufrs_fark_muh_kod1 { get; set; }
        public string cari_ufrs_fark_muh_kod2 { get; set; }
        public byte cari_odeme_sekli { get; set; }
        public string cari_TeminatMekAlacakMuhKodu { get; set; }
        public string cari_TeminatMekAlacakMuhKodu1 { get; set; }
        public string cari_TeminatMekAlacakMuhKodu2 { get; set; }
        public string cari_TeminatMekBorcMuhKodu { get; set; }
        public string cari_TeminatMekBorcMuhKodu1 { get; set; }
        public string cari_TeminatMekBorcMuhKodu2 { get; set; }
        public string cari_VerilenDepozitoTeminatMuhKodu { get; set; }
        public string cari_VerilenDepozitoTeminatMuhKodu1 { get; set; }
        public string cari_VerilenDepozitoTeminatMuhKodu2 { get; set; }
        public string cari_AlinanDepozitoTeminatMuhKodu { get; set; }
        public string cari_AlinanDepozitoTeminatMuhKodu1 { get; set; }
        public string cari_AlinanDepozitoTeminatMuhKodu2 { get; set; }
        public byte cari_def_efatura_cinsi { get; set; }
        public bool cari_otv_tevkifatina_tabii_fl { get; set; }
        public string cari_KEP_adresi { get; set; }
        public System.DateTime cari_efatura_baslangic_tarihi { get; set; }
        public string cari_mutabakat_mail_adresi { get; set; }
        public string cari_mersis_no { get; set; }
        public string cari_istasyon_cari_kodu { get; set; }
        public bool cari_gonderionayi_sms { get; set; }
        public bool cari_gonderionayi_email { get; set; }
        public bool cari_eirsaliye_fl { get; set; }
        public System.DateTime cari_eirsaliye_baslangic_tarihi { get; set; }
        public string cari_vergidairekodu { get; set; }
        public bool cari_CRM_sistemine_aktar_fl { get; set; }
        public string cari_efatura_xslt_dosya { get; set; }
        public string cari_pasaport_no { get; set; }
        public byte cari_kisi_kimlik_bilgisi_aciklama_turu { get; set; }
        public string cari_kisi_kimlik_bilgisi_diger_aciklama { get; set; }
        public string cari_uts_kurum_no { get; set; }
        public bool cari_kamu_kurumu_fl { get; set; }
        public string cari_earsiv_xslt_dosya { get; set; }
        public bool cari_Perakende_fl { get; set; }
        public bool cari_yeni_dogan_mi { get; set; }
        public string cari_eirsaliye_xslt_dosya { get; set; }
        public byte cari_def_eirsaliye_cinsi { get; set; }
        public string cari_ozel_butceli_kurum_carisi { get; set; }
        public bool cari_nakakincelenmesi { get; set; }
        public bool cari_vergimukellefidegil_mi { get; set; }
        public string cari_tasiyicifirma_cari_kodu { get; set; }
        public string cari_nacekodu_1 { get; set; }
        public string cari_nacekodu_2 { get; set; }
        public string cari_nacekodu_3 { get; set; }
        public byte cari_sirket_turu { get; set; }
        public string cari_baba_adi { get; set; }
        public byte cari_faal_terk { get; set; }
        public string cari_siparis_avans_muh_kod { get; set; }
        public string cari_siparis_avans_muh_kod1 { get; set; }
        public string cari_siparis_avans_muh_kod2 { get; set; }
        public string cari_SorumlulukMerkezi { get; set; }
        /// <summary>
        /// These three are declared last, but declaration order has no effect on behaviour. Every
        /// copy loop matches properties by name, not by position.
        /// </summary>
        public int cari_RECno { get; set; }
        public int cari_RECid_DBCno { get; set; }
        public int cari_RECid_RECno { get; set; }

        /// <summary>
        /// Resets every public property of the runtime type, so properties added by a derived class
        /// are cleared too. The branches are tested in order and the first match wins. Each value
        /// is passed through Convert.ChangeType so the boxed default has exactly the property's
        /// type before SetValue. ReadData calls this before reading so that a failed read leaves
        /// defaults behind instead of the previous record.
        /// </summary>
        public void Temizle()
        {
            // GetType() is evaluated on the instance, not on CARI_HESAPLAR. A subclass therefore
            // has its own properties reset here as well.
            var aProperties = this.GetType().GetProperties();
            for (int xj = 0; xj < aProperties.Length; xj++)
            {
                var PRpName = aProperties[xj].Name;
                // typeof(System.String) and typeof(string) are the same type, so the second test
                // never changes the outcome. Strings are set to an empty string rather than null.
                if (aProperties[xj].PropertyType == typeof(System.String) || aProperties[xj].PropertyType == typeof(string))
                    this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType("", aProperties[xj].PropertyType), null);

                else if (aProperties[xj].PropertyType == typeof(System.Int16) || aProperties[xj].PropertyType == typeof(System.Int32) || aProperties[xj].PropertyType == typeof(System.Int64) || aProperties[xj].PropertyType == typeof(long) || aProperties[xj].PropertyType == typeof(float) || aProperties[xj].PropertyType == typeof(decimal) ||
                                                                aProperties[xj].PropertyType == typeof(Int32) || aProperties[xj].PropertyType == typeof(Int64) ||
                                                                aProperties[xj].PropertyType == typeof(Int16) || aProperties[xj].PropertyType == typeof(byte) || aProperties[xj].PropertyType == typeof(decimal) || aProperties[xj].PropertyType == typeof(float))
                    this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(0, aProperties[xj].PropertyType), null);

                else if (aProperties[xj].PropertyType == typeof(System.DateTime))
                {
                    // Tools.bostarih is given DateTime.Now, and its result becomes the default for
                    // every DateTime property. Because of this call, two instances cleared at
                    // different moments may receive different values, depending on what that
                    // helper does with its argument.
                    this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(Tools.bostarih(System.DateTime.Now), aProperties[xj].PropertyType), null);
                }

                else if (aProperties[xj].PropertyType == typeof(System.Guid))
                {
                    // Guid.Empty already has the target type, and Convert.ChangeType returns such
                    // a value as it is.
                    this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(Guid.Empty, aProperties[xj].PropertyType), null);
                }

                else if (aProperties[xj].PropertyType == typeof(Boolean) || aProperties[xj].PropertyType == typeof(bool))
                    this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(false, aProperties[xj].PropertyType), null);

                else if (aProperties[xj].PropertyType == typeof(char) || aProperties[xj].PropertyType == typeof(Char))
                    this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType("", aProperties[xj].PropertyType), null);

                else if (aProperties[xj].PropertyType.IsEnum)
                {
                    // Parsing "0" gives the enum's zero value even when no member is declared for
                    // it; with a digit string the ignoreCase argument has no effect. The boxed
                    // enum then goes through the same ChangeType step as the other branches.
                    var ss = Enum.Parse(aProperties[xj].PropertyType, "0", true);
                    this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(ss, aProperties[xj].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(null, aProperties[xj].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Writes this record as a new row. The layout is chosen from the session's erpversiyon,
        /// not from a parameter, unlike Delete and ReadData. Values flow one way only: nothing set
        /// on the layout object during the insert is copied back here. For a version outside V15,
        /// V16 and V17 no case matches, and the DefaultReturn created at the start is returned as
        /// constructed.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn dnReturn = new TeldaRia.DefaultReturn();

            try
            {
                // The version is read through oturum.session.erp, so an oturum whose chain is not
                // filled in throws inside the try and is reported as a write error.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        // A fresh layout object is created on every call, so nothing carries over
                        // from an earlier Insert.
                        WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR data_v15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR();
                        // The loop walks the layout's properties and fetches each one from this
                        // instance by the same name. This instance must therefore have every
                        // property the layout has; otherwise GetProperty returns null, the
                        // GetValue call throws, and the catch reports SqlYazmaHatasi. Properties
                        // that exist here but not on the layout are simply not sent.
                        foreach (var item in data_v15.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            // The conversion targets the layout's property type. For example, a
                            // value of 5 in an int property here converts cleanly into a byte
                            // property there, while 300 throws OverflowException and ends the
                            // whole insert as a failed result.
                            data_v15.GetType().GetProperty(PRpName).SetValue(data_v15, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        // The session is passed through so the layout's insert can use it. The
                        // layout's result replaces the empty DefaultReturn created at the start.
                        dnReturn = data_v15.Insert(km, oturum);
                        // If the insert failed, its result is returned immediately and the
                        // follow-up step below is skipped.
                        if (!dnReturn.Basarili)
                        {
                            return dnReturn;
                        }
                        // For V15 only, a successful insert is followed by UpdateRecNo. That call
                        // receives the insert's Sonuc after Tools.Tamsayi has processed it. The
                        // UpdateRecNo result then replaces the insert result, so a caller sees
                        // success only when both steps succeed.
                        dnReturn = data_v15.UpdateRecNo(km, Tools.Tamsayi(dnReturn.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        // V16 uses the same by-name copy but stops after Insert; its result is
                        // returned as it is, with no follow-up step.
                        WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR data_v16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR();
                        foreach (var item in data_v16.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            data_v16.GetType().GetProperty(PRpName).SetValue(data_v16, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        dnReturn = data_v16.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        // V17 behaves the same as V16: copy by name, insert, and return the
                        // layout's result unchanged.
                        WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR data_v17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR();
                        foreach (var item in data_v17.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            data_v17.GetType().GetProperty(PRpName).SetValue(data_v17, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        dnReturn = data_v17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the version lookup, the property copy or the layout call ends
                // up here. Sonuc receives ex.ToString(), which includes the exception type,
                // message and stack trace, and the error code marks a write failure.
                dnReturn.Basarili = false;
                dnReturn.Sonuc = ex.ToString();
                dnReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SqlYazmaHatasi;
            }
            // A caller must check Basarili. On failure Sonuc holds the error text; on success it
            // holds whatever the layout put there.
            return dnReturn;
        }
        /// <summary>
        /// Saves this record's current values through the layout's Update. The version comes from
        /// the session, as in Insert, and the same copy rules apply: every layout property must
        /// exist here by name, and each value must fit the layout's type. There is no follow-up
        /// step for any version.
        /// </summary>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn dnReturn = new TeldaRia.DefaultReturn();

            try
            {
                // If the version is not V15, V16 or V17, no case matches and the new DefaultReturn
                // is returned without any update.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR data_v15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR();
                        foreach (var item in data_v15.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            // Values are copied from this instance into the layout, in the same
                            // direction as in Insert.
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            data_v15.GetType().GetProperty(PRpName).SetValue(data_v15, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        // Which of the copied properties the layout uses to identify the row is
                        // decided inside its Update.
                        dnReturn = data_v15.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR data_v16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR();
                        foreach (var item in data_v16.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            data_v16.GetType().GetProperty(PRpName).SetValue(data_v16, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        dnReturn = data_v16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR data_v17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR();
                        foreach (var item in data_v17.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            data_v17.GetType().GetProperty(PRpName).SetValue(data_v17, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        dnReturn = data_v17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are reported exactly as in Insert, with the same SqlYazmaHatasi code,
                // so a caller cannot tell from the code alone whether the failure came from Insert
                // or Update.
                dnReturn.Basarili = false;
                dnReturn.Sonuc = ex.ToString();
                dnReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SqlYazmaHatasi;
            }
            return dnReturn;
        }
        /// <summary>
        /// Unlike Insert and Update, the version comes from the caller in V rather than from a
        /// session, and no session is passed on. The whole record is still copied into the layout
        /// before its Delete runs. The copy can fail on a missing name or an out-of-range value,
        /// even though the layout's Delete may need only some of the fields.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn dnReturn = new TeldaRia.DefaultReturn();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR data_v15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR();
                        // This is the same by-name copy as in Insert; a layout property with no
                        // same-named property here makes the delete fail before any command runs.
                        foreach (var item in data_v15.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            data_v15.GetType().GetProperty(PRpName).SetValue(data_v15, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        // Only km is passed to the layout's Delete; every other input it has comes
                        // from the copied properties.
                        dnReturn = data_v15.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR data_v16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR();
                        foreach (var item in data_v16.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            data_v16.GetType().GetProperty(PRpName).SetValue(data_v16, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        dnReturn = data_v16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR data_v17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR();
                        foreach (var item in data_v17.GetType().GetProperties())
                        {
                            string PRpName = item.Name;
                            object value = this.GetType().GetProperty(PRpName).GetValue(this, null);
                            data_v17.GetType().GetProperty(PRpName).SetValue(data_v17, Convert.ChangeType(value, item.PropertyType), null);
                        }

                        dnReturn = data_v17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failed delete carries the same write error code as Insert and Update.
                dnReturn.Basarili = false;
                dnReturn.Sonuc = ex.ToString();
                dnReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SqlYazmaHatasi;
            }
            return dnReturn;
        }
        /// <summary>
        /// Loads one record through the chosen layout's ReadData and copies it into this instance.
        /// How the layout picks the row is decided by its own ReadData, using km. On a failed read
        /// or an unknown version this instance holds Temizle's defaults, not its previous values.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn dnReturn = new TeldaRia.DefaultReturn();

            // This call sits outside the try block. It runs before anything else, so stale values
            // from an earlier read never survive a failed one.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR data_v15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR();

                        // The layout fills itself first; this instance is changed only after the
                        // layout reports success.
                        dnReturn = data_v15.ReadData(km);
                        // When Basarili is false the copy is skipped, and the layout's failure
                        // result is returned as it is.
                        if (dnReturn.Basarili)
                        {
                            // The copy runs in the reverse direction from Insert: from the layout
                            // into this instance, still matched by name, so each layout property
                            // must exist here.
                            foreach (var item in data_v15.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v15.GetType().GetProperty(PRpName).GetValue(data_v15, null);
                                // The value is converted to the layout's property type, which is
                                // its own type. This instance's property must therefore have the
                                // same type, or SetValue rejects it. A null string from the layout
                                // goes through as null and replaces the empty string Temizle set.
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR data_v16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR();

                        dnReturn = data_v16.ReadData(km);
                        if (dnReturn.Basarili)
                        {
                            foreach (var item in data_v16.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v16.GetType().GetProperty(PRpName).GetValue(data_v16, null);
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR data_v17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR();

                        dnReturn = data_v17.ReadData(km);
                        if (dnReturn.Basarili)
                        {
                            foreach (var item in data_v17.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v17.GetType().GetProperty(PRpName).GetValue(data_v17, null);
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception in the middle of the copy leaves this instance partly filled: some
                // properties hold read values and the rest hold defaults. The error code marks a
                // read failure instead of a write failure.
                dnReturn.Basarili = false;
                dnReturn.Sonuc = ex.ToString();
                dnReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SqlOkumaHatasi;
            }
            return dnReturn;
        }
        /// <summary>
        /// Same flow as the overload above, except that recno is passed unchanged to the layout's
        /// ReadData to choose the row. Its type is object, so this method itself places no range or
        /// type check on it.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn dnReturn = new TeldaRia.DefaultReturn();

            // As in the other reads, the instance is cleared first, so a missing recno leaves
            // defaults instead of the previous record.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR data_v15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR();

                        // Whether an unmatched recno counts as a failure is decided by the
                        // layout's ReadData; values are copied back only when it reports success.
                        dnReturn = data_v15.ReadData(km, recno);
                        if (dnReturn.Basarili)
                        {
                            foreach (var item in data_v15.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v15.GetType().GetProperty(PRpName).GetValue(data_v15, null);
                                // The same type rule applies: the value keeps the layout's type,
                                // and SetValue requires this instance's property to match it.
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR data_v16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR();

                        dnReturn = data_v16.ReadData(km, recno);
                        if (dnReturn.Basarili)
                        {
                            foreach (var item in data_v16.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v16.GetType().GetProperty(PRpName).GetValue(data_v16, null);
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR data_v17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR();

                        dnReturn = data_v17.ReadData(km, recno);
                        if (dnReturn.Basarili)
                        {
                            foreach (var item in data_v17.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v17.GetType().GetProperty(PRpName).GetValue(data_v17, null);
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Read failures from this overload share the SqlOkumaHatasi code with the other
                // two ReadData methods.
                dnReturn.Basarili = false;
                dnReturn.Sonuc = ex.ToString();
                dnReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SqlOkumaHatasi;
            }
            return dnReturn;
        }
        /// <summary>
        /// Reads by the value in deger, with okumaTipi passed unchanged to the layout. Note the
        /// parameter order: deger comes before the version, unlike the recno overload. Without
        /// okumaTipi it reads by the account code.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi = TeldaRia.enumarations.okumaTipi.Kodla)
        {
            TeldaRia.DefaultReturn dnReturn = new TeldaRia.DefaultReturn();

            // The instance is cleared before the lookup, so if no row matches deger, or the read
            // fails, it is left at defaults.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR data_v15 = new WelmeVia.MIKRO.V15.V15_CARI_HESAPLAR();

                        // Both deger and okumaTipi reach the layout exactly as received, and how
                        // the lookup works depends on that layout's ReadData.
                        dnReturn = data_v15.ReadData(km, deger, okumaTipi);
                        if (dnReturn.Basarili)
                        {
                            foreach (var item in data_v15.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v15.GetType().GetProperty(PRpName).GetValue(data_v15, null);
                                // Copy-back follows the same rules as the other reads: match by
                                // name, keep the layout's type, and let nulls through.
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR data_v16 = new WelmeVia.MIKRO.V16.V16_CARI_HESAPLAR();

                        dnReturn = data_v16.ReadData(km, deger, okumaTipi);
                        if (dnReturn.Basarili)
                        {
                            foreach (var item in data_v16.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v16.GetType().GetProperty(PRpName).GetValue(data_v16, null);
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR data_v17 = new WelmeVia.MIKRO.V17.V17_CARI_HESAPLAR();

                        dnReturn = data_v17.ReadData(km, deger, okumaTipi);
                        if (dnReturn.Basarili)
                        {
                            foreach (var item in data_v17.GetType().GetProperties())
                            {
                                string PRpName = item.Name;
                                object value = data_v17.GetType().GetProperty(PRpName).GetValue(data_v17, null);
                                this.GetType().GetProperty(PRpName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The read error code is set here as in the other overloads, and Sonuc holds the
                // full exception text.
                dnReturn.Basarili = false;
                dnReturn.Sonuc = ex.ToString();
                dnReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SqlOkumaHatasi;
            }
            return dnReturn;
        }
    }
}
