/*
 * Gives a five-field currency record (a currency unit plus buying and selling rates, keyed by
 * BLKODU and BLFTKODU) a single entry point for reset, insert, update, delete and three kinds of
 * read, whatever the ERP version. Every database method picks a version-specific record class by
 * the ErpVersions value and hands work to it, so only Ticari6 (V16_FATURA_KUR) does anything; for
 * any other version the method returns a fresh DefaultReturn untouched. Values move between the
 * two objects by reflection, matching properties by name and converting with Convert.ChangeType.
 * Writes copy this object into the new record before calling it, and reads call Temizle, run the
 * record's read and then copy back.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using WelmeVia.SELNETEC.V16;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.SELNETEC.Ortak
{
    public class FATURA_KUR
    {
        /// <summary>
        /// Resetting here means a new instance never carries null strings: DOVIZ_BIRIMI starts as
        /// "" and the numeric properties start at zero.
        /// </summary>
        public FATURA_KUR()
        {
            Temizle();
        }

        /// <summary>
        /// The copy loops look properties up by name, so each property of V16_FATURA_KUR must have
        /// a same-named public property here; renaming or removing one makes the lookup return null
        /// and the call fails inside the try, which reports it as an error.
        /// </summary>
        public int BLKODU { get; set; }
        public int BLFTKODU { get; set; }
        public string DOVIZ_BIRIMI { get; set; }
        public decimal DOVIZ_ALIS { get; set; }
        public decimal DOVIZ_SATIS { get; set; }

        /// <summary>
        /// Walks every public property of the runtime type and gives each a neutral value chosen by
        /// its type, so ReadData can clear old values before loading and the constructor can start
        /// from a known state.
        /// </summary>
        public void Temizle()
        {
            var proplist = GetType().GetProperties();
            for (var i = 0; i < proplist.Length; i++)
            {
                var fieldName = proplist[i].Name;

                // Values go through Convert.ChangeType because SetValue needs the exact type; for
                // DOVIZ_ALIS, for example, the boxed int 0 becomes 0m, which a decimal property
                // accepts, whereas the bare boxed int would be rejected.
                if (proplist[i].PropertyType == typeof(string) || proplist[i].PropertyType == typeof(string))
                    GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType("", proplist[i].PropertyType), null);

                else if (proplist[i].PropertyType == typeof(byte) || proplist[i].PropertyType == typeof(bool) ||
                         proplist[i].PropertyType == typeof(float) || proplist[i].PropertyType == typeof(decimal) ||
                         proplist[i].PropertyType == typeof(int) || proplist[i].PropertyType == typeof(decimal) ||
                         proplist[i].PropertyType == typeof(short) || proplist[i].PropertyType == typeof(long) ||
                         proplist[i].PropertyType == typeof(long) || proplist[i].PropertyType == typeof(short) ||
                         proplist[i].PropertyType == typeof(int) || proplist[i].PropertyType == typeof(float))
                    GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(0, proplist[i].PropertyType),
                        null);
                else switch (proplist[i].PropertyType.ToString())
                {
                    // The current properties (two int, two decimal, one string) are all handled
                    // above, so none of these cases is reached unless a property of another type
                    // is added.
                    case "System.DateTime":
                        GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), proplist[i].PropertyType), null);
                        break;
                    case "System.Guid":
                        GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(Guid.Empty, proplist[i].PropertyType), null);
                        break;
                    case "System.Boolean":
                        GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(false, proplist[i].PropertyType), null);
                        break;
                    case "System.Char":
                        GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType("", proplist[i].PropertyType), null);
                        break;
                    default:
                    {
                        if (proplist[i].PropertyType.IsEnum)
                        {
                            // Parsing "0" yields the enum member whose underlying value is zero,
                            // or the plain value 0 when no member has that value.
                            object val = Enum.Parse(proplist[i].PropertyType, "0");
                            GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(val, proplist[i].PropertyType), null);
                        }
                        else
                        {
                            GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(null, proplist[i].PropertyType), null);
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Pushes the current field values into a new version-specific record and returns that
        /// record's own insert result; any exception from the copy or the insert becomes a failed
        /// DefaultReturn instead of being thrown.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            var donen = new DefaultReturn();
            try
            {
                // The version comes from the session here and in Update, while Delete and the
                // ReadData overloads take it as an argument.
                var V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.Ticari6:
                    {
                        V16_FATURA_KUR vKayit = new V16_FATURA_KUR();
                        // The loop is driven by the target record's properties, so extra
                        // properties on this class are ignored, while a target property missing
                        // here stops the copy with an exception.
                        foreach (var item in vKayit.GetType().GetProperties())
                        {
                            var fieldType = item.Name;
                            var fieldValue = GetType().GetProperty(fieldType).GetValue(this, null);
                            vKayit.GetType().GetProperty(fieldType).SetValue(vKayit, Convert.ChangeType(fieldValue, item.PropertyType), null);
                        }
                        donen = vKayit.Insert(km,oturum);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text, stack trace included, goes into Sonuc, and the
                // KayitSirasindaHata code is used for all three write methods.
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.KayitSirasindaHata;
            }
            return donen;
        }

        /// <summary>
        /// Same copy-then-delegate path as Insert, ending in the record's Update with the command
        /// and the session.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            var donen = new DefaultReturn();
            try
            {
                var V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.Ticari6:
                    {
                        V16_FATURA_KUR vKayit = new V16_FATURA_KUR();
                        foreach (var item in vKayit.GetType().GetProperties())
                        {
                            var fieldType = item.Name;
                            var fieldValue = GetType().GetProperty(fieldType).GetValue(this, null);
                            vKayit.GetType().GetProperty(fieldType).SetValue(vKayit, Convert.ChangeType(fieldValue, item.PropertyType), null);
                        }
                        donen = vKayit.Update(km,oturum);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.KayitSirasindaHata;
            }
            return donen;
        }

        /// <summary>
        /// Copies every field, not just the keys, into the record before deleting; the record's
        /// Delete receives only the command.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            var donen = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.Ticari6:
                    {
                        V16_FATURA_KUR vKayit = new V16_FATURA_KUR();
                        foreach (var item in vKayit.GetType().GetProperties())
                        {
                            var fieldType = item.Name;
                            var fieldValue = GetType().GetProperty(fieldType).GetValue(this, null);
                            vKayit.GetType().GetProperty(fieldType).SetValue(vKayit, Convert.ChangeType(fieldValue, item.PropertyType), null);
                        }
                        donen = vKayit.Delete(km);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.KayitSirasindaHata;
            }

            return donen;
        }

        /// <summary>
        /// Reads with no key argument, so which row is loaded depends on how V16_FATURA_KUR uses
        /// km.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            var donen = new DefaultReturn();
            // Clearing comes before the try, so after a failed or empty read the object holds
            // reset values rather than the previous record; an exception thrown by Temizle itself
            // is not caught here.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Ticari6:
                    {
                        V16_FATURA_KUR vKayit = new V16_FATURA_KUR();
                        donen = vKayit.ReadData(km);
                        // Copy-back runs only on success, and here the direction is reversed: the
                        // record's values are read and converted to this class's property types.
                        if (donen.Basarili)
                        {
                            foreach (var item in vKayit.GetType().GetProperties())
                            {
                                var fieldType = item.Name;
                                var fieldValue = vKayit.GetType().GetProperty(fieldType).GetValue(vKayit, null);
                                GetType().GetProperty(fieldType).SetValue(this, Convert.ChangeType(fieldValue, item.PropertyType), null);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception Hata)
            {
                donen.Basarili = false;
                donen.Sonuc = Hata.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return donen;
        }

        /// <summary>
        /// Same as the keyless read, but passes recno through unchanged as the record to load.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            var donen = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Ticari6:
                    {
                        V16_FATURA_KUR vKayit = new V16_FATURA_KUR();
                        donen = vKayit.ReadData(km, recno);
                        if (donen.Basarili)
                        {
                            foreach (var item in vKayit.GetType().GetProperties())
                            {
                                var fieldType = item.Name;
                                var fieldValue = vKayit.GetType().GetProperty(fieldType).GetValue(vKayit, null);
                                GetType().GetProperty(fieldType).SetValue(this, Convert.ChangeType(fieldValue, item.PropertyType), null);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception Hata)
            {
                donen.Basarili = false;
                donen.Sonuc = Hata.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return donen;
        }

        /// <summary>
        /// Passes both the lookup value deger and okumaTipi through, so the record decides how
        /// deger is matched; the argument order differs from the other overloads, with deger before
        /// the version.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            var donen = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Ticari6:
                    {
                        V16_FATURA_KUR vKayit = new V16_FATURA_KUR();
                        donen = vKayit.ReadData(km, deger, okumaTipi);
                        if (donen.Basarili)
                        {
                            foreach (var item in vKayit.GetType().GetProperties())
                            {
                                var fieldType = item.Name;
                                var fieldValue = vKayit.GetType().GetProperty(fieldType).GetValue(vKayit, null);
                                GetType().GetProperty(fieldType).SetValue(this, Convert.ChangeType(fieldValue, item.PropertyType), null);
                            }
                        }
                        break;
                    }
                }
            }
            catch (Exception Hata)
            {
                donen.Basarili = false;
                donen.Sonuc = Hata.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return donen;
        }
    }
}
