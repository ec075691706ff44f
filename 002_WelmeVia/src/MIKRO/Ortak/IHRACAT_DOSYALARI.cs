/*
 * Keeps one export-file record as plain properties and passes it to the record class for the
 * active ERP version, V16 or V17, which does the actual SQL work. Insert, Update and Delete copy
 * every property the version class declares from this object onto a fresh version instance by
 * name, then call its method with the given SqlCommand. The ReadData overloads clear this object,
 * let the version instance read, and on success copy the values back the same way. Each method
 * catches any exception into a DefaultReturn, so callers check its Basarili flag instead of
 * catching. Version classes only need properties whose names also exist here.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Newtonsoft.Json;
using TeldaRia.Utilities;
using WelmeVia;
using TeldaRia;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The property names must match those on V16_IHRACAT_DOSYALARI and V17_IHRACAT_DOSYALARI,
    /// since every copy below looks properties up by name with GetProperty; renaming one side
    /// breaks the copy at run time, not at compile time.
    /// </summary>
    public class IHRACAT_DOSYALARI
    {
        /// <summary>
        /// Runs Temizle so a new record starts with its type defaults rather than null strings or
        /// DateTime.MinValue.
        /// </summary>
        public IHRACAT_DOSYALARI()
        {
            Temizle(); //Set default values
        }

        #region Tablo Alanları
        /// <summary>
        /// Each property here is set by the reflection loops below, so adding a property with a
        /// type Temizle does not handle changes which branch resets it.
        /// </summary>
        public Guid ihr_Guid { get; set; }
        public int ihr_DBCno { get; set; }
        public int ihr_SpecRecNo { get; set; }
        public bool ihr_iptal { get; set; }
        public int ihr_fileid { get; set; }
        public bool ihr_hidden { get; set; }
        public bool ihr_kilitli { get; set; }
        public bool ihr_degisti { get; set; }
        public int ihr_checksum { get; set; }
        public int ihr_create_user { get; set; }
        public DateTime ihr_create_date { get; set; }
        public int ihr_lastup_user { get; set; }
        public DateTime ihr_lastup_date { get; set; }
        public string ihr_special1 { get; set; }
        public string ihr_special2 { get; set; }
        public string ihr_special3 { get; set; }
        public int ihr_MainProgramNo { get; set; }
        public string ihr_VersionNo { get; set; }
        public string ihr_MenuNo { get; set; }
        public string ihr_MikroSpecial1 { get; set; }
        public string ihr_MikroSpecial2 { get; set; }
        public string ihr_MikroSpecial3 { get; set; }
        public byte ihr_ExternalProgramType { get; set; }
        public string ihr_ExternalProgramId { get; set; }
        public int ihr_Hash { get; set; }
        public int ihr_firmano { get; set; }
        public int ihr_subeno { get; set; }
        public string ihr_kodu { get; set; }
        public string ihr_ismi { get; set; }
        public string ihr_Satici { get; set; }
        public byte ihr_UlkeTipi { get; set; }
        public string ihr_UlkeKodu { get; set; }
        public string ihr_GumrukKodu { get; set; }
        public byte ihr_TeslimSekli { get; set; }
        public byte ihr_OdemeSekli { get; set; }
        public byte ihr_carigrupno { get; set; }
        public byte ihr_DovizCinsi { get; set; }
        public string ihr_AraciBanka { get; set; }
        public DateTime ihr_GCB_Tarihi { get; set; }
        public string ihr_GCB_No { get; set; }
        public byte ihr_Tasima { get; set; }
        public string ihr_VasitaNo { get; set; }
        public string ihr_Nakliyeci { get; set; }
        public string ihr_GumrukMusaviri { get; set; }
        public DateTime ihr_Intac_Tarihi { get; set; }
        public byte ihr_Cikis_UlkeTipi { get; set; }
        public string ihr_Cikis_ulkekodu { get; set; }
        public byte ihr_Mense_UlkeTipi { get; set; }
        public string ihr_Mense_ulkekodu { get; set; }
        public string ihr_Araci_CariKodu { get; set; }
        public string ihr_Akreditif { get; set; }
        public byte ihr_GCB_ETGB { get; set; }

        #endregion

        #region Metodlar

        /// <summary>
        /// Resets every public property to a default picked from its type: strings to empty,
        /// numbers to zero, DateTime through Tools.bostarih, Guid to Guid.Empty, bool to false,
        /// enums to their zero value. The ReadData overloads call it first, so a failed read leaves
        /// defaults in place of the previous record.
        /// </summary>
        public void Temizle()
        {
            // GetType() returns the run-time type, so properties added by a subclass are reset
            // too.
            PropertyInfo[] props = GetType().GetProperties();

            for (int i = 0; i < props.Length; i++)
            {
                string propName = props[i].Name;
                
                // Properties are matched on their exact declared type, so a nullable such as int?
                // matches none of these tests and reaches the final else branch.
                if(props[i].PropertyType == typeof(string) || props[i].PropertyType == typeof(String))
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", props[i].PropertyType));
                else if (props[i].PropertyType == typeof(short) ||  // if (...)  false ise aşağıdaki elseif yapısına bakılıyor.  
                        props[i].PropertyType == typeof(int) ||
                        props[i].PropertyType == typeof(Int64) ||
                        props[i].PropertyType == typeof(long) ||
                        props[i].PropertyType == typeof(float) ||
                        props[i].PropertyType == typeof(decimal) ||
                        props[i].PropertyType == typeof(Int32) ||
                        props[i].PropertyType == typeof(Int64) ||
                        props[i].PropertyType == typeof(Int16) ||
                        props[i].PropertyType == typeof(byte) ||
                        props[i].PropertyType == typeof(Decimal) ||
                        props[i].PropertyType == typeof(Single))
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(0, props[i].PropertyType));
                else if (props[i].PropertyType == typeof(DateTime))
                {
                    // The default date is whatever Tools.bostarih returns for the current time, so
                    // it is taken when Temizle runs, not fixed once.
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), props[i].PropertyType));
                }
                else if (props[i].PropertyType == typeof(Guid))
                {
                    // Guid.Empty is all zeros, so a cleared record has no identity until one is
                    // assigned.
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Guid.Empty, props[i].PropertyType));
                }
                else if (props[i].PropertyType == typeof(bool) || props[i].PropertyType == typeof(Boolean))
                {
                    // Flags such as ihr_iptal and ihr_hidden all start as false.
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(false, props[i].PropertyType));
                }
                else if (props[i].PropertyType == typeof(char) || props[i].PropertyType == typeof(Char))
                {
                    // No property of this class is a char, so this branch is not reached by the
                    // shown fields.
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", props[i].PropertyType));
                }
                else if (props[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with the string "0" gives the value whose number is 0 even when
                    // the enum names no such member, so every enum resets without knowing its
                    // names.
                    object id = Enum.Parse(props[i].PropertyType, "0");
                    // SetValue needs a value of the property's own type, which the parsed enum
                    // already is.
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(id, props[i].PropertyType));
                }
                else
                {
                    // No property of this class reaches this branch, since every declared type is
                    // handled above.
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(null, props[i].PropertyType));
                }


            }
        }

        /// <summary>
        /// Chooses the version class from the session's ERP version rather than from a parameter,
        /// copies this record onto it and returns that class's result. An unknown version leaves
        /// the newly constructed DefaultReturn untouched and writes nothing.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The session object must carry a non-null erp entry; if it does not, the
                // NullReferenceException lands in the catch block and is reported as a database
                // error.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.ErpV16:
                        {
                            V16.V16_IHRACAT_DOSYALARI mikroV16 = new V16.V16_IHRACAT_DOSYALARI();
                            // Only properties declared on the version class are copied, so a
                            // property that exists only here is left behind without error.
                            foreach (PropertyInfo property in mikroV16.GetType().GetProperties())
                            {
                                string propName = property.Name;
                                // If the version class has a property this class lacks,
                                // GetProperty returns null and the call throws, which the catch
                                // turns into a failed result.
                                var val = GetType().GetProperty(propName).GetValue(this, null);
                                // Convert.ChangeType makes the value fit the target type exactly.
                                // Converting an int of 300 to a byte, for example, throws an
                                // OverflowException, which is caught below.
                                mikroV16.GetType().GetProperty(propName).SetValue(mikroV16, Convert.ChangeType(val, property.PropertyType));
                            }
                            // The version class's result replaces the one built above, so its
                            // Basarili, Sonuc and Hatakodu reach the caller unchanged.
                            dr = mikroV16.Insert(km, oturum);
                        }
                        break;
                    case enumarations.ErpVersions.ErpV17:
                        {
                            V17.V17_IHRACAT_DOSYALARI mikroV17 = new V17.V17_IHRACAT_DOSYALARI();
                            foreach (PropertyInfo property in mikroV17.GetType().GetProperties())
                            {
                                string propName = property.Name;
                                var val = GetType().GetProperty(propName).GetValue(this, null);
                                mikroV17.GetType().GetProperty(propName).SetValue(mikroV17, Convert.ChangeType(val, property.PropertyType));
                            }
                            dr = mikroV17.Insert(km, oturum);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the session lookup, the copy or the version call, is reported
                // as a database error, and Sonuc keeps the full exception text, stack trace
                // included.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriTabaniHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Follows the same steps as Insert but calls Update on the version instance. Which row is
        /// changed is decided by the version class from the copied values.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The version again comes from the session, unlike Delete and ReadData, which take
                // it as an argument.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.ErpV16:
                        {
                            V16.V16_IHRACAT_DOSYALARI mikroV16 = new V16.V16_IHRACAT_DOSYALARI();
                            foreach (PropertyInfo property in mikroV16.GetType().GetProperties())
                            {
                                string propName = property.Name;
                                var val = GetType().GetProperty(propName).GetValue(this, null);
                                // The values being copied are whatever this object holds now, so a
                                // record loaded by ReadData and then edited carries all of its
                                // fields, not only the changed ones.
                                mikroV16.GetType().GetProperty(propName).SetValue(mikroV16, Convert.ChangeType(val, property.PropertyType));
                            }
                            dr = mikroV16.Update(km, oturum);
                        }
                        break;
                    case enumarations.ErpVersions.ErpV17:
                        {
                            V17.V17_IHRACAT_DOSYALARI mikroV17 = new V17.V17_IHRACAT_DOSYALARI();
                            foreach (PropertyInfo property in mikroV17.GetType().GetProperties())
                            {
                                string propName = property.Name;
                                var val = GetType().GetProperty(propName).GetValue(this, null);
                                mikroV17.GetType().GetProperty(propName).SetValue(mikroV17, Convert.ChangeType(val, property.PropertyType));
                            }
                            dr = mikroV17.Update(km, oturum);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriTabaniHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Takes the ERP version as a parameter instead of a session and calls Delete on the
        /// version class with only the command, so the session is never used here.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // A version other than V16 or V17 skips every branch and returns the newly
                // constructed DefaultReturn without touching the database.
                switch (V)
                {
                    case enumarations.ErpVersions.ErpV16:
                        {
                            V16.V16_IHRACAT_DOSYALARI mikroV16 = new V16.V16_IHRACAT_DOSYALARI();
                            foreach (PropertyInfo property in mikroV16.GetType().GetProperties())
                            {
                                string propName = property.Name;
                                var val = GetType().GetProperty(propName).GetValue(this, null);
                                mikroV16.GetType().GetProperty(propName).SetValue(mikroV16, Convert.ChangeType(val, property.PropertyType));
                            }
                            // All properties are copied even for a delete, so the version class
                            // can pick whatever key fields it needs from them.
                            dr = mikroV16.Delete(km);
                        }
                        break;
                    case enumarations.ErpVersions.ErpV17:
                        {
                            V17.V17_IHRACAT_DOSYALARI mikroV17 = new V17.V17_IHRACAT_DOSYALARI();
                            foreach (PropertyInfo property in mikroV17.GetType().GetProperties())
                            {
                                string propName = property.Name;
                                var val = GetType().GetProperty(propName).GetValue(this, null);
                                mikroV17.GetType().GetProperty(propName).SetValue(mikroV17, Convert.ChangeType(val, property.PropertyType));
                            }
                            dr = mikroV17.Delete(km);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriTabaniHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Loads a record with the version class's parameterless ReadData, so the SqlCommand as
        /// passed decides what is read. The object is cleared before reading.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // Without this reset, a read that fails or finds nothing would leave the previous
            // record's values here, and they could be mistaken for the result.
            Temizle(); //Her ihtimale karşı nesneyi temizliyoruz
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.ErpV16:
                        {
                            V16.V16_IHRACAT_DOSYALARI mikroV16 = new V16.V16_IHRACAT_DOSYALARI();
                            // The version instance is new and empty, so everything it reads comes
                            // from the command, not from this object.
                            dr = mikroV16.ReadData(km);
                            // Values are copied back only when the read succeeded; otherwise this
                            // object keeps the defaults set by Temizle.
                            if (dr.Basarili)
                            {
                                // Here the copy runs the other way, from the version instance into
                                // this object, but the names still come from the version class.
                                foreach (PropertyInfo property in mikroV16.GetType().GetProperties())
                                {
                                    string propName = property.Name;
                                    var val = mikroV16.GetType().GetProperty(propName).GetValue(mikroV16, null);
                                    // If a conversion throws partway through the loop, properties
                                    // copied before it keep their read values and the rest keep
                                    // defaults, so after a failed result the object can be partly
                                    // filled.
                                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, property.PropertyType));
                                }
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ErpV17:
                        {
                            V17.V17_IHRACAT_DOSYALARI mikroV17 = new V17.V17_IHRACAT_DOSYALARI();
                            dr = mikroV17.ReadData(km);
                            if (dr.Basarili)
                            {
                                foreach (PropertyInfo property in mikroV17.GetType().GetProperties())
                                {
                                    string propName = property.Name;
                                    var val = mikroV17.GetType().GetProperty(propName).GetValue(mikroV17, null);
                                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, property.PropertyType));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Read failures use VeriOkunamadi, while the write methods use VeriTabaniHatasi,
                // so callers can tell the two kinds of failure apart by Hatakodu.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunamadi;
            }
            return dr;
        }
        /// <summary>
        /// Like the parameterless overload, but passes recno unchanged to the version class, which
        /// picks the record; its type is not checked here.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle(); //Her ihtimale karşı nesneyi temizliyoruz
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.ErpV16:
                        {
                            V16.V16_IHRACAT_DOSYALARI mikroV16 = new V16.V16_IHRACAT_DOSYALARI();
                            // The version instance gets the raw recno object, so any conversion or
                            // validation of it is done there.
                            dr = mikroV16.ReadData(km, recno);
                            if (dr.Basarili)
                            {
                                foreach (PropertyInfo property in mikroV16.GetType().GetProperties())
                                {
                                    string propName = property.Name;
                                    var val = mikroV16.GetType().GetProperty(propName).GetValue(mikroV16, null);
                                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, property.PropertyType));
                                }
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ErpV17:
                        {
                            V17.V17_IHRACAT_DOSYALARI mikroV17 = new V17.V17_IHRACAT_DOSYALARI();
                            dr = mikroV17.ReadData(km, recno);
                            if (dr.Basarili)
                            {
                                foreach (PropertyInfo property in mikroV17.GetType().GetProperties())
                                {
                                    string propName = property.Name;
                                    var val = mikroV17.GetType().GetProperty(propName).GetValue(mikroV17, null);
                                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, property.PropertyType));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunamadi;
            }
            return dr;
        }
        /// <summary>
        /// Hands a lookup value and a read type to the version class, which decides how deger is
        /// matched. The clear, read and copy-back steps are the same as in the other overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle(); //Her ihtimale karşı nesneyi temizliyoruz
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.ErpV16:
                        {
                            V16.V16_IHRACAT_DOSYALARI mikroV16 = new V16.V16_IHRACAT_DOSYALARI();
                            // Note the argument order: this method takes the version before
                            // okumaTipi, but the version class is called with deger and then
                            // okumaTipi.
                            dr = mikroV16.ReadData(km, deger, okumaTipi);
                            if (dr.Basarili)
                            {
                                foreach (PropertyInfo property in mikroV16.GetType().GetProperties())
                                {
                                    string propName = property.Name;
                                    var val = mikroV16.GetType().GetProperty(propName).GetValue(mikroV16, null);
                                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, property.PropertyType));
                                }
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ErpV17:
                        {
                            V17.V17_IHRACAT_DOSYALARI mikroV17 = new V17.V17_IHRACAT_DOSYALARI();
                            dr = mikroV17.ReadData(km, deger, okumaTipi);
                            if (dr.Basarili)
                            {
                                foreach (PropertyInfo property in mikroV17.GetType().GetProperties())
                                {
                                    string propName = property.Name;
                                    var val = mikroV17.GetType().GetProperty(propName).GetValue(mikroV17, null);
                                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, property.PropertyType));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunamadi;
            }
            return dr;
        }

        #endregion
    }
}
