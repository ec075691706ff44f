/*
 * Carries one record's fields as a version-neutral object and moves them to and from the database
 * through V16_POS_TEKURUN, the only ERP version with a branch here. Insert, Update and Delete fill
 * a new V16 object from this one, matching properties by name through reflection, and then let it
 * run against the caller's SqlCommand. The ReadData overloads reset this object with Temizle, let
 * the V16 object load itself, and copy its values back only when it reports success. All of these
 * methods turn exceptions into a failed DefaultReturn rather than throwing, so callers must check
 * Basarili.
 */
using WelmeVia.RENVILIN.V16;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace WelmeVia.RENVILIN.Ortak
{
    public class POS_TEKURUN
    {
        /// <summary>
        /// Clearing here means a new instance starts from Temizle's defaults rather than CLR
        /// defaults: strings are "" instead of null, and Kayit_Tarihi holds whatever Tools.bostarih
        /// returns rather than DateTime.MinValue.
        /// </summary>
        public POS_TEKURUN()
        {
            Temizle();
        }

        /// <summary>
        /// Property names are the link to V16_POS_TEKURUN, because the copy loops look up each V16
        /// property here by name. If a property that V16 also has is renamed or removed here,
        /// GetProperty returns null, and the resulting NullReferenceException is caught inside the
        /// calling method.
        /// </summary>
        public int ID { get; set; }
        public string Stok_Kodu { get; set; }
        public int PLUNO { get; set; }
        public string Urun_Adi { get; set; }
        public byte Dep_No { get; set; }
        public string Birim { get; set; }
        public byte Tart { get; set; }
        public byte Fiyat_No { get; set; }
        public byte Toptan_Dep { get; set; }
        public bool Pasif { get; set; }
        public byte Doviz_No { get; set; }
        public bool Promosuz { get; set; }
        public int Reyon_No { get; set; }
        public int Grup_No { get; set; }
        public int Uretici_No { get; set; }
        public byte Ind_Flag { get; set; }
        public decimal Ind_Oran { get; set; }
        public int Birim_No { get; set; }
        public byte SerbestFiyatMaksIndOran { get; set; }
        public byte MaksIndOran { get; set; }
        public int Secim_Flags { get; set; }
        public byte Gecerlilik { get; set; }
        public int SERVERCOMPANYID { get; set; }
        public DateTime Kayit_Tarihi { get; set; }
        public int Sube_No { get; set; }
        public decimal Maksimum_Satis_Miktari { get; set; }
        public decimal Minimum_Satis_Miktari { get; set; }
        public decimal Maksimum_Adetli_Satis_Miktari { get; set; }
        public bool Puansiz { get; set; }
        /// <summary>
        /// Resets every public property to an empty value chosen by its type, using reflection over
        /// the runtime type, so ReadData starts from a known state. The branches are tested in
        /// order and the first match wins. Each value goes through Convert.ChangeType so that it
        /// lands in the property's exact type.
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
                    // Dates get the value that Tools.bostarih derives from the current time, not a
                    // fixed constant, so what Kayit_Tarihi holds after clearing depends on that
                    // helper.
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
                    // Enums get the value whose underlying number is 0; Enum.Parse accepts the
                    // numeric string even when no named member has that value.
                    var enumdegeri = Enum.Parse(pis[i].PropertyType, "0");
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(enumdegeri, pis[i].PropertyType), null);
                }
                else
                {
                    // Only reference types belong in this branch. Convert.ChangeType(null, T)
                    // returns null for a reference type but throws InvalidCastException for a
                    // value type, and Temizle has no catch, so an unlisted value-type property
                    // would make the constructor throw.
                    GetType().GetProperty(Alanadi).SetValue(this, Convert.ChangeType(null, pis[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Saves this record as a new row when the session's ERP version is V16; the result is
        /// whatever V16_POS_TEKURUN.Insert returns.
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
                        V16.V16_POS_TEKURUN kaydet = new V16.V16_POS_TEKURUN();
                        // The loop walks the V16 type's properties, not this class's, so only
                        // fields that V16 declares are sent and any extra property here is
                        // ignored.
                        var pis = kaydet.GetType().GetProperties();
                        for (int i = 0; i < pis.Length; i++)
                        {
                            var Alanadi = pis[i].Name;
                            var deger = GetType().GetProperty(Alanadi).GetValue(this, null);
                            // Convert.ChangeType lets a same-named property have a different type
                            // in the two classes. A value that does not fit the target type, such
                            // as 300 into a byte or null into a value type, throws and ends up in
                            // the catch.
                            kaydet.GetType().GetProperty(Alanadi).SetValue(kaydet, Convert.ChangeType(deger, pis[i].PropertyType), null);
                        }
                        DefR = kaydet.Insert(km, oturum);
                        break;
                    // For any other version, nothing is written and DefR is returned exactly as
                    // its constructor left it.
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
        /// Follows the same flow as Insert, with the session's ERP version choosing the branch, but
        /// the filled V16 object runs Update instead.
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
                        V16.V16_POS_TEKURUN kaydet = new V16.V16_POS_TEKURUN();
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
        /// Unlike Insert and Update, this takes the version as an argument instead of reading it
        /// from a session, and V16_POS_TEKURUN.Delete receives only the command. Every property is
        /// still copied across before it runs.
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
                        V16.V16_POS_TEKURUN kaydet = new V16.V16_POS_TEKURUN();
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
        /// Loads a row through V16_POS_TEKURUN.ReadData(km), which is given no key, so which row it
        /// selects is decided by that method and by the command passed in.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn DefR = new DefaultReturn();
            // Clearing first, outside the try, means a failed read or an unsupported version
            // leaves default values rather than the previous row's. An exception partway through
            // the copy-back can still leave a mix of read and default values.
            Temizle();
            try
            {
                enumarations.ErpVersions tipiKontrol = V;
                switch (tipiKontrol)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_POS_TEKURUN kaydet = new V16_POS_TEKURUN();
                        DefR = kaydet.ReadData(km);
                        if (DefR.Basarili)
                        {
                            var pis = kaydet.GetType().GetProperties();
                            for (int i = 0; i < pis.Length; i++)
                            {
                                var Alanadi = pis[i].Name;
                                var deger = kaydet.GetType().GetProperty(Alanadi).GetValue(kaydet, null);
                                // Here the conversion targets the V16 property's type while
                                // SetValue writes into this class's property. For reads,
                                // same-named properties must therefore have identical types, or
                                // SetValue throws ArgumentException. Properties that V16 lacks
                                // keep their cleared values.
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
                // Read failures carry the error code Sorgulama, while the write methods use
                // Mesaji.
                DefR.Hatakodu = DefaultReturn.Hatakodlari.Sorgulama;
            }
            return DefR;
        }
        /// <summary>
        /// Works like the no-key read, except that recno is passed unchanged to
        /// V16_POS_TEKURUN.ReadData.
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
                        V16.V16_POS_TEKURUN kaydet = new V16.V16_POS_TEKURUN();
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
        /// In this read variant the V16 ReadData receives both a value and an okumaTipi. Here the
        /// value comes before the version in the parameter list, unlike the recno overload.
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
                        V16.V16_POS_TEKURUN kaydet = new V16.V16_POS_TEKURUN();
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
