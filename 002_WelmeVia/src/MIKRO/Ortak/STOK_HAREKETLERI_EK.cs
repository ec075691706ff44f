/*
 * Holds one stock-movement extension record in a version-neutral form and sends its persistence to
 * one of three version-specific classes, chosen by an ErpVersions value. Each operation builds a
 * fresh V15, V16 or V17 object and copies values between it and this instance by matching public
 * property names through reflection. It then calls that object's own Insert, Update, Delete or
 * ReadData with the caller's SqlCommand. Temizle resets every property to a typed default; the
 * constructor and all three ReadData overloads call it first, so a failed read leaves defaults
 * rather than the previous record's values. Insert, Update, Delete and ReadData catch exceptions
 * and report them through a DefaultReturn instead of throwing.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using static TeldaRia.DefaultReturn;
using static TeldaRia.enumarations;
using static TeldaRia.Tools;
using TeldaRia.Utilities;
using System.Runtime.CompilerServices;
using TeldaRia;
using WelmeVia;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V17;
using WelmeVia.MIKRO.Ortak;

namespace WelmeVia.MIKRO.Ortak
{
    #region [STOK HAREKETLERI EK]
    /// <summary>
    /// The copy loops walk the version class's properties, not this class's. A property here with
    /// no twin in a given version is therefore neither sent nor filled for that version. A version
    /// property with no twin here makes GetProperty return null, so the call throws and its catch
    /// turns it into a failed result.
    /// </summary>
    public class STOK_HAREKETLERI_EK
    {
        
        public STOK_HAREKETLERI_EK()
        {
            // A new instance starts from the same defaults as after a reset: "" strings, zero
            // numbers, false flags, Guid.Empty and the Tools.bostarih date, instead of null
            // strings and DateTime.MinValue.
            Temizle();
        }
        /// <summary>
        /// Property names must match the version classes exactly, including the mix of sthek_ and
        /// sth_ prefixes and casing such as sth_HalSatisRecid_dbcno versus sth_bkm_recid_dbcno,
        /// because every GetProperty lookup here is by exact, case-sensitive name.
        /// </summary>
        public Guid sthek_Guid { get; set; }
        public int sthek_DBCno { get; set; }
        public int sthek_SpecRECno { get; set; }
        public Boolean sthek_iptal { get; set; }
        public int sthek_fileid { get; set; }
        public Boolean sthek_hidden { get; set; }
        public Boolean sthek_kilitli { get; set; }
        public Boolean sthek_degisti { get; set; }
        public int sthek_checksum { get; set; }
        public int sthek_create_user { get; set; }
        public DateTime sthek_create_date { get; set; }
        public int sthek_lastup_user { get; set; }
        public DateTime sthek_lastup_date { get; set; }
        public string sthek_special1 { get; set; }
        public string sthek_special2 { get; set; }
        public string sthek_special3 { get; set; }
        public int sthek_MainProgramNo { get; set; }
        public string sthek_VersionNo { get; set; }
        public string sthek_MenuNo { get; set; }
        public string sthek_MikroSpecial1 { get; set; }
        public string sthek_MikroSpecial2 { get; set; }
        public string sthek_MikroSpecial3 { get; set; }
        public byte sthek_ExternalProgramType { get; set; }
        public string sthek_ExternalProgramId { get; set; }
        public int sthek_Hash { get; set; }
        public Guid sthek_related_uid { get; set; }
        public Guid sth_subesip_uid { get; set; }
        public Guid sth_bkm_uid { get; set; }
        public Guid sth_karsikons_uid { get; set; }
        public Guid sth_rez_uid { get; set; }
        public Guid sth_optamam_uid { get; set; }
        public Guid sth_iadeTlp_uid { get; set; }
        public Guid sth_HalSatis_uid { get; set; }
        public Guid sth_ciroprim_uid { get; set; }
        public string sth_iade_evrak_seri { get; set; }
        public int sth_iade_evrak_sira { get; set; }
        public string sth_yat_tes_kodu { get; set; }
        public string sth_ihracat_kredi_kodu { get; set; }
        public string sth_diib_belge_no { get; set; }
        public byte sth_diib_satir_no { get; set; }
        public byte sth_mensey_ulke_tipi { get; set; }
        public string sth_mensey_ulke_kodu { get; set; }
        public decimal sth_halrehmiktari { get; set; }
        public decimal sth_halrehfiyati { get; set; }
        public decimal sth_halsandikmiktari { get; set; }
        public decimal sth_halsandikfiyati { get; set; }
        public decimal sth_halsandikkdvtutari { get; set; }
        public decimal sth_HalKomisyonuKdv { get; set; }
        public decimal sth_HalRusum { get; set; }
        public byte sth_satistipi { get; set; }
        public DateTime sth_vardiya_tarihi { get; set; }
        public byte sth_vardiya_no { get; set; }
        public decimal sth_direkt_iscilik_1 { get; set; }
        public decimal sth_direkt_iscilik_2 { get; set; }
        public decimal sth_direkt_iscilik_3 { get; set; }
        public decimal sth_direkt_iscilik_4 { get; set; }
        public decimal sth_direkt_iscilik_5 { get; set; }
        public decimal sth_genel_uretim_1 { get; set; }
        public decimal sth_genel_uretim_2 { get; set; }
        public decimal sth_genel_uretim_3 { get; set; }
        public decimal sth_genel_uretim_4 { get; set; }
        public decimal sth_genel_uretim_5 { get; set; }
        public DateTime sth_fis_tarihi2 { get; set; }
        public int sth_fis_sirano2 { get; set; }
        public string sth_fiyfark_esas_evrak_seri { get; set; }
        public int sth_fiyfark_esas_evrak_sira { get; set; }
        public int sth_fiyfark_esas_satir_no { get; set; }
        public string sth_istisna { get; set; }
        public byte sth_otv_tevkifat_turu { get; set; }
        public decimal sth_otv_tevkifat_tutari { get; set; }
        public Guid sth_servishar_uid { get; set; }
        public Guid sth_bakimsarf_uid { get; set; }
        public byte sth_utsbildirimturu { get; set; }
        public byte sth_utshekzayiatturu { get; set; }
        public byte sth_utsimhabertarafgerekcesi { get; set; }
        public string sth_utsdigergerekceaciklamasi { get; set; }
        public string sth_hizlisatis_promosyonkodu_1 { get; set; }
        public string sth_hizlisatis_promosyonkodu_2 { get; set; }
        public string sth_hizlisatis_promosyonkodu_3 { get; set; }
        public string sth_hks_kunye_no { get; set; }
        public string sth_hks_carikodu { get; set; }
        public byte sth_tevkifat_islem_turu_idx { get; set; }
        public string sth_otv_istisnakodu { get; set; }
        public string sth_karsi_program_kodu { get; set; }
        public string sth_sas_kalem_no { get; set; }
        public int sth_yerlilik_orani { get; set; }
        public byte sth_harcamatipi { get; set; }
        public string sth_yatirimtesvik_makinaID { get; set; }
        public string sth_yatirimtesvik_makinasirano { get; set; }
        public string sth_Idis_etiket_no { get; set; }
        public byte sth_uts_gonderim_durumu { get; set; }
        public int sthek_RECno { get; set; }
        public int sthek_RECid_DBCno { get; set; }
        public int sthek_RECid_RECno { get; set; }
        public int sthek_related_DBCno { get; set; }
        public int sthek_related_RECno { get; set; }
        public int sth_subesip_recid_dbcno { get; set; }
        public int sth_subesip_recid_recno { get; set; }
        public int sth_bkm_recid_dbcno { get; set; }
        public int sth_bkm_recid_recno { get; set; }
        public int sth_karsikons_recid_dbcno { get; set; }
        public int sth_karsikons_recid_recno { get; set; }
        public int sth_rez_recid_dbcno { get; set; }
        public int sth_rez_recid_recno { get; set; }
        public int sth_optamam_recid_dbcno { get; set; }
        public int sth_optamam_recid_recno { get; set; }
        public int sth_iadeTlp_recid_dbcno { get; set; }
        public int sth_iadeTlp_recid_recno { get; set; }
        public int sth_HalSatisRecid_dbcno { get; set; }
        public int sth_HalSatisRecid_recno { get; set; }
        public int sth_ciroprim_dbcno { get; set; }
        public int sth_ciroprim_recno { get; set; }
        public int sth_servishar_recid_dbcno { get; set; }
        public int sth_servishar_recid_recno { get; set; }
        public int sth_bakimsarf_recid_dbcno { get; set; }
        public int sth_bakimsarf_recid_recno { get; set; }

        /// <summary>
        /// Resets every public property by switching on its declared type. Every property this
        /// class declares falls into the string, numeric, DateTime, Guid or Boolean branches, so
        /// the char, enum and fallback branches are not reached by the current members.
        /// </summary>
        public void Temizle()
        {
            // The property list is read once, but each assignment looks the property up again by
            // name through GetType().GetProperty, so the set goes to the same-named property on
            // the runtime type.
            PropertyInfo[] properties = GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                var name = properties[i].Name;
                // Strings become "" so they are not null after a reset. The numeric branch covers
                // Int16, Int32, Int64, float, decimal and byte and converts the int 0 to the
                // target type; for example, byte sth_satistipi gets Convert.ChangeType(0,
                // typeof(byte)), which is (byte)0, and decimal sth_HalRusum gets 0m.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(String))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal)||properties[i].PropertyType==typeof(float))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Each DateTime property (sthek_create_date, sthek_lastup_date,
                    // sth_vardiya_tarihi, sth_fis_tarihi2) gets whatever Tools.bostarih returns
                    // for the current time, and the call is evaluated again for each of them.
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // Every Guid link, such as sthek_Guid, sth_bkm_uid or sthek_related_uid, is
                    // cleared to Guid.Empty.
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(Boolean))
                {
                    // Boolean flags such as sthek_iptal and sthek_kilitli reset to false.
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(Char))
                {
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value whose underlying number is 0, even if
                    // the enum names no member for it, so any enum property would reset to its
                    // zero value.
                    object enumValue = Enum.Parse(properties[i].PropertyType, "0");
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(enumValue, properties[i].PropertyType), null);
                }
                else
                {
                    // Any property type not matched above receives Convert.ChangeType(null, type).
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Unlike Delete and ReadData, the version comes from the session
        /// (oturum.session.erp.erpversiyon) instead of a parameter. If it is none of V15, V16 or
        /// V17, no case runs and the freshly constructed DefaultReturn is returned unchanged.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V15:
                        var receipt15 = new V15_STOK_HAREKETLERI_EK();
                        // For each V15 property, the same-named value is read from this instance
                        // and converted to the V15 property's type before being set. A missing
                        // name here or a failed conversion throws, and the catch below reports it.
                        foreach (PropertyInfo property in receipt15.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt15.GetType().GetProperty(name).SetValue(receipt15, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        // The version class performs the actual write through km and the session.
                        // Its DefaultReturn becomes this method's result.
                        result = receipt15.Insert(km, oturum);
                        // On a failed insert the version's result is returned as is, and the
                        // record-number step below is skipped.
                        if (!result.Basarili)
                            return result;

                        // Only V15 has this second step. Sonuc from the successful insert is
                        // turned into an integer by Tools.Tamsayi and passed to UpdateRecNo.
                        // UpdateRecNo's result replaces the insert result, so if it fails, Insert
                        // reports failure even though receipt15.Insert reported success.
                        result = receipt15.UpdateRecNo(km, Tools.Tamsayi(result.Sonuc));
                        break;
                    case ErpVersions.V16:
                        var receipt16 = new V16_STOK_HAREKETLERI_EK();
                        foreach (PropertyInfo property in receipt16.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt16.GetType().GetProperty(name).SetValue(receipt16, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        // V16 returns its Insert result directly, with no record-number step.
                        result = receipt16.Insert(km, oturum);
                        break;
                    case ErpVersions.V17:
                        var receipt17 = new V17_STOK_HAREKETLERI_EK();
                        foreach (PropertyInfo property in receipt17.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt17.GetType().GetProperty(name).SetValue(receipt17, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        // V17 likewise returns its Insert result directly.
                        result = receipt17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from a reflection lookup, a conversion or the version
                // class, ends here. Basarili, Sonuc and Hatakodu are overwritten on whatever
                // result object was current, with the full exception text in Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
                result.Hatakodu = Hatakodlari.EklemeHatasi;
            }
            return result;
        }

        /// <summary>
        /// Mirrors Insert: the version comes from the session, all properties are copied by name,
        /// and the version class's Update does the write. No case has an extra step after Update,
        /// and an unmatched version returns a fresh DefaultReturn.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V15:
                        var receipt15 = new V15_STOK_HAREKETLERI_EK();
                        // Same name-by-name copy as in Insert, so the full record, not just
                        // changed fields, is handed to the V15 Update.
                        foreach (PropertyInfo property in receipt15.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt15.GetType().GetProperty(name).SetValue(receipt15, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        result = receipt15.Update(km, oturum);

                        break;
                    case ErpVersions.V16:
                        var receipt16 = new V16_STOK_HAREKETLERI_EK();
                        foreach (PropertyInfo property in receipt16.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt16.GetType().GetProperty(name).SetValue(receipt16, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        // The V16 result is returned unchanged.
                        result = receipt16.Update(km, oturum);

                        break;
                    case ErpVersions.V17:
                        var receipt17 = new V17_STOK_HAREKETLERI_EK();
                        foreach (PropertyInfo property in receipt17.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt17.GetType().GetProperty(name).SetValue(receipt17, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        // The V17 result is returned unchanged.
                        result = receipt17.Update(km, oturum);

                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported with the same EklemeHatasi code that Insert uses.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
                result.Hatakodu = Hatakodlari.EklemeHatasi;
            }
            return result;
        }

        /// <summary>
        /// The version is passed in explicitly and no session is involved; the version classes'
        /// Delete takes only the command. The whole record is still copied, and the version class
        /// decides which fields identify the row.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        var receipt15 = new V15_STOK_HAREKETLERI_EK();
                        // Same copy as Insert, in the same direction: from this instance into the
                        // V15 object.
                        foreach (PropertyInfo property in receipt15.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt15.GetType().GetProperty(name).SetValue(receipt15, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        // The V15 Delete result is returned as is.
                        result = receipt15.Delete(km);
                        break;
                    case ErpVersions.V16:
                        var receipt16 = new V16_STOK_HAREKETLERI_EK();
                        foreach (PropertyInfo property in receipt16.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt16.GetType().GetProperty(name).SetValue(receipt16, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        // The V16 Delete result is returned as is.
                        result = receipt16.Delete(km);
                        break;
                    case ErpVersions.V17:
                        var receipt17 = new V17_STOK_HAREKETLERI_EK();
                        foreach (PropertyInfo property in receipt17.GetType().GetProperties())
                        {
                            var name = property.Name;
                            var val = GetType().GetProperty(name).GetValue(this, null);
                            receipt17.GetType().GetProperty(name).SetValue(receipt17, Convert.ChangeType(val, property.PropertyType), null);
                        }

                        // The V17 Delete result is returned as is.
                        result = receipt17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Delete failures also carry EklemeHatasi as their error code.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
                result.Hatakodu = Hatakodlari.EklemeHatasi;
            }
            return result;
        }

        /// <summary>
        /// Reads through the chosen version class using only the command and copies the loaded
        /// values back into this instance. The copy runs in the reverse direction of Insert: from
        /// the version object into this one.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn result = new DefaultReturn();
            // Resetting before the read means that if the read fails, throws, or V matches no
            // case, this instance holds Temizle defaults and not values left over from an earlier
            // record.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        var receipt15 = new V15_STOK_HAREKETLERI_EK();
                        // The version class loads its own object from km. Its DefaultReturn,
                        // success or failure, becomes this method's result.
                        result = receipt15.ReadData(km);

                        // Values are copied back only on success. On failure this instance keeps
                        // the Temizle defaults, and the version's own error result is returned.
                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt15.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt15.GetType().GetProperty(name).GetValue(receipt15, null);
                                // The value is converted to the V15 property's type and set on
                                // this class's same-named property. Properties here that the V15
                                // class lacks keep their Temizle defaults.
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        var receipt16 = new V16_STOK_HAREKETLERI_EK();
                        result = receipt16.ReadData(km);
                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt16.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt16.GetType().GetProperty(name).GetValue(receipt16, null);
                                // Same copy-back for V16: every V16 property is written into its
                                // twin here.
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        var receipt17 = new V17_STOK_HAREKETLERI_EK();
                        result = receipt17.ReadData(km);
                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt17.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt17.GetType().GetProperty(name).GetValue(receipt17, null);
                                // Same copy-back for V17.
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                };
            }
            catch (Exception ex)
            {
                // Read exceptions are flagged with VeriYok instead of the EklemeHatasi code used
                // by Insert, Update and Delete.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
                result.Hatakodu = Hatakodlari.VeriYok;
            }

            return result;
        }

        /// <summary>
        /// Same flow as the two-argument overload, with a recno value handed through to the version
        /// class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn result = new DefaultReturn();
            // Reset first, so a failed read by recno also leaves defaults.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        var receipt15 = new V15_STOK_HAREKETLERI_EK();
                        // recno is passed on as an object without conversion or checks; how it is
                        // used is up to the version class's ReadData.
                        result = receipt15.ReadData(km, recno);

                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt15.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt15.GetType().GetProperty(name).GetValue(receipt15, null);
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        var receipt16 = new V16_STOK_HAREKETLERI_EK();
                        // The same recno object goes to V16 unchanged.
                        result = receipt16.ReadData(km,recno);
                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt16.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt16.GetType().GetProperty(name).GetValue(receipt16, null);
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        var receipt17 = new V17_STOK_HAREKETLERI_EK();
                        // The same recno object goes to V17 unchanged.
                        result = receipt17.ReadData(km,recno);
                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt17.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt17.GetType().GetProperty(name).GetValue(receipt17, null);
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                };
            }
            catch (Exception ex)
            {
                // Exceptions become a VeriYok result with the exception text in Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
                result.Hatakodu = Hatakodlari.VeriYok;
            }

            return result;
        }

        /// <summary>
        /// Takes its arguments in the order km, deger, V, okumaTipi, unlike the other overloads
        /// where V follows km. deger and okumaTipi are forwarded to the version class, which
        /// decides how deger is matched.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km,object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn result = new DefaultReturn();
            // Reset first, as in the other overloads, so a miss leaves defaults.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        var receipt15 = new V15_STOK_HAREKETLERI_EK();
                        // deger and okumaTipi reach the V15 ReadData exactly as received.
                        result = receipt15.ReadData(km, deger,okumaTipi);

                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt15.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt15.GetType().GetProperty(name).GetValue(receipt15, null);
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        var receipt16 = new V16_STOK_HAREKETLERI_EK();
                        result = receipt16.ReadData(km, deger, okumaTipi);
                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt16.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt16.GetType().GetProperty(name).GetValue(receipt16, null);
                                // On a successful V16 read, each V16 property value is copied into
                                // this instance.
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        var receipt17 = new V17_STOK_HAREKETLERI_EK();
                        result = receipt17.ReadData(km, deger, okumaTipi);
                        if (result.Basarili == true)
                        {
                            foreach (PropertyInfo property in receipt17.GetType().GetProperties())
                            {
                                var name = property.Name;
                                var val = receipt17.GetType().GetProperty(name).GetValue(receipt17, null);
                                // On a successful V17 read, each V17 property value is copied into
                                // this instance.
                                GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, property.PropertyType), null);
                            }
                        }
                        break;
                };
            }
            catch (Exception ex)
            {
                // A thrown exception is reported as VeriYok with the exception text in Sonuc.
                result.Basarili = false;
                result.Sonuc = ex.ToString();
                result.Hatakodu = Hatakodlari.VeriYok;
            }

            // Without an exception, the result is the version class's own DefaultReturn. Only the
            // catch changes its fields here.
            return result;
        }
    }
    #endregion
}
