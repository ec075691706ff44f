/*
 * Gives two stock tables a version-neutral record that callers can fill, write and read without
 * knowing which Mikro ERP version is in use. Each class holds the columns as public properties and
 * resets them through Temizle. For each database operation it picks a V16 or V17 counterpart from
 * an ErpVersions value, copies its own values into that counterpart by matching property names,
 * and lets the counterpart run the SQL on the given SqlCommand. Reads go the other way: the object
 * is cleared, the counterpart loads itself, and its values are copied back only when the returned
 * DefaultReturn reports success. Exceptions raised inside each operation's try block become a
 * failed DefaultReturn carrying the exception text instead of being rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using TeldaRia;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Its property names must match those of V16_STOK_ALTERNATIFLERI and V17_STOK_ALTERNATIFLERI
    /// exactly, because every copy in either direction looks properties up by name; renaming one
    /// here without renaming it there breaks that copy at run time, not at compile time.
    /// </summary>
    public class STOK_ALTERNATIFLERI
    {
        /// <summary>
        /// Runs Temizle so that each property starts from the type-based value chosen there rather
        /// than the CLR default; for example sa_kod starts as "" rather than null.
        /// </summary>
        public STOK_ALTERNATIFLERI()
        {
            Temizle();
        }
        /// <summary>
        /// Guid is not IConvertible, so Convert.ChangeType passes a Guid through only when the
        /// target type is exactly Guid; copying this property to or from the versioned classes
        /// works only while both sides declare it as Guid.
        /// </summary>
        public System.Guid sa_Guid { get; set; }
        public int sa_DBCno { get; set; }
        public int sa_SpecRECno { get; set; }
        public bool sa_iptal { get; set; }
        public int sa_fileid { get; set; }
        public bool sa_hidden { get; set; }
        public bool sa_kilitli { get; set; }
        public bool sa_degisti { get; set; }
        public int sa_checksum { get; set; }
        public int sa_create_user { get; set; }
        public System.DateTime sa_create_date { get; set; }
        public int sa_lastup_user { get; set; }
        public System.DateTime sa_lastup_date { get; set; }
        public string sa_special1 { get; set; }
        public string sa_special2 { get; set; }
        public string sa_special3 { get; set; }
        public int sa_MainProgramNo { get; set; }
        public string sa_VersionNo { get; set; }
        public string sa_MenuNo { get; set; }
        public string sa_MikroSpecial1 { get; set; }
        public string sa_MikroSpecial2 { get; set; }
        public string sa_MikroSpecial3 { get; set; }
        /// <summary>
        /// Temizle sets this property through Convert.ChangeType(0, typeof(byte)), turning the
        /// boxed int 0 into a byte 0. Handing the int straight to SetValue would be rejected,
        /// because int to byte is a narrowing conversion.
        /// </summary>
        public byte sa_ExternalProgramType { get; set; }
        public string sa_ExternalProgramId { get; set; }
        public int sa_Hash { get; set; }
        public string sa_kod { get; set; }
        public string sa_alternatifkod { get; set; }
        public int sa_RECno { get; set; }
        public int sa_RECid_DBCno { get; set; }
        public int sa_RECid_RECno { get; set; }
        /// <summary>
        /// Resets every public property by walking GetProperties() and picking a value from the
        /// property type. String gets "". Short, int, long, float, decimal and byte get 0,
        /// converted to the exact type. DateTime gets the result of
        /// TeldaRia.Tools.bostarih(DateTime.Now), Guid gets Guid.Empty and bool gets false. For the
        /// properties this class declares, only these five branches are reached; the char, enum and
        /// fallback branches matter only if a property of such a type is added.
        /// </summary>
        public void Temizle()
        {
            // Each property is set on its own, so nothing here depends on the order in which
            // reflection returns them.
            PropertyInfo[] props = this.GetType().GetProperties();
            for (int i = 0; i < props.Length; i++)
            {
                // The name is looked up again on GetType() for each SetValue call; because it
                // comes from this same type's property list, the lookup finds the property being
                // reset.
                string a = props[i].Name;
                // Type checks compare exact Type objects, so a nullable property such as int?
                // would match none of the typed branches and fall to the last one.
                if (props[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(int) || props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(float) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(Int32) || props[i].PropertyType == typeof(Int64) || props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(byte) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(System.DateTime))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(System.DateTime.Now), props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(System.Guid))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(System.Guid.Empty, props[i].PropertyType), null);

                else if (props[i].PropertyType == typeof(bool) || props[i].PropertyType == typeof(Boolean))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(char) || props[i].PropertyType == typeof(System.Char))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                else if (props[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value whose number is zero, whether or not a
                    // member is named for it, and ChangeType keeps it as the enum type.
                    object obj = Enum.Parse(props[i].PropertyType, "0");
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(obj, props[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(null, props[i].PropertyType), null);
            }
        }
        /// <summary>
        /// Writes this row through the class for the session's ERP version.
        /// oturum.session.erp.erpversiyon picks V16 or V17, that counterpart is filled from this
        /// object, and its Insert runs on km with the same session. For a version other than
        /// Mikro16 or Mikro17 no case matches, nothing is written and the freshly built
        /// DefaultReturn is returned as is.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            try
            {
                // oturum and the chain below it are read inside the try, so a null anywhere along
                // session.erp is reported as a failed result rather than thrown.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI();
                        // The copy is driven by the counterpart's property list: for each of its
                        // properties, the same-named property is read from this object. A property
                        // that exists only here is not copied. One that exists only on the
                        // counterpart makes GetProperty return null, so GetValue throws and the
                        // catch below reports it.
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            // Convert.ChangeType returns the value unchanged when the types
                            // already match, converts IConvertible values to another primitive
                            // type (an int 5 bound for a long property becomes 5L), and passes a
                            // null string through as null.
                            v16.GetType().GetProperty(a).SetValue(v16, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        // The versioned Insert's own result becomes this method's result, so any
                        // failure it reports by itself reaches the caller untouched.
                        dondurulecekDeger = v16.Insert(km, oturum);
                        break;
                    // Same copy-and-delegate path as the Mikro16 case, against the V17 class.
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v17.GetType().GetProperty(a).SetValue(v17, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        dondurulecekDeger = v17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception excp)
            {
                // Every exception from the try block lands here, whether it comes from SQL, from a
                // reflection lookup or from Convert.ChangeType, and all of them are tagged with
                // the SqlException code. Sonuc receives the full ToString text, including the
                // stack trace.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.SqlException;
            }
            return dondurulecekDeger;
        }
        /// <summary>
        /// Same flow as Insert but ends in the counterpart's Update, again taking the version from
        /// the session. All properties are copied, changed or not, so the counterpart sees the
        /// complete current state of this object.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            try
            {
                // There is no default case: an unsupported version returns the new DefaultReturn
                // without touching the database.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI();
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v16.GetType().GetProperty(a).SetValue(v16, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        // km and oturum reach the counterpart exactly as passed in; nothing in
                        // this class sets command text or parameters on km.
                        dondurulecekDeger = v16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v17.GetType().GetProperty(a).SetValue(v17, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        dondurulecekDeger = v17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception excp)
            {
                // Reported with the SqlException code whatever the real cause, matching Insert.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.SqlException;
            }
            return dondurulecekDeger;
        }
        /// <summary>
        /// Removes the row through the versioned class. Unlike Insert and Update, it takes the ERP
        /// version as the parameter V and calls the counterpart's Delete with km alone, so no
        /// session is needed. The whole object is copied first, so whatever values the counterpart
        /// uses to find the row must already be set here.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            try
            {
                // V is used as given; a value outside the two cases leaves the result as the
                // freshly built DefaultReturn.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI();
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v16.GetType().GetProperty(a).SetValue(v16, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        // Delete receives only the command; the counterpart works from the
                        // property values just copied into it.
                        dondurulecekDeger = v16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v17.GetType().GetProperty(a).SetValue(v17, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        dondurulecekDeger = v17.Delete(km);
                        break;
                }
            }
            catch (Exception excp)
            {
                // Reported with the SqlException code, like the write methods.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.SqlException;
            }
            return dondurulecekDeger;
        }

        /// <summary>
        /// Loads a row through the counterpart's parameterless ReadData(km): this object is
        /// cleared, the counterpart fills itself, and its values are copied back here only on
        /// Basarili. After a failed read or an unsupported version the object keeps the values
        /// Temizle set, so callers must check the result before trusting the properties.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            // Temizle runs before the try block, so an exception from it is not turned into a
            // DefaultReturn but reaches the caller. Clearing first also keeps values from an
            // earlier read from surviving a failed one.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI();
                        // The counterpart's result decides both the return value and whether the
                        // copy-back runs.
                        dondurulecekDeger = v16.ReadData(km);
                        // The copy-back converts each value to the counterpart's property type,
                        // not this object's. If a same-named property is declared with a different
                        // type here, SetValue may reject the value, and the catch reports
                        // ReadDataException. A throw partway through leaves some properties copied
                        // and the rest cleared.
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v16.GetType().GetProperty(a).GetValue(v16, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI();
                        dondurulecekDeger = v17.ReadData(km);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v17.GetType().GetProperty(a).GetValue(v17, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                }
            }
            catch (Exception excp)
            {
                // Read failures carry ReadDataException instead of SqlException. Because the
                // counterpart's result object is reused, Basarili becomes false even when the read
                // itself succeeded and only the copy-back failed.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.ReadDataException;
            }
            return dondurulecekDeger;
        }
        /// <summary>
        /// Same clear, read and copy-back flow, passing recno to the counterpart's ReadData(km,
        /// recno). recno is typed object and is not inspected here, so how it is interpreted is
        /// left entirely to the versioned class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            // Clearing first means a failed lookup by record number leaves cleared values, not
            // data from an earlier read.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI();
                        // recno reaches the versioned read unchanged.
                        dondurulecekDeger = v16.ReadData(km, recno);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v16.GetType().GetProperty(a).GetValue(v16, null);
                                // Runs only after a successful read; properties the counterpart
                                // lacks stay at their cleared values.
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI();
                        dondurulecekDeger = v17.ReadData(km, recno);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v17.GetType().GetProperty(a).GetValue(v17, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                }
            }
            catch (Exception excp)
            {
                // Same ReadDataException handling as the parameterless overload.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.ReadDataException;
            }
            return dondurulecekDeger;
        }
        /// <summary>
        /// Third read form: deger and okumaTipi go to the counterpart's ReadData(km, deger,
        /// okumaTipi), which decides how the lookup is made. The parameter order differs from the
        /// recno overload, with V placed after the value.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            // Cleared outside the try block, like the other reads, so an exception here
            // propagates.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALTERNATIFLERI();
                        // Both lookup arguments pass through unchanged; nothing here checks deger
                        // against okumaTipi.
                        dondurulecekDeger = v16.ReadData(km, deger, okumaTipi);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v16.GetType().GetProperty(a).GetValue(v16, null);
                                // The copy-back mirrors the other overloads, so any change to how
                                // values move between classes has to be repeated in every ReadData
                                // overload and in both version branches.
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALTERNATIFLERI();
                        dondurulecekDeger = v17.ReadData(km, deger, okumaTipi);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v17.GetType().GetProperty(a).GetValue(v17, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                }
            }
            catch (Exception excp)
            {
                // Any exception inside the try ends as Basarili false with ReadDataException and
                // the exception text in Sonuc.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.ReadDataException;
            }
            return dondurulecekDeger;
        }
    }

    /// <summary>
    /// Built on the same pattern as STOK_ALTERNATIFLERI but paired with V16_STOK_ALT_GRUPLARI and
    /// V17_STOK_ALT_GRUPLARI. Its property set differs, with sta_isim and sta_ana_grup_kod and no
    /// RECno or RECid properties, so the name-based copies depend on its own versioned pair using
    /// these names.
    /// </summary>
    public class STOK_ALT_GRUPLARI
    {
        /// <summary>
        /// Starts from Temizle's type-based values, so sta_kod, sta_isim and sta_ana_grup_kod begin
        /// as empty strings.
        /// </summary>
        public STOK_ALT_GRUPLARI()
        {
            Temizle();
        }
        /// <summary>
        /// Crosses to and from the versioned classes only because both sides are Guid;
        /// Convert.ChangeType returns a non-IConvertible value unchanged only when the types match
        /// exactly.
        /// </summary>
        public System.Guid sta_Guid { get; set; }
        public int sta_DBCno { get; set; }
        public int sta_SpecRECno { get; set; }
        public bool sta_iptal { get; set; }
        public int sta_fileid { get; set; }
        public bool sta_hidden { get; set; }
        public bool sta_kilitli { get; set; }
        public bool sta_degisti { get; set; }
        public int sta_checksum { get; set; }
        public int sta_create_user { get; set; }
        public System.DateTime sta_create_date { get; set; }
        public int sta_lastup_user { get; set; }
        public System.DateTime sta_lastup_date { get; set; }
        public string sta_special1 { get; set; }
        public string sta_special2 { get; set; }
        public string sta_special3 { get; set; }
        public int sta_MainProgramNo { get; set; }
        public string sta_VersionNo { get; set; }
        public string sta_MenuNo { get; set; }
        public string sta_MikroSpecial1 { get; set; }
        public string sta_MikroSpecial2 { get; set; }
        public string sta_MikroSpecial3 { get; set; }
        /// <summary>
        /// The only byte property here; it is reset through Convert.ChangeType so that the int 0
        /// arrives as a byte.
        /// </summary>
        public byte sta_ExternalProgramType { get; set; }
        public string sta_ExternalProgramId { get; set; }
        public int sta_Hash { get; set; }
        public string sta_kod { get; set; }
        public string sta_isim { get; set; }
        public string sta_ana_grup_kod { get; set; }
        /// <summary>
        /// The same type-driven reset as in STOK_ALTERNATIFLERI, applied to this class. The
        /// declared types are string, int, byte, bool, DateTime and Guid, each caught by an
        /// explicit branch, so the char, enum and fallback branches are not reached.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] props = this.GetType().GetProperties();
            for (int i = 0; i < props.Length; i++)
            {
                string a = props[i].Name;
                if (props[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(int) || props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(float) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(Int32) || props[i].PropertyType == typeof(Int64) || props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(byte) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(System.DateTime))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(System.DateTime.Now), props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(System.Guid))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(System.Guid.Empty, props[i].PropertyType), null);

                else if (props[i].PropertyType == typeof(bool) || props[i].PropertyType == typeof(Boolean))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(char) || props[i].PropertyType == typeof(System.Char))
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                else if (props[i].PropertyType.IsEnum)
                {
                    // Parsing "0" gives the zero value of whatever enum type the property has,
                    // named or not.
                    object obj = Enum.Parse(props[i].PropertyType, "0");
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(obj, props[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(null, props[i].PropertyType), null);
            }
        }
        /// <summary>
        /// Session-driven insert for this class: the version comes from oturum, properties are
        /// copied into the V16 or V17 class by name, and that class's Insert(km, oturum) runs.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI();
                        // Every property the counterpart declares must also exist here, or
                        // GetProperty yields null and the resulting exception is reported through
                        // the catch.
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v16.GetType().GetProperty(a).SetValue(v16, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        // The counterpart's result is returned as is.
                        dondurulecekDeger = v16.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v17.GetType().GetProperty(a).SetValue(v17, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        dondurulecekDeger = v17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception excp)
            {
                // Any exception, SQL or not, ends as Basarili false with the SqlException code and
                // the full exception text in Sonuc.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.SqlException;
            }
            return dondurulecekDeger;
        }
        /// <summary>
        /// Update with the same session-driven version choice and full property copy as Insert; an
        /// unmatched version writes nothing.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI();
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v16.GetType().GetProperty(a).SetValue(v16, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        // Only this call differs from the Mikro16 branch of Insert.
                        dondurulecekDeger = v16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v17.GetType().GetProperty(a).SetValue(v17, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        dondurulecekDeger = v17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception excp)
            {
                // Same SqlException tagging as Insert.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.SqlException;
            }
            return dondurulecekDeger;
        }
        /// <summary>
        /// Takes the version explicitly and calls the counterpart's Delete(km) without a session,
        /// after the same full copy of every property.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI();
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v16.GetType().GetProperty(a).SetValue(v16, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        // Only the command is passed; the counterpart relies on the values just
                        // copied.
                        dondurulecekDeger = v16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string a = pi.Name;
                            object b = this.GetType().GetProperty(a).GetValue(this, null);
                            v17.GetType().GetProperty(a).SetValue(v17, Convert.ChangeType(b, pi.PropertyType), null);
                        }
                        dondurulecekDeger = v17.Delete(km);
                        break;
                }
            }
            catch (Exception excp)
            {
                // Failures here also use the SqlException code.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.SqlException;
            }
            return dondurulecekDeger;
        }

        /// <summary>
        /// Parameterless read for this class: the object is cleared, then filled from the
        /// counterpart only when that counterpart's ReadData(km) reports success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            // Outside the try, so an exception from Temizle reaches the caller directly.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI();
                        dondurulecekDeger = v16.ReadData(km);
                        // Skipped on failure, leaving the cleared values in place.
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v16.GetType().GetProperty(a).GetValue(v16, null);
                                // A throw here after a successful read leaves a mix of copied and
                                // cleared properties and turns the result into a failure.
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI();
                        dondurulecekDeger = v17.ReadData(km);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v17.GetType().GetProperty(a).GetValue(v17, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                }
            }
            catch (Exception excp)
            {
                // ReadDataException marks read-side failures, as in the other class.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.ReadDataException;
            }
            return dondurulecekDeger;
        }
        /// <summary>
        /// recno is handed to the versioned ReadData(km, recno) untouched; its type and meaning are
        /// settled there.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI();
                        // The counterpart's result also gates the copy-back below.
                        dondurulecekDeger = v16.ReadData(km, recno);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v16.GetType().GetProperty(a).GetValue(v16, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI();
                        dondurulecekDeger = v17.ReadData(km, recno);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v17.GetType().GetProperty(a).GetValue(v17, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                }
            }
            catch (Exception excp)
            {
                // Same failure reporting as the parameterless read.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.ReadDataException;
            }
            return dondurulecekDeger;
        }
        /// <summary>
        /// Value-and-read-type lookup: deger and okumaTipi pass straight to the counterpart, with V
        /// between them in this signature.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dondurulecekDeger = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI v16;
                        v16 = new WelmeVia.MIKRO.V16.V16_STOK_ALT_GRUPLARI();
                        // Neither argument is checked before the call.
                        dondurulecekDeger = v16.ReadData(km, deger, okumaTipi);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v16.GetType().GetProperty(a).GetValue(v16, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI v17;
                        v17 = new WelmeVia.MIKRO.V17.V17_STOK_ALT_GRUPLARI();
                        dondurulecekDeger = v17.ReadData(km, deger, okumaTipi);
                        if (dondurulecekDeger.Basarili)
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string a = pi.Name;
                                object b = v17.GetType().GetProperty(a).GetValue(v17, null);
                                this.GetType().GetProperty(a).SetValue(this, Convert.ChangeType(b, pi.PropertyType), null);
                            }
                        break;
                }
            }
            catch (Exception excp)
            {
                // The last overload also reports every exception as ReadDataException, so callers
                // see a failed read whether the SQL or the copy-back failed.
                dondurulecekDeger.Basarili = false;
                dondurulecekDeger.Sonuc = excp.ToString();
                dondurulecekDeger.Hatakodu = DefaultReturn.Hatakodlari.ReadDataException;
            }
            return dondurulecekDeger;
        }
    }
}
