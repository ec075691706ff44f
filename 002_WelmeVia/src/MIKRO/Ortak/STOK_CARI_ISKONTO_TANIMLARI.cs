/*
 * Holds one row of stock and customer discount definitions as a flat set of public properties, and
 * forwards Insert, Update, Delete and ReadData to a version-specific class,
 * V16_STOK_CARI_ISKONTO_TANIMLARI or V17_STOK_CARI_ISKONTO_TANIMLARI, chosen by an ErpVersions
 * value. Values cross between this object and the version object by reflection, matching
 * properties by name and converting with Convert.ChangeType. Writes copy from this object into a
 * fresh version instance and then call its method; reads call the version method first and copy
 * back only when Basarili is true. Temizle resets every property to a type-based default and runs
 * from the constructor and at the start of each ReadData. Exceptions are caught and returned as a
 * failed DefaultReturn that carries the exception text.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;
namespace WelmeVia.MIKRO.Ortak
{
    public class STOK_CARI_ISKONTO_TANIMLARI
    {
        /// <summary>
        /// Runs Temizle so a new instance starts with empty strings, zeros, false, Guid.Empty and
        /// the Tools.bostarih date instead of null strings and default DateTime values.
        /// </summary>
        public STOK_CARI_ISKONTO_TANIMLARI()
        {
            Temizle();
        }
        /// <summary>
        /// Property names here are the contract with the V16 and V17 classes: every copy loop looks
        /// up the same name on the other object. Renaming or removing a property that a version
        /// class also has makes that lookup return null, and the resulting exception ends the
        /// operation in the catch block.
        /// </summary>
        public Guid isk_Guid { get; set; }
        public Int32 isk_DBCno { get; set; }
        public Int32 isk_SpecRecno { get; set; }
        public bool isk_iptal { get; set; }
        public Int32 isk_fileid { get; set; }
        public bool isk_hidden { get; set; }
        public bool isk_kilitli { get; set; }
        public bool isk_degisti { get; set; }
        public Int32 isk_checksum { get; set; }
        public Int32 isk_create_user { get; set; }
        public DateTime isk_create_date { get; set; }
        public Int32 isk_lastup_user { get; set; }
        public DateTime isk_lastup_date { get; set; }
        public string isk_special1 { get; set; }
        public string isk_special2 { get; set; }
        public string isk_special3 { get; set; }
        public Int32 isk_MainProgramNo { get; set; }
        public string isk_VersionNo { get; set; }
        public string isk_MenuNo { get; set; }
        public string isk_MikroSpecial1 { get; set; }
        public string isk_MikroSpecial2 { get; set; }
        public string isk_MikroSpecial3 { get; set; }
        public byte isk_ExternalProgramType { get; set; }
        public string isk_ExternalProgramId { get; set; }
        public Int32 isk_Hash { get; set; }
        /// <summary>
        /// Together with isk_cari_kod and isk_isim, these strings get an empty-string default from
        /// Temizle rather than null.
        /// </summary>
        public string isk_stok_kod { get; set; }
        public string isk_cari_kod { get; set; }
        public string isk_isim { get; set; }
        public Int32 isk_uygulama_odeme_plani { get; set; }
        public decimal isk_bedelsiz_referans_miktar { get; set; }
        /// <summary>
        /// The isk1 to isk6 groups and the mas1 to mas4 groups that follow share one pattern: a
        /// string aciklama, a byte uygulama and a decimal yuzde. Temizle gives them "", 0 and 0m.
        /// </summary>
        public string isk_isk1_aciklama { get; set; }
        public byte isk_isk1_uygulama { get; set; }
        public decimal isk_isk1_yuzde { get; set; }
        public string isk_isk2_aciklama { get; set; }
        public byte isk_isk2_uygulama { get; set; }
        public decimal isk_isk2_yuzde { get; set; }
        public string isk_isk3_aciklama { get; set; }
        public byte isk_isk3_uygulama { get; set; }
        public decimal isk_isk3_yuzde { get; set; }
        public string isk_isk4_aciklama { get; set; }
        public byte isk_isk4_uygulama { get; set; }
        public decimal isk_isk4_yuzde { get; set; }
        public string isk_isk5_aciklama { get; set; }
        public byte isk_isk5_uygulama { get; set; }
        public decimal isk_isk5_yuzde { get; set; }
        public string isk_isk6_aciklama { get; set; }
        public byte isk_isk6_uygulama { get; set; }
        public decimal isk_isk6_yuzde { get; set; }
        public string isk_mas1_aciklama { get; set; }
        public byte isk_mas1_uygulama { get; set; }
        public decimal isk_mas1_yuzde { get; set; }
        public string isk_mas2_aciklama { get; set; }
        public byte isk_mas2_uygulama { get; set; }
        public decimal isk_mas2_yuzde { get; set; }
        public string isk_mas3_aciklama { get; set; }
        public byte isk_mas3_uygulama { get; set; }
        public decimal isk_mas3_yuzde { get; set; }
        public string isk_mas4_aciklama { get; set; }
        public byte isk_mas4_uygulama { get; set; }
        public decimal isk_mas4_yuzde { get; set; }
        /// <summary>
        /// Resets each public property by its declared type, which makes it safe to call at any
        /// time to wipe the current values. Because it uses reflection over GetProperties, any
        /// property added later is covered automatically, as long as its type matches one of the
        /// branches.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] props = this.GetType().GetProperties();

            foreach (PropertyInfo p in props)
            {
                string ad = p.Name;

                // Convert.ChangeType turns the boxed int 0 into the property's own type, for
                // example 0m for a decimal or (byte)0 for a byte, so SetValue gets a value of the
                // exact type it expects.
                if (p.PropertyType == typeof(string) || p.PropertyType == typeof(String)) { this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType("", p.PropertyType)); }
                else if (p.PropertyType == typeof(Int16) || p.PropertyType == typeof(Int32) || p.PropertyType == typeof(Int64) || p.PropertyType == typeof(long) || p.PropertyType == typeof(float) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(int) || p.PropertyType == typeof(Int64) || p.PropertyType == typeof(short) || p.PropertyType == typeof(byte) || p.PropertyType == typeof(decimal) || p.PropertyType == typeof(float)) { this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(0, p.PropertyType)); }
                else if (p.PropertyType == typeof(DateTime)) { this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), p.PropertyType)); }
                else if (p.PropertyType == typeof(Guid)) { this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(Guid.Empty, p.PropertyType)); }
                else if (p.PropertyType == typeof(bool) || p.PropertyType == typeof(Boolean)) { this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(false, p.PropertyType)); }
                else if (p.PropertyType == typeof(char) || p.PropertyType == typeof(char)) { this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType("", p.PropertyType)); }
                else if (p.PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the enum value whose underlying number is zero, so
                    // enum properties reset to their numeric-zero value.
                    object y = Enum.Parse(p.PropertyType, "0");
                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(y, p.PropertyType));
                }
                else { this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(null, p.PropertyType)); }
            }
        }

        /// <summary>
        /// The version comes from the session (oturum.session.erp.erpversiyon) rather than from a
        /// parameter. A version other than MIKROV16 or MIKROV17 matches no case, so the freshly
        /// created DefaultReturn comes back unchanged and no database call is made.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MIKROV16:
                        var MKTR16 = new V16.V16_STOK_CARI_ISKONTO_TANIMLARI();
                        var Properties16 = MKTR16.GetType().GetProperties();
                        // Loops over the version class's properties, not this class's, so only
                        // names the version class declares are copied. Each value is converted to
                        // the target property's type: an Int32 5 going to a byte becomes 5, while
                        // 300 would throw OverflowException and end in the catch block.
                        foreach (var item in Properties16)
                        {
                            string ad = item.Name;
                            object deger = GetType().GetProperty(ad).GetValue(this, null);
                            MKTR16.GetType().GetProperty(ad).SetValue(MKTR16, Convert.ChangeType(deger, item.PropertyType));
                        }
                        // The session is passed through unchanged, and the version object's
                        // DefaultReturn replaces the local one as the result.
                        Dr = MKTR16.Insert(km, oturum);
                        break;
                    // Same copy-then-call sequence as the V16 case, aimed at the V17 class.
                    case ErpVersions.MIKROV17:
                        var MKTR17 = new V17.V17_STOK_CARI_ISKONTO_TANIMLARI();
                        var Properties17 = MKTR17.GetType().GetProperties();
                        foreach (var item in Properties17)
                        {
                            string ad = item.Name;
                            object deger = GetType().GetProperty(ad).GetValue(this, null);
                            MKTR17.GetType().GetProperty(ad).SetValue(MKTR17, Convert.ChangeType(deger, item.PropertyType));
                        }
                        Dr = MKTR17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return Dr;
        }

        /// <summary>
        /// Mirrors Insert: the version is read from the session, this object's values are copied
        /// into a new version instance, and that instance's Update runs. Which row it changes
        /// depends on the copied values as the version class reads them.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MIKROV16:
                        var MKTR16 = new V16.V16_STOK_CARI_ISKONTO_TANIMLARI();
                        var Properties16 = MKTR16.GetType().GetProperties();
                        foreach (var item in Properties16)
                        {
                            string ad = item.Name;
                            object deger = GetType().GetProperty(ad).GetValue(this, null);
                            MKTR16.GetType().GetProperty(ad).SetValue(MKTR16, Convert.ChangeType(deger, item.PropertyType));
                        }
                        Dr = MKTR16.Update(km, oturum);
                        break;
                    case ErpVersions.MIKROV17:
                        var MKTR17 = new V17.V17_STOK_CARI_ISKONTO_TANIMLARI();
                        var Properties17 = MKTR17.GetType().GetProperties();
                        foreach (var item in Properties17)
                        {
                            string ad = item.Name;
                            object deger = GetType().GetProperty(ad).GetValue(this, null);
                            MKTR17.GetType().GetProperty(ad).SetValue(MKTR17, Convert.ChangeType(deger, item.PropertyType));
                        }
                        Dr = MKTR17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return Dr;
        }

        /// <summary>
        /// Unlike Insert and Update, the version is passed in explicitly and the version Delete
        /// receives only the command, not the session. All properties are still copied first, so
        /// the version object has whatever key fields it uses.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn Dr = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.MIKROV16:
                        var MKTR16 = new V16.V16_STOK_CARI_ISKONTO_TANIMLARI();
                        var Properties16 = MKTR16.GetType().GetProperties();
                        foreach (var item in Properties16)
                        {
                            string ad = item.Name;
                            object deger = GetType().GetProperty(ad).GetValue(this, null);
                            MKTR16.GetType().GetProperty(ad).SetValue(MKTR16, Convert.ChangeType(deger, item.PropertyType));
                        }
                        Dr = MKTR16.Delete(km);
                        break;
                    case ErpVersions.MIKROV17:
                        var MKTR17 = new V17.V17_STOK_CARI_ISKONTO_TANIMLARI();
                        var Properties17 = MKTR17.GetType().GetProperties();
                        foreach (var item in Properties17)
                        {
                            string ad = item.Name;
                            object deger = GetType().GetProperty(ad).GetValue(this, null);
                            MKTR17.GetType().GetProperty(ad).SetValue(MKTR17, Convert.ChangeType(deger, item.PropertyType));
                        }
                        Dr = MKTR17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
            }
            return Dr;
        }

        /// <summary>
        /// Temizle runs before the try, so if the version read fails or throws, this object holds
        /// reset defaults rather than the previous record's values. Failures here are reported as
        /// BaglantiHatasi, not SistemselHata.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn Dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MIKROV16:
                        var MKTR16 = new V16.V16_STOK_CARI_ISKONTO_TANIMLARI();
                        // The version object reads first, and its properties are copied back into
                        // this object only when it reports Basarili. An unsuccessful read leaves
                        // the Temizle defaults in place and passes the version's result through.
                        Dr = MKTR16.ReadData(km);
                        if (Dr.Basarili)
                        {
                            var Properties16 = MKTR16.GetType().GetProperties();
                            // The direction is reversed from the write methods: values are read
                            // from the version instance and set on this object, converted to the
                            // version property's type, which must also fit the property of the
                            // same name here.
                            foreach (var item in Properties16)
                            {
                                string ad = item.Name;
                                object deger = MKTR16.GetType().GetProperty(ad).GetValue(MKTR16, null);
                                GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(deger, item.PropertyType));
                            }
                        }
                        break;
                    // Same read-then-copy-back sequence as the V16 case, using the V17 class.
                    case ErpVersions.MIKROV17:
                        var MKTR17 = new V17.V17_STOK_CARI_ISKONTO_TANIMLARI();
                        Dr = MKTR17.ReadData(km);
                        if (Dr.Basarili)
                        {
                            var Properties17 = MKTR17.GetType().GetProperties();
                            foreach (var item in Properties17)
                            {
                                string ad = item.Name;
                                object deger = MKTR17.GetType().GetProperty(ad).GetValue(MKTR17, null);
                                GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(deger, item.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.BaglantiHatasi;
            }
            return Dr;
        }

        /// <summary>
        /// Same flow as the parameterless ReadData, but passes recno to the version class's
        /// ReadData. Its type is object, so what it must hold is decided by the version class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn Dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MIKROV16:
                        var MKTR16 = new V16.V16_STOK_CARI_ISKONTO_TANIMLARI();
                        // If this read succeeds, the following loop overwrites every matching
                        // property here with the version object's values.
                        Dr = MKTR16.ReadData(km, recno);
                        if (Dr.Basarili)
                        {
                            var Properties16 = MKTR16.GetType().GetProperties();
                            foreach (var item in Properties16)
                            {
                                string ad = item.Name;
                                object deger = MKTR16.GetType().GetProperty(ad).GetValue(MKTR16, null);
                                GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(deger, item.PropertyType));
                            }
                        }
                        break;
                    case ErpVersions.MIKROV17:
                        var MKTR17 = new V17.V17_STOK_CARI_ISKONTO_TANIMLARI();
                        // V17 counterpart of the recno read, copied back only on success.
                        Dr = MKTR17.ReadData(km, recno);
                        if (Dr.Basarili)
                        {
                            var Properties17 = MKTR17.GetType().GetProperties();
                            foreach (var item in Properties17)
                            {
                                string ad = item.Name;
                                object deger = MKTR17.GetType().GetProperty(ad).GetValue(MKTR17, null);
                                GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(deger, item.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.BaglantiHatasi;
            }
            return Dr;
        }

        /// <summary>
        /// Passes deger and okumaTipi through to the version ReadData, which decides how the value
        /// is matched. The loop variable is named deger2 so it does not shadow the deger parameter.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn Dr = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MIKROV16:
                        var MKTR16 = new V16.V16_STOK_CARI_ISKONTO_TANIMLARI();
                        // This object receives values only when Basarili is true. Otherwise it
                        // keeps the defaults set by the Temizle call above.
                        Dr = MKTR16.ReadData(km, deger, okumaTipi);
                        if (Dr.Basarili)
                        {
                            var Properties16 = MKTR16.GetType().GetProperties();
                            foreach (var item in Properties16)
                            {
                                string ad = item.Name;
                                object deger2 = MKTR16.GetType().GetProperty(ad).GetValue(MKTR16, null);
                                GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(deger2, item.PropertyType));
                            }
                        }
                        break;
                    case ErpVersions.MIKROV17:
                        var MKTR17 = new V17.V17_STOK_CARI_ISKONTO_TANIMLARI();
                        // V17 counterpart that passes the same deger and okumaTipi and copies back
                        // on success.
                        Dr = MKTR17.ReadData(km, deger, okumaTipi);
                        if (Dr.Basarili)
                        {
                            var Properties17 = MKTR17.GetType().GetProperties();
                            foreach (var item in Properties17)
                            {
                                string ad = item.Name;
                                object deger2 = MKTR17.GetType().GetProperty(ad).GetValue(MKTR17, null);
                                GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(deger2, item.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Dr.Basarili = false;
                Dr.Sonuc = ex.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.BaglantiHatasi;
            }
            return Dr;
        }
    }
}
