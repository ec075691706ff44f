/*
 * Holds one region record as a flat set of bol_ properties and routes insert, update, delete and
 * read requests to a version-specific class chosen by an ErpVersions value, Mikro14 through
 * Mikro17. Each operation builds a fresh version object and moves values between it and this one
 * by matching property names through reflection. It then calls that object's method with the
 * caller's SqlCommand; reads copy back in the other direction only after a successful load.
 * Temizle resets every property to a type-based default, and it runs in the constructor and at the
 * start of every ReadData overload. Exceptions are caught in each operation and folded into the
 * returned DefaultReturn rather than propagated.
 */
using System;
using System.Data.SqlClient;
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// An instance is reused in place: each ReadData overload overwrites its properties. Insert,
    /// Update and Delete only read its current values and never assign to it.
    /// </summary>
    public class CARI_HESAP_BOLGELERI
    {
        #region Variables
        /// <summary>
        /// Running Temizle here means a new object starts with empty strings, zeros, false,
        /// Guid.Empty and the Tools.bostarih date instead of null strings and DateTime.MinValue. It
        /// can therefore be copied into a version class straight away.
        /// </summary>
        public CARI_HESAP_BOLGELERI()
        {
            Temizle();
        }

        /// <summary>
        /// The copy loops look properties up by name, so each name here must match the same name on
        /// the V14 to V17 classes. Renaming one breaks the match. A property that a version class
        /// lacks is never touched by that version's reads or writes, because the loops iterate the
        /// version class's properties.
        /// </summary>
        public Guid bol_Guid { get; set; }
        public int bol_DBCno { get; set; }
        public int bol_SpecRECno { get; set; }
        public bool bol_iptal { get; set; }
        public int bol_fileid { get; set; }
        public bool bol_hidden { get; set; }
        public bool bol_kilitli { get; set; }
        public bool bol_degisti { get; set; }
        public int bol_checksum { get; set; }
        public int bol_create_user { get; set; }
        public DateTime bol_create_date { get; set; }
        public int bol_lastup_user { get; set; }
        public DateTime bol_lastup_date { get; set; }
        public string bol_special1 { get; set; }
        public string bol_special2 { get; set; }
        public string bol_special3 { get; set; }
        public int bol_MainProgramNo { get; set; }
        public string bol_VersionNo { get; set; }
        public string bol_MenuNo { get; set; }
        public string bol_MikroSpecial1 { get; set; }
        public string bol_MikroSpecial2 { get; set; }
        public string bol_MikroSpecial3 { get; set; }
        /// <summary>
        /// Being a byte, this is reset through Convert.ChangeType(0, typeof(byte)), which turns the
        /// boxed int 0 into a byte 0. SetValue would reject the boxed int itself.
        /// </summary>
        public byte bol_ExternalProgramType { get; set; }
        public string bol_ExternalProgramId { get; set; }
        public int bol_Hash { get; set; }
        public string bol_kod { get; set; }
        public string bol_ismi { get; set; }
        public int bol_RECno { get; set; }
        public int bol_RECid_DBCno { get; set; }
        public int bol_RECid_RECno { get; set; }

        #endregion

        #region Methods

        #region Temizle()
        /// <summary>
        /// Walks every public property and writes a default chosen by its type, tested in this
        /// order: string, the listed numeric types, DateTime, Guid, bool, char, enum, and then
        /// anything else. The first matching branch wins, so each property is set exactly once per
        /// call.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] myPropertyInfo;
            // Using the runtime type means a subclass's public properties are reset as well, not
            // only those declared here.
            myPropertyInfo = this.GetType().GetProperties();
            for (int i = 0; i < myPropertyInfo.Length; i++)
            {
                var propName = myPropertyInfo[i].Name;

                // Strings receive the empty string, so after a reset no string property holds
                // null.
                if (myPropertyInfo[i].PropertyType == typeof(string) || myPropertyInfo[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", myPropertyInfo[i].PropertyType), null);
                else if (myPropertyInfo[i].PropertyType == typeof(Int16) ||
                  myPropertyInfo[i].PropertyType == typeof(Int32) ||
                  myPropertyInfo[i].PropertyType == typeof(Int64) ||
                  myPropertyInfo[i].PropertyType == typeof(long) ||
                  myPropertyInfo[i].PropertyType == typeof(Single) ||
                  myPropertyInfo[i].PropertyType == typeof(decimal) ||
                  myPropertyInfo[i].PropertyType == typeof(int) ||
                  myPropertyInfo[i].PropertyType == typeof(long) ||
                  myPropertyInfo[i].PropertyType == typeof(short) ||
                  myPropertyInfo[i].PropertyType == typeof(byte) ||
                  myPropertyInfo[i].PropertyType == typeof(decimal) ||
                  myPropertyInfo[i].PropertyType == typeof(Single))
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(0, myPropertyInfo[i].PropertyType), null);
                else if (myPropertyInfo[i].PropertyType == typeof(DateTime))
                {
                    // Both DateTime properties, bol_create_date and bol_lastup_date, receive the
                    // result of Tools.bostarih for the current time. Each one evaluates
                    // DateTime.Now in its own call.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), myPropertyInfo[i].PropertyType), null);
                }
                else if (myPropertyInfo[i].PropertyType == typeof(Guid))
                {
                    // Guid is not IConvertible, but ChangeType hands the value back unchanged
                    // because its type already equals the target type.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Guid.Empty, myPropertyInfo[i].PropertyType), null);
                }
                else if (myPropertyInfo[i].PropertyType == typeof(Boolean) || myPropertyInfo[i].PropertyType == typeof(bool))
                {
                    // Covers bol_iptal, bol_hidden, bol_kilitli and bol_degisti, which all end up
                    // false.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(false, myPropertyInfo[i].PropertyType), null);
                }
                else if (myPropertyInfo[i].PropertyType == typeof(char) || myPropertyInfo[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", myPropertyInfo[i].PropertyType), null);
                }
                else if (myPropertyInfo[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value whose underlying number is zero,
                    // whether or not a named member has it. No property declared here is an enum,
                    // so this branch matters only if one is added.
                    var value = Enum.Parse(myPropertyInfo[i].PropertyType, "0");
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, myPropertyInfo[i].PropertyType), null);
                }
                else
                {
                    // Anything not matched above reaches ChangeType with null, which returns null
                    // for a reference-type target.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(null, myPropertyInfo[i].PropertyType), null);
                }
            }
        }
        #endregion
        #region Insert(SqlCommand km, Oturum oturum)
        /// <summary>
        /// Picks the version from oturum.session.erp.erpversiyon and copies this object into a new
        /// instance of that version class. It then calls that instance's Insert with the same
        /// SqlCommand. The command is neither opened nor disposed here, so its connection and any
        /// transaction stay with the caller.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // Every matching branch replaces dr with the version's result. This initial object
            // reaches the caller only when erpversiyon matches none of the four cases, and then no
            // database work is done.
            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro14:
                        var V14 = new V14.V14_CARI_HESAP_BOLGELERI();
                        // The target's properties drive the loop, and each value is read from this
                        // object under the same name. If a name is missing here, GetProperty
                        // returns null, the GetValue call throws, and the catch turns it into an
                        // Mk_Sqlhata result.
                        foreach (PropertyInfo pr in V14.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            // ChangeType converts the value to the target property's declared type
                            // before SetValue, so equal types pass through as they are. For
                            // example, a boxed int 0 stays an int 0.
                            V14.GetType().GetProperty(propName).SetValue(V14, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V14.Insert(km, oturum);
                        // A failed Insert returns at once with its own error, so UpdateRecNo is
                        // skipped and nothing further touches the command.
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        // For Mikro14 and Mikro15, the Sonuc of the successful Insert is passed
                        // through Tools.Tamsayi to UpdateRecNo on the same command. That call's
                        // result replaces dr, so the caller sees UpdateRecNo's outcome and Sonuc,
                        // not Insert's.
                        dr = V14.UpdateRecNo(km, TeldaRia.Tools.Tamsayi(dr.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro15:
                        var V15 = new V15.V15_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V15.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V15.GetType().GetProperty(propName).SetValue(V15, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V15.Insert(km, oturum);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        // Same two-step sequence as the Mikro14 branch, against the V15 class.
                        dr = V15.UpdateRecNo(km, TeldaRia.Tools.Tamsayi(dr.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        var V16 = new V16.V16_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V16.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V16.GetType().GetProperty(propName).SetValue(V16, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        // For Mikro16, the Insert result is returned as is; this method makes no
                        // UpdateRecNo call.
                        dr = V16.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        var V17 = new V17.V17_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V17.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V17.GetType().GetProperty(propName).SetValue(V17, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        // Mikro17 likewise returns Insert's result directly.
                        dr =V17.Insert(km, oturum);
                        break;
                }

            }

            catch (Exception ex)
            {
                // Any exception ends here, including reflection or ChangeType failures during the
                // copy and errors from UpdateRecNo after a successful Insert. Work the version
                // class already sent through the command is not undone here.
                dr.Basarili = false;
                // ex.ToString() carries the exception type, message and stack trace, not only the
                // message text.
                dr.Sonuc = ex.ToString();
                // The code is Mk_Sqlhata whatever the cause, so a copy failure looks the same as a
                // database error to the caller.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Mk_Sqlhata;
            }
            return dr;
        }
        #endregion

        #region Update(SqlCommand km, Oturum oturum)
        /// <summary>
        /// Same dispatch and copy as Insert, but it calls the version class's Update. No version
        /// gets a follow-up step, so the version's result is returned unchanged.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The version again comes from the session. Delete and the ReadData overloads take
                // it as an explicit argument instead.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro14:
                        var V14 = new V14.V14_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V14.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V14.GetType().GetProperty(propName).SetValue(V14, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V14.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro15:
                        var V15 = new V15.V15_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V15.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V15.GetType().GetProperty(propName).SetValue(V15, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V15.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        var V16 = new V16.V16_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V16.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V16.GetType().GetProperty(propName).SetValue(V16, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        var V17 = new V17.V17_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V17.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V17.GetType().GetProperty(propName).SetValue(V17, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V17.Update(km, oturum);
                        break;
                }

            }

            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                // Update failures are reported with the same Mk_Sqlhata code as Insert failures.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Mk_Sqlhata;
            }
            return dr;
        }
        #endregion

        #region Delete(SqlCommand km, enumarations.ErpVersions V)
        /// <summary>
        /// The version is taken from V rather than a session, and the version class's Delete
        /// receives only the command. The full copy still runs first, so the version object holds
        /// every current value, whichever of them its Delete uses.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // A V outside Mikro14 to Mikro17 falls through and returns the freshly constructed
                // DefaultReturn, with nothing deleted.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro14:
                        var V14 = new V14.V14_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V14.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V14.GetType().GetProperty(propName).SetValue(V14, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V14.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro15:
                        var V15 = new V15.V15_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V15.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V15.GetType().GetProperty(propName).SetValue(V15, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V15.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        var V16 = new V16.V16_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V16.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V16.GetType().GetProperty(propName).SetValue(V16, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        var V17 = new V17.V17_CARI_HESAP_BOLGELERI();
                        foreach (PropertyInfo pr in V17.GetType().GetProperties())
                        {
                            var propName = pr.Name;
                            object value = this.GetType().GetProperty(propName).GetValue(this, null);
                            V17.GetType().GetProperty(propName).SetValue(V17, Convert.ChangeType(value, pr.PropertyType), null);
                        }
                        dr = V17.Delete(km);
                        break;
                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                // Delete failures also use Mk_Sqlhata.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Mk_Sqlhata;
            }
            return dr;
        }
        #endregion

        #region ReadData(SqlCommand km, enumarations.ErpVersions V)
        /// <summary>
        /// Loads a record through the version class's parameterless ReadData on km and then copies
        /// the loaded values into this object. Properties the version class lacks keep their
        /// Temizle defaults.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // Clearing first means a failed read leaves defaults rather than an earlier record's
            // values. If an exception interrupts the copy, the properties copied before it keep
            // the newly read values and the rest stay cleared.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro14:
                        V14.V14_CARI_HESAP_BOLGELERI V14 = new V14.V14_CARI_HESAP_BOLGELERI();
                        // Nothing is copied to the version object before the read, so any filter
                        // the read needs must come from km or from the version class itself.
                        dr = V14.ReadData(km);
                        if (dr.Basarili)
                        {
                            // Here the copy runs in reverse: the version object's properties drive
                            // the loop and values flow into this object. ChangeType targets
                            // pr.PropertyType, the version property's type, not this one's. If the
                            // two classes declare different types, SetValue can reject the value
                            // and the catch reports it.
                            foreach (PropertyInfo pr in V14.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V14.GetType().GetProperty(propName).GetValue(V14, null);
                                // If the version class has a property this class lacks,
                                // GetProperty returns null, the call throws, and the read is
                                // reported as failed even though the data loaded.
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro15:
                        V15.V15_CARI_HESAP_BOLGELERI V15 = new V15.V15_CARI_HESAP_BOLGELERI();
                        dr = V15.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V15.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V15.GetType().GetProperty(propName).GetValue(V15, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        V16.V16_CARI_HESAP_BOLGELERI V16 = new V16.V16_CARI_HESAP_BOLGELERI();
                        dr = V16.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V16.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V16.GetType().GetProperty(propName).GetValue(V16, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        V17.V17_CARI_HESAP_BOLGELERI V17 = new V17.V17_CARI_HESAP_BOLGELERI();
                        dr = V17.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V17.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V17.GetType().GetProperty(propName).GetValue(V17, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // Read failures of any kind, reflection errors included, get
                // Mk_BulunamadiKaydedilemedi rather than Mk_Sqlhata.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Mk_BulunamadiKaydedilemedi;
            }
            // On failure the object keeps the cleared or partly copied state described above, so
            // callers should check Basarili before trusting any property.
            return dr;
        }
        #endregion

        #region ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        /// <summary>
        /// Identical flow to the single-argument read, except recno is passed to the version's
        /// ReadData. recno is an object and is handed over untouched, so the version class decides
        /// which types it accepts.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            // Cleared before the read for the same reason as the other overloads.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro14:
                        V14.V14_CARI_HESAP_BOLGELERI V14 = new V14.V14_CARI_HESAP_BOLGELERI();
                        // Only a Basarili result triggers the copy. Otherwise dr, with the
                        // version's failure details, is returned and this object stays cleared.
                        dr = V14.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V14.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V14.GetType().GetProperty(propName).GetValue(V14, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro15:
                        V15.V15_CARI_HESAP_BOLGELERI V15 = new V15.V15_CARI_HESAP_BOLGELERI();
                        dr = V15.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V15.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V15.GetType().GetProperty(propName).GetValue(V15, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        V16.V16_CARI_HESAP_BOLGELERI V16 = new V16.V16_CARI_HESAP_BOLGELERI();
                        dr = V16.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V16.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V16.GetType().GetProperty(propName).GetValue(V16, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        V17.V17_CARI_HESAP_BOLGELERI V17 = new V17.V17_CARI_HESAP_BOLGELERI();
                        dr = V17.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V17.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V17.GetType().GetProperty(propName).GetValue(V17, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                // The read error code is shared by all three overloads.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Mk_BulunamadiKaydedilemedi;
            }
            return dr;
        }
        #endregion

        #region ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        /// <summary>
        /// Passes deger and okumaTipi straight to the version class's ReadData, which decides how
        /// they pick the record. The argument order here, with deger before V, differs from the
        /// other two overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            // As in the other overloads, a failed lookup leaves the cleared defaults, not the
            // previous record.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.Mikro14:
                        // Construction and the read share one line here, but the order is the same
                        // as in the other overloads: a new version object, then its ReadData, then
                        // the copy.
                        V14.V14_CARI_HESAP_BOLGELERI V14 = new V14.V14_CARI_HESAP_BOLGELERI(); dr = V14.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V14.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V14.GetType().GetProperty(propName).GetValue(V14, null);
                                // Same reverse copy as the other reads, so the version property's
                                // type sets the conversion target.
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro15:
                        V15.V15_CARI_HESAP_BOLGELERI V15 = new V15.V15_CARI_HESAP_BOLGELERI(); dr = V15.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V15.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V15.GetType().GetProperty(propName).GetValue(V15, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro16:
                        V16.V16_CARI_HESAP_BOLGELERI V16 = new V16.V16_CARI_HESAP_BOLGELERI(); dr = V16.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V16.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V16.GetType().GetProperty(propName).GetValue(V16, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.Mikro17:
                        V17.V17_CARI_HESAP_BOLGELERI V17 = new V17.V17_CARI_HESAP_BOLGELERI(); dr = V17.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo pr in V17.GetType().GetProperties())
                            {
                                var propName = pr.Name;
                                object value = V17.GetType().GetProperty(propName).GetValue(V17, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, pr.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                // Lookup and copy failures alike come back as Mk_BulunamadiKaydedilemedi, with the
                // exception text in Sonuc.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Mk_BulunamadiKaydedilemedi;
            }
            // When V matches no case, the untouched DefaultReturn comes back while the object is
            // still cleared by Temizle.
            return dr;
        }
        #endregion
        #endregion

    }
}
