/*
 * Does the same job as FATURAHR for a small record of int and decimal properties, forwarding to
 * V16_FATURA_KDV. Insert, Update and Delete fill a new V16_FATURA_KDV from this object by
 * reflection and call its matching method; the three ReadData overloads read through it and pull
 * values back only after a successful read. Only the ErpPluse version does any work, and any other
 * version returns an untouched DefaultReturn. Temizle zeroes the object in the constructor and
 * before each read, and every method reports exceptions through DefaultReturn.
 */
using System;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using Newtonsoft.Json;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.SELNETEC.Ortak
{
    /// <summary>
    /// This class has no strings: each property is int or decimal, so a new instance is all zeros.
    /// </summary>
    public class FATURA_KDV
    {
        public FATURA_KDV()
        {
            Temizle();
        }

        /// <summary>
        /// The property names must match those of V16_FATURA_KDV, since every copy looks names up
        /// here from the target's list. A name that exists only here is skipped, and one that
        /// exists only there makes the copy throw.
        /// </summary>
        public int BLKODU { get; set; }
        public int BLFTKODU { get; set; }
        public decimal KDV_ORANI { get; set; }
        public decimal KDV_MATRAHI { get; set; }
        public decimal KDV_TUTARI { get; set; }
        public decimal TEVKIFAT_TUTARI { get; set; }
        public decimal SON_KDV { get; set; }
        public int KDV85 { get; set; }

        /// <summary>
        /// Uses the same type-driven reset as FATURAHR. Here every property takes the numeric
        /// branch, giving 0 for an int such as KDV85 and 0m for a decimal such as KDV_MATRAHI.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] veriler = this.GetType().GetProperties();

            for (int i = 0; i < veriler.Length; i++)
            {
                
                string fieldName = veriler[i].Name;

                if (veriler[i].PropertyType == typeof(string) || veriler[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType("", veriler[i].PropertyType), null);
                else if (veriler[i].PropertyType == typeof(short) || veriler[i].PropertyType == typeof(int) || veriler[i].PropertyType == typeof(Int16) || veriler[i].PropertyType == typeof(Int32) || veriler[i].PropertyType == typeof(Int64) || veriler[i].PropertyType == typeof(Int64) || veriler[i].PropertyType == typeof(float) || veriler[i].PropertyType == typeof(decimal) || veriler[i].PropertyType == typeof(int) || veriler[i].PropertyType == typeof(long) || veriler[i].PropertyType == typeof(short) || veriler[i].PropertyType == typeof(byte) || veriler[i].PropertyType == typeof(decimal) || veriler[i].PropertyType == typeof(Single))
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(0, veriler[i].PropertyType), null);
                else if (veriler[i].PropertyType == typeof(DateTime))
                {
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), veriler[i].PropertyType), null);
                }
                else if (veriler[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(Guid.Empty, veriler[i].PropertyType), null);
                }
                else if (veriler[i].PropertyType == typeof(bool) || veriler[i].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(false, veriler[i].PropertyType), null);
                }
                else if (veriler[i].PropertyType == typeof(Char) || veriler[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType("", veriler[i].PropertyType), null);
                }
                else if (veriler[i].PropertyType.IsEnum)
                {
                    // Parsing "0" gives the enum's zero value whether or not a member is named for
                    // it; no property here is an enum yet.
                    object EnumValue = Enum.Parse(veriler[i].PropertyType, "0");
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(EnumValue, veriler[i].PropertyType), null);
                }
                else
                {
                    // For reference types this sets null; none of this class's current properties
                    // reaches this branch.
                    this.GetType().GetProperty(fieldName).SetValue(this, Convert.ChangeType(null, veriler[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Writes through V16_FATURA_KDV, but only when the session's ERP version is ErpPluse. Any
        /// other version skips the switch and returns a new DefaultReturn with its default
        /// contents.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km,Oturum oturum)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                // Reading the version inside the try means a missing session object is reported as
                // a failed result, not thrown to the caller.
                ErpVersions V = oturum.session.erp.erpversiyon;

                switch (V)
                {
                    case ErpVersions.ErpPluse:

                        //Buradaki amaç, Versiyonu bilinmeyen bir class nesnesini, versiyonu bilinen bir classa aktarmak
                        WelmeVia.SELNETEC.V16.V16_FATURA_KDV TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURA_KDV();

                        //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                        foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                        {
                            // Each of the target's properties is filled from the same-named value
                            // here. Convert.ChangeType leaves an int or decimal of matching type
                            // as it is, e.g. KDV_ORANI 18m arrives as 18m.
                            string property = propertyInfo.Name;
                            object data = this.GetType().GetProperty(property).GetValue(this, null);
                            TransmetNesne.GetType().GetProperty(property).SetValue(TransmetNesne, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                        }

                        //Versiyonu belli class erp insert komutu çağırılıyor
                        sonuc = TransmetNesne.Insert(km,oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from reflection or from V16_FATURA_KDV.Insert end up here, with the
                // full exception text in Sonuc and the Hata_Kaynakli code.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Hata_Kaynakli;
            }
            return sonuc;
        }

        /// <summary>
        /// Uses the same copy as Insert, followed by V16_FATURA_KDV.Update with the command and
        /// session; the version again comes from the session.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                ErpVersions V = oturum.session.erp.erpversiyon;

                switch (V)
                {
                    case ErpVersions.ErpPluse:

                        //Buradaki amaç, Versiyonu bilinmeyen bir class nesnesini, versiyonu bilinen bir classa aktarmak
                        WelmeVia.SELNETEC.V16.V16_FATURA_KDV TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURA_KDV();

                        //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                        foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                        {
                            string property = propertyInfo.Name;
                            object data = this.GetType().GetProperty(property).GetValue(this, null);
                            TransmetNesne.GetType().GetProperty(property).SetValue(TransmetNesne, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                        }

                        //Versiyonu belli class erp update komutu çağırılıyor
                        sonuc = TransmetNesne.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Hata_Kaynakli;
            }
            return sonuc;
        }

        /// <summary>
        /// Takes the version from the caller instead of a session and gives V16_FATURA_KDV.Delete
        /// only the command, after copying every property across.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn sonuc = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.ErpPluse:

                        //Buradaki amaç, Versiyonu bilinmeyen bir class nesnesini, versiyonu bilinen bir classa aktarmak
                        WelmeVia.SELNETEC.V16.V16_FATURA_KDV TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURA_KDV();

                        //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                        foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                        {
                            string property = propertyInfo.Name;
                            object data = this.GetType().GetProperty(property).GetValue(this, null);
                            TransmetNesne.GetType().GetProperty(property).SetValue(TransmetNesne, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                        }

                        //Versiyonu belli class erp delete komutu çağırılıyor
                        sonuc = TransmetNesne.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Hata_Kaynakli;
            }
            return sonuc;
        }

        /// <summary>
        /// Clears first, so a failed read or an unhandled version leaves zeros rather than stale
        /// values. The reset is outside the try because it cannot fail on int and decimal
        /// properties.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn sonuc = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.ErpPluse:
                        WelmeVia.SELNETEC.V16.V16_FATURA_KDV TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURA_KDV();
                        sonuc = TransmetNesne.ReadData(km);
                        // The copy-back is skipped when V16_FATURA_KDV reports failure, so its
                        // Sonuc and Hatakodu reach the caller unchanged.
                        if (sonuc.Basarili)
                        {
                            //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                            foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                            {
                                string property = propertyInfo.Name;
                                object data = TransmetNesne.GetType().GetProperty(property).GetValue(TransmetNesne, null);
                                // The value keeps the V16_FATURA_KDV property's type, so a
                                // same-named property here of a different type would make SetValue
                                // throw and land in the catch.
                                this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Read failures are marked Okuma_Hatasi, which separates them from the write
                // methods' Hata_Kaynakli.
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }
            return sonuc;
        }

        /// <summary>
        /// Passes recno unchanged to V16_FATURA_KDV.ReadData(km, recno); otherwise it behaves like
        /// the two-argument read.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn sonuc = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.ErpPluse:
                        WelmeVia.SELNETEC.V16.V16_FATURA_KDV TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURA_KDV();
                        sonuc = TransmetNesne.ReadData(km, recno);
                        if (sonuc.Basarili)
                        {
                            //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                            foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                            {
                                string property = propertyInfo.Name;
                                object data = TransmetNesne.GetType().GetProperty(property).GetValue(TransmetNesne, null);
                                this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }
            return sonuc;
        }

        /// <summary>
        /// Passes deger and okumaTipi straight through to V16_FATURA_KDV, which chooses how to look
        /// up the record. Note that deger comes before the version in this overload.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, Object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn sonuc = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.ErpPluse:
                        WelmeVia.SELNETEC.V16.V16_FATURA_KDV TransmetNesne = new WelmeVia.SELNETEC.V16.V16_FATURA_KDV();
                        sonuc = TransmetNesne.ReadData(km, deger, okumaTipi);
                        if (sonuc.Basarili)
                        {
                            //Propertyleri OBJE içerisinden ÖZELLİKLER i olarak çekiyor
                            foreach (PropertyInfo propertyInfo in TransmetNesne.GetType().GetProperties())
                            {
                                string property = propertyInfo.Name;
                                object data = TransmetNesne.GetType().GetProperty(property).GetValue(TransmetNesne, null);
                                this.GetType().GetProperty(property).SetValue(this, Convert.ChangeType(data, propertyInfo.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sonuc.Basarili = false;
                sonuc.Sonuc = ex.ToString();
                sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }
            return sonuc;
        }
    }
}
