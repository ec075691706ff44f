/*
 * Holds one stock package definition in a form that does not depend on the ERP version, and passes
 * every database operation to V16_STOK_PAKET_TANIMLARI or V17_STOK_PAKET_TANIMLARI depending on
 * the version. Before Insert, Update or Delete, the public properties are copied by name through
 * reflection onto a new version-specific instance, which then does the work. After a successful
 * read, the properties are copied back from that instance onto this object. Temizle resets every
 * property to a default value, and the constructor and each ReadData overload call it first. Each
 * operation catches exceptions and reports them in a DefaultReturn rather than throwing.
 */
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    public class STOK_PAKET_TANIMLARI
    {
        #region guids
        /// <summary>
        /// Copying matches properties by name only. Every property declared on the version-specific
        /// classes must also exist here under the same name, or the copy throws and the operation
        /// fails. A property that exists only here is never copied.
        /// </summary>
        public Guid pak_Guid { get; set; }
        public System.Int32 pak_DBCno { get; set; }
        public System.Int32 pak_SpecRECno { get; set; }
        public System.Boolean pak_iptal { get; set; }
        public System.Int32 pak_fileid { get; set; }
        public System.Boolean pak_hidden { get; set; }
        public System.Boolean pak_kilitli { get; set; }
        public System.Boolean pak_degisti { get; set; }
        public System.Int32 pak_checksum { get; set; }
        public System.Int32 pak_create_user { get; set; }
        public System.DateTime pak_create_date { get; set; }
        public System.Int32 pak_lastup_user { get; set; }
        public System.DateTime pak_lastup_date { get; set; }
        public System.String pak_special1 { get; set; }
        public System.String pak_special2 { get; set; }
        public System.String pak_special3 { get; set; }
        public System.Int32 pak_MainProgramNo { get; set; }
        public System.String pak_VersionNo { get; set; }
        public System.String pak_MenuNo { get; set; }
        public System.String pak_MikroSpecial1 { get; set; }
        public System.String pak_MikroSpecial2 { get; set; }
        public System.String pak_MikroSpecial3 { get; set; }
        public System.Byte pak_ExternalProgramType { get; set; }
        public System.String pak_ExternalProgramId { get; set; }
        public System.Int32 pak_Hash { get; set; }
        #endregion

        #region diger

        public System.String pak_kod { get; set; }

        public System.String pak_stokkod { get; set; }

        public System.Decimal pak_miktar { get; set; }

        public System.String pak_aciklama { get; set; }

        public System.Int32 pak_satirno { get; set; }

        public System.Decimal pak_fiyat { get; set; }

        public System.Byte pak_vergidahilfl { get; set; }

        public System.Byte pak_master_tip { get; set; }

        public System.Byte pak_detay_tip { get; set; }

        public System.Byte pak_doviz_cins { get; set; }

        public System.Byte pak_ve_veya { get; set; }

        public System.String pak_ismi { get; set; }

        public System.Byte pak_birim_pntr { get; set; }

        #endregion

        /// <summary>
        /// Running Temizle here means a new instance starts with empty strings, zero numbers, false
        /// flags, Guid.Empty and the Tools.bostarih date, never null strings.
        /// </summary>
        public STOK_PAKET_TANIMLARI()
        {
            Temizle();
        }

        /// <summary>
        /// Resets each public property of the runtime type, subclass properties included, to a
        /// default chosen by its declared type. ReadData depends on this so that a failed read
        /// leaves a cleared object rather than stale values.
        /// </summary>
        public void Temizle()
        {
            // GetProperties returns the public properties of the actual runtime type, so a
            // property added to this class is picked up here automatically.
            PropertyInfo[] piarr = this.GetType().GetProperties();
            foreach (PropertyInfo pi in piarr)
            {
                String propname = pi.Name;
                if (pi.PropertyType == typeof(string) || pi.PropertyType == typeof(String))
                {
                    // Strings are set to the empty string, not null, so callers can use them
                    // without null checks after a reset.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", pi.PropertyType), null);
                }
                else if (pi.PropertyType == typeof(short) || pi.PropertyType == typeof(Int32) || pi.PropertyType == typeof(Int64) || pi.PropertyType == typeof(long)
                || pi.PropertyType == typeof(float) || pi.PropertyType == typeof(decimal) || pi.PropertyType == typeof(Int32) || pi.PropertyType == typeof(long) || pi.PropertyType == typeof(Int16) || pi.PropertyType == typeof(Byte) || pi.PropertyType == typeof(Decimal)
                || pi.PropertyType == typeof(float))
                {
                    // The integer literal 0 is converted to the property's own type. For example,
                    // a Byte property receives (byte)0 and a Decimal property receives 0m, so
                    // SetValue gets an exactly matching type.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(0, pi.PropertyType), null);
                }
                else if (pi.PropertyType == typeof(DateTime))
                {
                    // DateTime properties are set to whatever Tools.bostarih returns for the
                    // current time, not to DateTime.MinValue.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pi.PropertyType), null);
                }
                else if (pi.PropertyType == typeof(Guid))
                {
                    // Guid properties, including pak_Guid, are reset to Guid.Empty, not to a new
                    // identifier.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Guid.Empty, pi.PropertyType), null);
                }
                else if (pi.PropertyType == typeof(bool) || pi.PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(false, pi.PropertyType), null);
                }
                else if (pi.PropertyType == typeof(char) || pi.PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", pi.PropertyType), null);
                }
                else if (pi.PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the enum value whose underlying number is zero,
                    // whether or not a named member has that value.
                    var enumval = Enum.Parse(pi.PropertyType, "0");
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(enumval, pi.PropertyType), null);
                }
                else
                {
                    // Only a property of a type not listed above reaches this branch.
                    // Convert.ChangeType with null returns null for reference types. Every
                    // property currently declared on this class is matched by an earlier branch.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(null, pi.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Saves this record as a new row. It takes the ERP version from the session, fills a
        /// version-specific object with the current values, and returns that object's result.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km , Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {

                // Only v16 and v17 are handled. For any other version the method returns the
                // freshly constructed DefaultReturn, and no copy or database call takes place.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            V16_STOK_PAKET_TANIMLARI itm = new V16_STOK_PAKET_TANIMLARI();
                            // The loop runs over the target type's properties, so the target
                            // decides which values are copied.
                            PropertyInfo[] piarr = itm.GetType().GetProperties();
                            foreach (PropertyInfo pi in piarr)
                            {
                                String propname = pi.Name;
                                // If this class lacks a property named on the target, GetProperty
                                // returns null and calling GetValue throws. The catch below turns
                                // that into a failed result.
                                var propval = this.GetType().GetProperty(propname).GetValue(this, null);
                                // Convert.ChangeType converts a value to the target's declared
                                // type. If the target declared Int16 where this class holds Int32,
                                // a value of 5 would become (short)5, while 70000 would throw an
                                // OverflowException and the insert would be reported as failed.
                                itm.GetType().GetProperty(propname).SetValue(itm, Convert.ChangeType(propval, pi.PropertyType), null);
                            }
                            // The version-specific result replaces the local DefaultReturn
                            // completely, so its success flag, message and error code are returned
                            // unchanged.
                            dr = itm.Insert(km, oturum);
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            V17_STOK_PAKET_TANIMLARI itm = new V17_STOK_PAKET_TANIMLARI();
                            PropertyInfo[] piarr = itm.GetType().GetProperties();
                            foreach (PropertyInfo pi in piarr)
                            {
                                String propname = pi.Name;
                                var propval = this.GetType().GetProperty(propname).GetValue(this, null);
                                itm.GetType().GetProperty(propname).SetValue(itm, Convert.ChangeType(propval, pi.PropertyType), null);
                            }
                            dr = itm.Insert(km, oturum);
                        }
                        break;
                }

            }
            catch (Exception Ex)
            {
                // Any exception, from reflection, conversion or the versioned Insert, becomes a
                // failed result carrying the full exception text. Callers must check Basarili,
                // because nothing is rethrown.
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                // Write operations (Insert, Update, Delete) report HATALIKOD_1, while the read
                // overloads report HATALIKOD_3.
                dr.Hatakodu = DefaultReturn.Hatakodlari.HATALIKOD_1;
            }

            return dr;
        }

        /// <summary>
        /// Works the same way as Insert, including the version taken from the session and the
        /// name-based copy, but ends with the versioned Update.
        /// </summary>
        public DefaultReturn Update(SqlCommand km , Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {

                // As in Insert, a version other than v16 or v17 returns the untouched
                // DefaultReturn without updating anything.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            V16_STOK_PAKET_TANIMLARI itm = new V16_STOK_PAKET_TANIMLARI();
                            PropertyInfo[] piarr = itm.GetType().GetProperties();
                            foreach (PropertyInfo pi in piarr)
                            {
                                String propname = pi.Name;
                                var propval = this.GetType().GetProperty(propname).GetValue(this, null);
                                itm.GetType().GetProperty(propname).SetValue(itm, Convert.ChangeType(propval, pi.PropertyType), null);
                            }
                            // The versioned Update receives the command and the session, and its
                            // result is returned as is.
                            dr = itm.Update(km , oturum);
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            V17_STOK_PAKET_TANIMLARI itm = new V17_STOK_PAKET_TANIMLARI();
                            PropertyInfo[] piarr = itm.GetType().GetProperties();
                            foreach (PropertyInfo pi in piarr)
                            {
                                String propname = pi.Name;
                                var propval = this.GetType().GetProperty(propname).GetValue(this, null);
                                itm.GetType().GetProperty(propname).SetValue(itm, Convert.ChangeType(propval, pi.PropertyType), null);
                            }
                            dr = itm.Update(km , oturum);
                        }
                        break;
                }

            }
            catch (Exception Ex)
            {
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.HATALIKOD_1;
            }

            return dr;
        }

        /// <summary>
        /// Unlike Insert and Update, the ERP version here is passed in by the caller rather than
        /// read from a session. The versioned Delete receives only the command.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {

                // A version value outside v16 and v17 returns the freshly constructed
                // DefaultReturn.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            V16_STOK_PAKET_TANIMLARI itm = new V16_STOK_PAKET_TANIMLARI();
                            PropertyInfo[] piarr = itm.GetType().GetProperties();
                            foreach (PropertyInfo pi in piarr)
                            {
                                String propname = pi.Name;
                                var propval = this.GetType().GetProperty(propname).GetValue(this, null);
                                // The full property set is copied, not just a key, because the
                                // versioned Delete works from its own properties.
                                itm.GetType().GetProperty(propname).SetValue(itm, Convert.ChangeType(propval, pi.PropertyType), null);
                            }
                            dr = itm.Delete(km);
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            V17_STOK_PAKET_TANIMLARI itm = new V17_STOK_PAKET_TANIMLARI();
                            PropertyInfo[] piarr = itm.GetType().GetProperties();
                            foreach (PropertyInfo pi in piarr)
                            {
                                String propname = pi.Name;
                                var propval = this.GetType().GetProperty(propname).GetValue(this, null);
                                itm.GetType().GetProperty(propname).SetValue(itm, Convert.ChangeType(propval, pi.PropertyType), null);
                            }
                            dr = itm.Delete(km);
                        }
                        break;
                }

            }
            catch (Exception Ex)
            {
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                // A failed delete is reported with the exception text and HATALIKOD_1, the same as
                // the other write operations.
                dr.Hatakodu = DefaultReturn.Hatakodlari.HATALIKOD_1;
            }

            return dr;
        }

        /// <summary>
        /// Fills this object from the versioned class's ReadData(km). Values are copied back only
        /// when that read reports success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // The reset runs before the try block. An exception thrown by Temizle itself would
            // therefore reach the caller instead of being turned into a DefaultReturn.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            V16_STOK_PAKET_TANIMLARI itm = new V16_STOK_PAKET_TANIMLARI();
                            // The versioned object does the read, and its DefaultReturn becomes
                            // this method's result.
                            dr = itm.ReadData(km);
                            // On an unsuccessful read nothing is copied, so this object keeps the
                            // values set by Temizle.
                            if (dr.Basarili)
                            {
                                // The copy now runs from the versioned object onto this one. The
                                // loop uses the versioned type's property list, so each of those
                                // names must exist here as well.
                                PropertyInfo[] piarr = itm.GetType().GetProperties();
                                foreach (PropertyInfo pi in piarr)
                                {
                                    String propname = pi.Name;
                                    var propval = itm.GetType().GetProperty(propname).GetValue(itm, null);
                                    // Each value is converted to the declared type of the matching
                                    // property on this class, because pi is the versioned
                                    // property, and then assigned here.
                                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(propval, pi.PropertyType), null);
                                }
                            }
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            V17_STOK_PAKET_TANIMLARI itm = new V17_STOK_PAKET_TANIMLARI();
                            // The v17 branch repeats the v16 logic with V17_STOK_PAKET_TANIMLARI.
                            dr = itm.ReadData(km);
                            if (dr.Basarili)
                            {
                                PropertyInfo[] piarr = itm.GetType().GetProperties();
                                foreach (PropertyInfo pi in piarr)
                                {
                                    String propname = pi.Name;
                                    var propval = itm.GetType().GetProperty(propname).GetValue(itm, null);
                                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(propval, pi.PropertyType), null);
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception Ex)
            {
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                // Read failures are reported with HATALIKOD_3, which separates them from write
                // failures.
                dr.Hatakodu = DefaultReturn.Hatakodlari.HATALIKOD_3;
            }

            return dr;
        }

        /// <summary>
        /// Like the plain ReadData, but recno is passed unchanged to the versioned ReadData(km,
        /// recno). How recno picks the row is left to that class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            // Clearing first means that a read finding nothing, or a failing one, never leaves
            // values from an earlier call on this object.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            V16_STOK_PAKET_TANIMLARI itm = new V16_STOK_PAKET_TANIMLARI();
                            // recno is passed as an object with no conversion or null check, so
                            // its handling belongs entirely to the versioned class.
                            dr = itm.ReadData(km, recno);
                            if (dr.Basarili)
                            {
                                PropertyInfo[] piarr = itm.GetType().GetProperties();
                                foreach (PropertyInfo pi in piarr)
                                {
                                    String propname = pi.Name;
                                    var propval = itm.GetType().GetProperty(propname).GetValue(itm, null);
                                    // Values are copied back here only after the versioned read
                                    // succeeds.
                                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(propval, pi.PropertyType), null);
                                }
                            }
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            V17_STOK_PAKET_TANIMLARI itm = new V17_STOK_PAKET_TANIMLARI();
                            // The v17 branch matches the v16 one and forwards recno in the same
                            // way.
                            dr = itm.ReadData(km, recno);
                            if (dr.Basarili)
                            {
                                PropertyInfo[] piarr = itm.GetType().GetProperties();
                                foreach (PropertyInfo pi in piarr)
                                {
                                    String propname = pi.Name;
                                    var propval = itm.GetType().GetProperty(propname).GetValue(itm, null);
                                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(propval, pi.PropertyType), null);
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception Ex)
            {
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                // Exceptions from the read or the copy are reported with HATALIKOD_3 and the
                // exception text.
                dr.Hatakodu = DefaultReturn.Hatakodlari.HATALIKOD_3;
            }

            return dr;
        }

        /// <summary>
        /// This overload takes the lookup value before the version, unlike the other two. deger and
        /// okumaTipi are forwarded to the versioned ReadData(km, deger, okumaTipi), which decides
        /// what deger is matched against.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            // The reset happens before the versioned read, so on failure this object holds only
            // default values.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            V16_STOK_PAKET_TANIMLARI itm = new V16_STOK_PAKET_TANIMLARI();
                            // The versioned read receives deger and okumaTipi exactly as given,
                            // and its DefaultReturn becomes the result here.
                            dr = itm.ReadData(km, deger, okumaTipi);
                            if (dr.Basarili)
                            {
                                PropertyInfo[] piarr = itm.GetType().GetProperties();
                                foreach (PropertyInfo pi in piarr)
                                {
                                    String propname = pi.Name;
                                    var propval = itm.GetType().GetProperty(propname).GetValue(itm, null);
                                    // Each value read is converted to this class's property type
                                    // before assignment. A value that cannot be converted throws
                                    // and is caught below.
                                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(propval, pi.PropertyType), null);
                                }
                            }
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            V17_STOK_PAKET_TANIMLARI itm = new V17_STOK_PAKET_TANIMLARI();
                            // The v17 branch forwards the same arguments to
                            // V17_STOK_PAKET_TANIMLARI.
                            dr = itm.ReadData(km, deger, okumaTipi);
                            if (dr.Basarili)
                            {
                                PropertyInfo[] piarr = itm.GetType().GetProperties();
                                foreach (PropertyInfo pi in piarr)
                                {
                                    String propname = pi.Name;
                                    var propval = itm.GetType().GetProperty(propname).GetValue(itm, null);
                                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(propval, pi.PropertyType), null);
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception Ex)
            {
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                // As in the other reads, an exception returns Basarili false with HATALIKOD_3, and
                // any properties copied before the failure keep their new values.
                dr.Hatakodu = DefaultReturn.Hatakodlari.HATALIKOD_3;
            }

            return dr;
        }
    }
}
