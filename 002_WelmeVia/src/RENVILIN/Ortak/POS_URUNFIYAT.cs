/*
 * Carries one product price row and saves, deletes or loads it through V16_POS_URUNFIYAT, the
 * table class used for the Ent ERP version. The constructor and each ReadData overload call
 * Temizle first, which writes a type default into every public property. Writes copy values by
 * property name from this object into a new V16_POS_URUNFIYAT and call its Insert, Update or
 * Delete. Reads call its ReadData and copy the values back the same way. Every outcome, including
 * exceptions, comes back as a DefaultReturn.
 */
using System;
using System.Reflection;

namespace WelmeVia.RENVILIN.Ortak
{
    /// <summary>
    /// The eleven properties double as column names for the by-name copies. Each property that
    /// V16_POS_URUNFIYAT declares must exist here under the same spelling.
    /// </summary>
    public class POS_URUNFIYAT
    {
        /// <summary>
        /// Because Temizle runs here, a new price object starts with Stok_Kodu as an empty string
        /// and all numeric fields at zero.
        /// </summary>
        public POS_URUNFIYAT()
        {
            Temizle();
        }
        public int URUNID { get; set; }
        public string Stok_Kodu { get; set; }
        public int Sube_No { get; set; }
        public int Fiyat_No { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Toptan_Fiyat { get; set; }
        public DateTime Kayit_Tarihi { get; set; }
        public int SERVERCOMPANYID { get; set; }
        public int Birim_No { get; set; }
        public int ID { get; set; }
        public decimal Alis_Fiyat { get; set; }
        /// <summary>
        /// Sets each public property to a default picked by comparing its type against a chain of
        /// checks, and the first match wins. No property depends on another, so iteration order has
        /// no effect.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] properties = GetType().GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {

                string PropertiesName = properties[i].Name;
                // Traced through this class: Stok_Kodu becomes the empty string, and URUNID,
                // Sube_No, Fiyat_No, Birim_No and ID become int 0. Fiyat, Toptan_Fiyat and
                // Alis_Fiyat become 0m, since Convert.ChangeType turns the literal int 0 into a
                // zero of each property's own type before SetValue.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(System.String))
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Byte) || properties[i].PropertyType == typeof(Decimal) || properties[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Kayit_Tarihi is the only property that lands here. Its cleared value comes
                    // from Tools.bostarih applied to the moment Temizle runs.
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(System.Boolean))
                {
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(System.Char))
                {
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    object o = Enum.Parse(properties[i].PropertyType, "0"); ;
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(o, properties[i].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);

                }

            }
        }
        /// <summary>
        /// Reads the ERP version from the session. For Ent it fills a new V16_POS_URUNFIYAT from
        /// this object and returns what that class's Insert returns. Other versions fall through
        /// the switch and return an untouched DefaultReturn.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            try
            {
                TeldaRia.enumarations.ErpVersions v = oturum.session.erp.erpversiyon;
                switch (v)
                {
                    case TeldaRia.enumarations.ErpVersions.Ent:
                        WelmeVia.RENVILIN.V16.V16_POS_URUNFIYAT tbl1 = new V16.V16_POS_URUNFIYAT();
                        // Iterating the target's properties means a price field present only on
                        // this class is not sent.
                        PropertyInfo[] ent_properties = tbl1.GetType().GetProperties();

                        foreach (var ent_property in ent_properties)
                        {
                            string COLUMN_NAME = ent_property.Name;

                            // If a V16 property has no same-named property here, GetProperty
                            // returns null. The NullReferenceException from GetValue is then
                            // caught below as SQLEX.
                            object value = this.GetType().GetProperty(COLUMN_NAME).GetValue(this, null);
                            // Each value is converted to the V16 property's type. For example,
                            // Fiyat = 12.50m passes unchanged into a decimal target, would become
                            // 12 in an int target, and throws if it is out of range for the
                            // target.
                            tbl1.GetType().GetProperty(COLUMN_NAME).SetValue(tbl1, Convert.ChangeType(value, ent_property.PropertyType), null);
                        }
                        // km and oturum are passed through unchanged, and this method does not
                        // open, commit or close anything on the command.
                        df = tbl1.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // The catch covers both the copy loop and the V16 call. A failure in either
                // returns Basarili false, with the exception text in Sonuc.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQLEX;

            }
            return df;
        }
        /// <summary>
        /// Performs the same forward copy as Insert, finishing with V16_POS_URUNFIYAT.Update and
        /// the same SQLEX error reporting.
        /// </summary>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            try
            {
                TeldaRia.enumarations.ErpVersions v = oturum.session.erp.erpversiyon;
                switch (v)
                {
                    case TeldaRia.enumarations.ErpVersions.Ent:
                        WelmeVia.RENVILIN.V16.V16_POS_URUNFIYAT tbl1 = new V16.V16_POS_URUNFIYAT();
                        PropertyInfo[] ent_properties = tbl1.GetType().GetProperties();

                        foreach (var ent_property in ent_properties)
                        {
                            string COLUMN_NAME = ent_property.Name;

                            object value = this.GetType().GetProperty(COLUMN_NAME).GetValue(this, null);
                            tbl1.GetType().GetProperty(COLUMN_NAME).SetValue(tbl1, Convert.ChangeType(value, ent_property.PropertyType), null);
                        }
                        df = tbl1.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQLEX;

            }
            return df;
        }
        /// <summary>
        /// Takes the version as an argument instead of reading it from a session. It still copies
        /// every matching property, then calls Delete with only the command.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            try
            {
                TeldaRia.enumarations.ErpVersions v = V;
                switch (v)
                {
                    case TeldaRia.enumarations.ErpVersions.Ent:
                        WelmeVia.RENVILIN.V16.V16_POS_URUNFIYAT tbl1 = new V16.V16_POS_URUNFIYAT();
                        PropertyInfo[] ent_properties = tbl1.GetType().GetProperties();

                        foreach (var ent_property in ent_properties)
                        {
                            string COLUMN_NAME = ent_property.Name;

                            object value = this.GetType().GetProperty(COLUMN_NAME).GetValue(this, null);
                            tbl1.GetType().GetProperty(COLUMN_NAME).SetValue(tbl1, Convert.ChangeType(value, ent_property.PropertyType), null);
                        }
                        df = tbl1.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQLEX;

            }
            return df;
        }
        /// <summary>
        /// Clears first, then asks V16_POS_URUNFIYAT to read using only the command. When the read
        /// does not succeed, the caller sees Temizle's defaults, never values left over from a
        /// previous load.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            this.Temizle();
            try
            {
                TeldaRia.enumarations.ErpVersions v = V;
                switch (v)
                {

                    case TeldaRia.enumarations.ErpVersions.Ent:
                        WelmeVia.RENVILIN.V16.V16_POS_URUNFIYAT tbl1 = new V16.V16_POS_URUNFIYAT();
                        df = tbl1.ReadData(km);
                        // The copy back runs only on success, so a failed read returns the V16
                        // result as is, with this object still cleared.
                        if (df.Basarili)
                        {
                            PropertyInfo[] ent_properties = tbl1.GetType().GetProperties();

                            foreach (var ent_property in ent_properties)
                            {
                                string COLUMN_NAME = ent_property.Name;

                                object value = tbl1.GetType().GetProperty(COLUMN_NAME).GetValue(tbl1, null);
                                // The value is converted to the V16 property's type and then
                                // assigned to this class's property of the same name. The two
                                // classes' types for each name must therefore be ones the
                                // reflection setter accepts, or the read fails with
                                // KAYITOKUNAMADI.
                                this.GetType().GetProperty(COLUMN_NAME).SetValue(this, Convert.ChangeType(value, ent_property.PropertyType), null);
                            }
                        }
                        break;

                }


            }
            catch (Exception ex)
            {
                // Read failures use KAYITOKUNAMADI instead of the SQLEX code used by the write
                // methods. If the exception came partway through the copy, some properties already
                // hold read values while the rest keep their defaults.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KAYITOKUNAMADI;
                return df;
            }
            return df;
        }
        /// <summary>
        /// Forwards recno to the V16 reader to select the record. The clearing and copy-back steps
        /// match the single-argument overload.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            this.Temizle();
            try
            {
                TeldaRia.enumarations.ErpVersions v = V;
                switch (v)
                {

                    case TeldaRia.enumarations.ErpVersions.Ent:
                        WelmeVia.RENVILIN.V16.V16_POS_URUNFIYAT tbl1 = new V16.V16_POS_URUNFIYAT();
                        df = tbl1.ReadData(km, recno);
                        if (df.Basarili)
                        {
                            PropertyInfo[] ent_properties = tbl1.GetType().GetProperties();

                            foreach (var ent_property in ent_properties)
                            {
                                string COLUMN_NAME = ent_property.Name;

                                object value = tbl1.GetType().GetProperty(COLUMN_NAME).GetValue(tbl1, null);
                                this.GetType().GetProperty(COLUMN_NAME).SetValue(this, Convert.ChangeType(value, ent_property.PropertyType), null);
                            }
                        }
                        break;

                }


            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KAYITOKUNAMADI;
                return df;
            }
            return df;
        }
        /// <summary>
        /// Forwards deger and okumaTipi to the V16 reader, which decides how the value is matched.
        /// The clear, success check and copy-back steps are the same as in the other overloads.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn df = new TeldaRia.DefaultReturn();
            this.Temizle();
            try
            {
                TeldaRia.enumarations.ErpVersions v = V;
                switch (v)
                {

                    case TeldaRia.enumarations.ErpVersions.Ent:
                        WelmeVia.RENVILIN.V16.V16_POS_URUNFIYAT tbl1 = new V16.V16_POS_URUNFIYAT();
                        df = tbl1.ReadData(km, deger, okumaTipi);
                        if (df.Basarili)
                        {
                            PropertyInfo[] ent_properties = tbl1.GetType().GetProperties();

                            foreach (var ent_property in ent_properties)
                            {
                                string COLUMN_NAME = ent_property.Name;

                                object value = tbl1.GetType().GetProperty(COLUMN_NAME).GetValue(tbl1, null);
                                this.GetType().GetProperty(COLUMN_NAME).SetValue(this, Convert.ChangeType(value, ent_property.PropertyType), null);
                            }
                        }
                        break;

                }


            }
            catch (Exception ex)
            {
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KAYITOKUNAMADI;
                return df;
            }
            return df;
        }
    }
}
