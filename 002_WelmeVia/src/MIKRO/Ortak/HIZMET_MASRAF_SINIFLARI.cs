/*
 * Gives one version-neutral form of a service/expense class record and passes each database
 * operation to the V15, V16 or V17 class that matches the ERP version. Before writes, every public
 * property of the chosen version class is copied by name from this object through reflection, and
 * then that class's Insert, Update or Delete runs on the caller's SqlCommand. Reads run the other
 * way: this object is first reset by Temizle, the version class reads the row, and on success its
 * property values are copied back here. Each method reports its outcome in a DefaultReturn and
 * turns exceptions into a failed result rather than throwing.
 */
using Newtonsoft.Json;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.DefaultReturn;
using static TeldaRia.enumarations;
using System;
using System.Reflection;
using System.Data.SqlClient;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// A typical use is to build the object (already reset), set its properties, then call Insert,
    /// Update or Delete; or to call a ReadData overload to fill it from the database.
    /// </summary>
    public class HIZMET_MASRAF_SINIFLARI
    {
        /// <summary>
        /// Resetting here means a new object holds the same start values that each ReadData
        /// overload sets before reading: empty strings, zeros, false, Guid.Empty and the
        /// Tools.bostarih date, not the CLR defaults.
        /// </summary>
        public HIZMET_MASRAF_SINIFLARI()
        {
            Temizle();
        }

        /// <summary>
        /// Copying to and from the version classes goes by property name. Each property of
        /// V15/V16/V17_HIZMET_MASRAF_SINIFLARI therefore needs a property here with the same name.
        /// A missing one makes GetProperty return null, and the next GetValue/SetValue throws; the
        /// catch blocks turn that into a failed result.
        /// </summary>
        public Guid hmsnf_Guid { get; set; }
        public int hmsnf_DBCno { get; set; }
        public int hmsnf_SpecRECno { get; set; }
        public bool hmsnf_iptal { get; set; }
        public int hmsnf_fileid { get; set; }
        public bool hmsnf_hidden { get; set; }
        public bool hmsnf_kilitli { get; set; }
        public bool hmsnf_degisti { get; set; }
        public int hmsnf_checksum { get; set; }
        public int hmsnf_create_user { get; set; }
        public DateTime hmsnf_create_date { get; set; }
        public int hmsnf_lastup_user { get; set; }
        public DateTime hmsnf_lastup_date { get; set; }
        public string hmsnf_special1 { get; set; }
        public string hmsnf_special2 { get; set; }
        public string hmsnf_special3 { get; set; }
        public int hmsnf_MainProgramNo { get; set; }
        public string hmsnf_VersionNo { get; set; }
        public string hmsnf_MenuNo { get; set; }
        public string hmsnf_MikroSpecial1 { get; set; }
        public string hmsnf_MikroSpecial2 { get; set; }
        public string hmsnf_MikroSpecial3 { get; set; }
        public byte hmsnf_ExternalProgramType { get; set; }
        public string hmsnf_ExternalProgramId { get; set; }
        public int hmsnf_Hash { get; set; }
        public string hmsnf_kod { get; set; }
        public string hmsnf_ismi { get; set; }
        public int hmsnf_RECno { get; set; }
        public int hmsnf_RECid_DBCno { get; set; }
        public int hmsnf_RECid_RECno { get; set; }

        /// <summary>
        /// Walks every public property of the runtime type and sets it to a per-type empty value,
        /// so callers can reuse one instance and no value from an earlier read is left behind.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string field = properties[i].Name;
                // Strings become "" rather than null, so a reset string property never holds null.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Dates get the value Tools.bostarih returns for the current time, not
                    // DateTime.MinValue. The same reset value therefore appears on every DateTime
                    // property.
                    this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // Guid properties such as hmsnf_Guid go back to Guid.Empty.
                    this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum == true)
                {
                    // Enum.Parse with "0" gives the enum value whose underlying number is zero,
                    // even if no named member has that value. None of the properties declared in
                    // this class is an enum or a char, so this branch and the char branch above do
                    // not run for them.
                    Object ob = Enum.Parse(properties[i].PropertyType, "0");
                    this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(ob, properties[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
            }
        }

        /// <summary>
        /// Inserts the record through the class that matches the session's ERP version. For v15 the
        /// result is the outcome of the follow-up UpdateRecNo call, not the insert itself.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn sb = new DefaultReturn();
            try
            {
                // If the version matches none of the cases, no branch runs and the freshly
                // constructed DefaultReturn is returned as it is.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v15:
                        var M_V15 = new V15_HIZMET_MASRAF_SINIFLARI();
                        // The loop iterates the version class's properties, not this class's.
                        // Properties that exist only here are not copied, and each value is
                        // converted to the version class's property type before it is set.
                        foreach (var property in M_V15.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V15.GetType().GetProperty(field).SetValue(M_V15, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        // On failure the insert's result goes straight back to the caller, so
                        // UpdateRecNo runs only after a successful insert.
                        sb = M_V15.Insert(km, oturum);
                        if (!sb.Basarili)
                        {
                            return sb;
                        }
                        else
                        {
                            // The insert's Sonuc is read as an integer through Tools.Tamsayi and
                            // given to UpdateRecNo on the same SqlCommand, and that call's result
                            // replaces sb. If UpdateRecNo throws, the catch overwrites the
                            // insert's result with the exception text.
                            sb = M_V15.UpdateRecNo(km, Tools.Tamsayi(sb.Sonuc));
                        }
                        break;
                    case ErpVersions.v16:
                        var M_V16 = new V16_HIZMET_MASRAF_SINIFLARI();
                        foreach (var property in M_V16.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V16.GetType().GetProperty(field).SetValue(M_V16, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        // For v16 and v17 the insert result is returned directly, with no
                        // follow-up call.
                        sb = M_V16.Insert(km, oturum);
                        break;
                    case ErpVersions.v17:
                        var M_V17 = new V17_HIZMET_MASRAF_SINIFLARI();
                        foreach (var property in M_V17.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V17.GetType().GetProperty(field).SetValue(M_V17, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        sb = M_V17.Insert(km, oturum);
                        break;

                }
            }
            catch (Exception ex)
            {
                // A caught exception marks the result failed, stores the full exception text
                // (message and stack trace) in Sonuc, and tags it as a program error. Write
                // methods use this code; the reads use okumaHatasi instead.
                sb.Basarili = false;
                sb.Sonuc = ex.ToString();
                sb.Hatakodu = Hatakodlari.ProgramHatasi;
            }
            return sb;
        }

        /// <summary>
        /// Works like Insert, copying properties to the version class and calling its Update. It
        /// has no follow-up step for any version.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn sb = new DefaultReturn();
            try
            {
                // The version comes from the session, as in Insert. A version with no matching
                // case returns the untouched new DefaultReturn.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v15:
                        var M_V15 = new V15_HIZMET_MASRAF_SINIFLARI();
                        foreach (var property in M_V15.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V15.GetType().GetProperty(field).SetValue(M_V15, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        sb = M_V15.Update(km, oturum);
                        break;
                    case ErpVersions.v16:
                        var M_V16 = new V16_HIZMET_MASRAF_SINIFLARI();
                        foreach (var property in M_V16.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V16.GetType().GetProperty(field).SetValue(M_V16, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        sb = M_V16.Update(km, oturum);
                        break;
                    case ErpVersions.v17:
                        var M_V17 = new V17_HIZMET_MASRAF_SINIFLARI();
                        foreach (var property in M_V17.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V17.GetType().GetProperty(field).SetValue(M_V17, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        sb = M_V17.Update(km, oturum);
                        break;

                }
            }
            catch (Exception ex)
            {
                sb.Basarili = false;
                sb.Sonuc = ex.ToString();
                sb.Hatakodu = Hatakodlari.ProgramHatasi;
            }
            return sb;
        }

        /// <summary>
        /// Unlike Insert and Update, the caller passes the version directly and no session reaches
        /// the version class's Delete. Each property is still copied across first, so Delete sees
        /// this object's current values.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn sb = new DefaultReturn();
            try
            {
                // A version with no matching case does nothing and returns the new DefaultReturn
                // unchanged.
                switch (V)
                {
                    case ErpVersions.v15:
                        var M_V15 = new V15_HIZMET_MASRAF_SINIFLARI();
                        foreach (var property in M_V15.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V15.GetType().GetProperty(field).SetValue(M_V15, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        sb = M_V15.Delete(km);
                        break;
                    case ErpVersions.v16:
                        var M_V16 = new V16_HIZMET_MASRAF_SINIFLARI();
                        foreach (var property in M_V16.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V16.GetType().GetProperty(field).SetValue(M_V16, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        sb = M_V16.Delete(km);
                        break;
                    case ErpVersions.v17:
                        var M_V17 = new V17_HIZMET_MASRAF_SINIFLARI();
                        foreach (var property in M_V17.GetType().GetProperties())
                        {
                            var field = property.Name;
                            var value = this.GetType().GetProperty(field).GetValue(this, null);
                            M_V17.GetType().GetProperty(field).SetValue(M_V17, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        sb = M_V17.Delete(km);
                        break;

                }
            }
            catch (Exception ex)
            {
                sb.Basarili = false;
                sb.Sonuc = ex.ToString();
                sb.Hatakodu = Hatakodlari.ProgramHatasi;
            }
            return sb;
        }

        /// <summary>
        /// Reads one record through the version class using only the command, then copies the
        /// loaded values into this object. Which row is read is decided by the version class and
        /// the state of km.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn sb = new DefaultReturn();
            // Resetting before the try means that after a failed read, an exception or an unknown
            // version, this object holds reset values, not data from an earlier read.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v15:
                        var M_V15 = new V15_HIZMET_MASRAF_SINIFLARI();
                        sb = M_V15.ReadData(km);
                        // Values are copied back only when the version class reports success. On
                        // failure the object stays reset, and sb carries that class's own failure
                        // result.
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V15.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V15.GetType().GetProperty(field).GetValue(M_V15, null);
                                // The value is converted to the version class's property type
                                // before it is set here, so the matching property on this class
                                // needs a type that value can be assigned to.
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        var M_V16 = new V16_HIZMET_MASRAF_SINIFLARI();
                        sb = M_V16.ReadData(km);
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V16.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V16.GetType().GetProperty(field).GetValue(M_V16, null);
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var M_V17 = new V17_HIZMET_MASRAF_SINIFLARI();
                        sb = M_V17.ReadData(km);
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V17.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V17.GetType().GetProperty(field).GetValue(M_V17, null);
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // An exception while reading or copying back is reported with the read-error code,
                // and the object may then hold a mix of reset and copied values.
                sb.Basarili = false;
                sb.Sonuc = ex.ToString();
                sb.Hatakodu = Hatakodlari.okumaHatasi;
            }
            return sb;
        }

        /// <summary>
        /// Same flow as the command-only ReadData, except recno is passed through unchanged to the
        /// version class's ReadData. The object is reset first and filled only on success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn sb = new DefaultReturn();
            // The reset comes before the try, so it takes effect even if the version-specific read
            // fails or throws.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v15:
                        var M_V15 = new V15_HIZMET_MASRAF_SINIFLARI();
                        // recno is forwarded as object, and the version class decides how to use
                        // it.
                        sb = M_V15.ReadData(km, recno);
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V15.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V15.GetType().GetProperty(field).GetValue(M_V15, null);
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        var M_V16 = new V16_HIZMET_MASRAF_SINIFLARI();
                        sb = M_V16.ReadData(km, recno);
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V16.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V16.GetType().GetProperty(field).GetValue(M_V16, null);
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var M_V17 = new V17_HIZMET_MASRAF_SINIFLARI();
                        sb = M_V17.ReadData(km, recno);
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V17.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V17.GetType().GetProperty(field).GetValue(M_V17, null);
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // Failures from the recno read get the same read-error code and exception text as
                // the other overloads.
                sb.Basarili = false;
                sb.Sonuc = ex.ToString();
                sb.Hatakodu = Hatakodlari.okumaHatasi;
            }
            return sb;
        }

        /// <summary>
        /// Passes deger and okumaTipi unchanged to the version class's three-argument ReadData.
        /// What is looked up and how is decided there; this method only resets, dispatches by V and
        /// copies back on success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn sb = new DefaultReturn();
            // The same reset-before-read rule as the other overloads: a failed lookup leaves reset
            // values, not stale ones.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v15:
                        var M_V15 = new V15_HIZMET_MASRAF_SINIFLARI();
                        // The argument order differs from this method's own signature. Here the
                        // version class receives (km, deger, okumaTipi), while V comes before
                        // okumaTipi in this method's parameters.
                        sb = M_V15.ReadData(km, deger, okumaTipi);
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V15.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V15.GetType().GetProperty(field).GetValue(M_V15, null);
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        var M_V16 = new V16_HIZMET_MASRAF_SINIFLARI();
                        sb = M_V16.ReadData(km, deger, okumaTipi);
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V16.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V16.GetType().GetProperty(field).GetValue(M_V16, null);
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var M_V17 = new V17_HIZMET_MASRAF_SINIFLARI();
                        sb = M_V17.ReadData(km, deger, okumaTipi);
                        // Only on success are the loaded values copied, property by property, from
                        // the v17 object into this one.
                        if (sb.Basarili)
                        {
                            foreach (var property in M_V17.GetType().GetProperties())
                            {
                                var field = property.Name;
                                var value = M_V17.GetType().GetProperty(field).GetValue(M_V17, null);
                                this.GetType().GetProperty(field).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // Any exception, including a property that exists on the version class but not
                // here, is reported as a read error with the full exception text.
                sb.Basarili = false;
                sb.Sonuc = ex.ToString();
                sb.Hatakodu = Hatakodlari.okumaHatasi;
            }
            return sb;
        }

    }
}
