/*
 * Wraps a cash movement record in ERP-independent properties and moves it to and from the
 * version-specific V16_KASAHR table class. Temizle resets every property to a typed default, and
 * the constructor and each ReadData overload call it first. Insert, Update and Delete copy this
 * object's values onto a fresh V16_KASAHR by matching property names, then hand the database work
 * to it with the caller's SqlCommand. The ReadData overloads go the other way: V16_KASAHR loads
 * the row, and its properties are copied back only on success. Insert, Update, Delete and ReadData
 * catch exceptions and report them through DefaultReturn instead of throwing.
 */
using WelmeVia;
using WelmeVia.SELNETEC.V16;
using TeldaRia.Utilities;
using static TeldaRia.DefaultReturn;
using static TeldaRia.enumarations;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Newtonsoft.Json;
using TeldaRia;

namespace WelmeVia.SELNETEC.Ortak
{
    /// <summary>
    /// Cash movement record that no ERP version owns. Each call picks the table class for the
    /// requested ERP version, and only Selnetec_v16 is handled. Fields are matched to that class by
    /// property name.
    /// </summary>
    public class KASAHR
    {
        /// <summary>
        /// Running Temizle here means a new instance never starts with null strings: every string
        /// is empty and every number is zero before a caller sets any field.
        /// </summary>
        public KASAHR()
        {
            Temizle();
        }
        /// <summary>
        /// Every property is Int32, DateTime, String or Decimal, so for this class Temizle only
        /// takes its string, numeric and DateTime branches.
        /// </summary>
        public Int32 BLKODU { get; set; }
        public DateTime TARIHI { get; set; }
        public String EVRAK_NO { get; set; }
        public String OZEL_KODU { get; set; }
        public String GRUBU { get; set; }
        public String ARA_GRUBU { get; set; }
        public String ALT_GRUBU { get; set; }
        public Int32 DOVIZ_KULLAN { get; set; }
        public String DOVIZ_BIRIMI { get; set; }
        public Decimal DOVIZ_ALIS { get; set; }
        public Decimal DOVIZ_SATIS { get; set; }
        public Int32 KPBDVZ { get; set; }
        public String KASA_ADI { get; set; }
        public String ACIKLAMA { get; set; }
        public String BANKA_ADI { get; set; }
        public String MUH_KODU { get; set; }
        public Int32 BLCHKODU { get; set; }
        public Int32 BLCSKODU { get; set; }
        public Int32 BLTRANSFERKODU { get; set; }
        public Decimal KPB_GLTUT { get; set; }
        public Decimal KPB_GDTUT { get; set; }
        public Decimal DVZ_GLTUT { get; set; }
        public Decimal DVZ_GDTUT { get; set; }
        public String KAYDEDEN { get; set; }
        public String DEGISTIREN { get; set; }
        public DateTime DEGISTIRME_TARIHI { get; set; }
        public Int32 SILINDI { get; set; }
        public Int32 BLBNHSKODU { get; set; }
        public Int32 GM_ENTEGRASYON { get; set; }
        public Int32 BLCRKODU { get; set; }
        public DateTime TARIHI2 { get; set; }
        public Int32 OFFLINE_DURUM { get; set; }
        public String BAG_NO { get; set; }
        public String SOURCE_APP { get; set; }
        public DateTime KAYIT_TARIHI { get; set; }
        public String EDF_BELGE_TURU { get; set; }
        public String EDF_BELGE_TURU_DIG { get; set; }
        public String OFFLINE_GUID { get; set; }
        /// <summary>
        /// Resets each public property by reflection, picking the default from the property's
        /// declared type. The value goes through Convert.ChangeType because SetValue needs a boxed
        /// value of the exact property type: a boxed Int32 0 cannot be stored in a Decimal
        /// property, but ChangeType(0, typeof(decimal)) yields 0m, which can.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] pi = this.GetType().GetProperties();
            for (int k = 0; k < pi.Length; k++)
            {
                String pName = pi[k].Name;
                if (pi[k].PropertyType == typeof(String) || pi[k].PropertyType == typeof(String))
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType("", pi[k].PropertyType), null);
                else if (pi[k].PropertyType == typeof(Int16) || pi[k].PropertyType == typeof(Int32) ||
                    pi[k].PropertyType == typeof(Int64) || pi[k].PropertyType == typeof(Int64) ||
                    pi[k].PropertyType == typeof(float) || pi[k].PropertyType == typeof(decimal) ||
                    pi[k].PropertyType == typeof(Int32) || pi[k].PropertyType == typeof(Int64) ||
                    pi[k].PropertyType == typeof(Int16) || pi[k].PropertyType == typeof(byte) ||
                    pi[k].PropertyType == typeof(decimal) || pi[k].PropertyType == typeof(float))
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(0, pi[k].PropertyType), null);
                else if (pi[k].PropertyType == typeof(DateTime))
                {
                    // DateTime fields take whatever Tools.bostarih returns for the current time,
                    // so the default depends on that helper and on when Temizle runs.
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pi[k].PropertyType), null);
                }
                else if (pi[k].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(Guid.Empty, pi[k].PropertyType), null);
                }
                else if (pi[k].PropertyType == typeof(bool) || pi[k].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(false, pi[k].PropertyType), null);
                }
                else if (pi[k].PropertyType == typeof(char) || pi[k].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType("", pi[k].PropertyType), null);
                }
                else if (pi[k].PropertyType.IsEnum)
                {
                    // An enum is reset to its underlying value 0, and Enum.Parse accepts the
                    // numeric string "0" even when no named member has that value.
                    Object d = Enum.Parse(pi[k].PropertyType, "0");
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(d, pi[k].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(null, pi[k].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Writes this record through the table class for the session's ERP version. For any
        /// version other than Selnetec_v16, no copy or database call happens and the freshly
        /// constructed DefaultReturn is returned as it is.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn returnClass = new DefaultReturn();
            try
            {
                // The version is read through oturum.session.erp, and a null anywhere along that
                // chain throws inside the try and comes back as a failed result.
                var ERP_VERSIYON = oturum.session.erp.erpversiyon;
                switch (ERP_VERSIYON)
                {
                    case ErpVersions.Selnetec_v16:
                        V16_KASAHR tabla = new V16_KASAHR();
                        // The loop is driven by V16_KASAHR's properties, so a property that exists
                        // only on this class is never copied. A property that exists only on
                        // V16_KASAHR makes GetProperty return null, and the resulting exception
                        // ends in the catch.
                        PropertyInfo[] pi = tabla.GetType().GetProperties();
                        foreach (PropertyInfo item in pi)
                        {
                            String fieldName = item.Name;
                            var tablovalue = this.GetType().GetProperty(fieldName).GetValue(this, null);
                            // Convert.ChangeType converts to the V16 property's type, so a
                            // different numeric type on that side still accepts the value; for
                            // example, Int32 5 becomes Int16 5. A value outside the target range
                            // throws OverflowException, and the record is not written.
                            tabla.GetType().GetProperty(fieldName).SetValue(tabla, Convert.ChangeType(tablovalue, item.PropertyType), null);
                        }
                        // The table class's own result replaces returnClass, so success, message
                        // and error code all come from V16_KASAHR.Insert.
                        returnClass = tabla.Insert(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failure here, including reflection and conversion errors, is reported with
                // Hatakodlari.VeriBulunamadi and the full exception text in Sonuc.
                returnClass.Basarili = false;
                returnClass.Sonuc = ex.ToString();
                returnClass.Hatakodu = Hatakodlari.VeriBulunamadi;
            }
            return returnClass;
        }
        /// <summary>
        /// Same flow as Insert: every matching property is copied onto a new V16_KASAHR, and the
        /// result of its Update for the session's version is returned.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn returnClass = new DefaultReturn();
            try
            {
                var ERP_VERSIYON = oturum.session.erp.erpversiyon;
                switch (ERP_VERSIYON)
                {
                    case ErpVersions.Selnetec_v16:
                        V16_KASAHR tabla = new V16_KASAHR();
                        PropertyInfo[] pi = tabla.GetType().GetProperties();
                        foreach (PropertyInfo item in pi)
                        {
                            String fieldName = item.Name;
                            var tablovalue = this.GetType().GetProperty(fieldName).GetValue(this, null);
                            tabla.GetType().GetProperty(fieldName).SetValue(tabla, Convert.ChangeType(tablovalue, item.PropertyType), null);
                        }
                        returnClass = tabla.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                returnClass.Basarili = false;
                returnClass.Sonuc = ex.ToString();
                returnClass.Hatakodu = Hatakodlari.VeriBulunamadi;
            }
            return returnClass;
        }
        /// <summary>
        /// Unlike Insert and Update, the ERP version is passed in directly instead of being taken
        /// from a session. The whole record is copied before Delete(km) runs, so whichever fields
        /// V16_KASAHR uses to find the row must already be set on this object.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn returnClass = new DefaultReturn();
            try
            {
                var ERP_VERSIYON = V;
                switch (ERP_VERSIYON)
                {
                    case ErpVersions.Selnetec_v16:
                        V16_KASAHR tabla = new V16_KASAHR();
                        PropertyInfo[] pi = tabla.GetType().GetProperties();
                        foreach (PropertyInfo item in pi)
                        {
                            String fieldName = item.Name;
                            var tablovalue = this.GetType().GetProperty(fieldName).GetValue(this, null);
                            tabla.GetType().GetProperty(fieldName).SetValue(tabla, Convert.ChangeType(tablovalue, item.PropertyType), null);
                        }
                        returnClass = tabla.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                returnClass.Basarili = false;
                returnClass.Sonuc = ex.ToString();
                returnClass.Hatakodu = Hatakodlari.VeriBulunamadi;
            }
            return returnClass;
        }
        /// <summary>
        /// Loads a row into this object through V16_KASAHR.ReadData(km), using the command the
        /// caller prepared.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn returnClass = new DefaultReturn();
            // Clearing before the read means that after a failed read or an unsupported version,
            // the object holds defaults instead of an earlier record's values. If an exception
            // stops the copy part-way, the fields already copied keep their new values and the
            // rest keep the defaults.
            Temizle();
            try
            {
                var ERP_VERSIYON = V;
                switch (ERP_VERSIYON)
                {
                    case ErpVersions.Selnetec_v16:
                        V16_KASAHR tabla = new V16_KASAHR();
                        returnClass = tabla.ReadData(km);
                        // Values are copied back only when the table class reports success;
                        // otherwise its DefaultReturn is returned unchanged and this object keeps
                        // the Temizle defaults.
                        if (returnClass.Basarili)
                        {
                            PropertyInfo[] pi = tabla.GetType().GetProperties();
                            foreach (PropertyInfo item in pi)
                            {
                                String fieldName = item.Name;
                                var tablovalue = tabla.GetType().GetProperty(fieldName).GetValue(tabla, null);
                                // The value is converted to the V16 property's type but stored in
                                // this class's property, so both classes must declare the same
                                // type for each name. A mismatch makes SetValue throw, and the
                                // catch reports FormatHatasi.
                                this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(tablovalue, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                returnClass.Basarili = false;
                returnClass.Sonuc = ex.ToString();
                // Read failures use Hatakodlari.FormatHatasi, whereas Insert, Update and Delete
                // report VeriBulunamadi.
                returnClass.Hatakodu = Hatakodlari.FormatHatasi;
            }
            return returnClass;
        }
        /// <summary>
        /// Same as the two-argument ReadData, except that recno is handed to V16_KASAHR.ReadData,
        /// which decides how it selects the row.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V,Object recno)
        {
            DefaultReturn returnClass = new DefaultReturn();
            Temizle();
            try
            {
                var ERP_VERSIYON = V;
                switch (ERP_VERSIYON)
                {
                    case ErpVersions.Selnetec_v16:
                        V16_KASAHR tabla = new V16_KASAHR();
                        returnClass = tabla.ReadData(km, recno);
                        if (returnClass.Basarili)
                        {
                            PropertyInfo[] pi = tabla.GetType().GetProperties();
                            foreach (PropertyInfo item in pi)
                            {
                                String fieldName = item.Name;
                                var tablovalue = tabla.GetType().GetProperty(fieldName).GetValue(tabla, null);
                                this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(tablovalue, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                returnClass.Basarili = false;
                returnClass.Sonuc = ex.ToString();
                returnClass.Hatakodu = Hatakodlari.FormatHatasi;
            }
            return returnClass;
        }
        /// <summary>
        /// Same clear, read and copy-back flow, passing both deger and okumaTipi to
        /// V16_KASAHR.ReadData, which decides how they select the row.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, Object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn returnClass = new DefaultReturn();
            Temizle();
            try
            {
                var ERP_VERSIYON = V;
                switch (ERP_VERSIYON)
                {
                    case ErpVersions.Selnetec_v16:
                        V16_KASAHR tabla = new V16_KASAHR();
                        returnClass = tabla.ReadData(km, deger, okumaTipi);
                        if (returnClass.Basarili)
                        {
                            PropertyInfo[] pi = tabla.GetType().GetProperties();
                            foreach (PropertyInfo item in pi)
                            {
                                String fieldName = item.Name;
                                var tablovalue = tabla.GetType().GetProperty(fieldName).GetValue(tabla, null);
                                this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(tablovalue, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                returnClass.Basarili = false;
                returnClass.Sonuc = ex.ToString();
                returnClass.Hatakodu = Hatakodlari.FormatHatasi;
            }
            return returnClass;
        }
    }
}
