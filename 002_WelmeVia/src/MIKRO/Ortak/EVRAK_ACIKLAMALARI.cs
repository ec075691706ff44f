/*
 * Holds one row of document-description fields as flat properties and moves them to and from the
 * database through one of four version-specific model classes, V14 to V17, picked by an
 * ErpVersions value. Temizle resets every property to a default for its type by reflection; it
 * runs on construction and at the start of each read. Writes copy values by property name from
 * this object into a new model object, then call its Insert, Update or Delete with the caller's
 * SqlCommand. Reads let the model load first and copy its values back here. Insert and Update take
 * the version from the session, while Delete and ReadData take it as a parameter, and all of them
 * catch exceptions inside their switch and report them in the returned DefaultReturn instead of
 * throwing.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using TeldaRia.Utilities;
using TeldaRia;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Evrak Aciklamalari Table Model
    /// </summary>
    public class EVRAK_ACIKLAMALARI
    {
        /// <summary>
        /// Construction calls Temizle, so string properties start as "" rather than null and
        /// DateTime properties start at the value Tools.bostarih gives rather than the type
        /// default.
        /// </summary>
        public EVRAK_ACIKLAMALARI()
        {
            Temizle();
        }

        #region Guids

        /// <summary>
        /// Temizle sets this to Guid.Empty. Like every property here, the copy loops match it by
        /// name against the version models, so renaming it breaks the link with those classes.
        /// </summary>
        public Guid egk_Guid { get; set; }

        #endregion

        #region Identities

        /// <summary>
        /// The copy loops walk the properties of the model class and look each name up here. A
        /// property that exists only in this class is never sent or filled. A name that exists only
        /// in the model makes GetProperty return null, so the next call throws and the surrounding
        /// catch reports a failed result. Any new property also needs a type that one of Temizle's
        /// branches handles.
        /// </summary>
        public int egk_DBCno { get; set; }

        public int egk_SpecRECno { get; set; }

        public bool egk_iptal { get; set; }

        public int egk_fileid { get; set; }

        public bool egk_hidden { get; set; }

        public bool egk_kilitli { get; set; }

        public bool egk_degisti { get; set; }

        public int egk_checksum { get; set; }

        public int egk_create_user { get; set; }

        /// <summary>
        /// Reset by Temizle to whatever Tools.bostarih returns for the current time, not to
        /// DateTime.MinValue; egk_lastup_date and egk_tesaltarihi get the same value.
        /// </summary>
        public DateTime egk_create_date { get; set; }

        public int egk_lastup_user { get; set; }

        public DateTime egk_lastup_date { get; set; }

        public string egk_special1 { get; set; }

        public string egk_special2 { get; set; }

        public string egk_special3 { get; set; }

        public int egk_MainProgramNo { get; set; }

        public string egk_VersionNo { get; set; }

        public string egk_MenuNo { get; set; }

        public string egk_MikroSpecial1 { get; set; }

        public string egk_MikroSpecial2 { get; set; }

        public string egk_MikroSpecial3 { get; set; }

        /// <summary>
        /// Byte properties such as this one fall into Temizle's numeric branch and are reset to 0
        /// through Convert.ChangeType(0, typeof(byte)).
        /// </summary>
        public byte egk_ExternalProgramType { get; set; }

        public string egk_ExternalProgramId { get; set; }

        public int egk_Hash { get; set; }

        public int egk_dosyano { get; set; }

        public byte egk_hareket_tip { get; set; }

        public byte egk_evr_tip { get; set; }

        public string egk_evr_seri { get; set; }

        public int egk_evr_sira { get; set; }

        public string egk_evr_ustkod { get; set; }

        public int egk_evr_doksayisi { get; set; }

        public string egk_evracik1 { get; set; }

        public string egk_evracik2 { get; set; }

        public string egk_evracik3 { get; set; }

        public string egk_evracik4 { get; set; }

        public string egk_evracik5 { get; set; }

        public string egk_evracik6 { get; set; }

        public string egk_evracik7 { get; set; }

        public string egk_evracik8 { get; set; }

        public string egk_evracik9 { get; set; }

        public string egk_evracik10 { get; set; }

        /// <summary>
        /// The only decimal property; Temizle resets it to 0m by converting the boxed int 0.
        /// </summary>
        public decimal egk_sipgenkarorani { get; set; }

        public string egk_kargokodu { get; set; }

        public string egk_kargono { get; set; }

        public DateTime egk_tesaltarihi { get; set; }

        public string egk_tesalkisi { get; set; }

        public int egk_prevwiewsayisi { get; set; }

        public int egk_emailsayisi { get; set; }

        public bool egk_Evrakopno_verildi_fl { get; set; }

        /// <summary>
        /// Insert only copies from this object into the model and never writes back, so after an
        /// Insert this property keeps whatever value the caller set.
        /// </summary>
        public int egk_RECno { get; set; }

        public int egk_RECid_DBCno { get; set; }

        public int egk_RECid_RECno { get; set; }

        #endregion

        /// <summary>
        /// Şablon'i kolon bazlı default değerlerle doldurur
        /// </summary>
        public void Temizle()
        {
            // Reads the public properties once and picks a reset value from each property's
            // declared type. Every property declared in this class is a string, int, byte,
            // decimal, bool, DateTime or Guid, so each one is caught by one of the first five
            // branches.
            PropertyInfo[] oProps = GetType().GetProperties();

            for (int i = 0; i < oProps.Length; i++)
            {
                string PropName = oProps[i].Name;

                // Strings become "". Every integer, byte, float and decimal type becomes zero by
                // converting the boxed int 0, so a decimal ends as 0m and a byte as (byte)0. The
                // later branches give DateTime the Tools.bostarih value, Guid gets Guid.Empty and
                // bool gets false.
                if (oProps[i].PropertyType == typeof(string) || oProps[i].PropertyType == typeof(string))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", oProps[i].PropertyType), null);
                else if (oProps[i].PropertyType == typeof(Int16) || oProps[i].PropertyType == typeof(Int32) ||
                         oProps[i].PropertyType == typeof(Int64) || oProps[i].PropertyType == typeof(Int64) ||
                         oProps[i].PropertyType == typeof(float) || oProps[i].PropertyType == typeof(decimal) ||
                         oProps[i].PropertyType == typeof(int) || oProps[i].PropertyType == typeof(long) ||
                         oProps[i].PropertyType == typeof(Int16) || oProps[i].PropertyType == typeof(byte) ||
                         oProps[i].PropertyType == typeof(decimal) || oProps[i].PropertyType == typeof(float))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(0, oProps[i].PropertyType), null);
                else if (oProps[i].PropertyType == typeof(DateTime))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), oProps[i].PropertyType), null);
                else if (oProps[i].PropertyType == typeof(Guid))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Guid.Empty, oProps[i].PropertyType), null);
                else if (oProps[i].PropertyType == typeof(bool) || oProps[i].PropertyType == typeof(Boolean))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(false, oProps[i].PropertyType), null);
                else if (oProps[i].PropertyType == typeof(char) || oProps[i].PropertyType == typeof(Char))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", oProps[i].PropertyType), null);
                else if (oProps[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the member whose numeric value is 0, or the bare
                    // value 0 if no member has that value, so enum properties reset to zero just
                    // as numbers do.
                    Object value = Enum.Parse(oProps[i].PropertyType, "0");
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, oProps[i].PropertyType), null);
                }
                else
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(null, oProps[i].PropertyType), null);
            }
        }

        /// <summary>
        /// Data Insert
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // The result is returned as constructed when the session version matches none of the
            // four cases, because the default branch does nothing.
            DefaultReturn dReturn = new DefaultReturn();
            try
            {
                // The model is chosen from the session's ERP version. A null session or missing
                // erp data throws inside the try and comes back as a failed result with the
                // exception text.
                switch(oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V14:
                        V14.V14_EVRAK_ACIKLAMALARI V14_EVRAK_ACIKLAMALARI = new V14.V14_EVRAK_ACIKLAMALARI();
                        // Each V14 property is filled from the same-named property here. The value
                        // is converted to the V14 property's type with Convert.ChangeType, so a
                        // different but convertible type (for example int to long) still copies,
                        // and a null string stays null.
                        foreach (PropertyInfo prop in V14_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V14_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V14_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        // The V14 model performs the insert with the caller's SqlCommand km and
                        // the session.
                        dReturn = V14_EVRAK_ACIKLAMALARI.Insert(km, oturum);
                        // A failed insert returns at once, so UpdateRecNo is not attempted and the
                        // caller sees the insert's own failure.
                        if (dReturn.Basarili == false)
                        {
                            return dReturn;
                        }
                        // Tools.Tamsayi turns the insert result's Sonuc into an integer, which is
                        // passed to UpdateRecNo. Its result replaces the insert result, so the
                        // caller sees UpdateRecNo's outcome rather than the insert's.
                        dReturn = V14_EVRAK_ACIKLAMALARI.UpdateRecNo(km, Tools.Tamsayi(dReturn.Sonuc));
                        break;
                    case ErpVersions.V15:
                        V15.V15_EVRAK_ACIKLAMALARI V15_EVRAK_ACIKLAMALARI = new V15.V15_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V15_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V15_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V15_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }

                        // Same sequence as V14: copy by name, insert, stop on failure, then call
                        // UpdateRecNo with the integer taken from Sonuc.
                        dReturn = V15_EVRAK_ACIKLAMALARI.Insert(km, oturum);
                        if (dReturn.Basarili == false)
                        {
                            return dReturn;
                        }
                        dReturn = V15_EVRAK_ACIKLAMALARI.UpdateRecNo(km, Tools.Tamsayi(dReturn.Sonuc));
                        break;
                    case ErpVersions.V16:
                        V16.V16_EVRAK_ACIKLAMALARI V16_EVRAK_ACIKLAMALARI = new V16.V16_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V16_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V16_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V16_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        // Only V14 and V15 follow the insert with UpdateRecNo; for V16 and V17 the
                        // caller gets the model's insert result as it is.
                        dReturn = V16_EVRAK_ACIKLAMALARI.Insert(km,oturum);
                        break;
                    case ErpVersions.V17:
                        V17.V17_EVRAK_ACIKLAMALARI V17_EVRAK_ACIKLAMALARI = new V17.V17_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V17_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V17_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V17_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dReturn = V17_EVRAK_ACIKLAMALARI.Insert(km,oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception hata)
            {
                // Any exception from reflection, conversion or the model ends up here. Sonuc then
                // holds the full exception text from ToString, stack trace included, and Hatakodu
                // is IslemdeHata, replacing whatever dReturn held before.
                dReturn.Basarili = false;
                dReturn.Sonuc = hata.ToString();
                dReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.IslemdeHata;
            }
            return dReturn;
        }

        /// <summary>
        /// Data Update
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            // Update mirrors Insert: the session's ERP version picks the model, this object's
            // values are copied into it by property name, and the model's Update runs with km. No
            // version has a follow-up step.
            DefaultReturn dReturn = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V14:
                        V14.V14_EVRAK_ACIKLAMALARI V14_EVRAK_ACIKLAMALARI = new V14.V14_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V14_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V14_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V14_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dReturn = V14_EVRAK_ACIKLAMALARI.Update(km, oturum);
                        break;
                    case ErpVersions.V15:
                        V15.V15_EVRAK_ACIKLAMALARI V15_EVRAK_ACIKLAMALARI = new V15.V15_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V15_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V15_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V15_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dReturn = V15_EVRAK_ACIKLAMALARI.Update(km, oturum);
                        break;
                    case ErpVersions.V16:
                        V16.V16_EVRAK_ACIKLAMALARI V16_EVRAK_ACIKLAMALARI = new V16.V16_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V16_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V16_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V16_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dReturn = V16_EVRAK_ACIKLAMALARI.Update(km,oturum);
                        break;
                    case ErpVersions.V17:
                        V17.V17_EVRAK_ACIKLAMALARI V17_EVRAK_ACIKLAMALARI = new V17.V17_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V17_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V17_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V17_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dReturn = V17_EVRAK_ACIKLAMALARI.Update(km,oturum);
                        break;
                    // An unlisted version leaves dReturn as constructed, and no database call is
                    // made.
                    default:
                        break;
                }
            }
            catch (Exception hata)
            {
                // Failures are reported with IslemdeHata, the same code Insert and Delete use; the
                // ReadData overloads use OkumadaHata instead.
                dReturn.Basarili = false;
                dReturn.Sonuc = hata.ToString();
                dReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.IslemdeHata;
            }
            return dReturn;
        }


        /// <summary>
        /// Unlike Insert and Update, Delete takes the version as a parameter and needs no session.
        /// The whole object is copied into the model before its Delete runs, so any values that
        /// Delete relies on must already be set here, for example by an earlier ReadData.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dReturn = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        V14.V14_EVRAK_ACIKLAMALARI V14_EVRAK_ACIKLAMALARI = new V14.V14_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V14_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V14_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V14_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        // The model's Delete receives only km, not a session.
                        dReturn = V14_EVRAK_ACIKLAMALARI.Delete(km);
                        break;
                    case ErpVersions.V15:
                        V15.V15_EVRAK_ACIKLAMALARI V15_EVRAK_ACIKLAMALARI = new V15.V15_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V15_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V15_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V15_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dReturn = V15_EVRAK_ACIKLAMALARI.Delete(km);
                        break;
                    case ErpVersions.V16:
                        V16.V16_EVRAK_ACIKLAMALARI V16_EVRAK_ACIKLAMALARI = new V16.V16_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V16_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V16_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V16_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dReturn = V16_EVRAK_ACIKLAMALARI.Delete(km);
                        break;
                    case ErpVersions.V17:
                        V17.V17_EVRAK_ACIKLAMALARI V17_EVRAK_ACIKLAMALARI = new V17.V17_EVRAK_ACIKLAMALARI();
                        foreach (PropertyInfo prop in V17_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                        {
                            string PropName = prop.Name;
                            object value = GetType().GetProperty(PropName).GetValue(this, null);
                            V17_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).SetValue(V17_EVRAK_ACIKLAMALARI, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dReturn = V17_EVRAK_ACIKLAMALARI.Delete(km);
                        break;
                    default:
                        break;
                }     
            }
            catch (Exception hata)
            {
                dReturn.Basarili = false;
                dReturn.Sonuc = hata.ToString();
                dReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.IslemdeHata;
            }
            return dReturn;
        }

        /// <summary>
        /// Loads a row through the model chosen by V and copies all of its properties back into
        /// this object. This overload passes only km to the model, so how the row is selected is
        /// left to the model's ReadData(km).
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dReturn = new DefaultReturn();
            // Resetting before the read means a failed read leaves defaults rather than values
            // from an earlier use. This call is outside the try, so an exception from Temizle
            // reaches the caller unwrapped.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        V14.V14_EVRAK_ACIKLAMALARI V14_EVRAK_ACIKLAMALARI = new V14.V14_EVRAK_ACIKLAMALARI();
                        dReturn = V14_EVRAK_ACIKLAMALARI.ReadData(km);
                        // Values are copied back only when the model reports success. Otherwise
                        // this object keeps the defaults set above, and the model's result is
                        // returned.
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V14_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V14_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V14_EVRAK_ACIKLAMALARI, null);
                                // The value is converted to the model property's type and set on
                                // this object's property of the same name, so the property type
                                // here must accept the model's type. An exception part way through
                                // the loop leaves some properties copied and the rest at their
                                // defaults.
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V15:
                        V15.V15_EVRAK_ACIKLAMALARI V15_EVRAK_ACIKLAMALARI = new V15.V15_EVRAK_ACIKLAMALARI();
                        dReturn = V15_EVRAK_ACIKLAMALARI.ReadData(km);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V15_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V15_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V15_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        V16.V16_EVRAK_ACIKLAMALARI V16_EVRAK_ACIKLAMALARI = new V16.V16_EVRAK_ACIKLAMALARI();
                        dReturn = V16_EVRAK_ACIKLAMALARI.ReadData(km);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V16_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V16_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V16_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17.V17_EVRAK_ACIKLAMALARI V17_EVRAK_ACIKLAMALARI = new V17.V17_EVRAK_ACIKLAMALARI();
                        dReturn = V17_EVRAK_ACIKLAMALARI.ReadData(km);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V17_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V17_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V17_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    // An unlisted version skips the read and returns an untouched DefaultReturn,
                    // with every property at its reset value.
                    default:
                        break;
                }
            }
            catch (Exception hata)
            {
                // Read failures carry OkumadaHata, with the exception text in Sonuc.
                dReturn.Basarili = false;
                dReturn.Sonuc = hata.ToString();
                dReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumadaHata;
            }
            return dReturn;
        }

        /// <summary>
        /// Same flow as the previous overload, except that recno is passed unchanged to the model's
        /// ReadData.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn dReturn = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        V14.V14_EVRAK_ACIKLAMALARI V14_EVRAK_ACIKLAMALARI = new V14.V14_EVRAK_ACIKLAMALARI();
                        // recno is not checked or converted here. A value the model cannot use
                        // surfaces either as the model's failed result or as an exception caught
                        // below.
                        dReturn = V14_EVRAK_ACIKLAMALARI.ReadData(km,recno);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V14_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V14_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V14_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V15:
                        V15.V15_EVRAK_ACIKLAMALARI V15_EVRAK_ACIKLAMALARI = new V15.V15_EVRAK_ACIKLAMALARI();
                        dReturn = V15_EVRAK_ACIKLAMALARI.ReadData(km,recno);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V15_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V15_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V15_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        V16.V16_EVRAK_ACIKLAMALARI V16_EVRAK_ACIKLAMALARI = new V16.V16_EVRAK_ACIKLAMALARI();
                        dReturn = V16_EVRAK_ACIKLAMALARI.ReadData(km,recno);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V16_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V16_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V16_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17.V17_EVRAK_ACIKLAMALARI V17_EVRAK_ACIKLAMALARI = new V17.V17_EVRAK_ACIKLAMALARI();
                        dReturn = V17_EVRAK_ACIKLAMALARI.ReadData(km,recno);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V17_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V17_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V17_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                dReturn.Basarili = false;
                dReturn.Sonuc = hata.ToString();
                dReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumadaHata;
            }
            return dReturn;
        }

        /// <summary>
        /// Data Read
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, okumaTipi okumaTipi)
        {
            // Forwards deger and okumaTipi to the model's three-argument ReadData. Here the
            // version parameter comes third, after deger, unlike the other overloads. The rest of
            // the flow is the same: reset, read, then copy back on success.
            DefaultReturn dReturn = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        V14.V14_EVRAK_ACIKLAMALARI V14_EVRAK_ACIKLAMALARI = new V14.V14_EVRAK_ACIKLAMALARI();
                        // This class does not interpret deger or okumaTipi; both are passed
                        // through to the model.
                        dReturn = V14_EVRAK_ACIKLAMALARI.ReadData(km, deger, okumaTipi);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V14_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V14_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V14_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V15:
                        V15.V15_EVRAK_ACIKLAMALARI V15_EVRAK_ACIKLAMALARI = new V15.V15_EVRAK_ACIKLAMALARI();
                        dReturn = V15_EVRAK_ACIKLAMALARI.ReadData(km, deger, okumaTipi);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V15_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V15_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V15_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        V16.V16_EVRAK_ACIKLAMALARI V16_EVRAK_ACIKLAMALARI = new V16.V16_EVRAK_ACIKLAMALARI();
                        dReturn = V16_EVRAK_ACIKLAMALARI.ReadData(km, deger, okumaTipi);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V16_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V16_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V16_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17.V17_EVRAK_ACIKLAMALARI V17_EVRAK_ACIKLAMALARI = new V17.V17_EVRAK_ACIKLAMALARI();
                        dReturn = V17_EVRAK_ACIKLAMALARI.ReadData(km, deger, okumaTipi);
                        if (dReturn.Basarili)
                        {
                            foreach (PropertyInfo prop in V17_EVRAK_ACIKLAMALARI.GetType().GetProperties())
                            {
                                string PropName = prop.Name;
                                object value = V17_EVRAK_ACIKLAMALARI.GetType().GetProperty(PropName).GetValue(V17_EVRAK_ACIKLAMALARI, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
                              
            }
            catch (Exception hata)
            {
                // As in the other reads, exceptions from the model or from copying are reported
                // with OkumadaHata. If the copy loop threw part way, this object holds a mix of
                // read values and reset values.
                dReturn.Basarili = false;
                dReturn.Sonuc = hata.ToString();
                dReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumadaHata;
            }
            return dReturn;
        }
    }
}
