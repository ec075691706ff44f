/*
 * Holds one HIZMET_HESAPLARI record as flat properties and hands insert, update, delete and read
 * to one of four version-specific classes (V14 to V17). Each operation creates a fresh version
 * object and copies values between it and this object with reflection, matching properties by name
 * and converting with Convert.ChangeType. Insert and Update take the version from the session in
 * oturum, while Delete and the three ReadData overloads take it as a parameter. The read overloads
 * reset this object with Temizle first and copy values back only when the version class reports
 * success. Every operation catches exceptions and returns them inside a TeldaRia.DefaultReturn
 * instead of throwing.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using System.Data;
using System.Data.SqlClient;
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The property names here are the contract with the V14 to V17 classes. Every copy loop walks
    /// the version class's properties and looks each name up on this type with GetProperty. A name
    /// the version class has but this class lacks makes GetProperty return null, the next call
    /// throws, and the operation ends as a failed result. Properties that exist only here are
    /// ignored by every copy.
    /// </summary>
    public class HIZMET_HESAPLARI
    {
        /// <summary>
        /// Starting from Temizle means no string property begins as null and the DateTime
        /// properties begin at the Tools.bostarih value rather than DateTime.MinValue. The Guid
        /// starts as Guid.Empty, as Temizle sets it.
        /// </summary>
        public HIZMET_HESAPLARI()
        {
            Temizle();
        }
        /// <summary>
        /// Temizle resets this to Guid.Empty. It is copied to and from the version classes like any
        /// other property.
        /// </summary>
        public Guid hiz_Guid { get; set; }
        public int hiz_DBCno { get; set; }
        public int hiz_SpecRecno { get; set; }
        public bool hiz_iptal { get; set; }
        public int hiz_fileid { get; set; }
        public bool hiz_hidden { get; set; }
        public bool hiz_kilitli { get; set; }
        public bool hiz_degisti { get; set; }
        public int hiz_checksum { get; set; }
        public int hiz_create_user { get; set; }
        public DateTime hiz_create_date { get; set; }
        public int hiz_lastup_user { get; set; }
        public DateTime hiz_lastup_date { get; set; }
        public string hiz_special1 { get; set; }
        public string hiz_special2 { get; set; }
        public string hiz_special3 { get; set; }
        public int hiz_MainProgramNo { get; set; }
        public string hiz_VersionNo { get; set; }
        public string hiz_MenuNo { get; set; }
        public string hiz_MikroSpecial1 { get; set; }
        public string hiz_MikroSpecial2 { get; set; }
        public string hiz_MikroSpecial3 { get; set; }
        public byte hiz_ExternalProgramType { get; set; }
        public string hiz_ExternalProgramId { get; set; }
        public int hiz_Hash { get; set; }
        public byte hiz_tip { get; set; }
        public string hiz_kod { get; set; }
        public string hiz_isim { get; set; }
        public string hiz_yabanci_isim { get; set; }
        public string hiz_tipkod { get; set; }
        public string hiz_sinifkod { get; set; }
        public string hiz_grupkod { get; set; }
        public string hiz_sat_muh_kod { get; set; }
        public string hiz_sat_iade_muh_kod { get; set; }
        public string hiz_mal_muh_kod { get; set; }
        public string hiz_sat_mal_muh_kod { get; set; }
        public string hiz_mal_yan_muh_kod { get; set; }
        /// <summary>
        /// Decimal values pass through Convert.ChangeType in every copy, so a version class may
        /// declare this with another numeric type as long as the value converts.
        /// </summary>
        public decimal hiz_fiyat { get; set; }
        public byte hiz_doviz_cinsi { get; set; }
        public string hiz_isk_grup { get; set; }
        public byte hiz_KDV { get; set; }
        public string hiz_muh_sat_isk_kod { get; set; }
        public string hiz_muh_aIiskmuhkod { get; set; }
        public string hiz_ilavemasmuhkod { get; set; }
        public int hiz_operasyon_suresi { get; set; }
        public byte hiz_oivuygulama { get; set; }
        public decimal hiz_oivtutar { get; set; }
        public byte hiz_oivturu { get; set; }
        public string hiz_sat_ufrs_fark_muh_kod { get; set; }
        public string hiz_sat_iade_ufrs_fark_muh_kod { get; set; }
        public string hiz_mal_ufrs_fark_muh_kod { get; set; }
        public string hiz_sat_mal_ufrs_fark_muh_kod { get; set; }
        public string hiz_mal_yan_ufrs_fark_muh_kod { get; set; }
        public string hiz_muh_sat_ufrs_fark_isk_kod { get; set; }
        public string hiz_muh_aIiskufrs_fark_muhkod { get; set; }
        public string hiz_ilavemasufrs_fark_muhkod { get; set; }
        public string hiz_birim_ad { get; set; }
        public byte hiz_bsbayadahil { get; set; }
        public int hiz_vergifonid_1 { get; set; }
        public int hiz_vergifonid_2 { get; set; }
        public int hiz_vergifonid_3 { get; set; }
        public int hiz_vergifonid_4 { get; set; }
        public int hiz_vergifonid_5 { get; set; }
        public string hiz_efat_sinif_kodu { get; set; }
        public string hiz_efat_sinif_listesi { get; set; }
        public string hiz_efat_sinif_versiyonu { get; set; }
        public byte hiz_Tevkifat_turu { get; set; }
        /// <summary>
        /// Like every property, this is only copied. Insert never writes a value back into this
        /// object, so after an insert it still holds whatever the caller set, while the v14 and v15
        /// paths pass their insert result to UpdateRecNo on the version object instead.
        /// </summary>
        public int hiz_RECno { get; set; }
        public int hiz_RECid_DBCno { get; set; }
        public int hiz_RECid_RECno { get; set; }

        /// <summary>
        /// Resets every public property to a default chosen by its declared type. Strings become
        /// "", numeric types become 0, DateTime takes the Tools.bostarih value, Guid becomes
        /// Guid.Empty, bool becomes false and enums take the value parsed from "0". The type list
        /// is checked from top to bottom and the first match wins. Every property currently
        /// declared is a string, int, byte, decimal, bool, DateTime or Guid, so none of them reach
        /// the char, enum or final branches.
        /// </summary>
        public void Temizle()
        {
            System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {
                String PropertyName = properties[i].Name;

                // Both sides of this test compare against the same type, so it matches string
                // properties only.
                if (properties[i].PropertyType == typeof(System.String) || properties[i].PropertyType == typeof(System.String))
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(System.Int16) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(System.Int64) || properties[i].PropertyType == typeof(System.Int64) || properties[i].PropertyType == typeof(System.Single) || properties[i].PropertyType == typeof(System.Decimal) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(Decimal) || properties[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(System.DateTime))
                {
                    // The reset value is whatever Tools.bostarih returns for DateTime.Now at the
                    // moment Temizle runs. All four date properties get that value in the same
                    // pass.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(System.Guid))
                {
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(System.Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(System.Boolean) || properties[i].PropertyType == typeof(Boolean))
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(System.Char) || properties[i].PropertyType == typeof(Char))
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse accepts a numeric string, so "0" gives the value whose underlying
                    // number is zero, even when no named member has that value.
                    object Enumerator = Enum.Parse(properties[i].PropertyType, "0");
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType((object)Enumerator, properties[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
            }
        }
        /// <summary>
        /// Writes this record through the version class selected by the session's ERP version. The
        /// v14 and v15 paths make a second call, UpdateRecNo, after a successful insert. The v16
        /// and v17 paths call Insert only. A version with no case skips every call and returns the
        /// DefaultReturn just as it was constructed.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn bilgiRetVal_Act = new TeldaRia.DefaultReturn();
            // The reflection copy sits inside the try, so a name mismatch or a failed conversion
            // during copying comes back as a failed result rather than an exception.
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        // A new V14 object per call means no values carry over from earlier
                        // operations. Only the properties the V14 class declares are filled.
                        V14_HIZMET_HESAPLARI args14 = new V14_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties14 = args14.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties14)
                        {
                            String PropertyName = p.Name;
                            // GetProperty returns null when this class has no property with that
                            // name, and the GetValue call on null then throws into the catch
                            // below.
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            // ChangeType converts the value to the V14 property's type. A null
                            // string value passes through as null, while values of differing types
                            // must be convertible or the call throws.
                            args14.GetType().GetProperty(PropertyName).SetValue(args14, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // The same SqlCommand and session are passed through unchanged, so any
                        // connection or transaction already set on km by the caller applies to the
                        // insert.
                        bilgiRetVal_Act = args14.Insert(km, oturum);
                        // A failed insert is returned as-is, so UpdateRecNo is never attempted for
                        // a row that was not written.
                        if (!bilgiRetVal_Act.Basarili) { return bilgiRetVal_Act; }
                        // The insert's Sonuc goes through Tools.Tamsayi and is handed to
                        // UpdateRecNo on the same command. The insert's result object is then
                        // replaced, so a caller sees success only when UpdateRecNo also succeeded,
                        // and the insert's own Sonuc is no longer available.
                        bilgiRetVal_Act = args14.UpdateRecNo(km, Tools.Tamsayi(bilgiRetVal_Act.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        // Same sequence as v14: copy by name, Insert, then UpdateRecNo on success.
                        V15_HIZMET_HESAPLARI args15 = new V15_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties15 = args15.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties15)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args15.GetType().GetProperty(PropertyName).SetValue(args15, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        bilgiRetVal_Act = args15.Insert(km, oturum);
                        if (!bilgiRetVal_Act.Basarili) { return bilgiRetVal_Act; }
                        bilgiRetVal_Act = args15.UpdateRecNo(km, Tools.Tamsayi(bilgiRetVal_Act.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        // The v16 path copies and inserts with no UpdateRecNo step at this level,
                        // so the result returned is the Insert result itself.
                        V16_HIZMET_HESAPLARI args16 = new V16_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties16 = args16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties16)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args16.GetType().GetProperty(PropertyName).SetValue(args16, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        bilgiRetVal_Act = args16.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        // The v17 path behaves like v16: the Insert result is returned without a
                        // follow-up call.
                        V17_HIZMET_HESAPLARI args17 = new V17_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties17 = args17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties17)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args17.GetType().GetProperty(PropertyName).SetValue(args17, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        bilgiRetVal_Act = args17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Any exception, whether from copying or from the version class, ends here. Sonuc
                // then holds the full exception text, including its stack trace, instead of the
                // usual result value.
                bilgiRetVal_Act.Basarili = false;
                bilgiRetVal_Act.Sonuc = hata.ToString();
                bilgiRetVal_Act.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.BILINMEYEN_HATA_GENEL_TANIMLANMAMIS_HATA;
            }
            return bilgiRetVal_Act;
        }
        /// <summary>
        /// Copies every property the selected version class declares into a new instance and calls
        /// its Update with the same command and session. The version comes from the session, as in
        /// Insert. No version has a follow-up step, and an unmatched version returns the untouched
        /// DefaultReturn.
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn bilgiRetVal_Act = new TeldaRia.DefaultReturn();
            try
            {
                // The version is read from oturum at call time, so the same object can be written
                // through different version classes by different sessions.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        V14_HIZMET_HESAPLARI args14 = new V14_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties14 = args14.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties14)
                        {
                            String PropertyName = p.Name;
                            // A property present in the version class but missing here throws at
                            // this line, before Update runs, so no database call happens for that
                            // case.
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args14.GetType().GetProperty(PropertyName).SetValue(args14, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Update receives the whole copied record. Which columns identify the row
                        // is decided inside the version class.
                        bilgiRetVal_Act = args14.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        V15_HIZMET_HESAPLARI args15 = new V15_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties15 = args15.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties15)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args15.GetType().GetProperty(PropertyName).SetValue(args15, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Same pattern as v14: copy by name, then Update with the command and
                        // session.
                        bilgiRetVal_Act = args15.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        V16_HIZMET_HESAPLARI args16 = new V16_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties16 = args16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties16)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args16.GetType().GetProperty(PropertyName).SetValue(args16, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Same pattern for v16.
                        bilgiRetVal_Act = args16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        V17_HIZMET_HESAPLARI args17 = new V17_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties17 = args17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties17)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args17.GetType().GetProperty(PropertyName).SetValue(args17, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Same pattern for v17.
                        bilgiRetVal_Act = args17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Update failures use the same general error code as Insert, so the code alone
                // does not tell a copy error from a database error; Sonuc holds the exception
                // text.
                bilgiRetVal_Act.Basarili = false;
                bilgiRetVal_Act.Sonuc = hata.ToString();
                bilgiRetVal_Act.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.BILINMEYEN_HATA_GENEL_TANIMLANMAMIS_HATA;
            }
            return bilgiRetVal_Act;
        }
        /// <summary>
        /// Unlike Insert and Update, the version comes in as V and no session is passed, so the
        /// version classes' Delete receives only the command. The full record is still copied, not
        /// just a key, before Delete is called.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn bilgiRetVal_Act = new TeldaRia.DefaultReturn();
            try
            {
                // An unmatched V skips every call and returns the DefaultReturn as constructed.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        V14_HIZMET_HESAPLARI args14 = new V14_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties14 = args14.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties14)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args14.GetType().GetProperty(PropertyName).SetValue(args14, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Delete gets the command alone. Whatever the version class needs to find
                        // the row must come from the copied properties or from km as prepared by
                        // the caller.
                        bilgiRetVal_Act = args14.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        V15_HIZMET_HESAPLARI args15 = new V15_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties15 = args15.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties15)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args15.GetType().GetProperty(PropertyName).SetValue(args15, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Same copy-then-Delete pattern for v15.
                        bilgiRetVal_Act = args15.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        V16_HIZMET_HESAPLARI args16 = new V16_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties16 = args16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties16)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args16.GetType().GetProperty(PropertyName).SetValue(args16, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Same copy-then-Delete pattern for v16.
                        bilgiRetVal_Act = args16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        V17_HIZMET_HESAPLARI args17 = new V17_HIZMET_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties17 = args17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo p in properties17)
                        {
                            String PropertyName = p.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            args17.GetType().GetProperty(PropertyName).SetValue(args17, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Same copy-then-Delete pattern for v17.
                        bilgiRetVal_Act = args17.Delete(km);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Delete failures use the same general code and exception text as the write
                // methods.
                bilgiRetVal_Act.Basarili = false;
                bilgiRetVal_Act.Sonuc = hata.ToString();
                bilgiRetVal_Act.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.BILINMEYEN_HATA_GENEL_TANIMLANMAMIS_HATA;
            }
            return bilgiRetVal_Act;
        }
        /// <summary>
        /// Fills this object from the selected version class's ReadData(km). Only the command is
        /// passed, so what is read depends on km as set up by the caller and on that version class.
        /// Values are copied back only when the read reports Basarili, so a failed read leaves this
        /// object at its Temizle defaults.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn bilgiRetVal_Act = new TeldaRia.DefaultReturn();
            // Resetting first means a failed or unmatched read never leaves values from an earlier
            // record behind. Temizle runs outside the try, so an exception from it reaches the
            // caller directly.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        V14_HIZMET_HESAPLARI classdata14 = new V14_HIZMET_HESAPLARI();
                        bilgiRetVal_Act = classdata14.ReadData(km);
                        // The copy direction is reversed here: from the version object into this
                        // one.
                        if (bilgiRetVal_Act.Basarili)
                        {
                            // Only the version class's properties are copied back. A property that
                            // exists here but not in V14 keeps its Temizle default, for example ""
                            // for a string or 0 for an int.
                            System.Reflection.PropertyInfo[] Properties = classdata14.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata14.GetType().GetProperty(PropertyName).GetValue(classdata14, null);
                                // If this class lacks one of the version class's names, the
                                // exception arrives after earlier properties were already copied.
                                // The object is then partly filled while the result reports
                                // failure.
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        V15_HIZMET_HESAPLARI classdata15 = new V15_HIZMET_HESAPLARI();
                        // Same read-then-copy pattern for v15.
                        bilgiRetVal_Act = classdata15.ReadData(km);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata15.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata15.GetType().GetProperty(PropertyName).GetValue(classdata15, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        V16_HIZMET_HESAPLARI classdata16 = new V16_HIZMET_HESAPLARI();
                        // Same read-then-copy pattern for v16.
                        bilgiRetVal_Act = classdata16.ReadData(km);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata16.GetType().GetProperty(PropertyName).GetValue(classdata16, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        V17_HIZMET_HESAPLARI classdata17 = new V17_HIZMET_HESAPLARI();
                        // Same read-then-copy pattern for v17.
                        bilgiRetVal_Act = classdata17.ReadData(km);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata17.GetType().GetProperty(PropertyName).GetValue(classdata17, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                // Read errors, including errors while copying values back, are reported with
                // GUNCELLENECEK_VERILER_BULUNAMADI rather than the general code used by the write
                // methods.
                bilgiRetVal_Act.Basarili = false;
                bilgiRetVal_Act.Sonuc = hata.ToString();
                bilgiRetVal_Act.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.GUNCELLENECEK_VERILER_BULUNAMADI;
            }
            return bilgiRetVal_Act;
        }
        /// <summary>
        /// Same flow as the two-argument ReadData, except recno is passed unchanged as object to
        /// the version class's ReadData(km, recno). Any conversion or validation of recno happens
        /// there, not here.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn bilgiRetVal_Act = new TeldaRia.DefaultReturn();
            // The reset happens before recno is used, so an invalid recno still leaves this object
            // at its defaults.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        V14_HIZMET_HESAPLARI classdata14 = new V14_HIZMET_HESAPLARI();
                        // recno is forwarded as received, so a null or wrongly typed value is
                        // handled by the V14 class.
                        bilgiRetVal_Act = classdata14.ReadData(km, recno);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata14.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata14.GetType().GetProperty(PropertyName).GetValue(classdata14, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        V15_HIZMET_HESAPLARI classdata15 = new V15_HIZMET_HESAPLARI();
                        // Same forwarding of recno for v15.
                        bilgiRetVal_Act = classdata15.ReadData(km, recno);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata15.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata15.GetType().GetProperty(PropertyName).GetValue(classdata15, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        V16_HIZMET_HESAPLARI classdata16 = new V16_HIZMET_HESAPLARI();
                        // Same forwarding of recno for v16.
                        bilgiRetVal_Act = classdata16.ReadData(km, recno);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata16.GetType().GetProperty(PropertyName).GetValue(classdata16, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        V17_HIZMET_HESAPLARI classdata17 = new V17_HIZMET_HESAPLARI();
                        // Same forwarding of recno for v17.
                        bilgiRetVal_Act = classdata17.ReadData(km, recno);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata17.GetType().GetProperty(PropertyName).GetValue(classdata17, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                // Errors get the same not-found code as the other read overloads.
                bilgiRetVal_Act.Basarili = false;
                bilgiRetVal_Act.Sonuc = hata.ToString();
                bilgiRetVal_Act.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.GUNCELLENECEK_VERILER_BULUNAMADI;
            }
            return bilgiRetVal_Act;
        }
        /// <summary>
        /// Reads with a lookup value deger and a reading mode okumaTipi. Here deger comes before V
        /// in the parameter list, unlike recno in the other overload. Both values are forwarded
        /// unchanged to the version class's ReadData(km, deger, okumaTipi), which decides how deger
        /// is matched.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn bilgiRetVal_Act = new TeldaRia.DefaultReturn();
            // The reset keeps a read that finds nothing from showing values of an earlier record.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        V14_HIZMET_HESAPLARI classdata14 = new V14_HIZMET_HESAPLARI();
                        // deger and okumaTipi pass through in the order the version class expects,
                        // which differs from this method's own parameter order.
                        bilgiRetVal_Act = classdata14.ReadData(km, deger, okumaTipi);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata14.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata14.GetType().GetProperty(PropertyName).GetValue(classdata14, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        V15_HIZMET_HESAPLARI classdata15 = new V15_HIZMET_HESAPLARI();
                        // Same forwarding for v15.
                        bilgiRetVal_Act = classdata15.ReadData(km, deger, okumaTipi);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata15.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata15.GetType().GetProperty(PropertyName).GetValue(classdata15, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        V16_HIZMET_HESAPLARI classdata16 = new V16_HIZMET_HESAPLARI();
                        // Same forwarding for v16.
                        bilgiRetVal_Act = classdata16.ReadData(km, deger, okumaTipi);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata16.GetType().GetProperty(PropertyName).GetValue(classdata16, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        V17_HIZMET_HESAPLARI classdata17 = new V17_HIZMET_HESAPLARI();
                        // Same forwarding for v17.
                        bilgiRetVal_Act = classdata17.ReadData(km, deger, okumaTipi);
                        if (bilgiRetVal_Act.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Properties = classdata17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo p in Properties)
                            {
                                String PropertyName = p.Name;
                                var value = classdata17.GetType().GetProperty(PropertyName).GetValue(classdata17, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                // The catch matches the other read overloads, so callers can check this overload's
                // failures the same way.
                bilgiRetVal_Act.Basarili = false;
                bilgiRetVal_Act.Sonuc = hata.ToString();
                bilgiRetVal_Act.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.GUNCELLENECEK_VERILER_BULUNAMADI;
            }
            return bilgiRetVal_Act;
        }
    }
}
