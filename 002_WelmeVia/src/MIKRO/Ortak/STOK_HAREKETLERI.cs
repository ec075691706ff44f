/*
 * Holds one stock-movement row in a version-neutral form and sends each database operation to one
 * of three version-specific classes: V15, V16 or V17. Every operation builds a fresh version
 * object and copies values between it and this object by reflection, matching properties by name
 * and converting each value with Convert.ChangeType. Insert, Update and Delete copy this object's
 * values out and then call the version object. The ReadData overloads call the version object
 * first and, on success, copy its values back in after Temizle has reset every property. Insert
 * and Update take the version from the session, while Delete and ReadData take it as an argument.
 * Any exception becomes a failed DefaultReturn instead of being thrown.
 */
using TeldaRia;
using System;
using System.Linq;
using System.Data.SqlClient;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The property list is the contract with the version classes. Each copy loop walks the version
    /// class's properties and looks each name up on this object, so every property a version class
    /// has must also exist here. Its type must be one Convert.ChangeType can turn into the
    /// version's type. A property that exists only here is never copied in either direction.
    /// </summary>
    public class STOK_HAREKETLERI
    {
        /// <summary>
        /// Calling Temizle here means a new instance starts with empty strings, zero numbers, false
        /// flags, Guid.Empty and the Tools.bostarih date. This matters because the write methods
        /// copy every value as it stands.
        /// </summary>
        public STOK_HAREKETLERI() { Temizle(); }
        public Guid sth_Guid { get; set; }
        public Int32 sth_DBCno { get; set; }
        public Int32 sth_SpecRECno { get; set; }
        public Boolean sth_iptal { get; set; }
        public Int32 sth_fileid { get; set; }
        public Boolean sth_hidden { get; set; }
        public Boolean sth_kilitli { get; set; }
        public Boolean sth_degisti { get; set; }

        public Int32 sth_checksum { get; set; }
        public Int32 sth_create_user { get; set; }
        /// <summary>
        /// Like every DateTime property here, this starts as the value Tools.bostarih returns for
        /// the current time, not as DateTime.MinValue. It keeps that value until a caller sets it
        /// or a read fills it.
        /// </summary>
        public DateTime sth_create_date { get; set; }
        public Int32 sth_lastup_user { get; set; }
        public DateTime sth_lastup_date { get; set; }
        public string sth_special1 { get; set; }
        public string sth_special2 { get; set; }
        public string sth_special3 { get; set; }
        public Int32 sth_MainProgramNo { get; set; }
        public string sth_VersionNo { get; set; }
        public string sth_MenuNo { get; set; }
        public string sth_MikroSpecial1 { get; set; }
        public string sth_MikroSpecial2 { get; set; }
        public string sth_MikroSpecial3 { get; set; }
        public byte sth_ExternalProgramType { get; set; }
        public string sth_ExternalProgramId { get; set; }
        public Int32 sth_Hash { get; set; }
        public Int32 sth_firmano { get; set; }
        public Int32 sth_subeno { get; set; }
        public DateTime sth_tarih { get; set; }
        public byte sth_tip { get; set; }
        public byte sth_cins { get; set; }
        public byte sth_normal_iade { get; set; }
        public byte sth_evraktip { get; set; }
        public string sth_evrakno_seri { get; set; }
        public Int32 sth_evrakno_sira { get; set; }
        public Int32 sth_satirno { get; set; }
        public string sth_belge_no { get; set; }
        public DateTime sth_belge_tarih { get; set; }
        public string sth_stok_kod { get; set; }
        /// <summary>
        /// Byte, Int32 and decimal properties all start at zero of their own type. A value a caller
        /// sets here reaches the version object unchanged whenever the version property has the
        /// same type.
        /// </summary>
        public byte sth_isk_mas1 { get; set; }
        public byte sth_isk_mas2 { get; set; }
        public byte sth_isk_mas3 { get; set; }
        public byte sth_isk_mas4 { get; set; }
        public byte sth_isk_mas5 { get; set; }
        public byte sth_isk_mas6 { get; set; }
        public byte sth_isk_mas7 { get; set; }
        public byte sth_isk_mas8 { get; set; }
        public byte sth_isk_mas9 { get; set; }
        public byte sth_isk_mas10 { get; set; }
        public Boolean sth_sat_iskmas1 { get; set; }
        public Boolean sth_sat_iskmas2 { get; set; }
        public Boolean sth_sat_iskmas3 { get; set; }
        public Boolean sth_sat_iskmas4 { get; set; }
        public Boolean sth_sat_iskmas5 { get; set; }
        public Boolean sth_sat_iskmas6 { get; set; }
        public Boolean sth_sat_iskmas7 { get; set; }
        public Boolean sth_sat_iskmas8 { get; set; }
        public Boolean sth_sat_iskmas9 { get; set; }
        public Boolean sth_sat_iskmas10 { get; set; }
        public byte sth_pos_satis { get; set; }
        public Boolean sth_promosyon_fl { get; set; }
        public byte sth_cari_cinsi { get; set; }
        public string sth_cari_kodu { get; set; }
        public byte sth_cari_grup_no { get; set; }

        public string sth_isemri_gider_kodu { get; set; }
        public string sth_plasiyer_kodu { get; set; }
        public byte sth_har_doviz_cinsi { get; set; }
        public decimal sth_har_doviz_kuru { get; set; }
        public decimal sth_alt_doviz_kuru { get; set; }
        public byte sth_stok_doviz_cinsi { get; set; }
        public decimal sth_stok_doviz_kuru { get; set; }
        public decimal sth_miktar { get; set; }
        public decimal sth_miktar2 { get; set; }
        public byte sth_birim_pntr { get; set; }
        public decimal sth_birimfiyat { get; set; }
        public decimal sth_tutar { get; set; }
        public decimal sth_iskonto1 { get; set; }
        public decimal sth_iskonto2 { get; set; }
        public decimal sth_iskonto3 { get; set; }
        public decimal sth_iskonto4 { get; set; }
        public decimal sth_iskonto5 { get; set; }
        public decimal sth_iskonto6 { get; set; }
        public decimal sth_masraf1 { get; set; }
        public decimal sth_masraf2 { get; set; }
        public decimal sth_masraf3 { get; set; }
        public decimal sth_masraf4 { get; set; }
        public byte sth_vergi_pntr { get; set; }
        public decimal sth_vergi { get; set; }
        public byte sth_masraf_vergi_pntr { get; set; }
        public decimal sth_masraf_vergi { get; set; }
        public decimal sth_netagirlik { get; set; }
        public Int32 sth_odeme_op { get; set; }
        public string sth_aciklama { get; set; }
        /// <summary>
        /// Guid properties start as Guid.Empty. Convert.ChangeType hands a Guid back unchanged when
        /// the target type is also Guid, so these copy across without conversion.
        /// </summary>
        public Guid sth_sip_uid { get; set; }
        public Guid sth_fat_uid { get; set; }
        public Int32 sth_giris_depo_no { get; set; }
        public Int32 sth_cikis_depo_no { get; set; }
        public DateTime sth_malkbl_sevk_tarihi { get; set; }
        public string sth_cari_srm_merkezi { get; set; }
        public string sth_stok_srm_merkezi { get; set; }
        public DateTime sth_fis_tarihi { get; set; }
        public Int32 sth_fis_sirano { get; set; }
        public Boolean sth_vergisiz_fl { get; set; }
        public decimal sth_maliyet_ana { get; set; }
        public decimal sth_maliyet_alternatif { get; set; }
        public decimal sth_maliyet_orjinal { get; set; }
        public Int32 sth_adres_no { get; set; }
        public string sth_parti_kodu { get; set; }
        public Int32 sth_lot_no { get; set; }
        public Guid sth_kons_uid { get; set; }
        public string sth_proje_kodu { get; set; }
        public string sth_exim_kodu { get; set; }
        public byte sth_otv_pntr { get; set; }
        public decimal sth_otv_vergi { get; set; }
        public decimal sth_brutagirlik { get; set; }
        public byte sth_disticaret_turu { get; set; }
        public decimal sth_otvtutari { get; set; }
        public Boolean sth_otvvergisiz_fl { get; set; }
        public byte sth_oiv_pntr { get; set; }
        public decimal sth_oiv_vergi { get; set; }
        public Boolean sth_oivvergisiz_fl { get; set; }
        public Int32 sth_fiyat_liste_no { get; set; }
        public decimal sth_oivtutari { get; set; }
        public byte sth_Tevkifat_turu { get; set; }
        public Int32  sth_nakliyedeposu { get; set; }
        public byte sth_nakliyedurumu { get; set; }
        public Guid sth_yetkili_uid { get; set; }
        public Boolean sth_taxfree_fl { get; set; }
        public decimal sth_ilave_edilecek_kdv { get; set; }
        public string sth_ismerkezi_kodu { get; set; }
        public string sth_HareketGrupKodu1 { get; set; }
        public string sth_HareketGrupKodu2 { get; set; }
        public string sth_HareketGrupKodu3 { get; set; }
        public decimal sth_Olcu1 { get; set; }
        public decimal sth_Olcu2 { get; set; }
        public decimal sth_Olcu3 { get; set; }
        public decimal sth_Olcu4 { get; set; }
        public decimal sth_Olcu5 { get; set; }
        public byte sth_FormulMiktarNo { get; set; }
        public decimal sth_FormulMiktar { get; set; }
        public byte sth_eirs_senaryo { get; set; }
        public byte sth_eirs_tipi { get; set; }
        public DateTime sth_teslim_tarihi { get; set; }
        public Boolean sth_matbu_fl { get; set; }
        public byte sth_satis_fiyat_doviz_cinsi { get; set; }
        public decimal sth_satis_fiyat_doviz_kuru { get; set; }
        public string sth_eticaret_kanal_kodu { get; set; }
        public string sth_bagli_ithalat_kodu { get; set; }
        public Boolean sth_tevkifat_sifirlandi_fl { get; set; }
        /// <summary>
        /// Insert does not fill this property. For V15, Insert passes the integer taken from the
        /// insert result to UpdateRecNo on the version object, and nothing copies that value back
        /// into this instance.
        /// </summary>
        public Int32 sth_RECno { get; set; }
        public Int32 sth_RECid_DBCno { get; set; }
        public Int32 sth_RECid_RECno { get; set; }
        public Int32 sth_sip_recid_dbcno { get; set; }
        public Int32 sth_sip_recid_recno { get; set; }
        public Int32 sth_fat_recid_dbcno { get; set; }
        public Int32 sth_fat_recid_recno { get; set; }
        public Int32 sth_kons_recid_dbcno { get; set; }
        public Int32 sth_kons_recid_recno { get; set; }
        public Int32 sth_yetkili_recid_dbcno { get; set; }
        public Int32 sth_yetkili_recid_recno { get; set; }
        public Guid sth_subesip_uid { get; set; }


        /// <summary>
        /// Resets every public property of the runtime type to a default chosen by its type. The
        /// constructor and each ReadData overload call it, so a failed read leaves defaults and not
        /// a previous row's values. Properties are visited in reflection order, and each one is set
        /// through a fresh GetProperty lookup by name.
        /// </summary>
        public void Temizle()
        {
            // GetType() returns the runtime type, so a derived class that adds properties also
            // gets those reset here.
            System.Reflection.PropertyInfo[] piAlanlar = this.GetType().GetProperties();
            for (int m = 0; m < piAlanlar.Length; m++)
            {
                string PropertyName = piAlanlar[m].Name;
                if (piAlanlar[m].PropertyType == typeof(System.String) || piAlanlar[m].PropertyType == typeof(System.String))
                {
                    // For string properties this stores an empty string, so string values are
                    // never null after a reset.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType("", piAlanlar[m].PropertyType), null);
                }
                else if (
                    piAlanlar[m].PropertyType == typeof(System.Int16)
                    || piAlanlar[m].PropertyType == typeof(System.Int32)
                    || piAlanlar[m].PropertyType == typeof(System.Int64)
                    || piAlanlar[m].PropertyType == typeof(System.Int64)
                    || piAlanlar[m].PropertyType == typeof(System.Single)
                    || piAlanlar[m].PropertyType == typeof(System.Decimal)
                    || piAlanlar[m].PropertyType == typeof(System.Int32)
                  || piAlanlar[m].PropertyType == typeof(System.Int64)
                  || piAlanlar[m].PropertyType == typeof(System.Int16)
                  || piAlanlar[m].PropertyType == typeof(System.Byte)
                  || piAlanlar[m].PropertyType == typeof(System.Decimal)
                  || piAlanlar[m].PropertyType == typeof(System.Single)
                    )
                {
                    // The literal 0 is a boxed Int32, and SetValue needs a value of the property's
                    // exact type. ChangeType turns it into (byte)0, 0m, and so on; without it,
                    // setting a byte or decimal property would throw.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(0, piAlanlar[m].PropertyType), null);
                }
                else if (piAlanlar[m].PropertyType == typeof(System.DateTime))
                {
                    // Every DateTime property receives the same value, computed once per property
                    // from DateTime.Now and passed through Tools.bostarih.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), piAlanlar[m].PropertyType), null);
                }
                else if (piAlanlar[m].PropertyType == typeof(System.Guid))
                {
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(System.Guid.Empty, piAlanlar[m].PropertyType), null);
                }
                else if (piAlanlar[m].PropertyType == typeof(System.Boolean) || piAlanlar[m].PropertyType == typeof(bool))
                {
                    // Boolean and bool name the same type, so this branch matches only bool
                    // properties, which are set to false.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(false, piAlanlar[m].PropertyType), null);
                }
                else if (piAlanlar[m].PropertyType == typeof(System.Char) ||
                    piAlanlar[m].PropertyType == typeof(System.Char))
                {
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType("", piAlanlar[m].PropertyType), null);
                }
                else if (piAlanlar[m].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the member whose value is zero, or the numeric
                    // value zero if no member has that name or value.
                    object enumVal = Enum.Parse(piAlanlar[m].PropertyType, "0");
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(enumVal, piAlanlar[m].PropertyType), null);
                }
                else
                {
                    // For any other type, ChangeType with null gives null, so reference-typed
                    // properties not listed above are cleared to null.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(null, piAlanlar[m].PropertyType), null);
                }

            }
        }

        /// <summary>
        /// Writes this row through the version class that matches the session's ERP version. The
        /// returned DefaultReturn comes from the version class unless an exception occurs. If the
        /// version is not V15, V16 or V17, no case runs and the method returns a new DefaultReturn
        /// just as it was constructed.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn varmi = new DefaultReturn();
            try
            {
                // The version comes from the session here, unlike Delete and ReadData, which
                // receive it as a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V15:
                        var s15 = new MIKRO.V15.V15_STOK_HAREKETLERI();
                        // The loop walks the target's properties rather than this object's. If the
                        // V15 class has a property name missing here, GetProperty returns null and
                        // the next line throws; the catch block then turns that into a failed
                        // result.
                        System.Reflection.PropertyInfo[] piAlanlar = s15.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar.Length; m++)
                        {
                            string PropertyName = piAlanlar[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            // Each value is converted to the target property's type, so a matching
                            // name with a different but convertible type still copies.
                            s15.GetType().GetProperty(PropertyName).SetValue(s15, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                        }
                        // The V15 insert result is checked before going on, because its Sonuc
                        // feeds the record-number step that follows.
                        varmi = s15.Insert(km, oturum);
                        // On failure the insert result goes back unchanged, and UpdateRecNo is not
                        // called.
                        if (varmi.Basarili == false)
                            return varmi;
                        // Tools.Tamsayi turns the insert's Sonuc into an integer for UpdateRecNo.
                        // The UpdateRecNo result then replaces the insert result, so callers of a
                        // V15 insert see the outcome of this second step.
                        varmi = s15.UpdateRecNo(km, Tools.Tamsayi(varmi.Sonuc));
                        break;
                    // V16 and V17 return their insert result directly, with no follow-up
                    // record-number call.
                    case ErpVersions.V16:
                        var s16 = new MIKRO.V16.V16_STOK_HAREKETLERI();
                        System.Reflection.PropertyInfo[] piAlanlar16 = s16.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar16.Length; m++)
                        {
                            string PropertyName = piAlanlar16[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            s16.GetType().GetProperty(PropertyName).SetValue(s16, Convert.ChangeType(val, piAlanlar16[m].PropertyType), null);
                        }
                        varmi = s16.Insert(km, oturum);
                        break;
                    case ErpVersions.V17:
                        var s17 = new MIKRO.V17.V17_STOK_HAREKETLERI();
                        System.Reflection.PropertyInfo[] piAlanlar17 = s17.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar17.Length; m++)
                        {
                            string PropertyName = piAlanlar17[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            s17.GetType().GetProperty(PropertyName).SetValue(s17, Convert.ChangeType(val, piAlanlar17[m].PropertyType), null);
                        }
                        varmi = s17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // The exception text goes into Sonuc and the code is SqliUHatasi. A failure while
                // copying properties is reported the same way as a database failure.
                varmi.Basarili = false;
                varmi.Sonuc = hata.ToString();
                varmi.Hatakodu = DefaultReturn.Hatakodlari.SqliUHatasi;
            }
            return varmi;
        }

        /// <summary>
        /// Same dispatch as Insert: pick the version from the session, copy every version-class
        /// property from this object by name, then call that version's Update. An unlisted version
        /// returns an untouched DefaultReturn, and exceptions become a failed result with code
        /// SqliUHatasi.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn varmi = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V15:
                        var s15 = new MIKRO.V15.V15_STOK_HAREKETLERI();
                        System.Reflection.PropertyInfo[] piAlanlar = s15.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar.Length; m++)
                        {
                            string PropertyName = piAlanlar[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            s15.GetType().GetProperty(PropertyName).SetValue(s15, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                        }
                        // The V15 branch has no record-number step after Update; the version
                        // result is returned as is.
                        varmi = s15.Update(km, oturum);
                        break;
                    case ErpVersions.V16:
                        var s16 = new MIKRO.V16.V16_STOK_HAREKETLERI();
                        System.Reflection.PropertyInfo[] piAlanlar16 = s16.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar16.Length; m++)
                        {
                            string PropertyName = piAlanlar16[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            s16.GetType().GetProperty(PropertyName).SetValue(s16, Convert.ChangeType(val, piAlanlar16[m].PropertyType), null);
                        }
                        varmi = s16.Update(km, oturum);
                        break;
                    case ErpVersions.V17:
                        var s17 = new MIKRO.V17.V17_STOK_HAREKETLERI();
                        System.Reflection.PropertyInfo[] piAlanlar17 = s17.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar17.Length; m++)
                        {
                            string PropertyName = piAlanlar17[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            s17.GetType().GetProperty(PropertyName).SetValue(s17, Convert.ChangeType(val, piAlanlar17[m].PropertyType), null);
                        }
                        varmi = s17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                varmi.Basarili = false;
                varmi.Sonuc = hata.ToString();
                varmi.Hatakodu = DefaultReturn.Hatakodlari.SqliUHatasi;
            }
            return varmi;
        }

        /// <summary>
        /// Deletes through the version class given by the caller, not by a session. It still copies
        /// every version-class property first, so the version object has the whole row available
        /// for its Delete, not just a key.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn varmi = new DefaultReturn();
            try
            {
                // Only V15, V16 and V17 have cases. For any other value, the method returns the
                // DefaultReturn it constructed without touching the database.
                switch (V)
                {
                    case ErpVersions.V15:
                        var s15 = new MIKRO.V15.V15_STOK_HAREKETLERI();
                        System.Reflection.PropertyInfo[] piAlanlar = s15.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar.Length; m++)
                        {
                            string PropertyName = piAlanlar[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            s15.GetType().GetProperty(PropertyName).SetValue(s15, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                        }
                        varmi = s15.Delete(km);
                        break;
                    case ErpVersions.V16:
                        var s16 = new MIKRO.V16.V16_STOK_HAREKETLERI();
                        System.Reflection.PropertyInfo[] piAlanlar16 = s16.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar16.Length; m++)
                        {
                            string PropertyName = piAlanlar16[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            s16.GetType().GetProperty(PropertyName).SetValue(s16, Convert.ChangeType(val, piAlanlar16[m].PropertyType), null);
                        }
                        // The version Delete gets only the command, so whatever it needs must come
                        // from the copied properties or from km itself.
                        varmi = s16.Delete(km);
                        break;
                    case ErpVersions.V17:
                        var s17 = new MIKRO.V17.V17_STOK_HAREKETLERI();
                        System.Reflection.PropertyInfo[] piAlanlar17 = s17.GetType().GetProperties();
                        for (int m = 0; m < piAlanlar17.Length; m++)
                        {
                            string PropertyName = piAlanlar17[m].Name;
                            object val = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            s17.GetType().GetProperty(PropertyName).SetValue(s17, Convert.ChangeType(val, piAlanlar17[m].PropertyType), null);
                        }
                        varmi = s17.Delete(km);
                        break;
                }


            }
            catch (Exception hata)
            {
                // Failures here also use SqliUHatasi, unlike the ReadData overloads, which report
                // InternalError.
                varmi.Basarili = false;
                varmi.Sonuc = hata.ToString();
                varmi.Hatakodu = DefaultReturn.Hatakodlari.SqliUHatasi;
            }
            return varmi;
        }

        /// <summary>
        /// Loads one row through the version object, using only the command, and copies it into
        /// this instance when the read succeeds. Data flows the other way from the write methods:
        /// from the version object into this one.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn varmi = new DefaultReturn();
            // The reset runs before the try block. If the read fails or throws, this instance
            // keeps Temizle defaults and not values from an earlier read.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        var s15 = new MIKRO.V15.V15_STOK_HAREKETLERI();
                        // Properties are copied back only when Basarili is true. A failed read
                        // returns its DefaultReturn with this object still at its defaults.
                        varmi = s15.ReadData(km);
                        if (varmi.Basarili == true)
                        {
                            // Names come from the version class, so a version property missing
                            // here makes the lookup return null and throw. The catch block turns
                            // that into InternalError, and any properties already copied stay set.
                            System.Reflection.PropertyInfo[] piAlanlar = s15.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s15.GetType().GetProperty(PropertyName).GetValue(s15, null);
                                // Each value is converted to this object's matching property type.
                                // The type read from piAlanlar belongs to the version class, so
                                // the two must agree or be convertible.
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.V16:
                        var s16 = new MIKRO.V16.V16_STOK_HAREKETLERI();
                        varmi = s16.ReadData(km);
                        if (varmi.Basarili == true)
                        {
                            System.Reflection.PropertyInfo[] piAlanlar = s16.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s16.GetType().GetProperty(PropertyName).GetValue(s16, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.V17:
                        var s17 = new MIKRO.V17.V17_STOK_HAREKETLERI();
                        varmi = s17.ReadData(km);
                        if (varmi.Basarili == true)
                        {
                            System.Reflection.PropertyInfo[] piAlanlar = s17.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s17.GetType().GetProperty(PropertyName).GetValue(s17, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                }


            }
            catch (Exception hata)
            {
                // Read failures, including copy errors, are reported as InternalError with the
                // exception text in Sonuc.
                varmi.Basarili = false;
                varmi.Sonuc = hata.ToString();
                varmi.Hatakodu = DefaultReturn.Hatakodlari.InternalError;

            }
            return varmi;
        }

        /// <summary>
        /// Same flow as the command-only overload, but recno is passed straight through to the
        /// version ReadData. This method gives it no type check or conversion.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn varmi = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        var s15 = new MIKRO.V15.V15_STOK_HAREKETLERI();
                        // On success the whole version object is copied back. Properties the
                        // version class lacks keep the defaults Temizle set just before.
                        varmi = s15.ReadData(km, recno);
                        if (varmi.Basarili == true)
                        {
                            System.Reflection.PropertyInfo[] piAlanlar = s15.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s15.GetType().GetProperty(PropertyName).GetValue(s15, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.V16:
                        var s16 = new MIKRO.V16.V16_STOK_HAREKETLERI();
                        varmi = s16.ReadData(km, recno);
                        if (varmi.Basarili == true)
                        {
                            System.Reflection.PropertyInfo[] piAlanlar = s16.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s16.GetType().GetProperty(PropertyName).GetValue(s16, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.V17:
                        var s17 = new MIKRO.V17.V17_STOK_HAREKETLERI();
                        varmi = s17.ReadData(km, recno);
                        if (varmi.Basarili == true)
                        {
                            System.Reflection.PropertyInfo[] piAlanlar = s17.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s17.GetType().GetProperty(PropertyName).GetValue(s17, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                }


            }
            catch (Exception hata)
            {
                // The error code matches the other ReadData overloads, so callers can handle all
                // read failures alike.
                varmi.Basarili = false;
                varmi.Sonuc = hata.ToString();
                varmi.Hatakodu = DefaultReturn.Hatakodlari.InternalError;

            }
            return varmi;
        }

        /// <summary>
        /// Same flow as the other reads, with deger and okumaTipi passed unchanged to the version
        /// ReadData. That call decides how deger is used. Note that the version parameter comes
        /// third here, after deger, unlike the other overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn varmi = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        var s15 = new MIKRO.V15.V15_STOK_HAREKETLERI();
                        // The reset has already cleared every property, so only what this read
                        // returns ends up in the instance.
                        varmi = s15.ReadData(km, deger, okumaTipi);
                        if (varmi.Basarili == true)
                        {
                            System.Reflection.PropertyInfo[] piAlanlar = s15.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s15.GetType().GetProperty(PropertyName).GetValue(s15, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.V16:
                        var s16 = new MIKRO.V16.V16_STOK_HAREKETLERI();
                        varmi = s16.ReadData(km, deger, okumaTipi);
                        if (varmi.Basarili == true)
                        {
                            System.Reflection.PropertyInfo[] piAlanlar = s16.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s16.GetType().GetProperty(PropertyName).GetValue(s16, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.V17:
                        var s17 = new MIKRO.V17.V17_STOK_HAREKETLERI();
                        varmi = s17.ReadData(km, deger, okumaTipi);
                        if (varmi.Basarili == true)
                        {
                            System.Reflection.PropertyInfo[] piAlanlar = s17.GetType().GetProperties();
                            for (int m = 0; m < piAlanlar.Length; m++)
                            {
                                string PropertyName = piAlanlar[m].Name;
                                object val = s17.GetType().GetProperty(PropertyName).GetValue(s17, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(val, piAlanlar[m].PropertyType), null);
                            }
                        }

                        break;
                }


            }
            catch (Exception hata)
            {
                // As in the other reads, an exception during the read or the copy-back is caught
                // here. The row may then hold defaults mixed with values copied before the
                // failure.
                varmi.Basarili = false;
                varmi.Sonuc = hata.ToString();
                varmi.Hatakodu = DefaultReturn.Hatakodlari.InternalError;

            }
            return varmi;
        }
    }
}
