/*
 * Version-neutral row object for POS_BIRIM that hands each database operation to V16_POS_BIRIM,
 * copying properties by name through reflection in both directions. Each method builds a
 * V16_POS_BIRIM directly, with no version switch. Writes copy this object into the V16 object and
 * return its result; reads clear this object first and copy back only when the V16 read reports
 * Basarili. Exceptions become a failed DefaultReturn carrying the exception text, with code 1 for
 * writes and 3 for reads.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using TeldaRia.Utilities;
using System.Data.Common;
using TeldaRia;
using System.Reflection;
using WelmeVia.RENVILIN.V16;
using TeldaRia.Utilities;

namespace WelmeVia.RENVILIN.Ortak
{
    public class POS_BIRIM
    {
        /// <summary>
        /// Cleared at construction so Birim, Ana_Birim_No and E_Birim_Kodu start as "" and
        /// Alt_Birim as false instead of null.
        /// </summary>
        public POS_BIRIM()
        {
            Temizle();
        }
        public int Birim_No { get; set; }
        public string Birim { get; set; }
        public bool Alt_Birim { get; set; }
        /// <summary>
        /// Ana_Birim_No is a string although Birim_No is an int, so Temizle gives it "" rather than
        /// 0.
        /// </summary>
        public string Ana_Birim_No { get; set; }
        public int Ana_Birim_Miktar { get; set; }
        public DateTime Kayit_Tarihi { get; set; }
        public int SERVERCOMPANYID { get; set; }
        public int ID { get; set; }
        public string E_Birim_Kodu { get; set; }


        /// <summary>
        /// Picks a reset value for each property by a chain of type checks where the first match
        /// wins; for this class the string, int, bool and DateTime branches apply.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] gn = this.GetType().GetProperties();
            for (int i = 0; i < gn.Length; i++)
            {
                string prName = gn[i].Name;

                // Strings get ""; the next branch converts the int 0 into the matched numeric
                // type, giving 0 for Birim_No, Ana_Birim_Miktar, SERVERCOMPANYID and ID.
                if (gn[i].PropertyType == typeof(string) || gn[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType("", gn[i].PropertyType), null);
                else
                  if (gn[i].PropertyType == typeof(short) || gn[i].PropertyType == typeof(int) || gn[i].PropertyType == typeof(long) || gn[i].PropertyType == typeof(Int64) || gn[i].PropertyType == typeof(float) || gn[i].PropertyType == typeof(decimal) || gn[i].PropertyType == typeof(int) || gn[i].PropertyType == typeof(Int64) || gn[i].PropertyType == typeof(Int16) || gn[i].PropertyType == typeof(byte) || gn[i].PropertyType == typeof(decimal) || gn[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(0, gn[i].PropertyType), null);
                else
                if (gn[i].PropertyType == typeof(DateTime))
                {
                    // Kayit_Tarihi gets the result of Tools.bostarih for the current time.
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), gn[i].PropertyType), null);
                }
                else
                if (gn[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(Guid.Empty, gn[i].PropertyType), null);
                }
                else
                if (gn[i].PropertyType == typeof(Boolean) || gn[i].PropertyType == typeof(bool))
                {
                    // Alt_Birim takes this branch and becomes false.
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(false, gn[i].PropertyType), null);
                }
                else
                if (gn[i].PropertyType == typeof(char) || gn[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType("", gn[i].PropertyType), null);
                }
                else if (gn[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the zero value of the enum even if no member is
                    // named for it.
                    var enumVal = Enum.Parse(gn[i].PropertyType, "0");
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(enumVal, gn[i].PropertyType), null);
                }
                else
                {
                    // Any other type is set through Convert.ChangeType(null, ...), which returns
                    // null for reference types.
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(null, gn[i].PropertyType), null);
                }

            }
        }
        /// <summary>
        /// Copies every V16_POS_BIRIM property from the same-named property here and lets the V16
        /// object insert; a V16 property with no match here makes GetProperty return null, and the
        /// resulting exception is returned as a failure.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {

            DefaultReturn dfc = new DefaultReturn();
            try
            {
                V16_POS_BIRIM erp = new V16_POS_BIRIM();
                PropertyInfo[] gn = erp.GetType().GetProperties();

                foreach (PropertyInfo pr in gn)
                {
                    string prName = pr.Name;
                    var val = this.GetType().GetProperty(prName).GetValue(this, null);
                    // Values are converted to the V16 property's type, so one that cannot be
                    // converted throws inside the try instead of reaching the insert.
                    erp.GetType().GetProperty(prName).SetValue(erp, Convert.ChangeType(val, pr.PropertyType), null);
                }
                dfc = erp.Insert(km, oturum);

            }
            catch (Exception ex)
            {
                // Sonuc receives the whole exception text, stack trace included, and the error
                // code is 1 for every write method.
                dfc.Basarili = false;
                dfc.Sonuc = ex.ToString();
                dfc.Hatakodu = (DefaultReturn.Hatakodlari)1;
            }
            return dfc;

        }
        /// <summary>
        /// Same copy as Insert, followed by the V16 Update with the session passed through.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn dfc = new DefaultReturn();
            try
            {
                V16_POS_BIRIM erp = new V16_POS_BIRIM();
                PropertyInfo[] gn = erp.GetType().GetProperties();

                foreach (PropertyInfo pr in gn)
                {
                    string prName = pr.Name;
                    var val = this.GetType().GetProperty(prName).GetValue(this, null);
                    erp.GetType().GetProperty(prName).SetValue(erp, Convert.ChangeType(val, pr.PropertyType), null);
                }
                dfc = erp.Update(km, oturum);
            }
            catch (Exception ex)
            {
                dfc.Basarili = false;
                dfc.Sonuc = ex.ToString();
                dfc.Hatakodu = (DefaultReturn.Hatakodlari)1;
            }
            return dfc;


        }

        /// <summary>
        /// The whole row is copied before deleting, and the V16 Delete gets only the command.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dfc = new DefaultReturn();
            try
            {
                V16_POS_BIRIM erp = new V16_POS_BIRIM();
                PropertyInfo[] gn = erp.GetType().GetProperties();

                foreach (PropertyInfo pr in gn)
                {
                    string prName = pr.Name;
                    var val = this.GetType().GetProperty(prName).GetValue(this, null);
                    erp.GetType().GetProperty(prName).SetValue(erp, Convert.ChangeType(val, pr.PropertyType), null);
                }
                dfc = erp.Delete(km);
            }
            catch (Exception ex)
            {
                dfc.Basarili = false;
                dfc.Sonuc = ex.ToString();
                dfc.Hatakodu = (DefaultReturn.Hatakodlari)1;
            }
            return dfc;
        }

        /// <summary>
        /// Calls the V16 ReadData with only the command.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dfc = new DefaultReturn();
            // Clearing happens before the try, so a failed or throwing read leaves default values
            // here rather than the previous row.
            Temizle();
            try
            {
                V16_POS_BIRIM erp = new V16_POS_BIRIM();
                dfc = erp.ReadData(km);
                // Values are copied back only when the V16 read succeeded.
                if (dfc.Basarili)
                {
                    PropertyInfo[] gn = erp.GetType().GetProperties();

                    foreach (PropertyInfo pr in gn)
                    {
                        string prName = pr.Name;
                        var val = erp.GetType().GetProperty(prName).GetValue(erp, null);
                        // Each value is converted to the V16 property's type before being set
                        // here, so same-named properties must share a type or SetValue throws and
                        // the read fails with code 3.
                        this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(val, pr.PropertyType), null);
                    }
                }


            }
            catch (Exception ex)
            {
                // Read failures use error code 3, unlike the code 1 of the write methods.
                dfc.Basarili = false;
                dfc.Sonuc = ex.ToString();
                dfc.Hatakodu = (DefaultReturn.Hatakodlari)3;
            }
            return dfc;
        }
        /// <summary>
        /// Passes recno through to the V16 ReadData unchanged.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dfc = new DefaultReturn();
            Temizle();
            try
            {
                V16_POS_BIRIM erp = new V16_POS_BIRIM();
                dfc = erp.ReadData(km, recno);
                if (dfc.Basarili)
                {
                    PropertyInfo[] gn = erp.GetType().GetProperties();

                    foreach (PropertyInfo pr in gn)
                    {
                        string prName = pr.Name;
                        var val = erp.GetType().GetProperty(prName).GetValue(erp, null);
                        this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(val, pr.PropertyType), null);
                    }
                }
            }
            catch (Exception ex)
            {
                dfc.Basarili = false;
                dfc.Sonuc = ex.ToString();
                dfc.Hatakodu = (DefaultReturn.Hatakodlari)3;
            }
            return dfc;
        }
        /// <summary>
        /// Passes deger and okumaTipi to the V16 ReadData; the version argument sits after deger in
        /// this overload.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dfc = new DefaultReturn();
            Temizle();
            try
            {
                V16_POS_BIRIM erp = new V16_POS_BIRIM();
                dfc = erp.ReadData(km, deger, okumaTipi);
                if (dfc.Basarili)
                {


                    PropertyInfo[] gn = erp.GetType().GetProperties();

                    foreach (PropertyInfo pr in gn)
                    {
                        string prName = pr.Name;
                        var val = erp.GetType().GetProperty(prName).GetValue(erp, null);
                        this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(val, pr.PropertyType), null);
                    }
                }

            }
            catch (Exception ex)
            {
                dfc.Basarili = false;
                dfc.Sonuc = ex.ToString();
                dfc.Hatakodu = (DefaultReturn.Hatakodlari)3;
            }
            return dfc;
        }
    }
}
