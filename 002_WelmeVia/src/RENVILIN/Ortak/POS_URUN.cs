/*
 * Holds one product row as plain properties and moves it to and from the database through a
 * version-specific table class. Temizle writes a type default into every public property, and it
 * runs from the constructor and at the start of each ReadData. Insert, Update and Delete copy this
 * object's values by property name into a fresh V16_POS_URUN and call that class's method of the
 * same name. The ReadData overloads call the V16 reader and copy the values back the other way.
 * Only the Ent ERP version is handled, and every failure comes back through the returned
 * DefaultReturn rather than being thrown.
 */
using System;
using System.Reflection;

namespace WelmeVia.RENVILIN.Ortak
{
    /// <summary>
    /// Property names act as column names, because the copy loops match them by name against
    /// V16_POS_URUN. Renaming or removing a property here that still exists there makes every
    /// Insert, Update, Delete and ReadData fail. A property added here but not there is ignored by
    /// the copies.
    /// </summary>
    public class POS_URUN
    {
        /// <summary>
        /// Because Temizle runs at construction, a new instance starts with its string properties
        /// empty and its numeric properties at zero.
        /// </summary>
        public POS_URUN()
        {
            Temizle();
        }
        public string Stok_Kodu { get; set; }
        public int PLUNO { get; set; }
        public string Urun_Adi { get; set; }
        public byte Dep_No { get; set; }
        public string Birim { get; set; }
        public byte Tart { get; set; }
        public byte Fiyat_No { get; set; }
        public byte Toptan_Dep { get; set; }
        public byte Doviz_No { get; set; }
        public bool Promosuz { get; set; }
        public DateTime Kayit_Tarihi { get; set; }
        public int SERVERCOMPANYID { get; set; }
        public bool Puansiz { get; set; }
        public byte Gecerlilik { get; set; }
        public int Reyon_No { get; set; }
        public int Grup_No { get; set; }
        public int Uretici_No { get; set; }
        public int URUNID { get; set; }
        public byte Ind_Flag { get; set; }
        public decimal Ind_Oran { get; set; }
        public int Birim_No { get; set; }
        public int ID { get; set; }
        public int Secim_Flags { get; set; }
        public byte SerbestFiyatMaksIndOran { get; set; }
        public byte MaksIndOran { get; set; }
        public int Sube_No { get; set; }
        public decimal Maksimum_Satis_Miktari { get; set; }
        public decimal Minimum_Satis_Miktari { get; set; }
        public decimal Maksimum_Adetli_Satis_Miktari { get; set; }
        public string YemekSepeti_Kodu { get; set; }
        /// <summary>
        /// Walks the public properties by reflection and writes a default chosen from each
        /// property's exact type. The branches are tested in order and the first match wins. Each
        /// property is handled on its own, so the order GetProperties returns them in does not
        /// matter.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] properties = GetType().GetProperties();

