/*
 * Holds one hmtip_ record in a shape that does not depend on the ERP version, and routes database
 * work to one of three version classes: V15_, V16_ or V17_HIZMET_MASRAF_TIPLERI. Each write method
 * (Insert, Update, Delete) first picks the version class, then copies this object's values into a
 * new instance by property name, then calls that instance's method. Each ReadData overload works
 * the other way: it clears this object, lets the version instance read, and copies its values back
 * only when the read succeeds. Errors thrown inside a switch are caught and returned as a failed
 * DefaultReturn, so callers must check Basarili and not rely on exceptions.
 */
using System;
using System.Reflection;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    public class HIZMET_MASRAF_TIPLERI
    {
        /// <summary>
        /// Calls Temizle so that a new instance starts with empty strings, zero numbers and false
        /// flags rather than nulls. The reflective copies in Insert, Update and Delete then never
        /// pass a null to Convert.ChangeType for these strings.
        /// </summary>
        public HIZMET_MASRAF_TIPLERI()
        {
            Temizle();
        }
        /// <summary>
        /// Every property name here is looked up by name on the V15/V16/V17 classes and back again.
        /// Renaming a property, or changing its type, affects those copies and the branch Temizle
        /// picks for it.
        /// </summary>
        public Guid hmtip_Guid { get; set; }
        public Int32 hmtip_DBCno { get; set; }
        public Int32 hmtip_SpecRECno { get; set; }
        public Boolean hmtip_iptal { get; set; }
        public Int32 hmtip_fileid { get; set; }
        public Boolean hmtip_hidden { get; set; }
        public Boolean hmtip_kilitli { get; set; }
        public Boolean hmtip_degisti { get; set; }
        public Int32 hmtip_checksum { get; set; }
        public Int32 hmtip_create_user { get; set; }
        public DateTime hmtip_create_date { get; set; }
        public Int32 hmtip_lastup_user { get; set; }
        public DateTime hmtip_lastup_date { get; set; }
        public String hmtip_special1 { get; set; }
        public String hmtip_special2 { get; set; }
        public String hmtip_special3 { get; set; }
        public Int32 hmtip_MainProgramNo { get; set; }
        public String hmtip_VersionNo { get; set; }
        public String hmtip_MenuNo { get; set; }
        public String hmtip_MikroSpecial1 { get; set; }
        public String hmtip_MikroSpecial2 { get; set; }
        public String hmtip_MikroSpecial3 { get; set; }
        /// <summary>
        /// Temizle resets this Byte with Convert.ChangeType(0, typeof(Byte)). The int 0 is narrowed
        /// to a byte without error.
        /// </summary>
        public Byte hmtip_ExternalProgramType { get; set; }
        public String hmtip_ExternalProgramId { get; set; }
        public Int32 hmtip_Hash { get; set; }
        public String hmtip_kod { get; set; }
        public String hmtip_ismi { get; set; }
        public Int32 hmtip_RECno { get; set; }
        public Int32 hmtip_RECid_DBCno { get; set; }
        public Int32 hmtip_RECid_RECno { get; set; }
        /// <summary>
        /// Resets every public property of the runtime type to a neutral value chosen by its type.
        /// It walks the PropertyInfo list, tests the property type against a chain of known types,
        /// and writes the converted value back through reflection. The properties declared in this
        /// class reach only the string, numeric, DateTime, Guid and bool branches.
        /// </summary>
        public void Temizle()
        {
            // GetProperties on this.GetType() returns the runtime type's public properties. A
            // subclass's own properties are therefore reset too.
            PropertyInfo[] propinfo = this.GetType().GetProperties();
            for (int i = 0; i < propinfo.Length; i++)
            {
                string propname = propinfo[i].Name;
                // string and String are the same type, so the second test never changes the
                // outcome. Convert.ChangeType("", typeof(string)) simply returns "".
                if (propinfo[i].PropertyType == typeof(string) || propinfo[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", propinfo[i].PropertyType), null);
                else if (propinfo[i].PropertyType == typeof(Int16) || propinfo[i].PropertyType == typeof(Int32) || propinfo[i].PropertyType == typeof(Int64) || propinfo[i].PropertyType == typeof(long) ||
                         propinfo[i].PropertyType == typeof(float) || propinfo[i].PropertyType == typeof(Decimal) || propinfo[i].PropertyType == typeof(int) || propinfo[i].PropertyType == typeof(long) ||
                         propinfo[i].PropertyType == typeof(short) || propinfo[i].PropertyType == typeof(byte) || propinfo[i].PropertyType == typeof(decimal) || propinfo[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(0, propinfo[i].PropertyType), null);
                else if (propinfo[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties get whatever Tools.bostarih returns for the current
                    // time, not default(DateTime). Here that covers hmtip_create_date and
                    // hmtip_lastup_date.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Tools.bostarih(System.DateTime.Now), propinfo[i].PropertyType), null);
                }
                else if (propinfo[i].PropertyType == typeof(Guid))
                {
                    // Guid does not implement IConvertible. Convert.ChangeType still works here
                    // because it returns a value unchanged when the value already has the target
                    // type.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Guid.Empty, propinfo[i].PropertyType), null);
                }
                else if (propinfo[i].PropertyType == typeof(bool) || propinfo[i].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(false, propinfo[i].PropertyType), null);
                }
                else if (propinfo[i].PropertyType == typeof(char) || propinfo[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", propinfo[i].PropertyType), null);
                }
                else if (propinfo[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the enum value whose underlying number is zero,
                    // even if no named member has that value.
                    object tempEnum = Enum.Parse(propinfo[i].PropertyType ,"0");
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(tempEnum, propinfo[i].PropertyType), null);
                }
                else
                {
                    // This catch-all branch is for any property type not tested above. None of the
                    // properties declared in this class reach it.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(null, propinfo[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Writes this record through the version class chosen by the session's ERP version. If
        /// that version is none of V15, V16 or V17, no case runs and dr is returned exactly as
        /// newly constructed.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // The version comes from the session here. Delete and the ReadData overloads
                // instead take it as an explicit argument.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI temp15 = new MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI();
                        // The loop walks the version class's properties, not this class's. A
                        // property that exists only on the version class makes GetProperty return
                        // null. The resulting NullReferenceException is caught below and reported
                        // with SQLHatasi.
                        PropertyInfo[] temp15Info = temp15.GetType().GetProperties();
                        foreach (PropertyInfo item in temp15Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            // Convert.ChangeType adapts each value to the version class's property
                            // type. For example, an Int32 here goes into an Int32 or Int64 target,
                            // while a non-numeric string into a numeric target would throw and end
                            // up in the catch.
                            temp15.GetType().GetProperty(item_name).SetValue(temp15, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        // A failed V15 insert returns at once, so UpdateRecNo runs only after a
                        // successful insert.
                        dr = temp15.Insert(km, oturum);
                        if (!dr.Basarili) { return dr; }
                        // Only the V15 path uses this second step. The insert result's Sonuc is
                        // turned into an integer with Tools.Tamsayi and passed to UpdateRecNo. dr
                        // is then replaced, so on success the caller sees UpdateRecNo's result,
                        // not the insert's.
                        dr = temp15.UpdateRecNo(km, TeldaRia.Tools.Tamsayi(dr.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI temp16 = new MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI();
                        PropertyInfo[] temp16Info = temp16.GetType().GetProperties();
                        foreach (PropertyInfo item in temp16Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            temp16.GetType().GetProperty(item_name).SetValue(temp16, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        // V16 and V17 return the version insert's result directly, with no
                        // record-number step.
                        dr = temp16.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI temp17 = new MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI();
                        PropertyInfo[] temp17Info = temp17.GetType().GetProperties();
                        foreach (PropertyInfo item in temp17Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            temp17.GetType().GetProperty(item_name).SetValue(temp17, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        dr = temp17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception e)
            {
                // Any exception, from reflection or from the database call, becomes a failure
                // result. Sonuc holds e.ToString(), which includes the stack trace, and Hatakodu
                // is SQLHatasi.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SQLHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Updates the stored record with this object's current values. It uses the same version
        /// choice, the same name-based copy into the version instance, and the same error handling
        /// as Insert. The result of the version class's Update is returned as is.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI temp15 = new MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI();
                        PropertyInfo[] temp15Info = temp15.GetType().GetProperties();
                        foreach (PropertyInfo item in temp15Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            temp15.GetType().GetProperty(item_name).SetValue(temp15, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        // Unlike Insert, no V15 follow-up runs after the update.
                        dr = temp15.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI temp16 = new MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI();
                        PropertyInfo[] temp16Info = temp16.GetType().GetProperties();
                        foreach (PropertyInfo item in temp16Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            temp16.GetType().GetProperty(item_name).SetValue(temp16, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        dr = temp16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI temp17 = new MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI();
                        PropertyInfo[] temp17Info = temp17.GetType().GetProperties();
                        foreach (PropertyInfo item in temp17Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            temp17.GetType().GetProperty(item_name).SetValue(temp17, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        dr = temp17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SQLHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Deletes the record that matches this object's values. The ERP version is passed in as V,
        /// and no Oturum is needed or forwarded. All properties are still copied first, because the
        /// version class's Delete works from its own instance.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI temp15 = new MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI();
                        PropertyInfo[] temp15Info = temp15.GetType().GetProperties();
                        foreach (PropertyInfo item in temp15Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            temp15.GetType().GetProperty(item_name).SetValue(temp15, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        // The delete result goes back to the caller unchanged. An unlisted V value
                        // returns a fresh DefaultReturn.
                        dr = temp15.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI temp16 = new MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI();
                        PropertyInfo[] temp16Info = temp16.GetType().GetProperties();
                        foreach (PropertyInfo item in temp16Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            temp16.GetType().GetProperty(item_name).SetValue(temp16, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        dr = temp16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI temp17 = new MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI();
                        PropertyInfo[] temp17Info = temp17.GetType().GetProperties();
                        foreach (PropertyInfo item in temp17Info)
                        {
                            string item_name = item.Name;
                            object item_value = this.GetType().GetProperty(item_name).GetValue(this);
                            temp17.GetType().GetProperty(item_name).SetValue(temp17, Convert.ChangeType(item_value, item.PropertyType));
                        }

                        dr = temp17.Delete(km);
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SQLHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Loads a record into this object through the version class. This overload passes only the
        /// command, so what gets read depends on how km is set up before the call.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // Temizle runs before the try block, so an exception here is not caught. Clearing
            // first also means a failed read leaves this object blank rather than holding values
            // from an earlier record.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI temp15 = new MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI();
                        dr = temp15.ReadData(km);
                        // Values are copied back only when the version read reports success. On
                        // failure this object keeps the cleared values from Temizle.
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp15Info = temp15.GetType().GetProperties();
                            foreach (PropertyInfo item in temp15Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp15.GetType().GetProperty(item_name).GetValue(temp15);
                                // Here the copy runs from the version instance into this object,
                                // again keyed by the version class's property names. Properties
                                // this class has but the version class lacks keep their cleared
                                // values.
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI temp16 = new MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI();
                        dr = temp16.ReadData(km);
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp16Info = temp16.GetType().GetProperties();
                            foreach (PropertyInfo item in temp16Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp16.GetType().GetProperty(item_name).GetValue(temp16);
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI temp17 = new MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI();
                        dr = temp17.ReadData(km);
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp17Info = temp17.GetType().GetProperties();
                            foreach (PropertyInfo item in temp17Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp17.GetType().GetProperty(item_name).GetValue(temp17);
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                // Read failures use OkumaHatasi rather than SQLHatasi, so callers can tell a
                // failed read from a failed write by Hatakodu.
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Reads the record identified by recno. recno is passed to the version class as an untyped
        /// object, so any conversion or lookup rule belongs to that class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, Object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI temp15 = new MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI();
                        // The same pattern as the parameterless overload applies: read into
                        // temp15, and on success copy every V15 property into this object.
                        dr = temp15.ReadData(km,recno);
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp15Info = temp15.GetType().GetProperties();
                            foreach (PropertyInfo item in temp15Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp15.GetType().GetProperty(item_name).GetValue(temp15);
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI temp16 = new MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI();
                        dr = temp16.ReadData(km,recno);
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp16Info = temp16.GetType().GetProperties();
                            foreach (PropertyInfo item in temp16Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp16.GetType().GetProperty(item_name).GetValue(temp16);
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI temp17 = new MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI();
                        dr = temp17.ReadData(km,recno);
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp17Info = temp17.GetType().GetProperties();
                            foreach (PropertyInfo item in temp17Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp17.GetType().GetProperty(item_name).GetValue(temp17);
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }
        /// <summary>
        /// Reads by an arbitrary value deger, with okumaTipi telling the version class how to use
        /// it. Note the parameter order: deger comes before V here, unlike the recno overload.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, Object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI temp15 = new MIKRO.V15.V15_HIZMET_MASRAF_TIPLERI();
                        // deger and okumaTipi are forwarded unchanged. The copy back into this
                        // object happens only if Basarili is true.
                        dr = temp15.ReadData(km,deger,okumaTipi);
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp15Info = temp15.GetType().GetProperties();
                            foreach (PropertyInfo item in temp15Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp15.GetType().GetProperty(item_name).GetValue(temp15);
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI temp16 = new MIKRO.V16.V16_HIZMET_MASRAF_TIPLERI();
                        dr = temp16.ReadData(km,deger,okumaTipi);
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp16Info = temp16.GetType().GetProperties();
                            foreach (PropertyInfo item in temp16Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp16.GetType().GetProperty(item_name).GetValue(temp16);
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI temp17 = new MIKRO.V17.V17_HIZMET_MASRAF_TIPLERI();
                        // The V17 branch behaves like V15 and V16. If V matches none of them, dr
                        // remains the fresh DefaultReturn and this object stays cleared.
                        dr = temp17.ReadData(km,deger,okumaTipi);
                        if (dr.Basarili)
                        {
                            PropertyInfo[] temp17Info = temp17.GetType().GetProperties();
                            foreach (PropertyInfo item in temp17Info)
                            {
                                string item_name = item.Name;
                                object item_value = temp17.GetType().GetProperty(item_name).GetValue(temp17);
                                this.GetType().GetProperty(item_name).SetValue(this, Convert.ChangeType(item_value, item.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return dr;
        }
    }
}
