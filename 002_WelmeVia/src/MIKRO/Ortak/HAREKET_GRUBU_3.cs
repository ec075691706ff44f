/*
 * Wraps an ERP record, the hg3_ properties, in one class whose shape does not depend on the MIKRO
 * version. Insert, Update, Delete and the three ReadData overloads pick the V16 or V17 class of
 * the same name, using either the session's ERP version or an explicit version argument. Property
 * values are copied by name through reflection into that versioned object before a write, or out
 * of it after a successful read. The versioned object does the database work on the supplied
 * SqlCommand. Every method catches exceptions and reports them in a DefaultReturn instead of
 * throwing.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Version-neutral holder for one record; each property name must match a property on
    /// V16.V16_HAREKET_GRUBU_3 and V17.V17_HAREKET_GRUBU_3, because all copying is done by name.
    /// </summary>
    public class HAREKET_GRUBU_3
    {
        /// <summary>
        /// Resets every property so a new instance starts with empty strings, zeros, Guid.Empty,
        /// false and the Tools.bostarih date rather than nulls and default dates.
        /// </summary>
        public HAREKET_GRUBU_3()
        {
            Temizle();
        }
        public Guid hg3_Guid { get; set; }
        public Int32 hg3_DBCno { get; set; }
        public Int32 hg3_SpecRECno { get; set; }
        public Boolean hg3_iptal { get; set; }
        public Int32 hg3_fileid { get; set; }
        public Boolean hg3_hidden { get; set; }
        public Boolean hg3_kilitli { get; set; }
        public Boolean hg3_degisti { get; set; }
        public Int32 hg3_checksum { get; set; }
        public Int32 hg3_create_user { get; set; }
        public DateTime hg3_create_date { get; set; }
        public Int32 hg3_lastup_user { get; set; }
        public DateTime hg3_lastup_date { get; set; }
        public String hg3_special1 { get; set; }
        public String hg3_special2 { get; set; }
        public String hg3_special3 { get; set; }
        public Int32 hg3_MainProgramNo { get; set; }
        public String hg3_VersionNo { get; set; }
        public String hg3_MenuNo { get; set; }
        public String hg3_MikroSpecial1 { get; set; }
        public String hg3_MikroSpecial2 { get; set; }
        public String hg3_MikroSpecial3 { get; set; }
        public Byte hg3_ExternalProgramType { get; set; }
        public String hg3_ExternalProgramId { get; set; }
        public Int32 hg3_Hash { get; set; }
        public String hg3_kod { get; set; }
        public String hg3_isim { get; set; }
        public String hg3_muhartikeli { get; set; }
        /// <summary>
        /// Walks all public properties through reflection and writes a reset value chosen by
        /// property type, so a property added later is reset without editing this method. Strings
        /// get "", the listed numeric types get 0 converted to the property type (for
        /// hg3_ExternalProgramType, int 0 becomes byte 0), DateTime gets whatever Tools.bostarih
        /// returns for the current time, Guid gets Guid.Empty, bool gets false, enums get the
        /// member parsed from "0", and any other type falls to the last branch.
        /// </summary>
        public void Temizle()
        {
            var fields = GetType().GetProperties();
            for (int i = 0; i < fields.Length; i++)
            {
                string fieldname = fields[i].Name;

                if (fields[i].PropertyType == typeof(string) || fields[i].PropertyType == typeof(String))
                    GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType("", fields[i].PropertyType));
                else if (fields[i].PropertyType == typeof(short) || fields[i].PropertyType == typeof(Int32) || fields[i].PropertyType == typeof(long) || fields[i].PropertyType == typeof(Int64) || fields[i].PropertyType == typeof(float) || fields[i].PropertyType == typeof(decimal) || fields[i].PropertyType == typeof(int) || fields[i].PropertyType == typeof(Int64) || fields[i].PropertyType == typeof(Int16) || fields[i].PropertyType == typeof(Byte) || fields[i].PropertyType == typeof(decimal) || fields[i].PropertyType == typeof(float))
                    GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(0, fields[i].PropertyType));
                else if (fields[i].PropertyType == typeof(DateTime))
                {
                    // The reset date is computed from DateTime.Now on each call, so two instances
                    // reset at different moments are given the result of Tools.bostarih for
                    // different input times.
                    GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), fields[i].PropertyType));
                }
                else if (fields[i].PropertyType == typeof(Guid))
                {
                    GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(Guid.Empty, fields[i].PropertyType));
                }
                else if (fields[i].PropertyType == typeof(bool) || fields[i].PropertyType == typeof(Boolean))
                {
                    GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(false, fields[i].PropertyType));
                }
                else if (fields[i].PropertyType == typeof(char) || fields[i].PropertyType == typeof(Char))
                {
                    GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType("", fields[i].PropertyType));
                }
                else if (fields[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the enum value whose underlying number is 0, even
                    // when no named member has that value.
                    var enumval = Enum.Parse(fields[i].PropertyType, "0");

                    GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(enumval, fields[i].PropertyType));
                }
                else
                {
                    GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(null, fields[i].PropertyType));
                }
            }
        }

        /// <summary>
        /// Saves this record as a new row through the versioned class chosen by the session's ERP
        /// version, oturum.session.erp.erpversiyon, rather than by a parameter as Delete and
        /// ReadData do.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V16:
                        V16.V16_HAREKET_GRUBU_3 V16_HAREKET_GRUBU_3 = new V16.V16_HAREKET_GRUBU_3();
                        // Iterates the versioned type's properties, not this type's, so a property
                        // that exists only here is never sent. A property that exists only on the
                        // versioned type makes GetProperty return null here, and the resulting
                        // exception is reported through the catch below.
                        var fields = V16_HAREKET_GRUBU_3.GetType().GetProperties();

                        for (int i = 0; i < fields.Length; i++)
                        {
                            var fieldname = fields[i].Name;
                            object value = GetType().GetProperty(fieldname).GetValue(this);
                            // Convert.ChangeType adapts the value to the versioned property's
                            // type; when both types are the same it leaves the value as it is, and
                            // a null string stays null.
                            V16_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).SetValue(V16_HAREKET_GRUBU_3, Convert.ChangeType(value, fields[i].PropertyType));
                        }
                        // The versioned Insert performs the database work on km, and its
                        // DefaultReturn is passed back to the caller unchanged.
                        dr = V16_HAREKET_GRUBU_3.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V17:
                        V17.V17_HAREKET_GRUBU_3 V17_HAREKET_GRUBU_3 = new V17.V17_HAREKET_GRUBU_3();
                        fields = V17_HAREKET_GRUBU_3.GetType().GetProperties();

                        for (int i = 0; i < fields.Length; i++)
                        {
                            var fieldname = fields[i].Name;
                            object value = GetType().GetProperty(fieldname).GetValue(this);
                            V17_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).SetValue(V17_HAREKET_GRUBU_3, Convert.ChangeType(value, fields[i].PropertyType));
                        }
                        dr = V17_HAREKET_GRUBU_3.Insert(km, oturum);
                        break;
                    // For a version other than V16 or V17 nothing is copied or written, and the
                    // DefaultReturn is returned as its constructor left it.
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception from reflection, conversion or the versioned call is turned into a
                // failed result carrying the full exception text, including the stack trace, under
                // the general HataVar code.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.HataVar;
            }
            return dr;
        }
        /// <summary>
        /// Same copy-then-delegate flow as Insert, but it calls the versioned Update, which
        /// receives both the command and the session.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The version again comes from the session, so Update and Insert always target the
                // version the session was opened with.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V16:
                        V16.V16_HAREKET_GRUBU_3 V16_HAREKET_GRUBU_3 = new V16.V16_HAREKET_GRUBU_3();
                        var fields = V16_HAREKET_GRUBU_3.GetType().GetProperties();

                        for (int i = 0; i < fields.Length; i++)
                        {
                            var fieldname = fields[i].Name;
                            object value = GetType().GetProperty(fieldname).GetValue(this);
                            V16_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).SetValue(V16_HAREKET_GRUBU_3, Convert.ChangeType(value, fields[i].PropertyType));
                        }
                        dr = V16_HAREKET_GRUBU_3.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V17:
                        V17.V17_HAREKET_GRUBU_3 V17_HAREKET_GRUBU_3 = new V17.V17_HAREKET_GRUBU_3();
                        fields = V17_HAREKET_GRUBU_3.GetType().GetProperties();

                        for (int i = 0; i < fields.Length; i++)
                        {
                            var fieldname = fields[i].Name;
                            object value = GetType().GetProperty(fieldname).GetValue(this);
                            V17_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).SetValue(V17_HAREKET_GRUBU_3, Convert.ChangeType(value, fields[i].PropertyType));
                        }
                        dr = V17_HAREKET_GRUBU_3.Update(km, oturum);
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.HataVar;
            }
            return dr;
        }
        /// <summary>
        /// Deletes through the versioned class for the explicitly given version V; the versioned
        /// Delete receives only the command, so all the row state it needs comes from the copied
        /// properties.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {

            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V16:
                        V16.V16_HAREKET_GRUBU_3 V16_HAREKET_GRUBU_3 = new V16.V16_HAREKET_GRUBU_3();
                        // Every property is copied before deletion, and not just a key, so the
                        // versioned Delete sees the same values an Insert or Update would.
                        var fields = V16_HAREKET_GRUBU_3.GetType().GetProperties();

                        for (int i = 0; i < fields.Length; i++)
                        {
                            var fieldname = fields[i].Name;
                            object value = GetType().GetProperty(fieldname).GetValue(this);
                            V16_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).SetValue(V16_HAREKET_GRUBU_3, Convert.ChangeType(value, fields[i].PropertyType));
                        }
                        dr = V16_HAREKET_GRUBU_3.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V17:
                        V17.V17_HAREKET_GRUBU_3 V17_HAREKET_GRUBU_3 = new V17.V17_HAREKET_GRUBU_3();
                        fields = V17_HAREKET_GRUBU_3.GetType().GetProperties();

                        for (int i = 0; i < fields.Length; i++)
                        {
                            var fieldname = fields[i].Name;
                            object value = GetType().GetProperty(fieldname).GetValue(this);
                            V17_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).SetValue(V17_HAREKET_GRUBU_3, Convert.ChangeType(value, fields[i].PropertyType));
                        }
                        dr = V17_HAREKET_GRUBU_3.Delete(km);
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Delete failures use HataVar, the same code as Insert and Update, while the
                // ReadData overloads use VeriOkumaHatasi.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.HataVar;
            }
            return dr;
        }
        /// <summary>
        /// Reads a record through the versioned class using only what the command km carries, then
        /// copies the loaded values back into this object.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {

            DefaultReturn dr = new DefaultReturn();
            // Clearing first means that on a failed or skipped read this object holds reset
            // values, not the values of an earlier read.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V16:
                        V16.V16_HAREKET_GRUBU_3 V16_HAREKET_GRUBU_3 = new V16.V16_HAREKET_GRUBU_3();
                        dr = V16_HAREKET_GRUBU_3.ReadData(km);
                        // Values are copied back only when the versioned read reports success, so
                        // a failed read leaves the cleared state from Temizle.
                        if (dr.Basarili)
                        {
                            var fields = V16_HAREKET_GRUBU_3.GetType().GetProperties();

                            for (int i = 0; i < fields.Length; i++)
                            {
                                var fieldname = fields[i].Name;
                                // The direction is reversed from the write methods: the value is
                                // read from the versioned object and written here, converted to
                                // the versioned property's type. Each versioned property name must
                                // therefore also exist on this class.
                                object value = V16_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).GetValue(V16_HAREKET_GRUBU_3);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, fields[i].PropertyType));
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V17:
                        V17.V17_HAREKET_GRUBU_3 V17_HAREKET_GRUBU_3 = new V17.V17_HAREKET_GRUBU_3();
                        dr = V17_HAREKET_GRUBU_3.ReadData(km);
                        if (dr.Basarili)
                        {
                            var fields = V17_HAREKET_GRUBU_3.GetType().GetProperties();

                            for (int i = 0; i < fields.Length; i++)
                            {
                                var fieldname = fields[i].Name;
                                object value = V17_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).GetValue(V17_HAREKET_GRUBU_3);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, fields[i].PropertyType));
                            }
                        }
                        break;
                    // An unknown version skips the read entirely, so the caller gets a cleared
                    // object and the DefaultReturn as constructed.
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // Read failures are tagged VeriOkumaHatasi so callers can tell them apart from
                // write errors. Any properties copied before the exception keep their new values.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriOkumaHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Overload that hands recno, untouched, to the versioned ReadData(km, recno) so that the
        /// versioned class picks the row; clearing, success check and copy-back work as in the
        /// overload above.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {

            DefaultReturn dr = new DefaultReturn();
            // Reset before reading for the same reason as the first overload: a miss must not
            // leave values from an earlier record.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V16:
                        V16.V16_HAREKET_GRUBU_3 V16_HAREKET_GRUBU_3 = new V16.V16_HAREKET_GRUBU_3();
                        // recno is typed object, so whatever the caller supplies reaches the
                        // versioned class without conversion here.
                        dr = V16_HAREKET_GRUBU_3.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            var fields = V16_HAREKET_GRUBU_3.GetType().GetProperties();

                            for (int i = 0; i < fields.Length; i++)
                            {
                                var fieldname = fields[i].Name;
                                object value = V16_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).GetValue(V16_HAREKET_GRUBU_3);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, fields[i].PropertyType));
                            }
                        }
                        // The V17 branch below mirrors this V16 branch step for step, differing
                        // only in the versioned type used.
                        break;
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V17:
                        V17.V17_HAREKET_GRUBU_3 V17_HAREKET_GRUBU_3 = new V17.V17_HAREKET_GRUBU_3();
                        dr = V17_HAREKET_GRUBU_3.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            var fields = V17_HAREKET_GRUBU_3.GetType().GetProperties();

                            for (int i = 0; i < fields.Length; i++)
                            {
                                var fieldname = fields[i].Name;
                                object value = V17_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).GetValue(V17_HAREKET_GRUBU_3);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, fields[i].PropertyType));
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
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriOkumaHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Overload where deger is the value to look up and okumaTipi is forwarded so the versioned
        /// class decides how to use it; the argument order differs from the other overloads, with
        /// deger placed before V.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {

            DefaultReturn dr = new DefaultReturn();
            // Reset first, so that a lookup that finds nothing leaves this object cleared.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V16:
                        V16.V16_HAREKET_GRUBU_3 V16_HAREKET_GRUBU_3 = new V16.V16_HAREKET_GRUBU_3();
                        // Both arguments pass through unchanged; this class never inspects deger
                        // or okumaTipi itself.
                        dr = V16_HAREKET_GRUBU_3.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            var fields = V16_HAREKET_GRUBU_3.GetType().GetProperties();

                            for (int i = 0; i < fields.Length; i++)
                            {
                                var fieldname = fields[i].Name;
                                object value = V16_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).GetValue(V16_HAREKET_GRUBU_3);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, fields[i].PropertyType));
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MIKRO_V17:
                        V17.V17_HAREKET_GRUBU_3 V17_HAREKET_GRUBU_3 = new V17.V17_HAREKET_GRUBU_3();
                        // Same call for V17, so one okumaTipi value works the same way for both
                        // versions as far as this class is concerned.
                        dr = V17_HAREKET_GRUBU_3.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            var fields = V17_HAREKET_GRUBU_3.GetType().GetProperties();

                            for (int i = 0; i < fields.Length; i++)
                            {
                                var fieldname = fields[i].Name;
                                object value = V17_HAREKET_GRUBU_3.GetType().GetProperty(fieldname).GetValue(V17_HAREKET_GRUBU_3);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, fields[i].PropertyType));
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                // As in the other reads, the exception text replaces any earlier message, and the
                // code is set to VeriOkumaHatasi.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.VeriOkumaHatasi;
            }
            return dr;
        }
    }
}
