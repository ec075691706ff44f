/*
 * Carries one record's values in public properties and routes insert, update, delete and three
 * kinds of read to MIKRO.V16.V16_SIPARIS_TESLIM_DETAY, chosen by an ErpVersions value. Mikro16 is
 * the only handled case, and for any other version the methods only return a new DefaultReturn. On
 * writes, values go from this object to a fresh V16 instance by matching property names before its
 * method runs. On reads, the V16 instance is filled first and its values are copied here only if
 * the read succeeds. Failures come back inside the DefaultReturn, with Ölümcül for writes and
 * Okuma for reads.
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
    /// Every property of V16_SIPARIS_TESLIM_DETAY needs a same-named property here, since copies in
    /// both directions look the names up on this class. An unmatched name makes GetProperty return
    /// null, and the resulting exception becomes a failed result.
    /// </summary>
    public class SIPARIS_TESLIM_DETAY
    {
        /// <summary>
        /// A new instance is reset at once, so MODUL, EK_MODUL and OFFLINE_GUID start as empty
        /// strings and every number starts at zero.
        /// </summary>
        public SIPARIS_TESLIM_DETAY() { Temizle(); }    
        public Int32 BLKODU { get; set; }
        public string MODUL { get; set; }
        public Int32 BLMASKODU { get; set; }
        public Int32 BLHRKODU { get; set; }
        public Int32 SIPHRBLKODU { get; set; }
        public Int32 BLSPKODU { get; set; }
        public Decimal MIKTARI { get; set; }
        public Int32 AKTIF { get; set; }
        public Int32 BLSTKODU { get; set; }
        public string EK_MODUL { get; set; }
        /// <summary>
        /// Because this is a string, Temizle sets it to "" through the string branch, not to
        /// Guid.Empty.
        /// </summary>
        public string OFFLINE_GUID { get; set; }
        /// <summary>
        /// Sets each public property to a default chosen by its type, using reflection. Every
        /// property here is Int32, Decimal or string, so only the first two branches apply. For
        /// example, BLKODU becomes 0, MIKTARI 0m and MODUL "", and the date, Guid, bool, char and
        /// enum branches are never reached for this class.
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
                    object def = Enum.Parse(p[i].PropertyType, "0");
                    this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(def, p[i].PropertyType), null);
                }
                else
                { this.GetType().GetProperty(_propismi).SetValue(this, Convert.ChangeType(null, p[i].PropertyType), null); }
            }
        }
        /// <summary>
        /// Reads the version from oturum.session.erp.erpversiyon, fills a new V16 instance from
        /// this object and returns whatever its Insert returns. An exception anywhere in the copy
        /// or the call becomes Basarili false, the exception's full text in Sonuc and the Ölümcül
        /// code.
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
                        MIKRO.V16.V16_SIPARIS_TESLIM_DETAY a = new MIKRO.V16.V16_SIPARIS_TESLIM_DETAY();
                        // Walks the V16 type's properties, so an extra property on this class is
                        // ignored. Each value is converted to the V16 property's type before it is
                        // set.
                        foreach (PropertyInfo p in a.GetType().GetProperties())
                        {
                            string _propismi = p.Name;
                            var valu = GetType().GetProperty(_propismi).GetValue(this, null);
                            a.GetType().GetProperty(_propismi).SetValue(a, Convert.ChangeType(valu, p.PropertyType), null);
                        }
                        // The returned DefaultReturn replaces the local one, so the caller sees
                        // the V16 outcome unchanged.
                        dr = a.Insert(km, oturum);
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
        /// Follows the Insert path but calls the V16 Update with the same command and session.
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
                        MIKRO.V16.V16_SIPARIS_TESLIM_DETAY a = new MIKRO.V16.V16_SIPARIS_TESLIM_DETAY();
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
        /// Takes the version as a parameter instead of from a session. It copies all values across,
        /// then calls the V16 Delete with the command alone.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro16:
                        MIKRO.V16.V16_SIPARIS_TESLIM_DETAY a = new MIKRO.V16.V16_SIPARIS_TESLIM_DETAY();
                        foreach (PropertyInfo p in a.GetType().GetProperties())
                        {
                            string _propismi = p.Name;
                            var valu = GetType().GetProperty(_propismi).GetValue(this, null);
                            a.GetType().GetProperty(_propismi).SetValue(a, Convert.ChangeType(valu, p.PropertyType), null);
                        }
                        dr = a.Delete(km);
                        break;
                    // For an unsupported version the database is not touched, and the new
                    // DefaultReturn is returned.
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
        /// Clears this object first, so a failed read, an exception or an unsupported version
        /// leaves defaults rather than stale values. The V16 read here receives only the command.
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
                        MIKRO.V16.V16_SIPARIS_TESLIM_DETAY b = new MIKRO.V16.V16_SIPARIS_TESLIM_DETAY();
                        dr = b.ReadData(km);
                        // The copy back runs only on success; a failed read returns the V16 result
                        // with this object still cleared.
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
        /// Passes recno to the matching V16 read and otherwise behaves like the overload above,
        /// including the Okuma error code.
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
                        MIKRO.V16.V16_SIPARIS_TESLIM_DETAY b = new MIKRO.V16.V16_SIPARIS_TESLIM_DETAY();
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
        /// Hands deger and okumaTipi to the V16 read. In this overload the version comes third,
        /// after deger.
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
                        MIKRO.V16.V16_SIPARIS_TESLIM_DETAY b = new MIKRO.V16.V16_SIPARIS_TESLIM_DETAY();
                        dr = b.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (PropertyInfo p in b.GetType().GetProperties())
                            {
                                string _propismi = p.Name;
                                var valu = b.GetType().GetProperty(_propismi).GetValue(b, null);
                                // The copy runs from V16 to this object: each value is converted
                                // to the V16 property's type and set on the same-named property
                                // here.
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
