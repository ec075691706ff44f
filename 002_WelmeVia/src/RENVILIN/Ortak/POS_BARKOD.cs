/*
 * Version-neutral row object for POS_BARKOD that stores nothing itself and hands every database
 * operation to V16_POS_BARKOD, copying property values between the two by name through reflection.
 * Write methods copy each V16_POS_BARKOD property from the same-named property here and call the
 * matching V16 method. Read methods clear this object, let the V16 object read, and copy the
 * values back only when the read reports Basarili. Insert goes through V16 without checking a
 * version, Update takes the version from the session, and Delete and ReadData take it as an
 * argument, so a version other than v16 does nothing and returns the DefaultReturn as constructed.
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
    public class POS_BARKOD
    {
        /// <summary>
        /// Clearing at construction means a new object starts with "" strings, zero numbers and a
        /// Tools.bostarih date rather than nulls.
        /// </summary>
        public POS_BARKOD()
        {
            Temizle();
        }
        public string Barkod { get; set; }
        public string Stok_Kodu { get; set; }
        public DateTime Kayit_Tarihi { get; set; }
        public Int32 SERVERCOMPANYID { get; set; }
        public byte Tart { get; set; }
        public Int32 Birim_No { get; set; }
        public Int32 ID { get; set; }
        public Int32 Secim_Flags { get; set; }
        public Int32 Sube_No { get; set; }

        /// <summary>
        /// Sets each public property to a reset value chosen by its type through a chain of checks
        /// where the first match wins; for this class only the string, numeric and DateTime
        /// branches match.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] gn = this.GetType().GetProperties();
            for (int i = 0; i < gn.Length; i++)
            {
                string prName = gn[i].Name;

                // Strings get ""; the next branch converts the int 0 into whichever numeric type
                // matched, so the Int32 properties get 0 and the byte Tart gets (byte)0.
                if (gn[i].PropertyType == typeof(string) || gn[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType("", gn[i].PropertyType), null);
                else
                if (gn[i].PropertyType == typeof(short) || gn[i].PropertyType == typeof(int) || gn[i].PropertyType == typeof(long) || gn[i].PropertyType == typeof(Int64) || gn[i].PropertyType == typeof(float) || gn[i].PropertyType == typeof(decimal) || gn[i].PropertyType == typeof(int) || gn[i].PropertyType == typeof(Int64) || gn[i].PropertyType == typeof(Int16) || gn[i].PropertyType == typeof(byte) || gn[i].PropertyType == typeof(decimal) || gn[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(0, gn[i].PropertyType), null);
                else
                if (gn[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties such as Kayit_Tarihi get the result of Tools.bostarih
                    // for the current time.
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
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(false, gn[i].PropertyType), null);
                }
                else
                if (gn[i].PropertyType == typeof(char) || gn[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType("", gn[i].PropertyType), null);
                }
                else if (gn[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the enum's zero value even when no member is
                    // named for 0.
                    var enumVal = Enum.Parse(gn[i].PropertyType, "0");
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(enumVal, gn[i].PropertyType), null);
                }
                else
                {
                    // Types matched by no branch go through Convert.ChangeType(null, ...), which
                    // returns null for reference types.
                    this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(null, gn[i].PropertyType), null);
                }

            }
        }
        /// <summary>
        /// Copies this object into a new V16_POS_BARKOD and lets it insert. The loop is driven by
        /// the V16 type's properties, so each of them needs a same-named property here; a missing
        /// name makes GetProperty return null and the call throw, which the catch turns into a
        /// failed result.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {

            DefaultReturn dfc = new DefaultReturn();
            try
            {

                V16_POS_BARKOD erp = new V16_POS_BARKOD();
                PropertyInfo[] gn = erp.GetType().GetProperties();

                foreach (PropertyInfo pr in gn)
                {
                    string prName = pr.Name;
                    var val = this.GetType().GetProperty(prName).GetValue(this, null);
                    // Each value is converted to the V16 property's type first, so a value that
                    // cannot be converted throws inside the try and comes back as a failure
                    // instead of being inserted.
                    erp.GetType().GetProperty(prName).SetValue(erp, Convert.ChangeType(val, pr.PropertyType), null);
                }
                // The V16 result replaces dfc and is returned unchanged.
                dfc = erp.Insert(km, oturum);

            }
            catch (Exception ex)
            {
                // Failures set Basarili to false, put the full exception text with its stack trace
                // in Sonuc, and use error code 1 for writes, against 3 in the read methods.
                dfc.Basarili = false;
                dfc.Sonuc = ex.ToString();
                dfc.Hatakodu = (DefaultReturn.Hatakodlari)1;
            }
            return dfc;

        }
        /// <summary>
        /// Same copy as Insert, but the version comes from oturum.session.erp.erpversiyon; only v16
        /// has a case, so any other version returns the untouched DefaultReturn.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn dfc = new DefaultReturn();
            try
            {
                enumarations.ErpVersions V = oturum.session.erp.erpversiyon;

                switch (V)
                {
                    case enumarations.ErpVersions.v16:
                        V16_POS_BARKOD erp = new V16_POS_BARKOD();
                        PropertyInfo[] gn = erp.GetType().GetProperties();

                        foreach (PropertyInfo pr in gn)
                        {
                            string prName = pr.Name;
                            var val = this.GetType().GetProperty(prName).GetValue(this, null);
                            erp.GetType().GetProperty(prName).SetValue(erp, Convert.ChangeType(val, pr.PropertyType), null);
                        }
                        dfc = erp.Update(km, oturum);
                        break;
                }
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
        /// The version is passed in rather than read from a session, and the V16 Delete receives
        /// only the command, yet every property is still copied so the V16 object holds the full
        /// row.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dfc = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.v16:
                        V16_POS_BARKOD erp = new V16_POS_BARKOD();
                        PropertyInfo[] gn = erp.GetType().GetProperties();

                        foreach (PropertyInfo pr in gn)
                        {
                            string prName = pr.Name;
                            var val = this.GetType().GetProperty(prName).GetValue(this, null);
                            erp.GetType().GetProperty(prName).SetValue(erp, Convert.ChangeType(val, pr.PropertyType), null);
                        }
                        dfc = erp.Delete(km);
                        break;
                }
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
        /// Calls the V16 ReadData with only the command and no extra key argument.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dfc = new DefaultReturn();
            // Temizle runs before the try, so after a failed read, a thrown exception or a version
            // other than v16 this object holds cleared values rather than old ones.
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.v16:
                        V16_POS_BARKOD erp = new V16_POS_BARKOD();
                        dfc = erp.ReadData(km);
                        // Values are copied back only on success; on failure the V16 result is
                        // returned and this object stays cleared.
                        if (dfc.Basarili)
                        {
                            PropertyInfo[] gn = erp.GetType().GetProperties();

                            foreach (PropertyInfo pr in gn)
                            {
                                string prName = pr.Name;
                                var val = erp.GetType().GetProperty(prName).GetValue(erp, null);
                                // Copying now runs from the V16 object to this one, and each value
                                // is converted to the V16 property's type before being set here,
                                // so same-named properties must also share a type or SetValue
                                // throws and the read is reported with code 3.
                                this.GetType().GetProperty(prName).SetValue(this, Convert.ChangeType(val, pr.PropertyType), null);
                            }
                        }
                        break;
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
        /// Same as the first overload, but recno is passed through to the V16 ReadData unchanged.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dfc = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.v16:
                        V16_POS_BARKOD erp = new V16_POS_BARKOD();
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
                        break;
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
        /// Passes deger and okumaTipi to the V16 ReadData; the version is the second argument here,
        /// after deger, unlike the other overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dfc = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.v16:
                        V16_POS_BARKOD erp = new V16_POS_BARKOD();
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
                        break;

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
