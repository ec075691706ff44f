/*
 * Holds one hmgrp_ record as a set of public properties and sends its insert, update, delete and
 * read calls to whichever of V15_HIZMET_MASRAF_GRUPLARI, V16_HIZMET_MASRAF_GRUPLARI or
 * V17_HIZMET_MASRAF_GRUPLARI matches the ERP version. Each operation builds a fresh version object
 * and copies values across by reflection, matching properties by name and converting with
 * Convert.ChangeType. It then lets that object do the SQL work on the caller's SqlCommand. Writes
 * copy from this instance into the version object, while reads copy back only after the read
 * reports success. Temizle resets every property to a type default and runs in the constructor and
 * before each read, and Insert, Update, Delete and ReadData report exceptions through a
 * DefaultReturn instead of throwing.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using TeldaRia;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia.Utilities;


namespace WelmeVia.MIKRO.Ortak
{
    public class HIZMET_MASRAF_GRUPLARI
    {
        /// <summary>
        /// Starts each new instance from the same defaults Temizle gives, so string properties
        /// begin as "" rather than null, and DateTime properties hold whatever
        /// TeldaRia.Tools.bostarih returns rather than the CLR default.
        /// </summary>
        public HIZMET_MASRAF_GRUPLARI()
        {
            Temizle();
        }

        /// <summary>
        /// These property names are what the reflection copies match on. Every property of a
        /// version class is looked up here by exactly the same name, so renaming or removing one
        /// here breaks the copy for that version.
        /// </summary>
        public System.Guid hmgrp_Guid { get; set; }
        public int hmgrp_DBCno { get; set; }
        public int hmgrp_SpecRECno { get; set; }
        public bool hmgrp_iptal { get; set; }
        public int hmgrp_fileid { get; set; }
        public bool hmgrp_hidden { get; set; }
        public bool hmgrp_kilitli { get; set; }
        public bool hmgrp_degisti { get; set; }
        public int hmgrp_checksum { get; set; }
        public int hmgrp_create_user { get; set; }
        public System.DateTime hmgrp_create_date { get; set; }
        public int hmgrp_lastup_user { get; set; }
        public System.DateTime hmgrp_lastup_date { get; set; }
        public string hmgrp_special1 { get; set; }
        public string hmgrp_special2 { get; set; }
        public string hmgrp_special3 { get; set; }
        public int hmgrp_MainProgramNo { get; set; }
        public string hmgrp_VersionNo { get; set; }
        public string hmgrp_MenuNo { get; set; }
        public string hmgrp_MikroSpecial1 { get; set; }
        public string hmgrp_MikroSpecial2 { get; set; }
        public string hmgrp_MikroSpecial3 { get; set; }
        public byte hmgrp_ExternalProgramType { get; set; }
        public string hmgrp_ExternalProgramId { get; set; }
        public int hmgrp_Hash { get; set; }
        public string hmgrp_kod { get; set; }
        public string hmgrp_ismi { get; set; }
        public int hmgrp_RECno { get; set; }
        public int hmgrp_RECid_DBCno { get; set; }
        public int hmgrp_RECid_RECno { get; set; }

        /// <summary>
        /// Resets every public property according to its exact type, found at run time, so a
        /// later-added property is reset without editing this method as long as its type falls into
        /// a branch. Strings get "", numeric types and byte get 0 parsed from the string "0"
        /// (hmgrp_ExternalProgramType becomes (byte)0), DateTime gets bostarih applied to the
        /// current time, Guid gets Guid.Empty and bool gets false.
        /// </summary>
        public void Temizle()
        {
            // Because this.GetType() is used rather than a fixed type, the public properties of a
            // subclass are reset as well.
            PropertyInfo[] itemProperties = this.GetType().GetProperties();

            for (int i = 0; i < itemProperties.Length; i++)
            {
                string tName = itemProperties[i].Name;
                // The checks compare exact types, so a nullable type such as int? matches none of
                // the value-type branches and falls through to the switch at the end.
                if (itemProperties[i].PropertyType == typeof(string) || itemProperties[i].PropertyType == typeof(System.String))
                    this.GetType().GetProperty(tName).
                        SetValue(this, Convert.ChangeType("", itemProperties[i].PropertyType), null);
                else if (itemProperties[i].PropertyType == typeof(System.Int16) ||
                          itemProperties[i].PropertyType == typeof(System.Int32) ||
                          itemProperties[i].PropertyType == typeof(System.Int64) ||
                          itemProperties[i].PropertyType == typeof(System.Int64) ||
                          itemProperties[i].PropertyType == typeof(System.Single) ||
                          itemProperties[i].PropertyType == typeof(System.Decimal) ||
                          itemProperties[i].PropertyType == typeof(System.Int32) ||
                          itemProperties[i].PropertyType == typeof(System.Int64) ||
                          itemProperties[i].PropertyType == typeof(System.Int16) ||
                          itemProperties[i].PropertyType == typeof(System.Byte) ||
                          itemProperties[i].PropertyType == typeof(System.Decimal) ||
                          itemProperties[i].PropertyType == typeof(System.Double) ||
                          itemProperties[i].PropertyType == typeof(System.Single))
                    this.GetType().GetProperty(tName).
                        SetValue(this, Convert.ChangeType("0", itemProperties[i].PropertyType), null);

                else if (itemProperties[i].PropertyType == typeof(DateTime))
                {
                    // The value bostarih returns goes through ChangeType to DateTime, so it must
                    // be convertible to DateTime. Temizle has no exception handling, so a failure
                    // here reaches the constructor's caller or the ReadData caller.
                    this.GetType().GetProperty(tName).
                        SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(DateTime.Now), itemProperties[i].PropertyType), null);
                }
                else if (itemProperties[i].PropertyType == typeof(System.Guid))
                {
                    // hmgrp_Guid stays Guid.Empty until a successful read or an assignment by the
                    // caller, and Insert and Update pass on whatever value it holds.
                    this.GetType().GetProperty(tName).
                        SetValue(this, Convert.ChangeType(Guid.Empty, itemProperties[i].PropertyType), null);
                }
                else if (itemProperties[i].PropertyType == typeof(bool) || itemProperties[i].PropertyType == typeof(System.Boolean))
                {
                    // ChangeType parses the string "false" into the bool false, so hmgrp_iptal,
                    // hmgrp_hidden, hmgrp_kilitli and hmgrp_degisti all start false.
                    this.GetType().GetProperty(tName).
                        SetValue(this, Convert.ChangeType("false", itemProperties[i].PropertyType), null);
                }
                else if (itemProperties[i].PropertyType == typeof(System.Char) || itemProperties[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(tName).
                        SetValue(this, Convert.ChangeType("", itemProperties[i].PropertyType), null);
                }
                else switch (true)
                     {
                         // No property declared in this class is an enum, so this case is reached
                         // only by a subclass's properties. Enum.Parse with "0" yields the value
                         // whose underlying number is 0, even when the enum defines no member for
                         // it.
                         case true when itemProperties[i].PropertyType.IsEnum:
                             Object myEnum = Enum.Parse(itemProperties[i].PropertyType, "0");
                             this.GetType().GetProperty(tName).SetValue(this,
                                 Convert.ChangeType(myEnum, itemProperties[i].PropertyType), null);
                             break;
                         default:
                             this.GetType().GetProperty(tName).SetValue(this,
                                 Convert.ChangeType(null, itemProperties[i].PropertyType), null);
                             break;
                     }
            }
        }

        /// <summary>
        /// Takes the ERP version from oturum.session.erp.erpversiyon, whereas Delete and ReadData
        /// receive it as a parameter. Values flow one way: anything the version object changes
        /// while inserting is not copied back here. If the version matches no case, the
        /// DefaultReturn created at the start is returned untouched.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            var dr = new DefaultReturn();
            try
            {

                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.v15:
                        var V15_Table = new V15_HIZMET_MASRAF_GRUPLARI();
                        // The loop walks the version object's properties, not this one's, so
                        // properties that exist only on this class are left out of the write. Each
                        // value is converted to the target property's type before SetValue.
                        foreach (var pi in V15_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            // When this class lacks a property the version class has, GetProperty
                            // returns null and GetValue on it throws. The catch below turns that
                            // into a Diger_Exception result before anything is inserted.
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V15_Table.GetType().GetProperty(listname).SetValue(V15_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }

                        dr = V15_Table.Insert(km, oturum);
                        // A failed insert is returned as it stands, so UpdateRecNo runs only after
                        // a successful insert.
                        if (!dr.Basarili) return dr;
                        // Only the V15 branch makes this second call. The insert's Sonuc goes
                        // through Tools.Tamsayi to UpdateRecNo on the same command, and that
                        // call's DefaultReturn replaces the insert's, so the caller sees the
                        // second call's outcome.
                        dr = V15_Table.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;
                    case enumarations.ErpVersions.v16:
                        var V16_Table = new V16_HIZMET_MASRAF_GRUPLARI();
                        foreach (var pi in V16_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V16_Table.GetType().GetProperty(listname).SetValue(V16_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }

                        // V16 and V17 hand back the insert's DefaultReturn directly, with no
                        // UpdateRecNo step.
                        dr = V16_Table.Insert(km, oturum);
                        break;
                    case enumarations.ErpVersions.v17:
                        var V17_Table = new V17_HIZMET_MASRAF_GRUPLARI();
                        foreach (var pi in V17_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V17_Table.GetType().GetProperty(listname).SetValue(V17_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }

                        dr = V17_Table.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception e)
            {
                // e.ToString() puts the exception type, message and stack trace in Sonuc. If
                // UpdateRecNo is what threw, nothing here undoes the V15 insert that already ran,
                // and km belongs to the caller, so any rollback is the caller's to do.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Diger_Exception;
            }

            return dr;
        }

        /// <summary>
        /// Routes like Insert, with the version taken from oturum and no follow-up call in any
        /// branch. Every property shared with the version class is sent, including ones still at
        /// Temizle's defaults, so fields the caller never set go out as "", 0 or false.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            var dr = new DefaultReturn();
            try
            {
                // An unmatched version leaves dr as constructed, and the method returns it without
                // touching the database.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.v15:
                        var V15_Table = new V15_HIZMET_MASRAF_GRUPLARI();
                        foreach (var pi in V15_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V15_Table.GetType().GetProperty(listname).SetValue(V15_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }
                        dr = V15_Table.Update(km, oturum);

                        break;
                    case enumarations.ErpVersions.v16:
                        var V16_Table = new V16_HIZMET_MASRAF_GRUPLARI();
                        foreach (var pi in V16_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V16_Table.GetType().GetProperty(listname).SetValue(V16_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }
                        dr = V16_Table.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.v17:
                        var V17_Table = new V17_HIZMET_MASRAF_GRUPLARI();
                        foreach (var pi in V17_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V17_Table.GetType().GetProperty(listname).SetValue(V17_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }
                        dr = V17_Table.Update(km, oturum);
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Diger_Exception;
            }

            return dr;
        }

        /// <summary>
        /// Takes the version as a parameter and passes the version object only km and the copied
        /// values, with no session. The copy is the same full, name-matched one as in Insert and
        /// Update.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            var dr = new DefaultReturn();
            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.v15:
                        var V15_Table = new V15_HIZMET_MASRAF_GRUPLARI();
                        foreach (var pi in V15_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V15_Table.GetType().GetProperty(listname).SetValue(V15_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }
                        dr = V15_Table.Delete(km);

                        break;
                    case enumarations.ErpVersions.v16:
                        var V16_Table = new V16_HIZMET_MASRAF_GRUPLARI();
                        foreach (var pi in V16_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V16_Table.GetType().GetProperty(listname).SetValue(V16_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }
                        dr = V16_Table.Delete(km);
                        break;
                    case enumarations.ErpVersions.v17:
                        var V17_Table = new V17_HIZMET_MASRAF_GRUPLARI();
                        foreach (var pi in V17_Table.GetType().GetProperties())
                        {
                            var listname = pi.Name;
                            var v = this.GetType().GetProperty(listname).GetValue(this, null);
                            V17_Table.GetType().GetProperty(listname).SetValue(V17_Table, Convert.ChangeType(v, pi.PropertyType), null);
                        }
                        dr = V17_Table.Delete(km);
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                // Write failures are tagged Diger_Exception, while the ReadData overloads use
                // Recordset_Exception.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Diger_Exception;
            }

            return dr;
        }

        /// <summary>
        /// Reads through the version object's ReadData(km), which is given only the command. This
        /// instance is reset first and then overwritten from the version object only when the read
        /// reports Basarili.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            var dr = new DefaultReturn();
            // This call sits outside the try block, so an exception from Temizle propagates to the
            // caller instead of becoming a Recordset_Exception result. It also clears values left
            // from a previous read before the new one.
            Temizle();

            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.v15:
                        var V15_Table = new V15_HIZMET_MASRAF_GRUPLARI();
                        dr = V15_Table.ReadData(km);
                        // On failure the copy is skipped, so this instance keeps Temizle's
                        // defaults and dr carries the version object's own failure result.
                        if (dr.Basarili)
                        {
                            // The copy runs from the version object to this instance, again keyed
                            // by the version object's property names. Properties present only here
                            // keep their reset values, so a field a version class lacks still
                            // reads "" or 0 after a read in that version.
                            foreach (var pi in V15_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V15_Table.GetType().GetProperty(listname).GetValue(V15_Table, null);
                                // ChangeType converts to pi.PropertyType, the version object's
                                // type, not the type of this property. If the two differ and the
                                // result is not assignable here, SetValue throws after earlier
                                // properties were already copied, leaving this record partly
                                // filled while dr reports failure.
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }

                        break;
                    case enumarations.ErpVersions.v16:
                        var V16_Table = new V16_HIZMET_MASRAF_GRUPLARI();
                        dr = V16_Table.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (var pi in V16_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V16_Table.GetType().GetProperty(listname).GetValue(V16_Table, null);
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }
                        // Same pattern as the V15 branch; only the version class differs.
                        break;
                    case enumarations.ErpVersions.v17:
                        var V17_Table = new V17_HIZMET_MASRAF_GRUPLARI();
                        dr = V17_Table.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (var pi in V17_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V17_Table.GetType().GetProperty(listname).GetValue(V17_Table, null);
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                // The exception text goes into Sonuc as in the write methods, but with the
                // Recordset_Exception code.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Recordset_Exception;
            }

            return dr;
        }

        /// <summary>
        /// Same flow as the first overload, except the version object looks the record up by recno.
        /// The recno is forwarded as an object without conversion, so the version class decides
        /// which types it accepts.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            var dr = new DefaultReturn();
            Temizle();

            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.v15:
                        var V15_Table = new V15_HIZMET_MASRAF_GRUPLARI();
                        // On success the copy below fills every property the V15 class shares with
                        // this one. On failure this instance stays at its reset values.
                        dr = V15_Table.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var pi in V15_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V15_Table.GetType().GetProperty(listname).GetValue(V15_Table, null);
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }

                        break;
                    case enumarations.ErpVersions.v16:
                        var V16_Table = new V16_HIZMET_MASRAF_GRUPLARI();
                        dr = V16_Table.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var pi in V16_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V16_Table.GetType().GetProperty(listname).GetValue(V16_Table, null);
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.v17:
                        var V17_Table = new V17_HIZMET_MASRAF_GRUPLARI();
                        dr = V17_Table.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var pi in V17_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V17_Table.GetType().GetProperty(listname).GetValue(V17_Table, null);
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Recordset_Exception;
            }

            return dr;
        }

        /// <summary>
        /// Forwards deger as the lookup value and okumaTipi unchanged to the version class, which
        /// decides how deger is matched. The parameter order differs from the recno overload, with
        /// the version placed after deger.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            var dr = new DefaultReturn();
            Temizle();

            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.v15:
                        var V15_Table = new V15_HIZMET_MASRAF_GRUPLARI();
                        // The read result decides, as in the other overloads, whether the
                        // reflection copy runs at all.
                        dr = V15_Table.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var pi in V15_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V15_Table.GetType().GetProperty(listname).GetValue(V15_Table, null);
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }

                        break;
                    case enumarations.ErpVersions.v16:
                        var V16_Table = new V16_HIZMET_MASRAF_GRUPLARI();
                        dr = V16_Table.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var pi in V16_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V16_Table.GetType().GetProperty(listname).GetValue(V16_Table, null);
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.v17:
                        var V17_Table = new V17_HIZMET_MASRAF_GRUPLARI();
                        dr = V17_Table.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var pi in V17_Table.GetType().GetProperties())
                            {
                                var listname = pi.Name;
                                var v = V17_Table.GetType().GetProperty(listname).GetValue(V17_Table, null);
                                this.GetType().GetProperty(listname).SetValue(this, Convert.ChangeType(v, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // An exception during the read or the copy leaves dr failed and this instance
                // either at its defaults or partly filled, so callers should check Basarili before
                // using any property.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Recordset_Exception;
            }

            return dr;
        }

    }
}
