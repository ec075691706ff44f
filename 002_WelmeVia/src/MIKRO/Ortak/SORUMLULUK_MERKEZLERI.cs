/*
 * Keeps one cost-center record with a flat set of som_ properties and passes each database
 * operation to a version-specific class (V14 to V17). The version comes from the session for
 * Insert and Update, and from a parameter for Delete and the ReadData overloads. Writes copy every
 * property of the version class, by name, from this object into a fresh version instance before
 * calling it. Reads clear this object, let the version instance load, and on success copy its
 * properties back by name. Every public operation returns a DefaultReturn and reports exceptions
 * through it rather than throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Holds one cost-center row and routes it to the class for the session's ERP version. Property
    /// names act as the contract between this class and the V14 to V17 classes, because values move
    /// between them only by reflection on matching names.
    /// </summary>
    public class SORUMLULUK_MERKEZLERI
    {
        /// <summary>
        /// Runs Temizle so every property starts at its type's reset value, not at the CLR default.
        /// For example, strings start as "" rather than null.
        /// </summary>
        public SORUMLULUK_MERKEZLERI()
        {
            Temizle();
        }

        /// <summary>
        /// Every property below is copied by name to and from the version classes. A property the
        /// version class has but this class lacks makes GetProperty return null, and the copy then
        /// throws. The exception is caught and returned as a failed DefaultReturn. A property only
        /// this class has is never sent to the database layer.
        /// </summary>
        public Guid som_Guid { get; set; }
        public int som_DBCno { get; set; }
        public int som_SpecRECno { get; set; }
        public bool som_iptal { get; set; }
        public int som_fileid { get; set; }
        public bool som_hidden { get; set; }
        public bool som_kilitli { get; set; }
        public bool som_degisti { get; set; }
        public int som_checksum { get; set; }
        public int som_create_user { get; set; }
        public DateTime som_create_date { get; set; }
        public int som_lastup_user { get; set; }
        public DateTime som_lastup_date { get; set; }
        public string som_special1 { get; set; }
        public string som_special2 { get; set; }
        public string som_special3 { get; set; }
        public int som_MainProgramNo { get; set; }
        public string som_VersionNo { get; set; }
        public string som_MenuNo { get; set; }
        public string som_MikroSpecial1 { get; set; }
        public string som_MikroSpecial2 { get; set; }
        public string som_MikroSpecial3 { get; set; }
        public byte som_ExternalProgramType { get; set; }
        public string som_ExternalProgramId { get; set; }
        public int som_Hash { get; set; }
        public string som_kod { get; set; }
        public string som_isim { get; set; }
        public bool som_DogrudanUrtSrmMrk { get; set; }
        public byte som_MasrafNereyeYuklenecek { get; set; }
        public string som_DagAnahKodu { get; set; }
        public string som_MuhArtikeli { get; set; }
        public byte som_MaliyetDagitimSekli { get; set; }
        public byte som_MaliyetDagitimKaynak { get; set; }
        public byte som_tipi { get; set; }
        public int som_satis_fiyat_liste_no { get; set; }
        public int som_RECno { get; set; }
        public int som_RECid_DBCno { get; set; }
        public int som_RECid_RECno { get; set; }

        /// <summary>
        /// Resets every public property by reflection, choosing the value from the property's
        /// declared type. The constructor calls it, and every ReadData overload calls it before
        /// reading, so a failed read leaves the object cleared rather than holding the previous
        /// record.
        /// </summary>
        public void Temizle()
        {
            // GetProperties with no binding flags returns only public properties, so all the som_
            // properties here are covered.
            PropertyInfo[] pi = this.GetType().GetProperties();

            for (int i = 0; i < pi.Length; i++)
            {
                string isim = pi[i].Name;

                // Strings reset to the empty string, so callers can concatenate or compare them
                // without checking for null.
                if (pi[i].PropertyType == typeof(string) || pi[i].PropertyType == typeof(String))
                {
                    GetType().GetProperty(isim).SetValue(this, Convert.ChangeType("", pi[i].PropertyType), null);
                }
                else if (
                        pi[i].PropertyType == typeof(Int16) || pi[i].PropertyType == typeof(Int32) ||
                        pi[i].PropertyType == typeof(Int64) || pi[i].PropertyType == typeof(long) ||
                        pi[i].PropertyType == typeof(Single) || pi[i].PropertyType == typeof(decimal) ||
                        pi[i].PropertyType == typeof(int) || pi[i].PropertyType == typeof(long) ||
                        pi[i].PropertyType == typeof(short) || pi[i].PropertyType == typeof(byte) ||
                        pi[i].PropertyType == typeof(decimal) ||
                        pi[i].PropertyType == typeof(float))
                {
                    // Numeric types reset to zero. Convert.ChangeType turns the int literal 0 into
                    // the target type, for example a byte 0 for som_tipi or an int 0 for
                    // som_RECno. Passing a boxed int straight to SetValue for a byte property
                    // would throw, so the conversion is needed. bool is not in this list and is
                    // handled below.
                    GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(0, pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties take whatever Tools.bostarih returns for the current
                    // time. Here that covers som_create_date and som_lastup_date.
                    GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(Guid))
                {
                    // Guid does not implement IConvertible. Convert.ChangeType still succeeds
                    // because the value's type already equals the target type, so som_Guid becomes
                    // Guid.Empty.
                    GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(Guid.Empty, pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(Boolean) || pi[i].PropertyType == typeof(bool))
                {
                    // Flags such as som_iptal, som_hidden and som_kilitli reset to false.
                    GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(false, pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType == typeof(Char) || pi[i].PropertyType == typeof(char))
                {
                    GetType().GetProperty(isim).SetValue(this, Convert.ChangeType("", pi[i].PropertyType), null);
                }
                else if (pi[i].PropertyType.IsEnum)
                {
                    // Enum properties take the member whose underlying value is 0. Enum.Parse
                    // accepts the numeric string even when no named member has that value.
                    object val = Enum.Parse(pi[i].PropertyType, "0");
                    GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(val, pi[i].PropertyType), null);
                }
                else
                {
                    GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(null, pi[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Writes this record as a new row through the version class chosen by
        /// oturum.session.erp.erpversiyon. For e14 and e15 it runs a second step, UpdateRecNo, with
        /// the value that Insert put in Sonuc, and the result of that step replaces the Insert
        /// result. A version with no case here skips all database calls and returns the
        /// DefaultReturn as constructed.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.e14:
                        WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI v14 = new WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI();
                        // The loop walks the target's properties, not this object's. For each name
                        // it reads this object's value and converts it to the target's property
                        // type. For example, a byte 3 in som_tipi becomes whatever type V14
                        // declares for som_tipi. Any conversion that fails throws and lands in the
                        // catch.
                        foreach (PropertyInfo pi in v14.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v14.GetType().GetProperty(isim).SetValue(v14, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        // An e14 insert is two steps on the same SqlCommand: insert first, then
                        // record-number update.
                        dr = v14.Insert(km, oturum);
                        // When the insert fails, UpdateRecNo is skipped and the failing
                        // DefaultReturn goes back unchanged, so the caller sees the insert error
                        // and not a later one.
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        // Tools.Tamsayi turns dr.Sonuc into an integer to pass as the record
                        // number. The DefaultReturn from UpdateRecNo replaces the insert's, so
                        // Sonuc afterwards holds whatever UpdateRecNo sets.
                        dr = v14.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;
                    case enumarations.ErpVersions.e15:
                        WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI v15 = new WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v15.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v15.GetType().GetProperty(isim).SetValue(v15, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v15.Insert(km, oturum);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        // Same two-step sequence as e14. UpdateRecNo runs only after a successful
                        // insert, and its result replaces the insert result.
                        dr = v15.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;
                    case enumarations.ErpVersions.e16:
                        WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI v16 = new WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v16.GetType().GetProperty(isim).SetValue(v16, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        // For e16, and for e17 below, the result of the version class's Insert is
                        // returned directly, with no UpdateRecNo step.
                        dr = v16.Insert(km, oturum);
                        break;
                    case enumarations.ErpVersions.e17:
                        WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI v17 = new WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v17.GetType().GetProperty(isim).SetValue(v17, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception from reflection, conversion or the version class marks the result
                // failed with IslemHatasi. The full exception text, including the stack trace, is
                // stored in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.IslemHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Sends this record's values to the version class's Update, picking the version from the
        /// session as Insert does. The same name-based copy runs first, and the version class's
        /// result is returned as is. A version with no case makes no call and returns the
        /// DefaultReturn as constructed.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // The version comes from oturum.session.erp.erpversiyon. The session object is
                // also passed through to the version class's Update.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.e14:
                        WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI v14 = new WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v14.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v14.GetType().GetProperty(isim).SetValue(v14, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v14.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.e15:
                        WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI v15 = new WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v15.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v15.GetType().GetProperty(isim).SetValue(v15, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v15.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.e16:
                        WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI v16 = new WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v16.GetType().GetProperty(isim).SetValue(v16, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v16.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.e17:
                        WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI v17 = new WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v17.GetType().GetProperty(isim).SetValue(v17, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same reporting as Insert: the result is marked failed with IslemHatasi and the
                // exception text goes in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.IslemHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Deletes through the version class given by V rather than a session. The version class's
        /// Delete receives only the command. All properties are still copied first, so the version
        /// class sees this record's key values.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // V decides the case. An unmatched V makes no database call and returns the
                // DefaultReturn as constructed.
                switch (V)
                {
                    case enumarations.ErpVersions.e14:
                        WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI v14 = new WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v14.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v14.GetType().GetProperty(isim).SetValue(v14, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        // The version class gets every copied property but only the command, so it
                        // must identify the row from those property values.
                        dr = v14.Delete(km);
                        break;
                    case enumarations.ErpVersions.e15:
                        WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI v15 = new WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v15.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v15.GetType().GetProperty(isim).SetValue(v15, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v15.Delete(km);
                        break;
                    case enumarations.ErpVersions.e16:
                        WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI v16 = new WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v16.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v16.GetType().GetProperty(isim).SetValue(v16, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v16.Delete(km);
                        break;
                    case enumarations.ErpVersions.e17:
                        WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI v17 = new WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI();
                        foreach (PropertyInfo pi in v17.GetType().GetProperties())
                        {
                            string isim = pi.Name;
                            object deger = GetType().GetProperty(isim).GetValue(this, null);
                            v17.GetType().GetProperty(isim).SetValue(v17, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        dr = v17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Delete failures use IslemHatasi, as writes do.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.IslemHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Loads one record through the version class given by V using only the command, so how the
        /// row is chosen is up to that class. Data flows in the opposite direction to the write
        /// methods: the version instance is filled first and then copied into this object.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // Clearing happens before the try, so even a read that fails or throws leaves default
            // values rather than stale ones. A Temizle that throws is not caught here.
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.e14:
                        WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI v14 = new WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI();
                        dr = v14.ReadData(km);
                        // Properties are copied back only when the read succeeds. On failure this
                        // object stays as Temizle left it.
                        if (dr.Basarili)
                        {
                            // The value is converted to the version class's own property type.
                            // This class's property with the same name must accept that type, or
                            // SetValue throws and the read is reported as failed.
                            foreach (PropertyInfo pi in v14.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object deger = v14.GetType().GetProperty(isim).GetValue(v14, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e15:
                        WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI v15 = new WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI();
                        dr = v15.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v15.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object deger = v15.GetType().GetProperty(isim).GetValue(v15, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e16:
                        WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI v16 = new WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI();
                        dr = v16.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object deger = v16.GetType().GetProperty(isim).GetValue(v16, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e17:
                        WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI v17 = new WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI();
                        dr = v17.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object deger = v17.GetType().GetProperty(isim).GetValue(v17, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Read failures use the OkumaHatasi code, unlike the IslemHatasi used by the write
                // methods. This lets callers tell a failed read from a failed write.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Same flow as the single-argument read, but recno is passed through unchanged to the
        /// version class's ReadData(km, recno). It is an object, so the version class decides how
        /// to interpret and convert it.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            // Clears first, for the same reason as the other overload: a failed lookup by record
            // number must not leave the earlier record's values visible.
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.e14:
                        WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI v14 = new WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI();
                        dr = v14.ReadData(km, recno);
                        // A successful lookup copies the loaded instance into this object, while a
                        // failed one returns that result with this object still cleared.
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v14.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object deger = v14.GetType().GetProperty(isim).GetValue(v14, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e15:
                        WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI v15 = new WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI();
                        dr = v15.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v15.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object deger = v15.GetType().GetProperty(isim).GetValue(v15, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e16:
                        WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI v16 = new WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI();
                        dr = v16.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object deger = v16.GetType().GetProperty(isim).GetValue(v16, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e17:
                        WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI v17 = new WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI();
                        dr = v17.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object deger = v17.GetType().GetProperty(isim).GetValue(v17, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }

        /// <summary>
        /// Reads by a caller-supplied lookup value whose meaning is chosen by okumaTipi. Both are
        /// passed straight to the version class. After a successful read the loaded values are
        /// copied back by name, as in the other overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.e14:
                        WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI v14 = new WelmeVia.MIKRO.V14.V14_SORUMLULUK_MERKEZLERI();
                        // The lookup value and read type go through unchanged. Any check on them
                        // happens inside the version class.
                        dr = v14.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v14.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                // The local is named dger because C# forbids a local here from
                                // reusing the parameter name deger. The parameter stays available
                                // for the ReadData call above.
                                object dger = v14.GetType().GetProperty(isim).GetValue(v14, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(dger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e15:
                        WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI v15 = new WelmeVia.MIKRO.V15.V15_SORUMLULUK_MERKEZLERI();
                        dr = v15.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v15.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object dger = v15.GetType().GetProperty(isim).GetValue(v15, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(dger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e16:
                        WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI v16 = new WelmeVia.MIKRO.V16.V16_SORUMLULUK_MERKEZLERI();
                        dr = v16.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v16.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object dger = v16.GetType().GetProperty(isim).GetValue(v16, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(dger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.e17:
                        WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI v17 = new WelmeVia.MIKRO.V17.V17_SORUMLULUK_MERKEZLERI();
                        dr = v17.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pi in v17.GetType().GetProperties())
                            {
                                string isim = pi.Name;
                                object dger = v17.GetType().GetProperty(isim).GetValue(v17, null);
                                GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(dger, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are reported with OkumaHatasi and the exception text in Sonuc. This
                // object keeps the values Temizle set.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }

    }
}