            for (int i = 0; i < properties.Length; i++)
            {

                string PropertiesName = properties[i].Name;
                // Example: Stok_Kodu gets the empty string. Dep_No (byte) and PLUNO (int) take the
                // numeric branch, where Convert.ChangeType(0, type) yields a zero of that exact
                // type, and Ind_Oran becomes 0m. The conversion is needed because a boxed int 0
                // cannot be assigned to a byte property through SetValue.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(System.String))
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Byte) || properties[i].PropertyType == typeof(Decimal) || properties[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Kayit_Tarihi, the only DateTime property here, takes whatever Tools.bostarih
                    // returns for DateTime.Now, so its cleared value is computed each time Temizle
                    // runs.
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(PropertiesName).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(System.Boolean))
                {
                    // Promosuz and Puansiz, the bool properties, are reset to false here.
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
        /// Takes the ERP version from the session, builds a V16_POS_URUN from this object's values
        /// and returns the result of its Insert. Any version other than Ent skips the switch and
        /// returns the DefaultReturn just as its constructor left it.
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
                        // A fresh table object is built for each call, so nothing carries over
                        // between saves except what the loop below copies in.
                        WelmeVia.RENVILIN.V16.V16_POS_URUN tbl1 = new V16.V16_POS_URUN();
                        // The loop is driven by the target's property list, so only properties
                        // that V16_POS_URUN declares are sent.
                        PropertyInfo[] ent_properties = tbl1.GetType().GetProperties();

                        foreach (var ent_property in ent_properties)
                        {
                            string COLUMN_NAME = ent_property.Name;

                            // GetProperty returns null when this class has no property of that
                            // name. GetValue then throws, which ends the whole Insert in the catch
                            // block.
                            object value = this.GetType().GetProperty(COLUMN_NAME).GetValue(this, null);
                            // Convert.ChangeType adapts each value to the target property's type.
                            // If that type were narrower, say byte, a value of 300 would throw
                            // OverflowException and the row would not be inserted.
                            tbl1.GetType().GetProperty(COLUMN_NAME).SetValue(tbl1, Convert.ChangeType(value, ent_property.PropertyType), null);
                        }
                        // The command and session are passed straight through, and this method
                        // opens, commits and closes nothing on the command itself.
                        df = tbl1.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the copy loop and from the V16 Insert both end up here. They are
                // reported with the full exception text and the SQLEX code.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQLEX;

            }
            return df;
        }
        /// <summary>
        /// Uses the same version choice and forward copy as Insert, ending in V16_POS_URUN.Update.
        /// Which row changes depends on how that class uses the copied values.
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
                        WelmeVia.RENVILIN.V16.V16_POS_URUN tbl1 = new V16.V16_POS_URUN();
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
        /// Unlike Insert and Update, the version arrives as a parameter and no session is passed
        /// on, so this runs without an Oturum. All matching properties are still copied before
        /// V16_POS_URUN.Delete is called with just the command.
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
                        WelmeVia.RENVILIN.V16.V16_POS_URUN tbl1 = new V16.V16_POS_URUN();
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
        /// Clears this object first, so a failed read leaves defaults rather than values from an
        /// earlier read. On success the loaded V16_POS_URUN is copied back property by property.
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
                        WelmeVia.RENVILIN.V16.V16_POS_URUN tbl1 = new V16.V16_POS_URUN();
                        // This overload passes only the command, so any selection criteria must
                        // already be in km or be decided by V16_POS_URUN.ReadData.
                        df = tbl1.ReadData(km);
                        // Values are copied back only when the read reports success. Otherwise the
                        // cleared defaults stay in place and the V16 result is returned as is.
                        if (df.Basarili)
                        {
                            PropertyInfo[] ent_properties = tbl1.GetType().GetProperties();

                            foreach (var ent_property in ent_properties)
                            {
                                string COLUMN_NAME = ent_property.Name;

                                object value = tbl1.GetType().GetProperty(COLUMN_NAME).GetValue(tbl1, null);
                                // The conversion targets the V16 property's type, not this
                                // class's. This step therefore works only where both classes
                                // declare types for a name that the reflection setter accepts. A
                                // mismatch throws and is reported as KAYITOKUNAMADI.
                                this.GetType().GetProperty(COLUMN_NAME).SetValue(this, Convert.ChangeType(value, ent_property.PropertyType), null);
                            }
                        }
                        break;

                }


            }
            catch (Exception ex)
            {
                // An exception partway through the copy leaves some properties already overwritten
                // and the rest at their cleared defaults.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.KAYITOKUNAMADI;
                return df;
            }
            return df;
        }
        /// <summary>
        /// Follows the same flow as the single-argument read, but passes recno to
        /// V16_POS_URUN.ReadData to pick the record.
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
                        WelmeVia.RENVILIN.V16.V16_POS_URUN tbl1 = new V16.V16_POS_URUN();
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
        /// Passes both a lookup value and an okumaTipi to the V16 reader, which decides how deger
        /// is matched. This method only clears, forwards and copies back.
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
                        WelmeVia.RENVILIN.V16.V16_POS_URUN tbl1 = new V16.V16_POS_URUN();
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
