/*
 * Carries one record of six properties (four int, one string, one decimal) and hands it to its
 * Mikro V16 counterpart for insert, update, delete and read, using the same reflection bridge as
 * the order-line class alongside it. Temizle resets every property when the object is built and
 * again before each read. Writes copy the V16 type's properties from this object by name and then
 * call the V16 method; reads call the V16 method first and copy back only on success. Only
 * ErpVersions.MikroV16 has a branch, and exceptions inside the try blocks become a failed
 * DefaultReturn carrying ex.ToString().
 */
using System;
using System.Data.SqlClient;

using TeldaRia.Utilities;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    public class SIPARISHR_URETIM_DETAY
    {
        /// <summary>
        /// After construction BLKODU, BLSPKODU, BLSHKODU and BLURTKODU are 0, URETIM_MODUL is ""
        /// and MIKTARI is 0m.
        /// </summary>
        public SIPARISHR_URETIM_DETAY() {
            Temizle();
        }
        
            /// <summary>
            /// The copy loops look these up by name from the V16_SIPARISHR_URETIM_DETAY property
            /// list, so each property there needs a same-named counterpart here or every call
            /// fails.
            /// </summary>
            public int BLKODU {get;set;}
            public int BLSPKODU {get;set;}
            public int BLSHKODU {get;set;}
            public int BLURTKODU {get;set;}
            public string URETIM_MODUL {get;set;}
            public decimal MIKTARI {get;set;}
    

        /// <summary>
        /// Picks a reset value per property type through reflection on the runtime type; with the
        /// six properties here, only the string branch and the numeric branch, which converts 0 to
        /// int or decimal, run.
        /// </summary>
        public void Temizle() {
            var properties = GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string propertyname = properties[i].Name;
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string)) GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(Single) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Byte) || properties[i].PropertyType == typeof(Decimal) || properties[i].PropertyType == typeof(Single)) GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(System.Guid))
                {
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(Boolean))
                {
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(Char))
                {
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Parsing "0" yields the zero value of the enum whether or not it names a
                    // member with that value.
                    object EnumValue = Enum.Parse(properties[i].PropertyType, "0");
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(EnumValue, properties[i].PropertyType), null);
                }
                else
                {
                    // Types not matched above get Convert.ChangeType(null, type), which returns
                    // null for reference types.
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Fills a new V16_SIPARISHR_URETIM_DETAY from this object and returns whatever its Insert
        /// returns. The property list comes from the V16 type, so extra properties on this class
        /// are ignored, while a V16 property with no counterpart here makes GetProperty return null
        /// and the call fail with SistemdeHataVar.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km , Oturum oturum)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();

            try
            {
                // The version is read from oturum, so a session whose ERP version is not MikroV16
                // skips the branch and no insert is attempted.
                TeldaRia.enumarations.ErpVersions V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY();
                        System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                        {
                            string fieldname = pInfo.Name;
                            var value = GetType().GetProperty(fieldname).GetValue(this, null);
                            // Convert.ChangeType targets the V16 property's type, so convertible
                            // differences pass; an out-of-range or unconvertible value throws and
                            // is caught below.
                            Objem.GetType().GetProperty(fieldname).SetValue(Objem, Convert.ChangeType(value, pInfo.PropertyType), null);
                        }
                        ret = Objem.Insert(km, oturum);
                        break;
                    // Unsupported versions return the DefaultReturn just as it was constructed.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                // The full exception text, stack trace included, goes into Sonuc.
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SistemdeHataVar;
            }
            return ret;

        }

        /// <summary>
        /// Same bridge as Insert, ending in the V16 Update with the same command and session.
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();

            try
            {
                TeldaRia.enumarations.ErpVersions V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY();
                        System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                        {
                            string fieldname = pInfo.Name;
                            var value = GetType().GetProperty(fieldname).GetValue(this, null);
                            Objem.GetType().GetProperty(fieldname).SetValue(Objem, Convert.ChangeType(value, pInfo.PropertyType), null);
                        }
                        ret = Objem.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SistemdeHataVar;
            }
            return ret;

        }

        /// <summary>
        /// Takes the version directly and calls the V16 Delete with only the command; all
        /// properties are still copied across before the call.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();

            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY();
                        System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                        {
                            string fieldname = pInfo.Name;
                            var value = GetType().GetProperty(fieldname).GetValue(this, null);
                            Objem.GetType().GetProperty(fieldname).SetValue(Objem, Convert.ChangeType(value, pInfo.PropertyType), null);
                        }
                        ret = Objem.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SistemdeHataVar;
            }
            return ret;

        }

        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();
            // The reset happens outside the try and before the version check, so after any call
            // this object holds either the freshly read values or the defaults, never its previous
            // contents.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY();
                        ret = Objem.ReadData(km);
                        // The copy back runs only if the V16 read reports Basarili.
                        if (ret.Basarili)
                        {
                            System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                            {
                                string fieldname = pInfo.Name;
                                var value = Objem.GetType().GetProperty(fieldname).GetValue(Objem, null);
                                // Converting to the V16 property's own type means the property
                                // here must have a matching or assignable type, or SetValue throws
                                // and the read is reported as ObjeCevirmedeHataVar.
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, pInfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                // Read failures, including exceptions thrown by the V16 ReadData, are tagged
                // ObjeCevirmedeHataVar rather than the SistemdeHataVar used by the writes.
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ObjeCevirmedeHataVar;
            }
            return ret;

        }

        /// <summary>
        /// Passes recno unchanged to the V16 ReadData; otherwise identical to the read above.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY();
                        ret = Objem.ReadData(km,recno);
                        if (ret.Basarili)
                        {
                            System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                            {
                                string fieldname = pInfo.Name;
                                var value = Objem.GetType().GetProperty(fieldname).GetValue(Objem, null);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, pInfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ObjeCevirmedeHataVar;
            }
            return ret;

        }

        /// <summary>
        /// deger precedes the version in this overload's parameter list; deger and okumaTipi go
        /// straight to the V16 ReadData, and the copy back follows the same success rule.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR_URETIM_DETAY();
                        ret = Objem.ReadData(km,deger, okumaTipi);
                        if (ret.Basarili)
                        {
                            System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                            {
                                string fieldname = pInfo.Name;
                                var value = Objem.GetType().GetProperty(fieldname).GetValue(Objem, null);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, pInfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ObjeCevirmedeHataVar;
            }
            return ret;

        }
    }
}
