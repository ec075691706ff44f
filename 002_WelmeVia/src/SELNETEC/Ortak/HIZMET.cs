/*
 * Offers one object for a service record of 21 fields (name, codes, prices, tax and bonus rates,
 * grouping, active flag and import settings) that can reset itself and be written, deleted or read
 * whatever the ERP version. Each database method switches on ErpVersions and handles only
 * Muhasebe3, through V16_HIZMET; with any other version it returns a new DefaultReturn without
 * touching the database. Data moves between the two classes by reflection, matching property names
 * and converting values with Convert.ChangeType. Writes copy outward and then delegate, while
 * reads first clear this object through Temizle, delegate, and copy inward only when the read
 * succeeds.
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
    public class HIZMET
    {
        public HIZMET()
        {
            Temizle();
        }

        /// <summary>
        /// Property names here must cover every public property of V16_HIZMET, because each copy
        /// loop finds its counterpart with GetProperty by that name; the types may differ, as long
        /// as Convert.ChangeType can turn one into the other.
        /// </summary>
        public int BLKODU { get; set; }
        public string ADI { get; set; }
        public string OZEL_KODU { get; set; }
        public decimal KPB_FIYATI { get; set; }
        public decimal DOVIZ_FIYATI { get; set; }
        public string DOVIZ_BIRIMI { get; set; }
        public string ACIKLAMA { get; set; }
        public string MUH_KODU { get; set; }
        public decimal KDV_ORANI { get; set; }
        public string BIRIMI { get; set; }
        public string GRUBU { get; set; }
        public string ARA_GRUBU { get; set; }
        public string ALT_GRUBU { get; set; }
        public decimal OIV_ORANI { get; set; }
        public decimal BONUS_ORANI { get; set; }
        public decimal BONUS_BRFYT { get; set; }
        public string ADI_YD { get; set; }
        public int AKTIF { get; set; }
        public int ITHALAT_DAGITIM_SEKLI { get; set; }
        public int ITHALAT_TUMUNE_DAGIT { get; set; }
        public int ITHALAT_BLFORMULKODU { get; set; }

        /// <summary>
        /// Gives each public property a neutral value by its type; of the 21 current properties,
        /// the ten strings become "" and the six decimals and five ints become zero.
        /// </summary>
        public void Temizle()
        {
            var proplist = GetType().GetProperties();
            for (var i = 0; i < proplist.Length; i++)
            {
                var fieldName = proplist[i].Name;

                // Zero is passed as a boxed int and converted per property, so KDV_ORANI receives
                // 0m and AKTIF receives 0; SetValue would refuse the int for the decimal
                // properties without the conversion.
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
                    // No current property is of DateTime, Guid, Boolean, Char or enum type, so
                    // this switch is only reached if such a property is added.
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
                            // Enum.Parse with "0" gives the value whose underlying number is zero,
                            // whether or not a member is named for it.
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
        /// Builds a V16_HIZMET from the current values and returns its insert result as is; a
        /// failure anywhere in the copy or the insert is caught and reported through the returned
        /// object.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            var donen = new DefaultReturn();
            try
            {
                // Insert and Update take the version from the session, so the caller does not pass
                // it; Delete and the reads need it as an argument.
                var V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    // Only Muhasebe3 has a case in every method of this class, so records under
                    // any other version are neither written nor read.
                    case ErpVersions.Muhasebe3:
                    {
                        V16_HIZMET vKayit = new V16_HIZMET();
                        // Iterating the target's properties means a property present only here is
                        // skipped, but one present only on V16_HIZMET makes GetProperty return
                        // null and the copy throws.
                        foreach (var item in vKayit.GetType().GetProperties())
                        {
                            var fieldType = item.Name;
                            var fieldValue = GetType().GetProperty(fieldType).GetValue(this, null);
                            vKayit.GetType().GetProperty(fieldType).SetValue(vKayit, Convert.ChangeType(fieldValue, item.PropertyType), null);
                        }
                        donen = vKayit.Insert(km, oturum);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every write failure is flagged with KayitSirasindaHata, and Sonuc gets the whole
                // exception text rather than only its message.
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.KayitSirasindaHata;
            }
            return donen;
        }

        /// <summary>
        /// Follows the Insert path exactly, differing only in calling the record's Update.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            var donen = new DefaultReturn();
            try
            {
                var V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.Muhasebe3:
                    {
                         V16_HIZMET vKayit = new V16_HIZMET();
                        foreach (var item in vKayit.GetType().GetProperties())
                        {
                            var fieldType = item.Name;
                            var fieldValue = GetType().GetProperty(fieldType).GetValue(this, null);
                            vKayit.GetType().GetProperty(fieldType).SetValue(vKayit, Convert.ChangeType(fieldValue, item.PropertyType), null);
                        }
                        donen = vKayit.Update(km, oturum);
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
        /// All 21 fields are copied before the delete even though the record's Delete receives only
        /// the command.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            var donen = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.Muhasebe3:
                    {
                        V16_HIZMET vKayit = new V16_HIZMET();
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
        /// The keyless read leaves the choice of row to V16_HIZMET and whatever the command already
        /// carries.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            var donen = new DefaultReturn();
            // Resetting first means a failed read leaves cleared values instead of the previously
            // loaded service; because it sits outside the try, an exception here reaches the
            // caller.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Muhasebe3:
                    {
                        V16_HIZMET vKayit = new V16_HIZMET();
                        donen = vKayit.ReadData(km);
                        // On success, each V16_HIZMET property is read and converted to this
                        // class's type before assignment, which is the reverse of the write
                        // direction.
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
        /// Passes recno on unchanged for the record to locate the row.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            var donen = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Muhasebe3:
                    {
                        V16_HIZMET vKayit = new V16_HIZMET();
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
        /// Forwards deger and okumaTipi so the record controls how deger is matched; note the
        /// version comes after deger in this overload.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            var donen = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.Muhasebe3:
                    {
                        V16_HIZMET vKayit = new V16_HIZMET();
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
                // Read failures, including errors during the copy back, are marked OkumaHatasi,
                // and the object may be left partly filled if the copy stopped midway.
                donen.Basarili = false;
                donen.Sonuc = Hata.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return donen;
        }
    }
}
