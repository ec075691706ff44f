/*
 * Holds one barcode definition row as a flat set of public properties and routes its insert,
 * update, delete and read operations to one of four version-specific classes, V14 through V17.
 * Each operation creates the chosen version object, copies values between it and this object by
 * reflection, and then calls the version object's own method with the same SqlCommand. The copy
 * matches properties by name. The ERP version comes from the Oturum session for Insert and Update,
 * and from an explicit argument for Delete and every ReadData overload. Exceptions are caught and
 * turned into a failed DefaultReturn that carries the exception text, so callers check Basarili
 * instead of catching.
 */
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.InteropServices;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Version-neutral barcode definition. Every copy loop walks the properties of a V14 to V17
    /// class and looks up a property of the same name on this class, so this class must declare
    /// every name those classes declare.
    /// </summary>
    public class BARKOD_TANIMLARI
    {
        /// <summary>
        /// Starts each instance from the values Temizle assigns, so strings begin empty rather than
        /// null, numbers at zero, flags false and Guids at Guid.Empty.
        /// </summary>
        public BARKOD_TANIMLARI()
        {
            Temizle();
        }
        // Mikro DataBase Part
        public Guid bar_Guid { get; set; }
        /// <summary>
        /// Every property is a plain auto-property whose name and type form the contract for the
        /// reflection copies. Renaming or retyping one here or in a version class breaks the copy
        /// at run time, not at compile time.
        /// </summary>
        public int bar_DBCno { get; set; }
        public int bar_SpecRECno { get; set; }
        public bool bar_iptal { get; set; }
        public int bar_fileid { get; set; }
        public bool bar_hidden { get; set; }
        public bool bar_kilitli { get; set; }
        public bool bar_degisti { get; set; }
        public int bar_checksum { get; set; }
        public int bar_create_user { get; set; }
        public DateTime bar_create_date { get; set; }
        public int bar_lastup_user { get; set; }
        public DateTime bar_lastup_date { get; set; }
        public string bar_special1 { get; set; }
        public string bar_special2 { get; set; }
        public string bar_special3 { get; set; }
        public int bar_MainProgramNo { get; set; }
        public string bar_VersionNo { get; set; }
        public string bar_MenuNo { get; set; }
        public string bar_MikroSpecial1 { get; set; }
        public string bar_MikroSpecial2 { get; set; }
        public string bar_MikroSpecial3 { get; set; }
        public byte bar_ExternalProgramType { get; set; }
        public string bar_ExternalProgramId { get; set; }
        public int bar_Hash { get; set; }

        // Mikro Columns Part
        public string bar_kodu { get; set; }
        public string bar_stokkodu { get; set; }
        public string bar_partikodu { get; set; }
        public int bar_lotno { get; set; }
        public string bar_serino_veya_bagkodu { get; set; }
        /// <summary>
        /// Byte-typed columns like this one are reset by Temizle through Convert.ChangeType(0,
        /// typeof(byte)), because a boxed int 0 cannot be assigned to a byte property through
        /// SetValue.
        /// </summary>
        public byte bar_barkodtipi { get; set; }
        public byte bar_icerigi { get; set; }
        public byte bar_birimpntr { get; set; }
        public bool bar_master { get; set; }
        public byte bar_bedenpntr { get; set; }
        public byte bar_renkpntr { get; set; }
        public byte bar_baglantitipi { get; set; }
        /// <summary>
        /// Guid values pass through the Convert.ChangeType calls in the copy loops unchanged.
        /// ChangeType returns a value as it is when it already has the requested type, even though
        /// Guid does not implement IConvertible.
        /// </summary>
        public Guid bar_har_uid { get; set; }
        public string bar_asortitanimkodu { get; set; }
        public Guid bar_VarBaglantiUId1 { get; set; }
        public Guid bar_VarBaglantiUId2 { get; set; }
        public Guid bar_VarBaglantiUId3 { get; set; }
        public Guid bar_VarBaglantiUId4 { get; set; }
        public Guid bar_VarBaglantiUId5 { get; set; }
        public int bar_RECno { get; set; }
        public int bar_RECid_DBCno { get; set; }
        public int bar_RECid_RECno { get; set; }
        public int bar_harrecid_dbcno { get; set; }
        public int bar_harrecid_recno { get; set; }

        // Metotlar

        public void Temizle()
        {
            // Resets each public property to a default chosen by its type: an empty string, zero
            // in the property's own numeric type, the Tools.bostarih value for DateTime,
            // Guid.Empty, false, or the enum value 0. The constructor and every ReadData overload
            // call this before doing anything else.
            PropertyInfo[] pr = GetType().GetProperties();
            for (int i = 0; i < pr.Length; i++)
            {
                string ad = pr[i].Name;
                if (pr[i].PropertyType == typeof(string) || pr[i].PropertyType == typeof(String))
                {
                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType("", pr[i].PropertyType));
                }
                else if (
                    pr[i].PropertyType == typeof(Int16) ||
                    pr[i].PropertyType == typeof(Int32) ||
                    pr[i].PropertyType == typeof(Int64) ||
                    pr[i].PropertyType == typeof(long) ||
                    pr[i].PropertyType == typeof(float) ||
                    pr[i].PropertyType == typeof(decimal) ||
                    pr[i].PropertyType == typeof(int) ||
                    pr[i].PropertyType == typeof(long) ||
                    pr[i].PropertyType == typeof(short) ||
                    pr[i].PropertyType == typeof(byte) ||
                    pr[i].PropertyType == typeof(decimal) ||
                    pr[i].PropertyType == typeof(float)
                    )
                {
                    // Convert.ChangeType turns the int 0 into the property's exact type, for
                    // example a byte 0 for bar_barkodtipi or an Int32 0 for bar_lotno, so that
                    // SetValue receives a matching boxed value.
                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(0, pr[i].PropertyType));
                }
                else if (pr[i].PropertyType == typeof(DateTime))
                {
                    // Each DateTime property, such as bar_create_date and bar_lastup_date,
                    // receives whatever Tools.bostarih returns when given the current time.
                    // DateTime.Now is read again for each such property.
                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pr[i].PropertyType));
                }
                else if (pr[i].PropertyType == typeof(Guid))
                {
                    // Guid properties, including bar_Guid, bar_har_uid and the five
                    // bar_VarBaglantiUId columns, are reset to the all-zero Guid.
                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(Guid.Empty, pr[i].PropertyType));

                }
                else if (pr[i].PropertyType == typeof(bool) || pr[i].PropertyType == typeof(Boolean))
                {
                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(false, pr[i].PropertyType));
                }
                else if (pr[i].PropertyType == typeof(char) || pr[i].PropertyType == typeof(Char))
                {
                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType("", pr[i].PropertyType));
                }
                else if (pr[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with the numeric string "0" yields the enum value whose
                    // underlying number is 0, whether or not a member with that value is defined.
                    var entityObject = Enum.Parse(pr[i].PropertyType, "0");
                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(entityObject, pr[i].PropertyType));
                }
                else
                {
                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(null, pr[i].PropertyType));
                }
            }
        }

        /// <summary>
        /// Copies this object into a new instance of the class for the session's ERP version and
        /// inserts through that instance with km and oturum. For V14 and V15, a successful insert
        /// is followed by UpdateRecNo, and that result is what the caller receives. For V16 and
        /// V17, the Insert result is returned directly. A version outside these four matches no
        /// case, and dr is returned as it was constructed.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // The version is read from the session here. Delete and ReadData take it as a
                // parameter instead, so callers must keep the two consistent.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14_BARKOD_TANIMLARI v14_carikart = new V14_BARKOD_TANIMLARI();
                            // The loop walks the target class's properties, not this class's, so a
                            // property that exists only here is never sent. If the target has a
                            // name this class lacks, GetProperty returns null, and the resulting
                            // NullReferenceException ends in the catch below.
                            PropertyInfo[] pr = v14_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                // The value is converted to the target property's type. If that
                                // type is narrower than the one here, for example Int16 against
                                // int, a value such as 70000 throws OverflowException and the
                                // catch reports it.
                                v14_carikart.GetType().GetProperty(ad).SetValue(v14_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v14_carikart.Insert(km, oturum);
                            // A failed insert is returned unchanged, so UpdateRecNo runs only
                            // after Insert reports success.
                            if (dr.Basarili == false)
                            {
                                return dr;
                            }

                            // The Insert result's Sonuc is passed through Tools.Tamsayi and handed
                            // to UpdateRecNo. Its DefaultReturn replaces the Insert result, so the
                            // caller sees the outcome of this second step, not of the insert.
                            dr = v14_carikart.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            // Same copy, insert and UpdateRecNo sequence as the V14 case, run
                            // against the V15 class.
                            V15_BARKOD_TANIMLARI v15_BARKOD_TANIMLARI = new V15_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v15_BARKOD_TANIMLARI.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v15_BARKOD_TANIMLARI.GetType().GetProperty(ad).SetValue(v15_BARKOD_TANIMLARI, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v15_BARKOD_TANIMLARI.Insert(km, oturum);
                            if (dr.Basarili == false)
                            {
                                return dr;
                            }

                            dr = v15_BARKOD_TANIMLARI.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16_BARKOD_TANIMLARI v16_carikart = new V16_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v16_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v16_carikart.GetType().GetProperty(ad).SetValue(v16_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            // For V16 the Insert result goes straight back to the caller; no
                            // UpdateRecNo call follows.
                            dr = v16_carikart.Insert(km, oturum);
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17_BARKOD_TANIMLARI v17_carikart = new V17_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v17_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v17_carikart.GetType().GetProperty(ad).SetValue(v17_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            // For V17, as for V16, the Insert result is returned with no follow-up
                            // step.
                            dr = v17_carikart.Insert(km, oturum);
                            break;
                        }
                }

            }
            catch (Exception e)
            {
                // Any exception, whether from reflection, conversion or the version call, marks dr
                // as failed, stores the full exception text in Sonuc, and sets the bilinmeyenhata
                // code.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.bilinmeyenhata;
            }

            return dr;
        }
        /// <summary>
        /// Uses the same by-name copy as Insert, then calls Update on the version object with km
        /// and oturum. It returns that result for every version, with no follow-up step.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                // As in Insert, the version comes from the session. An unlisted version leaves dr
                // as it was constructed, with no update attempted.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14_BARKOD_TANIMLARI v14_carikart = new V14_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v14_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                // The same conversion and missing-name rules as in Insert apply. A
                                // property the V14 class has but this class lacks throws here and
                                // reaches the catch.
                                v14_carikart.GetType().GetProperty(ad).SetValue(v14_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v14_carikart.Update(km, oturum);
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15_BARKOD_TANIMLARI v15_carikart = new V15_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v15_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v15_carikart.GetType().GetProperty(ad).SetValue(v15_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v15_carikart.Update(km, oturum);
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16_BARKOD_TANIMLARI v16_carikart = new V16_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v16_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v16_carikart.GetType().GetProperty(ad).SetValue(v16_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v16_carikart.Update(km, oturum);
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17_BARKOD_TANIMLARI v17_carikart = new V17_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v17_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v17_carikart.GetType().GetProperty(ad).SetValue(v17_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v17_carikart.Update(km, oturum);
                            break;
                        }

                }

            }
            catch (Exception e)
            {
                // Update failures carry the exception text in Sonuc and use the same
                // bilinmeyenhata code as Insert.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.bilinmeyenhata;
            }

            return dr;
        }
        /// <summary>
        /// Takes the ERP version as an argument rather than from a session, copies every property
        /// into the version object, and calls its Delete with km only. That Delete therefore sees
        /// nothing but km and the values copied from this object.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // A V outside V14 to V17 matches no case, so no delete is attempted and dr is
                // returned as it was constructed.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14_BARKOD_TANIMLARI v14_carikart = new V14_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v14_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                // Each property is copied in full, not only key columns, because
                                // the version object starts from its own defaults and has no other
                                // source for these values.
                                v14_carikart.GetType().GetProperty(ad).SetValue(v14_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v14_carikart.Delete(km);
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15_BARKOD_TANIMLARI v15_carikart = new V15_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v15_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v15_carikart.GetType().GetProperty(ad).SetValue(v15_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v15_carikart.Delete(km);
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16_BARKOD_TANIMLARI v16_carikart = new V16_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v16_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v16_carikart.GetType().GetProperty(ad).SetValue(v16_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v16_carikart.Delete(km);
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17_BARKOD_TANIMLARI v17_carikart = new V17_BARKOD_TANIMLARI();
                            PropertyInfo[] pr = v17_carikart.GetType().GetProperties();
                            for (int i = 0; i < pr.Length; i++)
                            {
                                string ad = pr[i].Name;
                                object value = GetType().GetProperty(ad).GetValue(this);
                                v17_carikart.GetType().GetProperty(ad).SetValue(v17_carikart, Convert.ChangeType(value, pr[i].PropertyType));
                            }
                            dr = v17_carikart.Delete(km);
                            break;
                        }
                }

            }
            catch (Exception e)
            {
                // Delete exceptions are reported with the same failure fields and bilinmeyenhata
                // code as Insert and Update.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.bilinmeyenhata;
            }

            return dr;
        }
        /// <summary>
        /// Clears this object, lets the version object read using km alone, and copies the version
        /// object's properties back here by name, but only when Basarili is true. Which row is read
        /// depends entirely on the version class's parameterless ReadData.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // Temizle runs before the try. A failed read, an unmatched version or a thrown
            // exception therefore leaves this object holding reset values, not whatever it held
            // before the call.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14_BARKOD_TANIMLARI v14_carikart = new V14_BARKOD_TANIMLARI();
                            dr = v14_carikart.ReadData(km);
                            if (dr.Basarili == true)
                            {
                                // The copy runs in the opposite direction to Insert: values flow
                                // from the version object into this one. Each value is converted
                                // to the version property's type, so the matching property here
                                // must accept that type for SetValue to succeed.
                                PropertyInfo[] pr = v14_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v14_carikart.GetType().GetProperty(ad).GetValue(v14_carikart);
                                    // If the version class has a property this class lacks,
                                    // GetProperty returns null and the exception is caught below.
                                    // Properties copied before that point keep their new values.
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15_BARKOD_TANIMLARI v15_carikart = new V15_BARKOD_TANIMLARI();
                            dr = v15_carikart.ReadData(km);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v15_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v15_carikart.GetType().GetProperty(ad).GetValue(v15_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16_BARKOD_TANIMLARI v16_carikart = new V16_BARKOD_TANIMLARI();
                            dr = v16_carikart.ReadData(km);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v16_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v16_carikart.GetType().GetProperty(ad).GetValue(v16_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V16_BARKOD_TANIMLARI v16_carikart = new V16_BARKOD_TANIMLARI();
                            dr = v16_carikart.ReadData(km);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v16_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v16_carikart.GetType().GetProperty(ad).GetValue(v16_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                // Read failures are tagged tabloerisimhatasi, unlike the bilinmeyenhata used by
                // Insert, Update and Delete, so callers can tell a failed read from a failed
                // write.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.tabloerisimhatasi;
            }

            return dr;
        }
        /// <summary>
        /// Works like the key-less overload but forwards recno unchanged to the version class's
        /// ReadData. Here the version comes before the key, while the Kodla overload takes the key
        /// first, and that argument order alone decides which overload runs.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            // Clearing first means a lookup that finds nothing leaves empty strings, zeros and
            // Guid.Empty here, never values left over from an earlier read.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14_BARKOD_TANIMLARI v14_carikart = new V14_BARKOD_TANIMLARI();
                            // recno is passed as an object without any check or conversion here,
                            // so its accepted types are whatever the V14 class's ReadData
                            // supports.
                            dr = v14_carikart.ReadData(km, recno);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v14_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v14_carikart.GetType().GetProperty(ad).GetValue(v14_carikart);
                                    // Properties are copied back only after the version read
                                    // succeeded. On failure, the values set by Temizle at the
                                    // start of the call remain.
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15_BARKOD_TANIMLARI v15_carikart = new V15_BARKOD_TANIMLARI();
                            dr = v15_carikart.ReadData(km, recno);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v15_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v15_carikart.GetType().GetProperty(ad).GetValue(v15_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16_BARKOD_TANIMLARI v16_carikart = new V16_BARKOD_TANIMLARI();
                            dr = v16_carikart.ReadData(km, recno);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v16_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v16_carikart.GetType().GetProperty(ad).GetValue(v16_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17_BARKOD_TANIMLARI v17_carikart = new V17_BARKOD_TANIMLARI();
                            dr = v17_carikart.ReadData(km, recno);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v17_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v17_carikart.GetType().GetProperty(ad).GetValue(v17_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                // Any exception during the recno lookup or the copy back produces a failed result
                // with tabloerisimhatasi, and this object keeps whatever the copy had set before
                // the throw.
                dr.Hatakodu = DefaultReturn.Hatakodlari.tabloerisimhatasi;
            }

            return dr;
        }
        /// <summary>Reads the barcode definition whose barcode (bar_kodu) is kod.</summary>
        public DefaultReturn ReadData(SqlCommand km, object kod, enumarations.ErpVersions V)
        {
            // Fixes the lookup mode to okumaTipi.Kodla and forwards to the four-argument overload,
            // which does the clearing, dispatch and copy.
            return ReadData(km, kod, V, enumarations.okumaTipi.Kodla);
        }

        /// <summary>
        /// General lookup. deger and okumaTipi are passed unchanged to the version class, which
        /// decides how deger is matched. As in the other overloads, this object is cleared first
        /// and filled only when the version read reports success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14_BARKOD_TANIMLARI v14_carikart = new V14_BARKOD_TANIMLARI();
                            // The version class receives both the lookup value and the mode. With
                            // okumaTipi.Kodla, as the three-argument overload passes it, deger is
                            // the barcode text.
                            dr = v14_carikart.ReadData(km, deger, okumaTipi);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v14_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v14_carikart.GetType().GetProperty(ad).GetValue(v14_carikart);
                                    // The copy loop follows the version class's property list.
                                    // Every name that class exposes must also exist here with a
                                    // type that accepts the converted value.
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15_BARKOD_TANIMLARI v15_carikart = new V15_BARKOD_TANIMLARI();
                            dr = v15_carikart.ReadData(km, deger, okumaTipi);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v15_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v15_carikart.GetType().GetProperty(ad).GetValue(v15_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16_BARKOD_TANIMLARI v16_carikart = new V16_BARKOD_TANIMLARI();
                            dr = v16_carikart.ReadData(km, deger, okumaTipi);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v16_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v16_carikart.GetType().GetProperty(ad).GetValue(v16_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17_BARKOD_TANIMLARI v17_carikart = new V17_BARKOD_TANIMLARI();
                            // For V17, the lookup and the copy back run against the V17 class with
                            // the same deger and okumaTipi.
                            dr = v17_carikart.ReadData(km, deger, okumaTipi);
                            if (dr.Basarili == true)
                            {
                                PropertyInfo[] pr = v17_carikart.GetType().GetProperties();
                                for (int i = 0; i < pr.Length; i++)
                                {
                                    string ad = pr[i].Name;
                                    object value = v17_carikart.GetType().GetProperty(ad).GetValue(v17_carikart);
                                    GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, pr[i].PropertyType));
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                // Lookup failures use tabloerisimhatasi and put the full exception text, stack
                // trace included, in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = e.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.tabloerisimhatasi;
            }

            // The caller checks dr.Basarili to learn whether the properties on this object now
            // hold a read row or only the defaults set by Temizle.
            return dr;
        }
    }

}
