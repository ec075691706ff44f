/*
 * Holds one record in public properties and hands its database work to
 * MIKRO.V16.V16_SIPARIS_SERINO, using the passed SqlCommand. Every operation switches on an
 * ErpVersions value. Only Mikro16 is handled, and any other version returns the DefaultReturn as
 * constructed. Writes copy this object's values onto a new V16 instance by property name, then
 * call its method. Reads call the V16 instance first and copy its values back only on success, and
 * exceptions come back inside the DefaultReturn instead of being thrown.
 */
using System.Data.SqlClient;
using System;
using System.Reflection;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Each property of V16_SIPARIS_SERINO needs a property of the same name here, because every
    /// copy looks up each V16 property on this class by name. An unmatched name makes GetProperty
    /// return null, and the exception that follows is returned as a failed DefaultReturn.
    /// </summary>
    public class SIPARIS_SERINO
    {
        /// <summary>
        /// Calls Temizle so a new instance starts with defaults rather than nulls: strings empty,
        /// numbers zero and dates set through Tools.bostarih.
        /// </summary>
        public SIPARIS_SERINO() { Temizle(); }
        public Int32 BLKODU { get; set; }
        public Int32 BLMASKODU { get; set; }
        public Int32 BLSTKODU { get; set; }
        public Int32 TUTAR_TURU { get; set; }
        public string SERINO { get; set; }
        public string ANA_SERINO { get; set; }
        public DateTime TARIHI { get; set; }
        public string OZEL_KODU { get; set; }
        public string ACIKLAMA { get; set; }
        public DateTime GARANTI_TARIHI { get; set; }
        public Int32 BLSPKODU { get; set; }
        public Decimal MIKTARI { get; set; }
        public DateTime SON_KULLANMA_TARIHI { get; set; }
        /// <summary>
        /// Resets every public property by reflection, choosing the value by property type. For
        /// this class only the string, Int32, Decimal and DateTime branches are reached. For
        /// example, after a reset SERINO is "", BLKODU is 0 and MIKTARI is 0m, while TARIHI,
        /// GARANTI_TARIHI and SON_KULLANMA_TARIHI each hold what Tools.bostarih returns for the
        /// current time.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] p = GetType().GetProperties();
            for (int i = 0; i < p.Length; i++)
            {
                string _propismi = p[i].Name;
                if (p[i].PropertyType == typeof(string))
                { this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType("", p[i].PropertyType), null); }
                else if ((p[i].PropertyType == typeof(Int16)) || (p[i].PropertyType == typeof(Int32)) || (p[i].PropertyType == typeof(Int64)) || (p[i].PropertyType == typeof(long))
                          || (p[i].PropertyType == typeof(float)) || (p[i].PropertyType == typeof(decimal)) || (p[i].PropertyType == typeof(int)) || (p[i].PropertyType == typeof(long))
                          || (p[i].PropertyType == typeof(short)) || (p[i].PropertyType == typeof(byte)) || (p[i].PropertyType == typeof(decimal)))
                { this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(0, p[i].PropertyType), null); }
                else if (p[i].PropertyType == typeof(DateTime))
                {
                    // Dates are not left at DateTime.MinValue; each one gets the result of
                    // Tools.bostarih applied to DateTime.Now.
                    this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), p[i].PropertyType), null);
                }
                else if (p[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(Guid.Empty, p[i].PropertyType), null);
                }
                else if (p[i].PropertyType == typeof(bool) || p[i].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(false, p[i].PropertyType), null);
                }
                else if (p[i].PropertyType == typeof(char) || p[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType("", p[i].PropertyType), null);
                }
                else if (p[i].PropertyType.IsEnum)
                {
                    // Parsing "0" yields the enum's zero value even when no member is named for
                    // zero.
                    object def = Enum.Parse(p[i].PropertyType, "0");
                    this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(def, p[i].PropertyType), null);
                }
                else
                { this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(null, p[i].PropertyType), null); }
            }
        }
        /// <summary>
        /// Takes the ERP version from the session instead of a parameter, fills a new V16 instance
        /// from this object and returns that instance's Insert result. Any exception, including an
        /// unmatched property name or a failed conversion, is reported with Basarili false, the
        /// full exception text in Sonuc and the Ölümcül code.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                ErpVersions V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_SIPARIS_SERINO a = new MIKRO.V16.V16_SIPARIS_SERINO();
                        // The loop walks the V16 type's properties, not this class's, so a
                        // property that exists only here is never copied. Convert.ChangeType turns
                        // each value into the V16 property's type.
                        foreach (PropertyInfo p in a.GetType().GetProperties())
                        {
                            string _propismi = p.Name;
                            var valu = GetType().GetProperty(_propismi).GetValue(this, null);
                            a.GetType().GetProperty(_propismi).SetValue(a, Convert.ChangeType(valu, p.PropertyType), null);
                        }
                        // The V16 result replaces the local DefaultReturn entirely, so its success
                        // flag and message reach the caller unchanged.
                        dr = a.Insert(km, oturum);
                        break;
                    // For any other version no row is written, and the DefaultReturn goes back as
                    // constructed.
                    default: break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Ölümcül;
            }
            return dr;
        }
        /// <summary>
        /// Follows the same copy-then-delegate path as Insert, ending in the V16 Update call with
        /// the same command and session; errors also get the Ölümcül code.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                ErpVersions V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_SIPARIS_SERINO a = new MIKRO.V16.V16_SIPARIS_SERINO();
                        foreach (PropertyInfo p in a.GetType().GetProperties())
                        {
                            string _propismi = p.Name;
                            var valu = GetType().GetProperty(_propismi).GetValue(this, null);
                            a.GetType().GetProperty(_propismi).SetValue(a, Convert.ChangeType(valu, p.PropertyType), null);
                        }
                        dr = a.Update(km, oturum);
                        break;
                    default: break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Ölümcül;
            }
            return dr;
        }
        /// <summary>
        /// Unlike Insert and Update, this takes the version from the caller, and the V16 Delete
        /// receives only the command. All values are still copied first, so the V16 object carries
        /// whatever key values this instance holds.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_SIPARIS_SERINO a = new MIKRO.V16.V16_SIPARIS_SERINO();
                        foreach (PropertyInfo p in a.GetType().GetProperties())
                        {
                            string _propismi = p.Name;
                            var valu = GetType().GetProperty(_propismi).GetValue(this, null);
                            a.GetType().GetProperty(_propismi).SetValue(a, Convert.ChangeType(valu, p.PropertyType), null);
                        }
                        dr = a.Delete(km);
                        break;
                    default: break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Ölümcül;
            }
            return dr;
        }
        /// <summary>
        /// Temizle runs before the read so that, after a failed read, an exception or an
        /// unsupported version, this object holds defaults rather than values from an earlier read.
        /// Errors here use the Okuma code instead of Ölümcül.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_SIPARIS_SERINO b = new MIKRO.V16.V16_SIPARIS_SERINO();
                        dr = b.ReadData(km);
                        // Values are copied back only when the V16 read reports success; otherwise
                        // the reset defaults stay.
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo p in b.GetType().GetProperties())
                            {
                                string _propismi = p.Name;
                                var valu = b.GetType().GetProperty(_propismi).GetValue(b, null);
                                // Each value is converted to the V16 property's type and then set
                                // on the property of the same name here, so the types on both
                                // sides must be convertible.
                                GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(valu, p.PropertyType), null);
                            }
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
            }
            return dr;
        }
        /// <summary>
        /// Same flow as the overload above, but recno is passed to the V16 read that takes it, and
        /// that read decides what recno selects.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_SIPARIS_SERINO b = new MIKRO.V16.V16_SIPARIS_SERINO();
                        dr = b.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo p in b.GetType().GetProperties())
                            {
                                string _propismi = p.Name;
                                var valu = b.GetType().GetProperty(_propismi).GetValue(b, null);
                                GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(valu, p.PropertyType), null);
                            }
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
            }
            return dr;
        }
        /// <summary>
        /// Passes deger and okumaTipi on to the V16 read. In this overload the version is the third
        /// argument, while the other read overloads take it second.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_SIPARIS_SERINO b = new MIKRO.V16.V16_SIPARIS_SERINO();
                        dr = b.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo p in b.GetType().GetProperties())
                            {
                                string _propismi = p.Name;
                                var valu = b.GetType().GetProperty(_propismi).GetValue(b, null);
                                GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(valu, p.PropertyType), null);
                            }
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
            }
            return dr;
        }
    }
}
