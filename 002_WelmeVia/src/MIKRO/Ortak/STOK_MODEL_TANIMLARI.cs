/*
 * Holds one stock model definition record in a form that does not depend on the ERP version, and
 * passes each database operation to a V16 or V17 class. Temizle resets every public property by
 * reflection to a default for its type, and the constructor calls it so a new object starts from
 * those defaults. Insert, Update and Delete build a version object, copy this object's values into
 * it one property at a time by name, and call the same operation there. The ReadData overloads
 * work the other way: they reset this object, let the version object read, and copy its properties
 * back here only when the read succeeded. Exceptions raised inside each operation's try block come
 * back as a failed DefaultReturn instead of being thrown.
 */
using System;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Property names are the link to the V16 and V17 classes. Every copy below looks up a property
    /// here by the name of a property there. Renaming, removing or retyping one here can therefore
    /// make those copies throw.
    /// </summary>
    public class STOK_MODEL_TANIMLARI
    {
        /// <summary>
        /// GUID ALANI
        /// </summary>
        public Guid mdl_Guid { get; set; }

        /// <summary>
        /// SABİT ALANLAR - 3W KAYIT SİSTEMİ İÇİN KULLANILAN ALANLAR-
        /// </summary>
        public int mdl_DBCno { get; set; }
        public int mdl_SpecRECNo { get; set; }
        public Boolean mdl_iptal { get; set; }
        public int mdl_fileid { get; set; }
        public Boolean mdl_hidden { get; set; }
        public Boolean mdl_kilitli { get; set; }
        public Boolean mdl_degisti { get; set; }
        public int mdl_CheckSum { get; set; }
        public int mdl_create_user { get; set; }
        public DateTime mdl_create_date { get; set; }
        public int mdl_lastup_user { get; set; }
        public DateTime mdl_lastup_date { get; set; }
        public string mdl_special1 { get; set; }
        public string mdl_special2 { get; set; }
        public string mdl_special3 { get; set; }
        public int mdl_MainProgramNo { get; set; }
        public string mdl_VersionNo { get; set; }
        public string mdl_MenuNo { get; set; }
        public string mdl_MikroSpecial1 { get; set; }
        public string mdl_MikroSpecial2 { get; set; }
        public string mdl_MikroSpecial3 { get; set; }
        public Byte mdl_ExternalProgramType { get; set; }
        public string mdl_ExternalProgramId { get; set; }
        public Int32 mdl_Hash { get; set; }
        // SABİT ALANLAR BURDA BİTİYOR

        public string mdl_kodu { get; set; }
        public string mdl_ismi { get; set; }
        public int mdl_RECno { get; set; }
        public int mdl_RECid_DBCno { get; set; }
        public int mdl_RECid_RECno { get; set; }

        /// <summary>
        /// Running Temizle here gives every property a starting value. Strings are empty, numbers
        /// are zero, flags are false, the Guid is empty and dates come from Tools.bostarih.
        /// </summary>
        public STOK_MODEL_TANIMLARI()
        {
            this.Temizle();
        }

        /// <summary>
        /// Picks a reset value from each property's declared type and writes it back through
        /// reflection. ReadData also calls it first, so a failed read leaves defaults instead of
        /// values from an earlier record.
        /// </summary>
        public void Temizle()
        {
            // GetProperties with no binding flags returns the public properties, which here are
            // all the mdl_ properties. Any public property added later is reset here as well, so
            // its type needs a matching branch below.
            System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string adi = properties[i].Name;
                // typeof(string) and typeof(System.String) name the same type, as do the other
                // keyword and System pairs below. A match on either side of a pair is enough.
                if
                (
                    properties[i].PropertyType == typeof(string)
                    ||
                    properties[i].PropertyType == typeof(System.String)
                )
                {
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if
                (
                    properties[i].PropertyType == typeof(Int16)
                    ||
                    properties[i].PropertyType == typeof(Int32)
                    ||
                    properties[i].PropertyType == typeof(Int64)
                    ||
                    properties[i].PropertyType == typeof(long)
                    ||
                    properties[i].PropertyType == typeof(Single)
                    ||
                    properties[i].PropertyType == typeof(Decimal)
                    ||
                    properties[i].PropertyType == typeof(Int16)
                    ||
                    properties[i].PropertyType == typeof(Int32)
                    ||
                    properties[i].PropertyType == typeof(Int64)
                    ||
                    properties[i].PropertyType == typeof(System.Int16)
                    ||
                    properties[i].PropertyType == typeof(System.Int32)
                    ||
                    properties[i].PropertyType == typeof(System.Int64)
                    ||
                    properties[i].PropertyType == typeof(System.Byte)
                    ||
                    properties[i].PropertyType == typeof(System.Decimal)
                    ||
                    properties[i].PropertyType == typeof(System.Single)
                )
                {
                    // Convert.ChangeType turns the int 0 into the exact property type, for example
                    // a Byte 0 for mdl_ExternalProgramType or an Int32 0 for mdl_RECno. SetValue
                    // with a boxed int would be rejected by a Byte property.
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                }
                else if
                (
                    properties[i].PropertyType == typeof(System.DateTime)
                )
                {
                    // The reset value for mdl_create_date and mdl_lastup_date is whatever
                    // Tools.bostarih derives from the clock at the moment Temizle runs.
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if
                (
                    properties[i].PropertyType == typeof(System.Guid)
                )
                {
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if
                (
                    properties[i].PropertyType == typeof(Boolean)
                    ||
                    properties[i].PropertyType == typeof(System.Boolean)
                )
                {
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if
                (
                    properties[i].PropertyType == typeof(char)
                    ||
                    properties[i].PropertyType == typeof(System.Char)
                )
                {
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if(properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the value whose underlying number is 0, even if no
                    // member has that name.
                    object degeravalue = Enum.Parse(properties[i].PropertyType, "0");
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(degeravalue, properties[i].PropertyType), null);
                }
                else
                {
                    // Any other type gets Convert.ChangeType(null, type), which for a reference
                    // type yields null.
                    this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// The ERP version comes from the session here, while Delete and ReadData take it as a
        /// parameter. For a version other than V16 or V17 no case runs, and the newly constructed
        /// DefaultReturn is returned unchanged.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn returndata = new DefaultReturn();
            try
            {
                V16.V16_STOK_MODEL_TANIMLARI m16;
                V17.V17_STOK_MODEL_TANIMLARI m17;
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V16:
                        m16 = new V16.V16_STOK_MODEL_TANIMLARI();
                        // The loop walks the version class's properties, not this class's, so only
                        // the fields that version declares are copied. If a name has no match
                        // here, GetProperty returns null and the GetValue call throws, which ends
                        // in the catch.
                        foreach (System.Reflection.PropertyInfo item in m16.GetType().GetProperties())
                        {
                            string adi = item.Name;
                            object degeri = this.GetType().GetProperty(adi).GetValue(this, null);
                            // ChangeType converts to the version property's type; when both sides
                            // declare int, the value passes straight through. A value that cannot
                            // convert throws before the version Insert is ever called.
                            m16.GetType().GetProperty(adi).SetValue(m16, Convert.ChangeType(degeri, item.PropertyType), null);
                        }
                        // The version object's result, success or failure, is returned directly
                        // with nothing added.
                        returndata = m16.Insert(km, oturum);
                        break;
                    case ErpVersions.V17:
                        // Same copy as the V16 case, driven by the V17 class's property list, so
                        // fields that exist only in V17 are read from this object as well.
                        m17 = new V17.V17_STOK_MODEL_TANIMLARI();
                        foreach (System.Reflection.PropertyInfo item in m17.GetType().GetProperties())
                        {
                            string adi = item.Name;
                            object degeri = this.GetType().GetProperty(adi).GetValue(this, null);
                            m17.GetType().GetProperty(adi).SetValue(m17, Convert.ChangeType(degeri, item.PropertyType), null);
                        }
                        returndata = m17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Any exception from the copy or from the version call becomes a failed result
                // with the full exception text in Sonuc and the Diger code. Callers must check
                // Basarili instead of catching.
                returndata.Basarili = false;
                returndata.Sonuc = hata.ToString();
                returndata.Hatakodu = DefaultReturn.Hatakodlari.Diger;
            }
            return returndata;
        }
        /// <summary>
        /// Follows the same copy-then-delegate path as Insert. It takes the version from the
        /// session and passes oturum on to the version Update.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn returndata = new DefaultReturn();
            try
            {
                V16.V16_STOK_MODEL_TANIMLARI m16;
                V17.V17_STOK_MODEL_TANIMLARI m17;
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V16:
                        m16 = new V16.V16_STOK_MODEL_TANIMLARI();
                        foreach (System.Reflection.PropertyInfo item in m16.GetType().GetProperties())
                        {
                            string adi = item.Name;
                            object degeri = this.GetType().GetProperty(adi).GetValue(this, null);
                            m16.GetType().GetProperty(adi).SetValue(m16, Convert.ChangeType(degeri, item.PropertyType), null);
                        }
                        returndata = m16.Update(km, oturum);
                        break;
                    case ErpVersions.V17:
                        m17 = new V17.V17_STOK_MODEL_TANIMLARI();
                        foreach (System.Reflection.PropertyInfo item in m17.GetType().GetProperties())
                        {
                            string adi = item.Name;
                            object degeri = this.GetType().GetProperty(adi).GetValue(this, null);
                            m17.GetType().GetProperty(adi).SetValue(m17, Convert.ChangeType(degeri, item.PropertyType), null);
                        }
                        returndata = m17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                returndata.Basarili = false;
                returndata.Sonuc = hata.ToString();
                returndata.Hatakodu = DefaultReturn.Hatakodlari.Diger;
            }
            return returndata;
        }
        /// <summary>
        /// The version is passed in, and oturum is not used, because the version Delete receives
        /// only the command. Every property is still copied, so the version object carries the same
        /// values as this one when it deletes.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn returndata = new DefaultReturn();
            try
            {
                V16.V16_STOK_MODEL_TANIMLARI m16;
                V17.V17_STOK_MODEL_TANIMLARI m17;
                switch (V)
                {
                    case ErpVersions.V16:
                        m16 = new V16.V16_STOK_MODEL_TANIMLARI();
                        foreach (System.Reflection.PropertyInfo item in m16.GetType().GetProperties())
                        {
                            string adi = item.Name;
                            object degeri = this.GetType().GetProperty(adi).GetValue(this, null);
                            m16.GetType().GetProperty(adi).SetValue(m16, Convert.ChangeType(degeri, item.PropertyType), null);
                        }
                        returndata = m16.Delete(km);
                        break;
                    case ErpVersions.V17:
                        m17 = new V17.V17_STOK_MODEL_TANIMLARI();
                        foreach (System.Reflection.PropertyInfo item in m17.GetType().GetProperties())
                        {
                            string adi = item.Name;
                            object degeri = this.GetType().GetProperty(adi).GetValue(this, null);
                            m17.GetType().GetProperty(adi).SetValue(m17, Convert.ChangeType(degeri, item.PropertyType), null);
                        }
                        returndata = m17.Delete(km);
                        break;
                }
            }
            catch (Exception hata)
            {
                returndata.Basarili = false;
                returndata.Sonuc = hata.ToString();
                returndata.Hatakodu = DefaultReturn.Hatakodlari.Diger;
            }
            return returndata;
        }
        /// <summary>
        /// Reads into a new version object using the command as given, then copies each property of
        /// that object back into this one.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn returndata = new DefaultReturn();
            // Temizle runs before the try, so it resets this object even when the read later
            // fails. An exception it raised would reach the caller instead of becoming a failed
            // result.
            this.Temizle();
            try
            {
                V16.V16_STOK_MODEL_TANIMLARI m16;
                V17.V17_STOK_MODEL_TANIMLARI m17;
                switch (V)
                {
                    case ErpVersions.V16:
                        m16 = new V16.V16_STOK_MODEL_TANIMLARI();
                        returndata = m16.ReadData(km);
                        // Copying happens only on success. On failure this object keeps the
                        // defaults from Temizle, and the version object's error result is
                        // returned.
                        if(returndata.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in m16.GetType().GetProperties())
                            {
                                string adi = item.Name;
                                object degeri = m16.GetType().GetProperty(adi).GetValue(m16, null);
                                // The direction is the reverse of Insert: the value comes from the
                                // version object and is set here. A version property with no
                                // same-named property here throws, and the catch reports a read
                                // error.
                                this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(degeri, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        m17 = new V17.V17_STOK_MODEL_TANIMLARI();
                        returndata = m17.ReadData(km);
                        if (returndata.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in m17.GetType().GetProperties())
                            {
                                string adi = item.Name;
                                object degeri = m17.GetType().GetProperty(adi).GetValue(m17, null);
                                this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(degeri, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                // Read failures carry Hatakodlari.Read instead of the Diger code used by Insert,
                // Update and Delete. This lets the code tell a failed read from a failed write.
                returndata.Basarili = false;
                returndata.Sonuc = hata.ToString();
                returndata.Hatakodu = DefaultReturn.Hatakodlari.Read;
            }
            return returndata;
        }
        /// <summary>
        /// Passes recno on to the version ReadData unchanged as an object, so the version class
        /// decides which value types it accepts.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn returndata = new DefaultReturn();
            this.Temizle();
            try
            {
                V16.V16_STOK_MODEL_TANIMLARI m16;
                V17.V17_STOK_MODEL_TANIMLARI m17;
                switch (V)
                {
                    case ErpVersions.V16:
                        m16 = new V16.V16_STOK_MODEL_TANIMLARI();
                        // If this read succeeds, the copy below overwrites every property the V16
                        // class declares. Properties it does not declare keep the defaults from
                        // Temizle.
                        returndata = m16.ReadData(km, recno);
                        if (returndata.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in m16.GetType().GetProperties())
                            {
                                string adi = item.Name;
                                object degeri = m16.GetType().GetProperty(adi).GetValue(m16, null);
                                this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(degeri, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        m17 = new V17.V17_STOK_MODEL_TANIMLARI();
                        returndata = m17.ReadData(km, recno);
                        if (returndata.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in m17.GetType().GetProperties())
                            {
                                string adi = item.Name;
                                object degeri = m17.GetType().GetProperty(adi).GetValue(m17, null);
                                this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(degeri, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata )
            {
                returndata.Basarili = false;
                returndata.Sonuc = hata.ToString();
                returndata.Hatakodu = DefaultReturn.Hatakodlari.Read;
            }
            return returndata;
        }
        /// <summary>
        /// The argument order differs from the other overloads: the lookup value comes before the
        /// version. Both deger and okumaTipi go to the version ReadData, which decides how deger is
        /// matched.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn returndata = new DefaultReturn();
            this.Temizle();
            try
            {
                V16.V16_STOK_MODEL_TANIMLARI m16;
                V17.V17_STOK_MODEL_TANIMLARI m17;
                switch (V)
                {
                    case ErpVersions.V16:
                        m16 = new V16.V16_STOK_MODEL_TANIMLARI();
                        returndata = m16.ReadData(km, deger, okumaTipi);
                        // As in the other overloads, values are copied back only after a
                        // successful read, so a miss leaves this object in its reset state.
                        if(returndata.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in m16.GetType().GetProperties())
                            {
                                string adi = item.Name;
                                object degeri = m16.GetType().GetProperty(adi).GetValue(m16, null);
                                this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(degeri, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        m17 = new V17.V17_STOK_MODEL_TANIMLARI();
                        returndata = m17.ReadData(km, deger, okumaTipi);
                        if (returndata.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo item in m17.GetType().GetProperties())
                            {
                                string adi = item.Name;
                                object degeri = m17.GetType().GetProperty(adi).GetValue(m17, null);
                                this.GetType().GetProperty(adi).SetValue(this, Convert.ChangeType(degeri, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                returndata.Basarili = false;
                returndata.Sonuc = hata.ToString();
                // The catch here also covers the copy step, so a type mismatch while copying back
                // is reported as a read error even after the version read succeeded.
                returndata.Hatakodu = DefaultReturn.Hatakodlari.Read;
            }
            return returndata;
        }
    }
}
