/*
 * Carries one record's fields and routes its database work to V16_POS_TEKURUNFIYAT, the only ERP
 * version with a branch here. Values cross between the two classes by property name through
 * reflection: outward before Insert, Update and Delete, and inward after a successful ReadData.
 * Insert and Update take the version from the session, while Delete and the reads take it as an
 * argument. Failures come back inside the DefaultReturn rather than as exceptions.
 */
using WelmeVia.RENVILIN.V16;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace WelmeVia.RENVILIN.Ortak
{
    public class POS_TEKURUNFIYAT
    {
        /// <summary>
        /// Construction runs Temizle, so decimals such as Fiyat start at 0m and Stok_Kodu starts at
        /// "" before any caller sets them.
        /// </summary>
        public POS_TEKURUNFIYAT()
        {
            Temizle();
        }

        /// <summary>
        /// Every property here that V16_POS_TEKURUNFIYAT also declares is matched by name in the
        /// copy loops. On the write path, Convert.ChangeType converts each value, such as the int
        /// Fiyat_No, to whatever type the V16 class declares.
        /// </summary>
        public int ID { get; set; }
        public string Stok_Kodu { get; set; }
        public int Sube_No { get; set; }
        public int Fiyat_No { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Toptan_Fiyat { get; set; }
        public int Birim_No { get; set; }
        public int SERVERCOMPANYID { get; set; }
        public DateTime Kayit_Tarihi { get; set; }
        public decimal Alis_Fiyat { get; set; }
        /// <summary>
        /// Walks the public properties and gives each one a value by type. For this class only
        /// three branches are reached: "" for Stok_Kodu, zero for the int and decimal fields, and a
        /// Tools.bostarih date for Kayit_Tarihi.
        /// </summary>
        public void Temizle()
        {
            var pis = GetType().GetProperties();
            for (int i = 0; i < pis.Length; i++)
            {
                var Alanadi = pis[i].Name;

                if (pis[i].PropertyType == typeof(String) || pis[i].PropertyType == typeof(String))
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType("", pis[i].PropertyType), null);
                else if (pis[i].PropertyType == typeof(Int16) || pis[i].PropertyType == typeof(Int32) || pis[i].PropertyType == typeof(Int64) || pis[i].PropertyType == typeof(long) ||
                    pis[i].PropertyType == typeof(float) || pis[i].PropertyType == typeof(decimal) || pis[i].PropertyType == typeof(int) || pis[i].PropertyType == typeof(long) || pis[i].PropertyType == typeof(Int16) || pis[i].PropertyType == typeof(byte) || pis[i].PropertyType == typeof(decimal) ||
                    pis[i].PropertyType == typeof(float))
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(0, pis[i].PropertyType), null);
                else if (pis[i].PropertyType == typeof(DateTime))
                {
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pis[i].PropertyType), null);
                }
                else if (pis[i].PropertyType == typeof(Guid))
                {
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(Guid.Empty, pis[i].PropertyType), null);
                }
                else if (pis[i].PropertyType == typeof(bool) || pis[i].PropertyType == typeof(Boolean))
                {
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(false, pis[i].PropertyType), null);
                }
                else if (pis[i].PropertyType == typeof(char) || pis[i].PropertyType == typeof(Char))
                {
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType("", pis[i].PropertyType), null);
                }
                else if (pis[i].PropertyType.IsEnum)
                {
                    // Parsing "0" gives the enum's zero value by number, whatever name that value
                    // has.
                    var enumdegeri = Enum.Parse(pis[i].PropertyType, "0");
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(enumdegeri, pis[i].PropertyType), null);
                }
                else
                {
                    // Only types not listed above reach this branch. Converting null works for
                    // reference types but throws for value types.
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(null, pis[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Inserts through V16_POS_TEKURUNFIYAT when the session's ERP version is V16, after
        /// copying this object's values into a fresh instance of it.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn DefR = new DefaultReturn();
            try
            {
                enumarations.ErpVersions tipiKontrol = oturum.session.erp.erpversiyon;
                switch (tipiKontrol)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_POS_TEKURUNFIYAT kaydet = new V16.V16_POS_TEKURUNFIYAT();
                        // Because the loop iterates the V16 class's properties, a property that
                        // exists only here is never written. A property that exists only in V16
                        // makes GetProperty here return null, and the NullReferenceException lands
                        // in the catch.
                        var pis = kaydet.GetType().GetProperties();
                        for (int i = 0; i < pis.Length; i++)
                        {
                            var Alanadi = pis[i].Name;
                            var deger = GetType().GetProperty(Alanadi).GetValue(this, null);
                            // Each value is converted to the V16 property's type. If V16 declares
                            // a narrower type than this class, for example for Fiyat_No, a value
                            // too large for it throws OverflowException.
                            kaydet.GetType().GetProperty(Alanadi).SetValue(kaydet, Convert.ChangeType(deger, pis[i].PropertyType), null);
                        }
                        DefR = kaydet.Insert(km, oturum);
                        break;
                    // Unhandled versions skip the V16 call entirely, and DefR is returned as its
                    // constructor left it.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DefR.Basarili = false;
                DefR.Sonuc = ex.ToString();
                DefR.Hatakodu = DefaultReturn.Hatakodlari.Mesaji;
            }
            return DefR;
        }
        /// <summary>
        /// Mirrors Insert but finishes with V16_POS_TEKURUNFIYAT.Update.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn DefR = new DefaultReturn();
            try
            {
                enumarations.ErpVersions tipiKontrol = oturum.session.erp.erpversiyon;
                switch (tipiKontrol)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_POS_TEKURUNFIYAT kaydet = new V16.V16_POS_TEKURUNFIYAT();
                        var pis = kaydet.GetType().GetProperties();
                        for (int i = 0; i < pis.Length; i++)
                        {
                            var Alanadi = pis[i].Name;
                            var deger = GetType().GetProperty(Alanadi).GetValue(this, null);
                            kaydet.GetType().GetProperty(Alanadi).SetValue(kaydet, Convert.ChangeType(deger, pis[i].PropertyType), null);
                        }
                        DefR = kaydet.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DefR.Basarili = false;
                DefR.Sonuc = ex.ToString();
                DefR.Hatakodu = DefaultReturn.Hatakodlari.Mesaji;
            }
            return DefR;
        }
        /// <summary>
        /// Takes the version from the caller and gives the V16 object only the command, but still
        /// copies every property across first.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn DefR = new DefaultReturn();
            try
            {
                enumarations.ErpVersions tipiKontrol = V;
                switch (tipiKontrol)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_POS_TEKURUNFIYAT kaydet = new V16.V16_POS_TEKURUNFIYAT();
                        var pis = kaydet.GetType().GetProperties();
                        for (int i = 0; i < pis.Length; i++)
                        {
                            var Alanadi = pis[i].Name;
                            var deger = GetType().GetProperty(Alanadi).GetValue(this, null);
                            kaydet.GetType().GetProperty(Alanadi).SetValue(kaydet, Convert.ChangeType(deger, pis[i].PropertyType), null);
                        }
                        DefR = kaydet.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DefR.Basarili = false;
                DefR.Sonuc = ex.ToString();
                DefR.Hatakodu = DefaultReturn.Hatakodlari.Mesaji;
            }
            return DefR;
        }
        /// <summary>
        /// Resets this object, then lets V16_POS_TEKURUNFIYAT.ReadData(km) fill a fresh instance,
        /// whose values are copied here only if Basarili is true.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn DefR = new DefaultReturn();
            // The reset sits before the try, so even an unsupported version returns this object in
            // its cleared state.
            Temizle();
            try
            {
                enumarations.ErpVersions tipiKontrol = V;
                switch (tipiKontrol)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_POS_TEKURUNFIYAT kaydet = new V16_POS_TEKURUNFIYAT();
                        DefR = kaydet.ReadData(km);
                        if (DefR.Basarili)
                        {
                            var pis = kaydet.GetType().GetProperties();
                            for (int i = 0; i < pis.Length; i++)
                            {
                                var Alanadi = pis[i].Name;
                                var deger = kaydet.GetType().GetProperty(Alanadi).GetValue(kaydet, null);
                                // The inbound copy converts to the V16 property's type but assigns
                                // into this class's property. If the two types differ, SetValue
                                // raises ArgumentException, which the catch reports with the code
                                // Sorgulama.
                                GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(deger, pis[i].PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DefR.Basarili = false;
                DefR.Sonuc = ex.ToString();
                DefR.Hatakodu = DefaultReturn.Hatakodlari.Sorgulama;
            }
            return DefR;
        }
        /// <summary>
        /// This keyed read passes recno unchanged to V16_POS_TEKURUNFIYAT.ReadData(km, recno); its
        /// copy-back and error handling match the other reads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, Object recno)
        {
            DefaultReturn DefR = new DefaultReturn();
            Temizle();
            try
            {
                enumarations.ErpVersions tipiKontrol = V;
                switch (tipiKontrol)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_POS_TEKURUNFIYAT kaydet = new V16.V16_POS_TEKURUNFIYAT();
                        DefR = kaydet.ReadData(km, recno);
                        if (DefR.Basarili)
                        {
                            var pis = kaydet.GetType().GetProperties();
                            for (int i = 0; i < pis.Length; i++)
                            {
                                var Alanadi = pis[i].Name;
                                var deger = kaydet.GetType().GetProperty(Alanadi).GetValue(kaydet, null);
                                GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(deger, pis[i].PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DefR.Basarili = false;
                DefR.Sonuc = ex.ToString();
                DefR.Hatakodu = DefaultReturn.Hatakodlari.Sorgulama;
            }
            return DefR;
        }
        /// <summary>
        /// Reads by a value and an okumaTipi, both handed to the V16 ReadData. In this overload the
        /// value parameter comes before the version.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, Object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn DefR = new DefaultReturn();
            Temizle();
            try
            {
                enumarations.ErpVersions tipiKontrol = V;
                switch (tipiKontrol)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_POS_TEKURUNFIYAT kaydet = new V16.V16_POS_TEKURUNFIYAT();
                        DefR = kaydet.ReadData(km, deger, okumaTipi);
                        if (DefR.Basarili)
                        {
                            var pis = kaydet.GetType().GetProperties();
                            for (int i = 0; i < pis.Length; i++)
                            {
                                var Alanadi = pis[i].Name;
                                var okunandeger = kaydet.GetType().GetProperty(Alanadi).GetValue(kaydet, null);
                                GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(okunandeger, pis[i].PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DefR.Basarili = false;
                DefR.Sonuc = ex.ToString();
                DefR.Hatakodu = DefaultReturn.Hatakodlari.Sorgulama;
            }
            return DefR;
        }
    }
}
