/*
 * Holds one expense-account record as a flat set of his_-prefixed properties and moves it to and
 * from version-specific classes in the V14 to V17 namespaces, which do the actual database work.
 * Every operation picks one of four ErpVersions cases and creates the matching versioned object.
 * It then copies values between that object and this instance by property name, using reflection
 * and Convert.ChangeType. Insert and Update read the version from the session object, while Delete
 * and the three ReadData overloads take it as a parameter. Each read first resets this instance
 * with Temizle and copies values back only when the versioned read reports success, and every
 * failure is returned inside a DefaultReturn instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Gives callers one type to work with whatever the ERP version. The copy loops match by name,
    /// so every public property of each versioned class must also exist here under the same name.
    /// </summary>
    public class MASRAF_HESAPLARI
    {
        /// <summary>
        /// Starts each new instance from the same reset state that the reads use, so a fresh object
        /// has empty strings, zero numbers, false flags and an empty Guid instead of nulls.
        /// </summary>
        public MASRAF_HESAPLARI()
        {
            // Without this call, string properties would start as null and DateTime properties as
            // DateTime.MinValue rather than the value Tools.bostarih supplies.
            Temizle();
        }

        /// <summary>
        /// The auto-properties below carry no logic of their own. They are read and written by name
        /// in the reflection loops, so renaming, removing or retyping one changes which values
        /// reach the versioned classes and can make a copy fail.
        /// </summary>
        public Guid his_Guid { get; set; }
        public int his_DBCno { get; set; }
        public int his_Spec_Rec_no { get; set; }
        public Boolean his_iptal { get; set; }
        public int his_fileid { get; set; }
        public Boolean his_hidden { get; set; }
        public Boolean his_kilitli { get; set; }
        public Boolean his_degisti { get; set; }
        public int his_checksum { get; set; }
        public int his_create_user { get; set; }
        public DateTime his_create_date { get; set; }
        public int his_lastup_user { get; set; }
        public DateTime his_lastup_date { get; set; }
        public String his_special1 { get; set; }
        public String his_special2 { get; set; }
        public String his_special3 { get; set; }
        public int his_MainProgramNo { get; set; }
        public String his_VersionNo { get; set; }
        public String his_MenuNo { get; set; }
        public String his_MikroSpecial1 { get; set; }
        public String his_MikroSpecial2 { get; set; }
        public String his_MikroSpecial3 { get; set; }
        public Byte his_ExternalProgramType { get; set; }
        public String his_ExternalProgramId { get; set; }
        public int his_Hash { get; set; }
        public String his_kod { get; set; }
        public String his_isim { get; set; }
        public String his_yabanci_isim { get; set; }
        public String his_tipkod { get; set; }
        public String his_sinifkod { get; set; }
        public String his_grupkod { get; set; }
        public String his_muhkod { get; set; }
        public String his_mal_yan_muhkod { get; set; }
        public String his_kkeg_muhkod { get; set; }
        /// <summary>
        /// Byte properties such as this one get their zero from the numeric branch of Temizle. A
        /// value copied in goes through Convert.ChangeType, so anything outside 0 to 255, such as
        /// 300, throws an OverflowException that the enclosing catch turns into a failed result.
        /// </summary>
        public Byte his_dovcinsi { get; set; }
        public String his_muh_sat_isk_kod { get; set; }
        public String his_muh_aIiskmuhkod { get; set; }
        public String his_ilavemasmuhkod { get; set; }
        public Byte his_oivuygulama { get; set; }
        /// <summary>
        /// Decimal properties are reset through Convert.ChangeType(0, typeof(decimal)), which turns
        /// the int literal 0 into 0m.
        /// </summary>
        public Decimal his_oivtutar { get; set; }
        public Byte his_oivturu { get; set; }
        public String his_ufrs_fark_muhkod { get; set; }
        public String his_mal_yan_ufrs_fark_muhkod { get; set; }
        public String his_kkeg_ufrs_fark_muhkod { get; set; }
        public String his_muh_sat_isk_ufrs_fark_kod { get; set; }
        public String his_muh_aIiskufrs_fark_muhkod { get; set; }
        public String his_ilavemasufrs_fark_muhkod { get; set; }
        public String his_birim_ad { get; set; }
        public Byte his_bsbayadahil { get; set; }
        public int his_vergifonid_1 { get; set; }
        public int his_vergifonid_2 { get; set; }
        public int his_vergifonid_3 { get; set; }
        public int his_vergifonid_4 { get; set; }
        public int his_vergifonid_5 { get; set; }
        public Byte his_KDV { get; set; }
        public Byte his_kkegtipi { get; set; }
        public Byte his_nazim_hesap_isleyis { get; set; }
        public Decimal his_nazim_oran { get; set; }
        public String his_nazim_muhkod_borc { get; set; }
        public String his_nazim_muhkod_alacak { get; set; }
        /// <summary>
        /// his_RECno and the two his_RECid_ properties are copied like any other field. Insert
        /// copies only from this object into the versioned one and never back, so a value set
        /// during the insert shows up only in the versioned object, not here.
        /// </summary>
        public int his_RECno { get; set; }
        public int his_RECid_DBCno { get; set; }
        public int his_RECid_RECno { get; set; }


        /// <summary>
        /// Resets every public property according to its type: strings to an empty string, the
        /// listed integral and floating types to zero, DateTime to Tools.bostarih(DateTime.Now),
        /// Guid to Guid.Empty and bool to false. Char and enum properties have their own branches,
        /// and every other type is set to null. The constructor and all three ReadData overloads
        /// call this method, so it decides what a failed read leaves behind.
        /// </summary>
        public void Temizle()
        {
            // GetType() returns the runtime type, so a subclass's extra public properties are
            // reset as well.
            System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string PropertyName = properties[i].Name;
                // Branches are tested in order, and a property is handled by the first branch
                // whose type test matches. String properties get an empty string rather than null,
                // so code that reads them after a reset can call string methods without a null
                // check.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType));
                else if (properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) ||
                    properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal)
                    || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(Int64)
                    || properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal)
                    || properties[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType));
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties such as his_create_date and his_lastup_date take
                    // whatever Tools.bostarih returns for the current time, so the reset value
                    // comes from that helper rather than from a fixed constant.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType));
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // his_Guid is left as Guid.Empty. Insert copies it across unchanged unless the
                    // caller has assigned a Guid first.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType));
                }
                else if (properties[i].PropertyType == typeof(Boolean) || properties[i].PropertyType == typeof(bool))
                {
                    // Boolean flags such as his_iptal, his_hidden and his_kilitli start as false.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType));
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(Char))
                {
                    // No property of this class is a char, so this branch does not run for this
                    // class.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType));
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Sets an enum property to the member whose value is 0, found by parsing the
                    // text "0". This class declares no enum properties, so only a subclass could
                    // reach this branch.
                    var value = Enum.Parse(properties[i].PropertyType, "0");
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, properties[i].PropertyType));
                }
                else
                {
                    // Any other property type, such as a nullable or a reference type other than
                    // string, receives null. None of the properties declared in this class reach
                    // this branch.
                    this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType));
                }
            }
        }

        /// <summary>
        /// ERPden okunan satırları parametrelere göre ilgili tabloya ekler
        /// </summary>
        /// <param name="km">insert komutunun çalışacağı bağlantı</param>
        public DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            // Each branch replaces Dondur with the versioned object's result. If the version
            // matches none of the four cases, the freshly constructed DefaultReturn is returned as
            // it is.
            DefaultReturn Dondur = new DefaultReturn();
            try
            {
                // The target version is read through oturum.session.erp.erpversiyon, so the
                // session must already carry its ERP settings. A null anywhere on that path
                // throws, and the catch reports it with Hatakodlari.Genel.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntKasa:
                        // Kasa maps to the V14 class, Bank to V15, Retail to V16 and Jump to V17.
                        // The same pairing is repeated in every method below and must stay in step
                        // across all of them.
                        WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI tablo = new WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties = tablo.GetType().GetProperties();
                        // The loop walks the versioned class's properties, not this class's, and
                        // looks each one up here by the same name. If a property exists only on
                        // the versioned side, GetProperty returns null, the call throws, and the
                        // whole insert ends in the catch.
                        foreach (System.Reflection.PropertyInfo property in properties)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            // Convert.ChangeType lets properties with matching names differ in
                            // type: an int 5 copied to a byte becomes (byte)5. A null value copied
                            // into a value-type property throws an InvalidCastException.
                            tablo.GetType().GetProperty(PropertyName).SetValue(tablo, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        // The versioned Insert runs with the caller's own km and oturum, so it
                        // uses whatever connection the caller prepared on that command.
                        Dondur = tablo.Insert(km, oturum);
                        // A failed insert returns at once, so UpdateRecNo is never attempted for a
                        // row that was not written.
                        if (!Dondur.Basarili) { return Dondur; }
                        // Tools.Tamsayi turns the Sonuc of the successful insert into an integer
                        // for UpdateRecNo. The UpdateRecNo result then replaces the insert result,
                        // so for V14 and V15 the caller sees the outcome of this second step.
                        Dondur = tablo.UpdateRecNo(km, Tools.Tamsayi(Dondur.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntBank:
                        // Same copy-then-insert-then-UpdateRecNo sequence as the V14 branch, aimed
                        // at the V15 class.
                        WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI tablo2 = new WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties2 = tablo2.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties2)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo2.GetType().GetProperty(PropertyName).SetValue(tablo2, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo2.Insert(km, oturum);
                        if (!Dondur.Basarili) { return Dondur; }
                        Dondur = tablo2.UpdateRecNo(km, Tools.Tamsayi(Dondur.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntRetail:
                        // The V16 and V17 branches return the Insert result directly without an
                        // UpdateRecNo step, so Sonuc here is whatever the versioned Insert put
                        // there.
                        WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI tablo3 = new WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties3 = tablo3.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties3)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo3.GetType().GetProperty(PropertyName).SetValue(tablo3, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo3.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntJump:
                        // Same copy-and-insert sequence as the V16 branch, aimed at the V17 class.
                        WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI tablo4 = new WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties4 = tablo4.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties4)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo4.GetType().GetProperty(PropertyName).SetValue(tablo4, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo4.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception e)
            {
                // Catches any exception, including ones raised by the reflection copy or by
                // UpdateRecNo. If Dondur already points to a versioned result, these assignments
                // overwrite that object's fields.
                Dondur.Basarili = false;
                // e.ToString() includes the exception type, message and stack trace, so Sonuc can
                // be long.
                Dondur.Sonuc = e.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.Genel;
            }
            return Dondur;
        }
        /// <summary>
        /// Follows the same pattern as Insert but calls the versioned Update, and no branch has an
        /// UpdateRecNo step. Every property, including his_RECno and his_Guid, is copied first, so
        /// the versioned Update receives exactly the data this instance holds.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn Dondur = new DefaultReturn();
            try
            {
                // As in Insert, the version comes from the session rather than from a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntKasa:
                        WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI tablo = new WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties = tablo.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            // A property missing from this class or a failed type conversion
                            // throws here, before the versioned Update is reached, so nothing is
                            // sent to the database for that call.
                            tablo.GetType().GetProperty(PropertyName).SetValue(tablo, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntBank:
                        WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI tablo2 = new WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties2 = tablo2.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties2)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo2.GetType().GetProperty(PropertyName).SetValue(tablo2, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        // The versioned result becomes this method's result unchanged.
                        Dondur = tablo2.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntRetail:
                        WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI tablo3 = new WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties3 = tablo3.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties3)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo3.GetType().GetProperty(PropertyName).SetValue(tablo3, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo3.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntJump:
                        WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI tablo4 = new WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties4 = tablo4.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties4)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo4.GetType().GetProperty(PropertyName).SetValue(tablo4, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo4.Update(km, oturum);
                        break;
                }
            }
            catch (Exception e)
            {
                // Failed updates use the same Genel code as Insert, so the code alone does not
                // tell a failed update from a failed insert.
                Dondur.Basarili = false;
                Dondur.Sonuc = e.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.Genel;
            }
            return Dondur;
        }
        /// <summary>
        /// Satırı parametrelere göre ilgili tablodan siler
        /// </summary>
        /// <param name="km">delete komutunun çalışacağı bağlantı</param>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            // Unlike Insert and Update, the version comes from the V argument, and the versioned
            // Delete receives only km, without a session.
            DefaultReturn Dondur = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntKasa:
                        WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI tablo = new WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI();
                        // All properties are copied before deleting, even if only a few are needed
                        // to find the row, so a failed conversion of any field stops the delete.
                        System.Reflection.PropertyInfo[] properties = tablo.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo.GetType().GetProperty(PropertyName).SetValue(tablo, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntBank:
                        WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI tablo2 = new WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties2 = tablo2.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties2)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo2.GetType().GetProperty(PropertyName).SetValue(tablo2, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        // The V15, V16 and V17 branches repeat the same copy and delete sequence
                        // against their own classes.
                        Dondur = tablo2.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntRetail:
                        WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI tablo3 = new WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties3 = tablo3.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties3)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo3.GetType().GetProperty(PropertyName).SetValue(tablo3, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo3.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntJump:
                        WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI tablo4 = new WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI();
                        System.Reflection.PropertyInfo[] properties4 = tablo4.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo property in properties4)
                        {
                            string PropertyName = property.Name;
                            var value = this.GetType().GetProperty(PropertyName).GetValue(this, null);
                            tablo4.GetType().GetProperty(PropertyName).SetValue(tablo4, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        Dondur = tablo4.Delete(km);
                        break;
                }
            }
            catch (Exception e)
            {
                // Errors are reported with the Genel code, as in Insert and Update.
                Dondur.Basarili = false;
                Dondur.Sonuc = e.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.Genel;
            }
            return Dondur;
        }
        /// <summary>
        /// ERPden okunan datarowu parametrelere ve instance edilen değerlere göre okur ve bilgileri koduna gönderir
        /// </summary>
        /// <param name="km">select komutunun çalışacağı bağlantı</param>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            // This overload lets the versioned class read a row using only km, with no key
            // supplied from here.
            DefaultReturn Dondur = new DefaultReturn();
            // Temizle runs before the try block, so an exception thrown inside it is not caught
            // here and reaches the caller.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntKasa:
                        WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI tablo = new WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI();
                        // The versioned class runs the read and fills its own properties. This
                        // instance is updated only afterwards.
                        Dondur = tablo.ReadData(km);
                        // Values are copied back only on success. On failure this instance keeps
                        // the cleared values from Temizle, and Dondur carries the versioned
                        // class's result.
                        if (Dondur.Basarili)
                        {
                            // Here the copy runs the other way, from the versioned object into
                            // this one, and again walks the versioned type's properties. A
                            // property that exists only on the versioned side makes the lookup on
                            // this type return null and throws.
                            System.Reflection.PropertyInfo[] properties = tablo.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo.GetType().GetProperty(PropertyName).GetValue(tablo, null);
                                // Convert.ChangeType converts each read value to the versioned
                                // property's type before setting it here, so the two classes are
                                // expected to declare matching types for matching names.
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntBank:
                        WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI tablo2 = new WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI();
                        Dondur = tablo2.ReadData(km);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo2.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo2.GetType().GetProperty(PropertyName).GetValue(tablo2, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntRetail:
                        WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI tablo3 = new WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI();
                        Dondur = tablo3.ReadData(km);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo3.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo3.GetType().GetProperty(PropertyName).GetValue(tablo3, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntJump:
                        WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI tablo4 = new WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI();
                        // The V17 branch follows the same read-then-copy steps as the other three.
                        Dondur = tablo4.ReadData(km);

                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo4.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo4.GetType().GetProperty(PropertyName).GetValue(tablo4, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Read failures, including conversion errors during the copy, are tagged VeriYokk
                // rather than Genel. A copy that throws partway leaves some properties holding
                // read values and the rest still cleared.
                Dondur.Basarili = false;
                Dondur.Sonuc = e.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.VeriYokk;
            }
            return Dondur;
        }
        /// <summary>
        /// ERPden okunan datarowu parametrelere ve instance edilen değerlere göre okur ve bilgileri koduna gönderir
        /// </summary>
        /// <param name="km">select komutunun çalışacağı bağlantı</param>
        /// <param name="recno">Satırın recnosu</param>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            // Same flow as the two-argument overload, except that recno is passed unchanged, still
            // typed as object, to the versioned ReadData. No check or conversion is applied to it
            // here.
            DefaultReturn Dondur = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntKasa:
                        WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI tablo = new WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI();
                        // If recno is null or of an unexpected type, any error comes from the
                        // versioned class and arrives either as a failed Dondur or as an exception
                        // caught below.
                        Dondur = tablo.ReadData(km, recno);
                        // A failed lookup leaves this instance in its cleared state, because
                        // Temizle already ran and nothing is copied.
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo.GetType().GetProperty(PropertyName).GetValue(tablo, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntBank:
                        WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI tablo2 = new WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI();
                        Dondur = tablo2.ReadData(km, recno);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo2.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo2.GetType().GetProperty(PropertyName).GetValue(tablo2, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntRetail:
                        WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI tablo3 = new WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI();
                        Dondur = tablo3.ReadData(km, recno);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo3.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo3.GetType().GetProperty(PropertyName).GetValue(tablo3, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntJump:
                        WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI tablo4 = new WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI();
                        // The V17 branch passes recno on the same way as the others.
                        Dondur = tablo4.ReadData(km, recno);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo4.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo4.GetType().GetProperty(PropertyName).GetValue(tablo4, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                Dondur.Basarili = false;
                Dondur.Sonuc = e.ToString();
                // Errors get VeriYokk, matching the other ReadData overloads.
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.VeriYokk;
            }
            return Dondur;
        }
        /// <summary>
        /// ERPden okunan datarowu parametrelere ve instance edilen değerlere göre okur ve bilgileri koduna gönderir
        /// </summary>
        /// <param name="km">select komutunun çalışacağı bağlantı</param>
        /// <param name="deger">Aranan değer</param>
        /// <param name="okumaTipi">Okuma tipi</param>
        public DefaultReturn ReadData(SqlCommand km, Object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            // The arguments come in a different order from the other overloads: the search value
            // comes before the version and okumaTipi comes last. deger and okumaTipi are both
            // passed through untouched, so how the value is matched is left to the versioned
            // class.
            DefaultReturn Dondur = new DefaultReturn();
            // Clearing first means a search that finds nothing does not leave values from an
            // earlier read in this instance.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntKasa:
                        WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI tablo = new WelmeVia.MIKRO.V14.V14_MASRAF_HESAPLARI();
                        // The versioned read receives the value and the read type exactly as
                        // given, in the order km, deger, okumaTipi.
                        Dondur = tablo.ReadData(km, deger, okumaTipi);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo.GetType().GetProperty(PropertyName).GetValue(tablo, null);
                                // After a successful search, every property of the versioned
                                // object is copied here by name, just as in the other overloads.
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntBank:
                        WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI tablo2 = new WelmeVia.MIKRO.V15.V15_MASRAF_HESAPLARI();
                        Dondur = tablo2.ReadData(km, deger, okumaTipi);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo2.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo2.GetType().GetProperty(PropertyName).GetValue(tablo2, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntRetail:
                        WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI tablo3 = new WelmeVia.MIKRO.V16.V16_MASRAF_HESAPLARI();
                        Dondur = tablo3.ReadData(km, deger, okumaTipi);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo3.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo3.GetType().GetProperty(PropertyName).GetValue(tablo3, null);
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro_IntJump:
                        WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI tablo4 = new WelmeVia.MIKRO.V17.V17_MASRAF_HESAPLARI();
                        // The V17 search follows the same pattern as the other three versions.
                        Dondur = tablo4.ReadData(km, deger, okumaTipi);
                        if (Dondur.Basarili)
                        {
                            System.Reflection.PropertyInfo[] properties = tablo4.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo property in properties)
                            {
                                string PropertyName = property.Name;
                                var value = tablo4.GetType().GetProperty(PropertyName).GetValue(tablo4, null);
                                // If this copy fails partway, the catch below still reports
                                // VeriYokk even though the versioned read itself succeeded.
                                this.GetType().GetProperty(PropertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                Dondur.Basarili = false;
                Dondur.Sonuc = e.ToString();
                // Even an error raised by the copy after a successful search is reported as
                // VeriYokk.
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.VeriYokk;
            }
            return Dondur;
        }
    }
}
