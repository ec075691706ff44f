/*
 * Holds one record of barcode, stock code, unit, branch and flag values, and persists it through
 * V16.V16_POS_TEKBARKOD, chosen by the ERP version. Writes copy this object's properties onto a
 * new V16 instance by name and call its Insert, Update or Delete with the caller's SqlCommand.
 * Reads reset this object, let the V16 instance fill itself, and copy its values back only when
 * the read reports success. Only the mikro version has a case, so for any other version nothing is
 * copied or executed, and the newly created DefaultReturn is returned as is. Every exception is
 * caught and turned into a failed result.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Reflection;

namespace WelmeVia.RENVILIN.Ortak
{
    public class POS_TEKBARKOD
    {
        /// <summary>
        /// Temizle runs at construction, so Barkod and Stok_Kodu start as "" and the numeric fields
        /// start as 0.
        /// </summary>
        public POS_TEKBARKOD()
        {
            Temizle();
        }

        public int ID { get; set; }
        public string Barkod { get; set; }
        public string Stok_Kodu { get; set; }
        public byte Tart { get; set; }
        public int Birim_No { get; set; }
        public bool Pasif { get; set; }
        public int Secim_Flags { get; set; }
        public int SERVERCOMPANYID { get; set; }
        public DateTime Kayit_Tarihi { get; set; }
        public int Sube_No { get; set; }

        /// <summary>
        /// Uses reflection so that every public property, including any added later, is reset by
        /// type. In this class the types are int, string, byte, bool and DateTime, so the Guid,
        /// char, enum and fallback branches are not reached.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] pIs = this.GetType().GetProperties();
            for (int i = 0; i < pIs.Length; i++)
            {
                string Pname = pIs[i].Name;
                // Numbers are reset with Convert.ChangeType(0, type). SetValue on a byte property
                // such as Tart needs a boxed byte 0, not the boxed int 0.
                if (pIs[i].PropertyType == typeof(string) || pIs[i].PropertyType == typeof(System.String))
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType("", pIs[i].PropertyType), null);
                else if (pIs[i].PropertyType == typeof(System.Int16) || pIs[i].PropertyType == typeof(System.Int32) || pIs[i].PropertyType == typeof(System.Int64) || pIs[i].PropertyType == typeof(System.Int64) || pIs[i].PropertyType == typeof(System.Single) || pIs[i].PropertyType == typeof(System.Decimal) || pIs[i].PropertyType == typeof(System.Int32) || pIs[i].PropertyType == typeof(System.Int64) || pIs[i].PropertyType == typeof(System.Int16) || pIs[i].PropertyType == typeof(System.Byte) || pIs[i].PropertyType == typeof(System.Decimal) || pIs[i].PropertyType == typeof(System.Single))
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(0, pIs[i].PropertyType), null);
                else if (pIs[i].PropertyType == typeof(System.DateTime))
                {
                    // Kayit_Tarihi, the only DateTime here, gets the value Tools.bostarih produces
                    // from the current time.
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pIs[i].PropertyType), null);
                }
                else if (pIs[i].PropertyType == typeof(System.Guid))
                {
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(Guid.Empty, pIs[i].PropertyType), null);
                }
                else if (pIs[i].PropertyType == typeof(System.Boolean) || pIs[i].PropertyType == typeof(Boolean))
                {
                    // Pasif resets to false.
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(false, pIs[i].PropertyType), null);
                }
                else if (pIs[i].PropertyType == typeof(System.Char) || pIs[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType("", pIs[i].PropertyType), null);
                }
                else if (pIs[i].PropertyType.IsEnum)
                {
                    // The string "0" is parsed so that any enum type yields its zero value without
                    // a type-specific cast.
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
        /// The version comes from oturum.session.erp, so a null session makes the call fail through
        /// the catch, not by throwing to the caller.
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

                        V16.V16_POS_TEKBARKOD _Mikro = new V16.V16_POS_TEKBARKOD();
                        // The copy is driven by the V16 class's property list. A V16 property with
                        // no same-named property here makes GetProperty return null, so the method
                        // fails before Insert is called.
                        PropertyInfo[] pInfos = _Mikro.GetType().GetProperties();
                        foreach (PropertyInfo p in pInfos)
                        {
                            string Pname = p.Name;
                            object o = this.GetType().GetProperty(Pname).GetValue(this, null);
                            // Each value is converted to the V16 property's type before
                            // assignment. For example, Tart's byte and Sube_No's int pass across
                            // unchanged when both classes declare them the same way.
                            _Mikro.GetType().GetProperty(Pname).SetValue(_Mikro, Convert.ChangeType(o, p.PropertyType), null);
                        }
                        // The V16 result replaces the local dr, so its success flag and message
                        // reach the caller unchanged.
                        dr = _Mikro.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // The whole exception text goes into Sonuc with the normalhata code, the same code
                // that Update and Delete use.
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.normalhata;
            }

            return dr;
        }

        /// <summary>
        /// Follows the same path as Insert, copying values by name and then calling the V16 Update
        /// with the command and session.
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
                        V16.V16_POS_TEKBARKOD _Mikro = new V16.V16_POS_TEKBARKOD();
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
        /// Takes the version as an argument instead of reading it from a session. The V16 Delete
        /// receives only the command, after every property has been copied.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.mikro:
                        V16.V16_POS_TEKBARKOD _Mikro = new V16.V16_POS_TEKBARKOD();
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
            // Resetting before the read means a failed or unsupported read leaves defaults in
            // place, not stale data.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.mikro:
                        V16.V16_POS_TEKBARKOD _Mikro = new V16.V16_POS_TEKBARKOD();
                        dr = _Mikro.ReadData(km);
                        // Properties are overwritten only when the V16 read reports success.
                        if (dr.Basarili == true)
                        {
                            PropertyInfo[] pInfos = _Mikro.GetType().GetProperties();
                            foreach (PropertyInfo p in pInfos)
                            {
                                string Pname = p.Name;
                                object o = _Mikro.GetType().GetProperty(Pname).GetValue(_Mikro, null);
                                // Values flow from the V16 instance into this one, each converted
                                // to the V16 property's type, so shared names must have matching
                                // types on both classes.
                                this.GetType().GetProperty(Pname).SetValue(this, Convert.ChangeType(o, p.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                // If an exception is thrown partway through the copy-back, earlier properties are
                // already overwritten. The result is marked failed with selecthata.
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.selecthata;
            }
            return dr;
        }

        /// <summary>
        /// Adds recno, which is handed unchanged to the V16 read. The reset and copy-back match the
        /// other overloads.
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
                        V16.V16_POS_TEKBARKOD _Mikro = new V16.V16_POS_TEKBARKOD();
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
        /// deger and okumaTipi go unchanged to the V16 read. On success every V16 property is
        /// copied back here by name.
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
                        V16.V16_POS_TEKBARKOD _Mikro = new V16.V16_POS_TEKBARKOD();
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
