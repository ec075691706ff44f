/*
 * Holds one stock accounting group record as flat properties and hands each database operation to
 * a version-specific class, V16_STOK_MUHASEBE_GRUPLARI or V17_STOK_MUHASEBE_GRUPLARI, picked from
 * an ErpVersions value. Values move between this object and the version object by reflection,
 * matching properties by name. Writes copy from here into a fresh version object before calling
 * its Insert, Update or Delete. Reads first reset this object with Temizle, let the version object
 * read, and copy back only when the read succeeds. Exceptions become a failed DefaultReturn
 * instead of being thrown.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The per-version copy loops enumerate the version class's public properties and look each
    /// name up here with GetProperty. Every property of V16_ and V17_STOK_MUHASEBE_GRUPLARI
    /// therefore needs a public property of the same name on this class. If a name is missing,
    /// GetProperty returns null and the GetValue or SetValue call throws, which the operation's
    /// catch block reports as a failure.
    /// </summary>
    public class STOK_MUHASEBE_GRUPLARI
    {
        /// <summary>The table's name, for SQL that callers write themselves (a field, so the property copies skip it).</summary>
        [Newtonsoft.Json.JsonIgnore] public readonly string _TableName = nameof(STOK_MUHASEBE_GRUPLARI);
        /// <summary>
        /// Runs Temizle so a new instance starts with defaults: empty strings, zero numbers, false
        /// flags and an empty Guid, rather than nulls.
        /// </summary>
        public STOK_MUHASEBE_GRUPLARI()
        {
            Temizle();
        }

        /// <summary>
        /// These columns, down to stmuh_Hash, go through the same by-name copy as the account
        /// codes. A property's name and type must stay compatible with the version classes, because
        /// each value passes through Convert.ChangeType into the other class's property type.
        /// </summary>
        public Guid stmuh_Guid { get; set; }
        public int stmuh_DBCno { get; set; }
        public int stmuh_SpecRECno { get; set; }
        public bool stmuh_iptal { get; set; }
        public int stmuh_fileid { get; set; }
        public bool stmuh_hidden { get; set; }
        public bool stmuh_kilitli { get; set; }
        public bool stmuh_degisti { get; set; }
        public int stmuh_checksum { get; set; }
        public int stmuh_create_user { get; set; }
        public DateTime stmuh_create_date { get; set; }
        public int stmuh_lastup_user { get; set; }
        public DateTime stmuh_lastup_date { get; set; }
        public string stmuh_special1 { get; set; }
        public string stmuh_special2 { get; set; }
        public string stmuh_special3 { get; set; }
        public int stmuh_MainProgramNo { get; set; }
        public string stmuh_VersionNo { get; set; }
        public string stmuh_MenuNo { get; set; }
        public string stmuh_MikroSpecial1 { get; set; }
        public string stmuh_MikroSpecial2 { get; set; }
        public string stmuh_MikroSpecial3 { get; set; }
        public byte stmuh_ExternalProgramType { get; set; }
        public string stmuh_ExternalProgramId { get; set; }
        public int stmuh_Hash { get; set; }

        /// <summary>
        /// All of the code columns below are strings. Temizle sets them to "" rather than null, so
        /// an unread or new object carries empty codes into Insert or Update unless the caller
        /// assigns them.
        /// </summary>
        public string stmuh_kod { get; set; }
        public string stmuh_ismi { get; set; }
        public string stmuh_muh_kod { get; set; }
        public string stmuh_iade_muh_kod { get; set; }
        public string stmuh_YurtIciSatMuhK { get; set; }
        public string stmuh_SatIadeMuhKod { get; set; }
        public string stmuh_SatIskMuhKod { get; set; }
        public string stmuh_Al_IskMKod { get; set; }
        public string stmuh_SatMalMuhKod { get; set; }
        public string stmuh_YurtDisiSatMuh { get; set; }
        public string stmuh_ilavemasmuhkod { get; set; }
        public string stmuh_yatirimtesmuhkod { get; set; }
        public string stmuh_depsatmuhkod { get; set; }
        public string stmuh_depsatmalmuhkod { get; set; }
        public string stmuh_bagortsatmuhkod { get; set; }
        public string stmuh_bagortsatIadmuhkod { get; set; }
        public string stmuh_bagortsatIskmuhkod { get; set; }
        public string stmuh_satfiyfarkmuhkod { get; set; }
        public string stmuh_yurtdisisatmalmuhkod { get; set; }
        public string stmuh_bagortsatmalmuhkod { get; set; }
        public string stmuh_sifirbedsatmalmuhkod { get; set; }
        public string stmuh_ihrackayitlisatismuhkod { get; set; }
        public string stmuh_ihrackayitlisatismaliyetimuhkod { get; set; }
        public string stmuh_ufrsfark_kod { get; set; }
        public string stmuh_iade_ufrsfark_kod { get; set; }
        public string stmuh_yurticisat_ufrsfark_kod { get; set; }
        public string stmuh_satiade_ufrsfark_kod { get; set; }
        public string stmuh_satisk_ufrsfark_kod { get; set; }
        public string stmuh_alisk_ufrsfark_kod { get; set; }
        public string stmuh_satmal_ufrsfark_kod { get; set; }
        public string stmuh_yurtdisisat_ufrsfark_kod { get; set; }
        public string stmuh_ilavemas_ufrsfark_kod { get; set; }
        public string stmuh_yatirimtes_ufrsfark_kod { get; set; }
        public string stmuh_depsat_ufrsfark_kod { get; set; }
        public string stmuh_depsatmal_ufrsfark_kod { get; set; }
        public string stmuh_bagortsat_ufrsfark_kod { get; set; }
        public string stmuh_bagortsatiade_ufrsfark_kod { get; set; }
        public string stmuh_bagortsatisk_ufrsfark_kod { get; set; }
        public string stmuh_satfiyfark_ufrsfark_kod { get; set; }
        public string stmuh_yurtdisisatmal_ufrsfark_kod { get; set; }
        public string stmuh_bagortsatmal_ufrsfark_kod { get; set; }
        public string stmuh_sifirbedsatmal_ufrsfark_kod { get; set; }
        public string stmuh_uretimmaliyet_ufrsfark_kod { get; set; }
        public string stmuh_uretimkapasite_ufrsfark_kod { get; set; }
        public string stmuh_degerdusuklugu_ufrs_kod { get; set; }

        /// <summary>
        /// Resets every public property of this object to a default chosen by its runtime type. It
        /// is called by the constructor and at the start of each ReadData overload, so a failed
        /// read never leaves values from an earlier record behind. _TableName is a field and is not
        /// touched.
        /// </summary>
        public void Temizle()
        {
            // GetType() returns the runtime type, so any public properties added by a derived
            // class are reset too.
            PropertyInfo[] Props = GetType().GetProperties();

            for (int i = 0; i < Props.Length; i++)
            {
                string PropName = Props[i].Name;
                if (Props[i].PropertyType == typeof(string) || Props[i].PropertyType == typeof(string))
                {
                    // String properties become empty strings. This covers stmuh_kod and all of the
                    // account code columns.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", Props[i].PropertyType), null);
                }
                else if (Props[i].PropertyType == typeof(Int16) || Props[i].PropertyType == typeof(Int32) || Props[i].PropertyType == typeof(Int64) || Props[i].PropertyType == typeof(long) || Props[i].PropertyType == typeof(float) || Props[i].PropertyType == typeof(Decimal) || Props[i].PropertyType == typeof(int) || Props[i].PropertyType == typeof(long) || Props[i].PropertyType == typeof(short) || Props[i].PropertyType == typeof(byte) || Props[i].PropertyType == typeof(Decimal) || Props[i].PropertyType == typeof(float))
                {
                    // The literal 0 is an int and is converted to the property's own type. For
                    // example, byte stmuh_ExternalProgramType receives (byte)0 and int
                    // stmuh_checksum receives 0. Setting an int directly on a byte property would
                    // fail, which is why the conversion is needed.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(0, Props[i].PropertyType), null);
                }
                else if (Props[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties such as stmuh_create_date and stmuh_lastup_date take
                    // whatever Tools.bostarih returns for the current time, not DateTime.MinValue.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), Props[i].PropertyType), null);
                }
                else if (Props[i].PropertyType == typeof(Guid))
                {
                    // stmuh_Guid starts as Guid.Empty. Nothing in this class assigns a new Guid
                    // before Insert.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Guid.Empty, Props[i].PropertyType), null);
                }
                else if (Props[i].PropertyType == typeof(bool) || Props[i].PropertyType == typeof(bool))
                {
                    // Every bool flag, including stmuh_iptal, stmuh_hidden and stmuh_kilitli,
                    // starts as false.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(false, Props[i].PropertyType), null);
                }
                else if (Props[i].PropertyType == typeof(char) || Props[i].PropertyType == typeof(char))
                {
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", Props[i].PropertyType), null);
                }
                else if (Props[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the enum value whose underlying number is 0,
                    // whether or not a member is named for it.
                    object EnumValAt0 = System.Enum.Parse(Props[i].PropertyType, "0");
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(EnumValAt0, Props[i].PropertyType), null);

                }
                else
                {
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(null, Props[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Inserts this record through the version class that matches the session's ERP version.
        /// Which column values reach the database depends on the property copy below and on the
        /// version class's own Insert.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn RetVal = new DefaultReturn();
            try
            {
                // The version comes from the session here and in Update, while Delete and ReadData
                // take it as a parameter. If the version matches no case, nothing is copied or
                // sent, and the fresh DefaultReturn is returned as created.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.Mikro_V16:
                        var Class16 = new V16_STOK_MUHASEBE_GRUPLARI();
                        // The loop is driven by the version class's property list. Properties that
                        // exist only on this class are skipped silently, while properties that
                        // exist only on the version class cause a throw.
                        foreach (PropertyInfo Prop in Class16.GetType().GetProperties())
                        {
                            var PropName = Prop.Name;
                            // Reads this object's value for the same name. Convert.ChangeType on
                            // the next line adapts it to the target property's type, so an int 5
                            // stays 5 and a string stays a string.
                            var A = GetType().GetProperty(PropName).GetValue(this, null);
                            Class16.GetType().GetProperty(PropName).SetValue(Class16, Convert.ChangeType(A, Prop.PropertyType), null);
                        }
                        // The version class's DefaultReturn is passed back unchanged, so success,
                        // message and error code come from its Insert.
                        RetVal = Class16.Insert(km, oturum);
                        break;
                    case ErpVersions.Mikro_V17:
                        var Class17 = new V17_STOK_MUHASEBE_GRUPLARI();
                        foreach (PropertyInfo Prop in Class17.GetType().GetProperties())
                        {
                            var PropName = Prop.Name;
                            var A = GetType().GetProperty(PropName).GetValue(this, null);
                            Class17.GetType().GetProperty(PropName).SetValue(Class17, Convert.ChangeType(A, Prop.PropertyType), null);
                        }
                        RetVal = Class17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // A conversion or reflection failure during the copy is also caught here, so the
                // caller sees Basarili false with the full exception text in Sonuc. Write
                // operations use ExceptionError, while the ReadData overloads use QueryError.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
                RetVal.Hatakodu = DefaultReturn.Hatakodlari.ExceptionError;
            }
            return RetVal;
        }

        /// <summary>
        /// Same flow as Insert, but ends in the version class's Update. All properties are copied,
        /// so which row gets updated is left to the version class.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn RetVal = new DefaultReturn();
            try
            {
                // As in Insert, an unmatched version returns the new DefaultReturn without any
                // database call.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.Mikro_V16:
                        var Class16 = new V16_STOK_MUHASEBE_GRUPLARI();
                        foreach (PropertyInfo Prop in Class16.GetType().GetProperties())
                        {
                            var PropName = Prop.Name;
                            var A = GetType().GetProperty(PropName).GetValue(this, null);
                            Class16.GetType().GetProperty(PropName).SetValue(Class16, Convert.ChangeType(A, Prop.PropertyType), null);
                        }
                        // The same SqlCommand km is passed through, so the caller's command is the
                        // one the version class works with.
                        RetVal = Class16.Update(km, oturum);
                        break;
                    case ErpVersions.Mikro_V17:
                        var Class17 = new V17_STOK_MUHASEBE_GRUPLARI();
                        foreach (PropertyInfo Prop in Class17.GetType().GetProperties())
                        {
                            var PropName = Prop.Name;
                            var A = GetType().GetProperty(PropName).GetValue(this, null);
                            Class17.GetType().GetProperty(PropName).SetValue(Class17, Convert.ChangeType(A, Prop.PropertyType), null);
                        }
                        RetVal = Class17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
                RetVal.Hatakodu = DefaultReturn.Hatakodlari.ExceptionError;
            }
            return RetVal;
        }

        /// <summary>
        /// Deletes through the version class for the given version V, without a session object. The
        /// whole record is still copied first, because the version class's Delete receives only km
        /// and reads any key values from its own properties.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn RetVal = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro_V16:
                        var Class16 = new V16_STOK_MUHASEBE_GRUPLARI();
                        foreach (PropertyInfo Prop in Class16.GetType().GetProperties())
                        {
                            var PropName = Prop.Name;
                            var A = GetType().GetProperty(PropName).GetValue(this, null);
                            Class16.GetType().GetProperty(PropName).SetValue(Class16, Convert.ChangeType(A, Prop.PropertyType), null);
                        }
                        // The outcome comes entirely from the version class's Delete.
                        RetVal = Class16.Delete(km);
                        break;
                    case ErpVersions.Mikro_V17:
                        var Class17 = new V17_STOK_MUHASEBE_GRUPLARI();
                        foreach (PropertyInfo Prop in Class17.GetType().GetProperties())
                        {
                            var PropName = Prop.Name;
                            var A = GetType().GetProperty(PropName).GetValue(this, null);
                            Class17.GetType().GetProperty(PropName).SetValue(Class17, Convert.ChangeType(A, Prop.PropertyType), null);
                        }
                        RetVal = Class17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Copy or delete exceptions both end here and are reported with ExceptionError.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
                RetVal.Hatakodu = DefaultReturn.Hatakodlari.ExceptionError;
            }
            return RetVal;
        }

        /// <summary>
        /// Reads a record through the version class for V, using only the command km, and fills
        /// this object with the result. Which row the read targets is decided by km and the version
        /// class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn RetVal = new DefaultReturn();
            // Clearing happens before the try, so even when the read fails or throws, this object
            // holds defaults instead of stale values.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro_V16:
                        var Class16 = new V16_STOK_MUHASEBE_GRUPLARI();
                        // The version object is new and empty. It is filled only by its own
                        // ReadData, so nothing from this object flows into the read.
                        RetVal = Class16.ReadData(km);
                        // Values are copied back only on success. On failure this object keeps the
                        // defaults set by Temizle.
                        if (RetVal.Basarili)
                        {
                            foreach (PropertyInfo Prop in Class16.GetType().GetProperties())
                            {
                                var PropName = Prop.Name;
                                // The copy runs in the opposite direction from Insert: from the
                                // version object into this one. Each value is converted to the
                                // version property's type, which must also be assignable to the
                                // same-named property here.
                                var A = Class16.GetType().GetProperty(PropName).GetValue(Class16, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(A, Prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro_V17:
                        var Class17 = new V17_STOK_MUHASEBE_GRUPLARI();
                        RetVal = Class17.ReadData(km);
                        if (RetVal.Basarili)
                        {
                            foreach (PropertyInfo Prop in Class17.GetType().GetProperties())
                            {
                                var PropName = Prop.Name;
                                var A = Class17.GetType().GetProperty(PropName).GetValue(Class17, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(A, Prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure during the read or the copy-back can leave some properties already
                // overwritten and others still at defaults.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
                // Read failures are reported as QueryError rather than ExceptionError.
                RetVal.Hatakodu = DefaultReturn.Hatakodlari.QueryError;
            }
            return RetVal;
        }

        /// <summary>
        /// Reads the record chosen by recno, which is passed unchanged as an object to the version
        /// class's ReadData. Its expected type is fixed there, not here.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn RetVal = new DefaultReturn();
            // Resetting first means that a missing record leaves this object at defaults rather
            // than holding the previous record.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro_V16:
                        var Class16 = new V16_STOK_MUHASEBE_GRUPLARI();
                        // Only the version class interprets recno. This overload never examines
                        // it.
                        RetVal = Class16.ReadData(km, recno);
                        // The copy-back follows the same success-only rule as the other reads.
                        if (RetVal.Basarili)
                        {
                            foreach (PropertyInfo Prop in Class16.GetType().GetProperties())
                            {
                                var PropName = Prop.Name;
                                var A = Class16.GetType().GetProperty(PropName).GetValue(Class16, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(A, Prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro_V17:
                        var Class17 = new V17_STOK_MUHASEBE_GRUPLARI();
                        RetVal = Class17.ReadData(km, recno);
                        if (RetVal.Basarili)
                        {
                            foreach (PropertyInfo Prop in Class17.GetType().GetProperties())
                            {
                                var PropName = Prop.Name;
                                var A = Class17.GetType().GetProperty(PropName).GetValue(Class17, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(A, Prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported as QueryError, as in the other ReadData overloads.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
                RetVal.Hatakodu = DefaultReturn.Hatakodlari.QueryError;
            }
            return RetVal;
        }

        /// <summary>
        /// Reads the record that matches deger, with okumaTipi telling the version class how to use
        /// that value. The parameter order differs from the other overloads: the value comes before
        /// the version.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn RetVal = new DefaultReturn();
            // Temizle runs before any lookup, so an unsuccessful search leaves this object at
            // defaults.
            Temizle();
            try
            {

                switch (V)
                {
                    case ErpVersions.Mikro_V16:
                        var Class16 = new V16_STOK_MUHASEBE_GRUPLARI();
                        // Both deger and okumaTipi are forwarded unchanged, so the supported
                        // lookup kinds are whatever the version class's ReadData accepts.
                        RetVal = Class16.ReadData(km, deger, okumaTipi);
                        if (RetVal.Basarili)
                        {
                            foreach (PropertyInfo Prop in Class16.GetType().GetProperties())
                            {
                                var PropName = Prop.Name;
                                var A = Class16.GetType().GetProperty(PropName).GetValue(Class16, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(A, Prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro_V17:
                        var Class17 = new V17_STOK_MUHASEBE_GRUPLARI();
                        // The V17 path mirrors V16 and differs only in the class it creates.
                        RetVal = Class17.ReadData(km, deger, okumaTipi);
                        if (RetVal.Basarili)
                        {
                            foreach (PropertyInfo Prop in Class17.GetType().GetProperties())
                            {
                                var PropName = Prop.Name;
                                var A = Class17.GetType().GetProperty(PropName).GetValue(Class17, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(A, Prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // As in the other reads, the exception text goes into Sonuc and the code is
                // QueryError.
                RetVal.Basarili = false;
                RetVal.Sonuc = ex.ToString();
                RetVal.Hatakodu = DefaultReturn.Hatakodlari.QueryError;
            }
            return RetVal;
        }
    }
}
