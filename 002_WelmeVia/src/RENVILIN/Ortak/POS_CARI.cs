/*
 * Holds one customer record as plain properties and saves or loads it through the version-specific
 * class V16.V16_POS_CARI. The ERP version picks that class. Insert, Update and Delete copy this
 * object's values onto a new V16 object by matching property names, then call that object's method
 * with the caller's SqlCommand. Each ReadData overload first resets this object with Temizle, lets
 * the V16 object read, and copies the values back only if the read succeeds. Only the mikro
 * version has a case, so any other version skips both the copy and the database call and returns
 * the untouched DefaultReturn. Exceptions are caught and reported in the returned DefaultReturn,
 * so none reach the caller.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Reflection;

namespace WelmeVia.RENVILIN.Ortak
{
    public class POS_CARI
    {
        /// <summary>
        /// Calling Temizle here means a new instance starts with "" for every string and 0 for
        /// every number. The name-by-name copies below therefore meet no null strings unless a
        /// caller sets one.
        /// </summary>
        public POS_CARI()
        {
            Temizle();
        }

        public string Musteri_Kodu { get; set; }
        public bool Firma { get; set; }
        public string Musteri_Adi { get; set; }
        public string Musteri_Soyad { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public string TcNo { get; set; }
        public string TelNo { get; set; }
        public string VDaire { get; set; }
        public string VNo { get; set; }
        public decimal Oran { get; set; }
        public byte Fiyat_No { get; set; }
        public DateTime Dogum_Gunu { get; set; }
        public DateTime Es_Dogum_Gunu { get; set; }
        public DateTime Evlilik_Yildonumu { get; set; }
        public bool Evli { get; set; }
        public DateTime Kayit_Tarihi { get; set; }
        public int SERVERCOMPANYID { get; set; }
        public DateTime Cocuk1_Dogum_Gunu { get; set; }
        public DateTime Cocuk2_Dogum_Gunu { get; set; }
        public string Kart_Bilgisi { get; set; }
        public int ID { get; set; }
        public string GSMNo { get; set; }
        public int Secim_Flags { get; set; }
        public string Email { get; set; }
        public string Il_Kodu { get; set; }
        public string Ilce_Kodu { get; set; }

        /// <summary>
        /// Resets every public property by reflection to a default chosen by its type. A new
        /// property needs no change here if its type matches one of the branches. For the
        /// properties declared in this class, each type is string, bool, decimal, byte, int or
        /// DateTime, so only the string, numeric, DateTime and bool branches are reached.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] pIs = this.GetType().GetProperties();
            for (int i = 0; i < pIs.Length; i++)
            {
                string Pname = pIs[i].Name;
                // Strings become "" and each listed numeric type becomes 0. Convert.ChangeType
                // turns the boxed int 0 into the exact property type, for example a byte 0 for
                // Fiyat_No or 0m for Oran, because SetValue cannot assign a boxed int to a byte or
                // decimal property.
                if (pIs[i].PropertyType == typeof(string) || pIs[i].PropertyType == typeof(System.String))
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType("", pIs[i].PropertyType), null);
                else if (pIs[i].PropertyType == typeof(System.Int16) || pIs[i].PropertyType == typeof(System.Int32) || pIs[i].PropertyType == typeof(System.Int64) || pIs[i].PropertyType == typeof(System.Int64) || pIs[i].PropertyType == typeof(System.Single) || pIs[i].PropertyType == typeof(System.Decimal) || pIs[i].PropertyType == typeof(System.Int32) || pIs[i].PropertyType == typeof(System.Int64) || pIs[i].PropertyType == typeof(System.Int16) || pIs[i].PropertyType == typeof(System.Byte) || pIs[i].PropertyType == typeof(System.Decimal) || pIs[i].PropertyType == typeof(System.Single))
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(0, pIs[i].PropertyType), null);
                else if (pIs[i].PropertyType == typeof(System.DateTime))
                {
                    // Each DateTime property, such as the birthday fields and Kayit_Tarihi, gets
                    // whatever Tools.bostarih returns for DateTime.Now, not default(DateTime).
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pIs[i].PropertyType), null);
                }
                else if (pIs[i].PropertyType == typeof(System.Guid))
                {
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(Guid.Empty, pIs[i].PropertyType), null);
                }
                else if (pIs[i].PropertyType == typeof(System.Boolean) || pIs[i].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(false, pIs[i].PropertyType), null);
                }
                else if (pIs[i].PropertyType == typeof(System.Char) || pIs[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType("", pIs[i].PropertyType), null);
                }
                else if (pIs[i].PropertyType.IsEnum)
                {
                    // Parsing the text "0" gives the enum value whose underlying number is 0,
                    // whether or not a member is declared with that value.
                    System.Enum E = (System.Enum)Enum.Parse(pIs[i].PropertyType, "0");
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(E, pIs[i].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(null, pIs[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// The ERP version is read from the session, so oturum, session and erp must all be
        /// non-null. A null anywhere in that chain throws, is caught below, and comes back as a
        /// failed result.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, Oturum oturum)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                ErpVersions V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.mikro:
                        V16.V16_POS_CARI _Mikro = new V16.V16_POS_CARI();
                        // The loop runs over the V16 class's properties, not this class's. Each of
                        // those names must also exist here, or GetProperty returns null, the call
                        // on it throws, and the insert fails before reaching the database.
                        // Properties that exist only on this class are not copied.
                        PropertyInfo[] pInfos = _Mikro.GetType().GetProperties();
                        foreach (PropertyInfo p in pInfos)
                        {
                            string Pname = p.Name;
                            object o = this.GetType().GetProperty(Pname).GetValue(this, null);
                            // Each value is converted to the V16 property's type, so when both
                            // sides share a type, as with the int ID, the value passes through
                            // unchanged.
                            _Mikro.GetType().GetProperty(Pname).SetValue(_Mikro, Convert.ChangeType(o, p.PropertyType), null);
                        }
                        dr = _Mikro.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Sonuc receives the full exception text, including the stack trace. Write
                // failures are tagged normalhata, while the reads below use selecthata.
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.normalhata;
            }

            return dr;
        }

        /// <summary>
        /// Follows the same copy-then-call path as Insert but ends in the V16 Update. It also takes
        /// the version from the session.
        /// </summary>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, Oturum oturum)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                ErpVersions V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.mikro:
                        V16.V16_POS_CARI _Mikro = new V16.V16_POS_CARI();
                        PropertyInfo[] pInfos = _Mikro.GetType().GetProperties();
                        foreach (PropertyInfo p in pInfos)
                        {
                            string Pname = p.Name;
                            object o = this.GetType().GetProperty(Pname).GetValue(this, null);
                            _Mikro.GetType().GetProperty(Pname).SetValue(_Mikro, Convert.ChangeType(o, p.PropertyType), null);
                        }
                        dr = _Mikro.Update(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.normalhata;
            }
            return dr;
        }

        /// <summary>
        /// Here the version is passed in directly, and the V16 Delete gets only the command, not
        /// the session. All properties are still copied first, so the values that Delete relies on
        /// must already be set on this object.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.mikro:
                        V16.V16_POS_CARI _Mikro = new V16.V16_POS_CARI();
                        PropertyInfo[] pInfos = _Mikro.GetType().GetProperties();
                        foreach (PropertyInfo p in pInfos)
                        {
                            string Pname = p.Name;
                            object o = this.GetType().GetProperty(Pname).GetValue(this, null);
                            _Mikro.GetType().GetProperty(Pname).SetValue(_Mikro, Convert.ChangeType(o, p.PropertyType), null);
                        }
                        dr = _Mikro.Delete(km);
                        break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.normalhata;
            }
            return dr;
        }

        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // The reset runs before the try. If the read fails, throws, or the version has no
            // case, the caller sees defaults, not the values of a record loaded earlier.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.mikro:
                        V16.V16_POS_CARI _Mikro = new V16.V16_POS_CARI();
                        dr = _Mikro.ReadData(km);
                        // Values are copied back only on success. On failure the object keeps the
                        // Temizle defaults, and the returned result carries the reason.
                        if (dr.Basarili == true)
                        {
                            PropertyInfo[] pInfos = _Mikro.GetType().GetProperties();
                            foreach (PropertyInfo p in pInfos)
                            {
                                string Pname = p.Name;
                                object o = _Mikro.GetType().GetProperty(Pname).GetValue(_Mikro, null);
                                // This copy runs the other way: each value is converted to the V16
                                // property's type and set on the same-named property here. The two
                                // classes must therefore declare matching types for shared names.
                                this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(o, p.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                // If an exception is thrown during the copy-back, properties set before it keep
                // their new values, so the object can be left partly filled.
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.selecthata;
            }
            return dr;
        }

        /// <summary>
        /// Same steps as the overload above, but recno is passed unchanged to the V16 read.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.mikro:
                        V16.V16_POS_CARI _Mikro = new V16.V16_POS_CARI();
                        dr = _Mikro.ReadData(km, recno);
                        if (dr.Basarili == true)
                        {
                            PropertyInfo[] pInfos = _Mikro.GetType().GetProperties();
                            foreach (PropertyInfo p in pInfos)
                            {
                                string Pname = p.Name;
                                object o = _Mikro.GetType().GetProperty(Pname).GetValue(_Mikro, null);
                                this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(o, p.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.selecthata;
            }
            return dr;
        }

        /// <summary>
        /// deger and okumaTipi are passed unchanged to the V16 read. The reset, the success check
        /// and the copy-back match the other overloads.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.mikro:
                        V16.V16_POS_CARI _Mikro = new V16.V16_POS_CARI();
                        dr = _Mikro.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili == true)
                        {
                            PropertyInfo[] pInfos = _Mikro.GetType().GetProperties();
                            foreach (PropertyInfo p in pInfos)
                            {
                                string Pname = p.Name;
                                object o = _Mikro.GetType().GetProperty(Pname).GetValue(_Mikro, null);
                                this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(o, p.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.selecthata;
            }
            return dr;
        }
    }
}
