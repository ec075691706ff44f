/*
 * Keeps one import-file record in a form that does not depend on the ERP version, and forwards
 * insert, update, delete and read calls to the matching class from V14_ITHALAT_DOSYALARI to
 * V17_ITHALAT_DOSYALARI. Each operation picks that class from an ErpVersions value and copies
 * properties between the two objects by matching names through reflection. The copy goes outward
 * before Insert, Update and Delete, and inward after a successful ReadData. The versioned class's
 * property list decides which fields are copied, so every name it exposes must also exist here.
 * Temizle resets all properties to type defaults, and the constructor and every ReadData overload
 * call it first. Every operation reports through a DefaultReturn and turns exceptions into a
 * failed result instead of rethrowing.
 */
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using WelmeVia.MIKRO.Ortak;


namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Holds the values of one import-file row and leaves all SQL work to the versioned object it
    /// creates for each call; the SqlCommand it receives is passed on unchanged.
    /// </summary>
    public class ITHALAT_DOSYALARI
    {

        /// <summary>
        /// Puts every new instance in the reset state, so a record built up field by field still
        /// has empty strings, zeros, false and the reset date in any field the caller never sets.
        /// </summary>
        public ITHALAT_DOSYALARI()
        {
            Temizle();

        }

        /// <summary>
        /// Temizle resets this to Guid.Empty; it is copied like any other property, so a successful
        /// read replaces it with whatever the versioned object holds.
        /// </summary>
        public Guid ith_Guid { get; set; }
        public int ith_DBCno { get; set; }
        public int ith_SpecRecNo { get; set; }
        public bool ith_iptal { get; set; }
        public int ith_fileid { get; set; }
        public bool ith_hidden { get; set; }
        public bool ith_kilitli { get; set; }
        public bool ith_degisti { get; set; }
        public int ith_checksum { get; set; }
        public int ith_create_user { get; set; }
        /// <summary>
        /// Like the other DateTime properties, Temizle resets this to the value Tools.bostarih
        /// returns for the current time, not to DateTime.MinValue.
        /// </summary>
        public DateTime ith_create_date { get; set; }
        public int ith_lastup_user { get; set; }
        public DateTime ith_lastup_date { get; set; }
        public string ith_special1 { get; set; }
        public string ith_special2 { get; set; }
        public string ith_special3 { get; set; }
        public int ith_MainProgramNo { get; set; }
        public string ith_VersionNo { get; set; }
        public string ith_MenuNo { get; set; }
        public string ith_MikroSpecial1 { get; set; }
        public string ith_MikroSpecial2 { get; set; }
        public string ith_MikroSpecial3 { get; set; }
        public byte ith_ExternalProgramType { get; set; }
        public string ith_ExternalProgramId { get; set; }
        public int ith_Hash { get; set; }
        public int ith_firmano { get; set; }
        public int ith_subeno { get; set; }
        public string ith_kodu { get; set; }
        public string ith_ismi { get; set; }
        public string ith_satici { get; set; }
        public byte ith_ulketipi { get; set; }
        public string ith_ulkekodu { get; set; }
        public string ith_gumrukkodu { get; set; }
        public byte ith_teslimsekli { get; set; }
        public byte ith_odemesekli { get; set; }
        public byte ith_carigrupno { get; set; }
        public byte ith_dovizcinsi { get; set; }
        public string ith_Araci_Banka { get; set; }
        public DateTime ith_GGB_tarihi { get; set; }
        public string ith_GGB_no { get; set; }
        public byte ith_tasimasekli { get; set; }
        public string ith_vasitano { get; set; }
        public string ith_nakliyeci { get; set; }
        public string ith_gumrukmusaviri { get; set; }
        public string ith_MuhKodu_1 { get; set; }
        public string ith_MuhKodu_2 { get; set; }
        public string ith_MuhKodu_3 { get; set; }
        public string ith_MuhKodu_4 { get; set; }
        public string ith_MuhKodu_5 { get; set; }
        public string ith_MuhKodu_6 { get; set; }
        public string ith_MuhKodu_7 { get; set; }
        public string ith_MuhKodu_8 { get; set; }
        public string ith_MuhKodu_9 { get; set; }
        public string ith_MuhKodu_10 { get; set; }
        public string ith_MuhKodu_11 { get; set; }
        public string ith_MuhKodu_12 { get; set; }
        public string ith_MuhKodu_13 { get; set; }
        public string ith_MuhKodu_14 { get; set; }
        public string ith_MuhKodu_15 { get; set; }
        public string ith_MuhKodu_16 { get; set; }
        public string ith_MuhKodu_17 { get; set; }
        public string ith_MuhKodu_18 { get; set; }
        public string ith_MuhKodu_19 { get; set; }
        public string ith_MuhKodu_20 { get; set; }
        public byte ith_MalDagitimSekli1 { get; set; }
        public byte ith_MalDagitimSekli2 { get; set; }
        public byte ith_MalDagitimSekli3 { get; set; }
        public byte ith_MalDagitimSekli4 { get; set; }
        public byte ith_MalDagitimSekli5 { get; set; }
        public byte ith_MalDagitimSekli6 { get; set; }
        public byte ith_MalDagitimSekli7 { get; set; }
        public byte ith_MalDagitimSekli8 { get; set; }
        public byte ith_MalDagitimSekli9 { get; set; }
        /// <summary>
        /// The reflection copies match properties by exact name, so a versioned class property is
        /// paired with this one only if it has this exact spelling.
        /// </summary>
        public byte ith_MalDagitimSek10 { get; set; }
        public byte ith_MalDagitimSekli11 { get; set; }
        public byte ith_MalDagitimSekli12 { get; set; }
        public byte ith_MalDagitimSekli13 { get; set; }
        public byte ith_MalDagitimSekli14 { get; set; }
        public byte ith_MalDagitimSekli15 { get; set; }
        public byte ith_MalDagitimSekli16 { get; set; }
        public byte ith_MalDagitimSekli17 { get; set; }
        public byte ith_MalDagitimSekli18 { get; set; }
        public byte ith_MalDagitimSekli19 { get; set; }
        public byte ith_MalDagitimSekli20 { get; set; }
        public string ith_MuhGrupKodu { get; set; }
        public string ith_MalBedeliMuhKodu { get; set; }
        public byte ith_Mense_ulketipi { get; set; }
        public string ith_Mense_ulkekodu { get; set; }
        public string ith_Araci_CariKodu { get; set; }
        public string ith_Akreditif { get; set; }
        public bool ith_kilitli_fl { get; set; }
        public DateTime ith_serbestdolasimagiristarihi { get; set; }
        public string ith_serbestdolasimagirissayisi { get; set; }
        /// <summary>
        /// ith_RECno and the two RECid fields are copied like the rest; Insert writes no new number
        /// back into them here, and only hands the number from the v14 and v15 Insert result to the
        /// versioned object's UpdateRecNo.
        /// </summary>
        public int ith_RECno { get; set; }
        public int ith_RECid_DBCno { get; set; }
        public int ith_RECid_RECno { get; set; }
        /// <summary>
        /// Resets every public property of the runtime type, found by reflection, to a default
        /// chosen by its type: the empty string for strings, 0 for Int16, Int32, Int64, Byte,
        /// Single and decimal, Tools.bostarih(DateTime.Now) for DateTime, Guid.Empty, false for
        /// bool, and the value 0 for enums. A type with no named branch goes to
        /// Convert.ChangeType(null, type), which gives null for a reference type. Because GetType()
        /// is used, a derived class's own properties are reset too.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] properties = GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string pn = properties[i].Name;
                // Each property this class declares is a string, int, byte, bool, DateTime or
                // Guid, so each lands in one of the named branches; the char, enum and final
                // branches cover types it does not declare.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(System.String))
                    GetType().GetProperty(pn).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) ||
                     properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Single) || properties[i].PropertyType == typeof(decimal) ||
                     properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(short) ||
                     properties[i].PropertyType == typeof(Byte) || properties[i].PropertyType == typeof(System.Decimal) || properties[i].PropertyType == typeof(System.Single))
                    GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(System.DateTime))
                {
                    // Tools.bostarih is called once for each DateTime property, so the four date
                    // properties here mean four calls per reset, each given the current time at
                    // that moment.
                    GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(System.Boolean))
                {
                    GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Char) || properties[i].PropertyType == typeof(System.Char))
                {
                    GetType().GetProperty(pn).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the value whose underlying number is 0, whether or
                    // not the enum names a member for it.
                    object enumValue = Enum.Parse(properties[i].PropertyType, "0");
                    GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(enumValue, properties[i].PropertyType), null);
                }
                else
                {
                    GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }

        }
        /// <summary>
        /// Inserts this record through the versioned class chosen by the session's ERP version
        /// rather than by a parameter. For v14 and v15 a successful Insert is followed by
        /// UpdateRecNo on the same versioned object and command, given the int that Tools.Tamsayi
        /// makes of the Insert result's Sonuc; UpdateRecNo's result then becomes the return value.
        /// v16 and v17 return the Insert result directly.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // rtrn starts as a fresh DefaultReturn and is replaced by the result of each versioned
            // call; a version with no case below makes no database call and returns it as
            // constructed.
            DefaultReturn rtrn = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v14:
                        V14_ITHALAT_DOSYALARI sinif14 = new V14_ITHALAT_DOSYALARI();
                        // The loop walks the versioned class's properties, not this class's, so
                        // only the fields that version declares are sent. A name with no property
                        // here makes GetProperty return null and the next call throw, and the
                        // catch turns that into a failed result.
                        foreach (PropertyInfo pi in sinif14.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            // Convert.ChangeType converts the value to the versioned property's
                            // type, so a same-named property may differ in type as long as the
                            // value converts, for example an int 5 into a long property.
                            sinif14.GetType().GetProperty(pn).SetValue(sinif14, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif14.Insert(km, oturum);
                        // Returning here keeps the Insert failure as the result and skips
                        // UpdateRecNo.
                        if (!rtrn.Basarili)
                        {
                            return rtrn;
                        }
                        // UpdateRecNo runs on the same km as the Insert, and its result overwrites
                        // the Insert result, so the caller sees the outcome of this second step.
                        rtrn = sinif14.UpdateRecNo(km, Tools.Tamsayi(rtrn.Sonuc));
                        break;
                    case ErpVersions.v15:
                        V15_ITHALAT_DOSYALARI sinif15 = new V15_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif15.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif15.GetType().GetProperty(pn).SetValue(sinif15, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif15.Insert(km, oturum);
                        if (!rtrn.Basarili)
                        {
                            return rtrn;
                        }
                        rtrn = sinif15.UpdateRecNo(km, Tools.Tamsayi(rtrn.Sonuc));
                        break;
                    case ErpVersions.v16:
                        V16_ITHALAT_DOSYALARI sinif16 = new V16_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif16.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif16.GetType().GetProperty(pn).SetValue(sinif16, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        // Unlike v14 and v15, no UpdateRecNo step follows the insert for this
                        // version.
                        rtrn = sinif16.Insert(km, oturum);
                        break;
                    case ErpVersions.v17:
                        V17_ITHALAT_DOSYALARI sinif17 = new V17_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif17.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif17.GetType().GetProperty(pn).SetValue(sinif17, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the reflection copy or from the versioned call, becomes a
                // failed result with the full exception text in Sonuc and BilgiYok as the error
                // code.
                rtrn.Basarili = false;
                rtrn.Sonuc = ex.ToString();
                rtrn.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
            }
            return rtrn;
        }
        /// <summary>
        /// Does the same outward copy as Insert, with the version taken from the session, then
        /// calls the versioned class's Update; no follow-up step runs for any version, and the
        /// versioned result is returned as it is.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn rtrn = new DefaultReturn();
            try
            {
                // Insert and Update read the version from oturum, while Delete and the ReadData
                // overloads take it as an argument, so for those the caller decides which
                // version's class is used.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v14:
                        V14_ITHALAT_DOSYALARI sinif14 = new V14_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif14.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif14.GetType().GetProperty(pn).SetValue(sinif14, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif14.Update(km, oturum);
                        break;
                    case ErpVersions.v15:
                        V15_ITHALAT_DOSYALARI sinif15 = new V15_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif15.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif15.GetType().GetProperty(pn).SetValue(sinif15, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif15.Update(km, oturum);
                        break;
                    case ErpVersions.v16:
                        V16_ITHALAT_DOSYALARI sinif16 = new V16_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif16.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif16.GetType().GetProperty(pn).SetValue(sinif16, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif16.Update(km, oturum);
                        break;
                    case ErpVersions.v17:
                        V17_ITHALAT_DOSYALARI sinif17 = new V17_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif17.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif17.GetType().GetProperty(pn).SetValue(sinif17, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                rtrn.Basarili = false;
                rtrn.Sonuc = ex.ToString();
                rtrn.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
            }
            return rtrn;
        }
        /// <summary>
        /// Copies all of the versioned class's fields outward, not only a key, then calls its
        /// Delete with the command alone; no session is passed and the version comes from V.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn rtrn = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        V14_ITHALAT_DOSYALARI sinif14 = new V14_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif14.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif14.GetType().GetProperty(pn).SetValue(sinif14, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif14.Delete(km);
                        break;
                    case ErpVersions.v15:
                        V15_ITHALAT_DOSYALARI sinif15 = new V15_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif15.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif15.GetType().GetProperty(pn).SetValue(sinif15, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif15.Delete(km);
                        break;
                    case ErpVersions.v16:
                        V16_ITHALAT_DOSYALARI sinif16 = new V16_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif16.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif16.GetType().GetProperty(pn).SetValue(sinif16, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif16.Delete(km);
                        break;
                    case ErpVersions.v17:
                        V17_ITHALAT_DOSYALARI sinif17 = new V17_ITHALAT_DOSYALARI();
                        foreach (PropertyInfo pi in sinif17.GetType().GetProperties())
                        {
                            string pn = pi.Name;
                            object value = GetType().GetProperty(pn).GetValue(this, null);
                            sinif17.GetType().GetProperty(pn).SetValue(sinif17, Convert.ChangeType(value, pi.PropertyType), null);
                        }
                        rtrn = sinif17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures are coded BilgiYok, as in Insert and Update, while the ReadData
                // overloads use DegerYok.
                rtrn.Basarili = false;
                rtrn.Sonuc = ex.ToString();
                rtrn.Hatakodu = DefaultReturn.Hatakodlari.BilgiYok;
            }
            return rtrn;
        }
        /// <summary>
        /// Reads through the versioned class and copies its values back into this object only when
        /// its ReadData reports success. Because Temizle runs first, this object holds the reset
        /// defaults rather than the previous record's values after a failed read, an exception
        /// before the copy, or a version with no case.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn rtrn = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        V14_ITHALAT_DOSYALARI sinif14 = new V14_ITHALAT_DOSYALARI();
                        // The versioned object fills itself from km; this object is changed only
                        // after that read reports success.
                        rtrn = sinif14.ReadData(km);
                        if (rtrn.Basarili)
                        {
                            // This copy runs the other way: values come from the versioned object
                            // and go into this object's same-named properties, so a property this
                            // class has but that version lacks keeps its Temizle default.
                            foreach (PropertyInfo pi in sinif14.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif14.GetType().GetProperty(pn).GetValue(sinif14, null);
                                // The value is converted to the versioned property's type, not
                                // this class's, so SetValue succeeds only when the two same-named
                                // properties have compatible types.
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v15:
                        V15_ITHALAT_DOSYALARI sinif15 = new V15_ITHALAT_DOSYALARI();
                        rtrn = sinif15.ReadData(km);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif15.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif15.GetType().GetProperty(pn).GetValue(sinif15, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        V16_ITHALAT_DOSYALARI sinif16 = new V16_ITHALAT_DOSYALARI();
                        rtrn = sinif16.ReadData(km);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif16.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif16.GetType().GetProperty(pn).GetValue(sinif16, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        V17_ITHALAT_DOSYALARI sinif17 = new V17_ITHALAT_DOSYALARI();
                        rtrn = sinif17.ReadData(km);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif17.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif17.GetType().GetProperty(pn).GetValue(sinif17, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception in the middle of the copy leaves this object partly filled with
                // read values and partly with defaults, while the result is replaced by the
                // failure with the exception text.
                rtrn.Basarili = false;
                rtrn.Sonuc = ex.ToString();
                rtrn.Hatakodu = DefaultReturn.Hatakodlari.DegerYok;
            }
            return rtrn;
        }
        /// <summary>
        /// Works like the parameterless read, but passes recno unchanged to the versioned
        /// ReadData(km, recno); this method neither checks nor converts it.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn rtrn = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        V14_ITHALAT_DOSYALARI sinif14 = new V14_ITHALAT_DOSYALARI();
                        // Success is judged only by the versioned Basarili flag; this method makes
                        // no check of its own that a row was found for recno.
                        rtrn = sinif14.ReadData(km, recno);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif14.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif14.GetType().GetProperty(pn).GetValue(sinif14, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v15:
                        V15_ITHALAT_DOSYALARI sinif15 = new V15_ITHALAT_DOSYALARI();
                        rtrn = sinif15.ReadData(km, recno);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif15.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif15.GetType().GetProperty(pn).GetValue(sinif15, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        V16_ITHALAT_DOSYALARI sinif16 = new V16_ITHALAT_DOSYALARI();
                        rtrn = sinif16.ReadData(km, recno);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif16.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif16.GetType().GetProperty(pn).GetValue(sinif16, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        V17_ITHALAT_DOSYALARI sinif17 = new V17_ITHALAT_DOSYALARI();
                        rtrn = sinif17.ReadData(km, recno);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif17.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif17.GetType().GetProperty(pn).GetValue(sinif17, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                rtrn.Basarili = false;
                rtrn.Sonuc = ex.ToString();
                rtrn.Hatakodu = DefaultReturn.Hatakodlari.DegerYok;
            }
            return rtrn;
        }
        /// <summary>
        /// Passes deger and okumaTipi unchanged to the versioned ReadData(km, deger, okumaTipi); V
        /// sits between them in this signature but is only used to pick the class and is not
        /// forwarded.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn rtrn = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        V14_ITHALAT_DOSYALARI sinif14 = new V14_ITHALAT_DOSYALARI();
                        // The versioned call takes its arguments in a different order from this
                        // method: deger comes right after km and the read mode last.
                        rtrn = sinif14.ReadData(km,deger, okumaTipi);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif14.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif14.GetType().GetProperty(pn).GetValue(sinif14, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v15:
                        V15_ITHALAT_DOSYALARI sinif15 = new V15_ITHALAT_DOSYALARI();
                        rtrn = sinif15.ReadData(km, deger, okumaTipi);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif15.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif15.GetType().GetProperty(pn).GetValue(sinif15, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        V16_ITHALAT_DOSYALARI sinif16 = new V16_ITHALAT_DOSYALARI();
                        rtrn = sinif16.ReadData(km, deger, okumaTipi);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif16.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif16.GetType().GetProperty(pn).GetValue(sinif16, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        V17_ITHALAT_DOSYALARI sinif17 = new V17_ITHALAT_DOSYALARI();
                        rtrn = sinif17.ReadData(km, deger, okumaTipi);
                        if (rtrn.Basarili)
                        {
                            foreach (PropertyInfo pi in sinif17.GetType().GetProperties())
                            {
                                string pn = pi.Name;
                                object value = sinif17.GetType().GetProperty(pn).GetValue(sinif17, null);
                                GetType().GetProperty(pn).SetValue(this, Convert.ChangeType(value, pi.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // As in the other overloads, the reset done before the try means a failed read
                // leaves this object at its defaults and not at earlier values.
                rtrn.Basarili = false;
                rtrn.Sonuc = ex.ToString();
                rtrn.Hatakodu = DefaultReturn.Hatakodlari.DegerYok;
            }
            // Returns the versioned read result when no exception occurred, or the failure built
            // in the catch.
            return rtrn;
        }


    }
}
