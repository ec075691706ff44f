/*
 * Represents one stock brand row and carries it between callers and the database through a version
 * class chosen per call, V16_STOK_MARKALARI or V17_STOK_MARKALARI. No SQL is written here; each
 * method hands the work to that class. For Insert, Update and Delete, the version object is filled
 * from this instance by matching property names through reflection, and then its own method runs.
 * For the three ReadData overloads, the version object reads first, and on success its values are
 * copied onto this instance. Temizle sets every property to a type default at construction and
 * before each read, and all exceptions are turned into a failed DefaultReturn.
 */
using WelmeVia.MIKRO.V16;
using System;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.DefaultReturn;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Each method creates and drops its own version object, so nothing is shared between calls
    /// apart from this instance's property values.
    /// </summary>
    public class STOK_MARKALARI
    {
        #region KULLANMADAN ÖNCE YAPILACAKLAR
        /// <summary>
        /// Calling Temizle here means mrk_kod, mrk_ismi and the other strings start as empty text,
        /// and value types get explicit defaults.
        /// </summary>
        public STOK_MARKALARI()
        {
            Temizle();
        }
        #endregion
        #region TABLO YAPISI
        /// <summary>
        /// These names are the whole contract with the version classes, because copying pairs
        /// properties by name only. A version-class property without a match here fails the
        /// operation. A property kept only here is never copied, and after a read it keeps its
        /// cleared value.
        /// </summary>
        public Guid mrk_Guid { get; set; }
        public int mrk_DBCno { get; set; }
        public int mrk_SpecRECno { get; set; }
        public bool mrk_iptal { get; set; }
        public int mrk_fileid { get; set; }
        public bool mrk_hidden { get; set; }
        public bool mrk_kilitli { get; set; }
        public bool mrk_degisti { get; set; }
        public int mrk_checksum { get; set; }
        public int mrk_create_user { get; set; }
        public DateTime mrk_create_date { get; set; }
        public int mrk_lastup_user { get; set; }
        public DateTime mrk_lastup_date { get; set; }
        public string mrk_special1 { get; set; }
        public string mrk_special2 { get; set; }
        public string mrk_special3 { get; set; }
        public int mrk_MainProgramNo { get; set; }
        public string mrk_VersionNo { get; set; }
        public string mrk_MenuNo { get; set; }
        public string mrk_MikroSpecial1 { get; set; }
        public string mrk_MikroSpecial2 { get; set; }
        public string mrk_MikroSpecial3 { get; set; }
        public byte mrk_ExternalProgramType { get; set; }
        public string mrk_ExternalProgramId { get; set; }
        public int mrk_Hash { get; set; }
        public string mrk_kod { get; set; }
        public string mrk_ismi { get; set; }
        public int mrk_RECno { get; set; }
        public int mrk_RECid_DBCno { get; set; }
        public int mrk_RECid_RECno { get; set; }
        #endregion
        #region FONKSIYONLAR
        /// <summary>
        /// Stok markaları verilerinin başlangıç düzenlemeleri
        /// </summary>
        public void Temizle()
        {
            // Only public properties are returned, which is every column declared in the
            // table-structure region.
            System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string PropName = properties[i].Name;
                // The default for each type is converted with Convert.ChangeType because SetValue
                // needs the exact property type. For example, 0 written as an int literal becomes
                // a byte 0 for mrk_ExternalProgramType, whereas a boxed int would be rejected for
                // a byte property.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Int32)
                    || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(long)
                    || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal)
                    || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long)
                    || properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte)
                    || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float)
                    ) GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Date columns such as mrk_create_date and mrk_lastup_date are set from
                    // Tools.bostarih called with the current time.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // mrk_Guid is reset to Guid.Empty; this class never generates a new guid
                    // itself.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool))
                {
                    // Resets mrk_iptal, mrk_hidden, mrk_kilitli and mrk_degisti to false.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char))
                {
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Parsing "0" gives the enum value with underlying number zero, whether or not
                    // it is a named member. This class has no enum property, so the branch is not
                    // used here.
                    var enumVal = Enum.Parse(properties[i].PropertyType, "0");
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(enumVal, properties[i].PropertyType), null);
                }
                else GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
            }
        }
        /// <summary>
        /// Gerekli kolonları SQL tablosuna insert eder.
        /// </summary>
        /// <param name="km">SQLin bağlı olduğu komut isteğidir</param>
        /// <param name="oturum">Firma versiyonunu taşıyan oturum</param>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // Stays unchanged and is returned as is when the session's version is neither V17 nor
            // V16, with no database work done.
            DefaultReturn Info = new DefaultReturn();
            try
            {

                // The version is read from the session chain oturum.session.erp.erpversiyon, so
                // oturum and each link must be non-null. Otherwise the exception is caught below.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_MARKALARI V17 = new WelmeVia.MIKRO.V17.V17_STOK_MARKALARI();
                        // For every property the V17 class declares, the same-named value is taken
                        // from this instance and converted to the V17 property's type, e.g.
                        // mrk_RECno 7 is copied as int 7. A name missing here makes GetProperty
                        // return null, and the failure is reported by the catch block.
                        System.Reflection.PropertyInfo[] Prop17 = V17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in Prop17)
                        {
                            string PropName17 = item.Name;
                            object PropVal17 = GetType().GetProperty(PropName17).GetValue(this, null);
                            V17.GetType().GetProperty(PropName17).SetValue(V17, Convert.ChangeType(PropVal17, item.PropertyType), null);
                        }
                        // The V17 object performs the insert with km and the session, and its
                        // result becomes the return value.
                        Info = V17.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_MARKALARI V16 = new WelmeVia.MIKRO.V16.V16_STOK_MARKALARI();
                        System.Reflection.PropertyInfo[] Prop16 = V16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in Prop16)
                        {
                            string PropName16 = item.Name;
                            object PropVal = GetType().GetProperty(PropName16).GetValue(this, null);
                            V16.GetType().GetProperty(PropName16).SetValue(V16, Convert.ChangeType(PropVal, item.PropertyType), null);
                        }
                        // The V16 path is identical apart from the target class.
                        Info = V16.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in reflection, conversion or the insert itself, is reported
                // as BAGLANTI_HATASI, with the exception's full text in Sonuc.
                Info.Basarili = false;
                Info.Sonuc = ex.ToString();
                Info.Hatakodu = Hatakodlari.BAGLANTI_HATASI;
            }
            return Info;
        }
        /// <summary>
        /// Gerekli kolonları SQL tablosuna update eder.
        /// </summary>
        /// <param name="km">SQLin bağlı olduğu komut isteğidir</param>
        /// <param name="oturum">Firma versiyonunu taşıyan oturum</param>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            // Follows the same pattern as Insert but ends in the version object's Update; both
            // branches copy every property the version class declares.
            DefaultReturn Info = new DefaultReturn();
            try
            {

                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_MARKALARI V16 = new WelmeVia.MIKRO.V16.V16_STOK_MARKALARI();
                        System.Reflection.PropertyInfo[] Prop16 = V16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in Prop16)
                        {
                            string PropName16 = item.Name;
                            object PropVal16 = GetType().GetProperty(PropName16).GetValue(this, null);
                            V16.GetType().GetProperty(PropName16).SetValue(V16, Convert.ChangeType(PropVal16, item.PropertyType), null);
                        }
                        Info = V16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_MARKALARI V17 = new WelmeVia.MIKRO.V17.V17_STOK_MARKALARI();
                        System.Reflection.PropertyInfo[] Prop17 = V17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in Prop17)
                        {
                            string PropName17 = item.Name;
                            object PropVal17 = GetType().GetProperty(PropName17).GetValue(this, null);
                            V17.GetType().GetProperty(PropName17).SetValue(V17, Convert.ChangeType(PropVal17, item.PropertyType), null);
                        }
                        Info = V17.Update(km, oturum);
                        break;

                }
            }
            catch (Exception ex)
            {
                Info.Basarili = false;
                Info.Sonuc = ex.ToString();
                Info.Hatakodu = Hatakodlari.BAGLANTI_HATASI;
            }
            return Info;
        }
        /// <summary>
        /// Gerekli kolonları SQL tablosundan delete eder.
        /// </summary>
        /// <param name="km">SQLin bağlı olduğu komut isteğidir</param>
        /// <param name="V">SQLi düzenlenecek olan firma versiyonu</param>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            // Unlike Insert and Update, the version comes in as V, and the version Delete receives
            // only km.
            DefaultReturn Info = new DefaultReturn();
            try
            {

                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_MARKALARI V16 = new WelmeVia.MIKRO.V16.V16_STOK_MARKALARI();
                        // The full row is copied before deleting, so whatever the version class
                        // keys on must already be set on this instance.
                        System.Reflection.PropertyInfo[] Prop = V16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in Prop)
                        {
                            string PropName = item.Name;
                            object PropVal = GetType().GetProperty(PropName).GetValue(this, null);
                            V16.GetType().GetProperty(PropName).SetValue(V16, Convert.ChangeType(PropVal, item.PropertyType), null);
                        }
                        Info = V16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_MARKALARI V17 = new WelmeVia.MIKRO.V17.V17_STOK_MARKALARI();
                        System.Reflection.PropertyInfo[] Prop17 = V17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in Prop17)
                        {
                            string PropName17 = item.Name;
                            object PropVal17 = GetType().GetProperty(PropName17).GetValue(this, null);
                            V17.GetType().GetProperty(PropName17).SetValue(V17, Convert.ChangeType(PropVal17, item.PropertyType), null);
                        }
                        Info = V17.Delete(km);
                        break;

                }
            }
            catch (Exception ex)
            {
                // Delete errors share the BAGLANTI_HATASI code used by the other write methods.
                Info.Basarili = false;
                Info.Sonuc = ex.ToString();
                Info.Hatakodu = Hatakodlari.BAGLANTI_HATASI;
            }
            return Info;
        }
        /// <summary>
        /// Gerekli kolonları SQL tablosundan select eder.
        /// </summary>
        /// <param name="km">SQLin bağlı olduğu komut isteğidir</param>
        /// <param name="V">SQLi düzenlenecek olan firma versiyonu</param>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn Info = new DefaultReturn();
            // Called before the try, so a failed or unsupported read leaves defaults instead of
            // stale values from an earlier record.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_MARKALARI V16 = new WelmeVia.MIKRO.V16.V16_STOK_MARKALARI();
                        // The version class runs the select itself; this method only copies its
                        // result.
                        Info = V16.ReadData(km);
                        // The copy is guarded by Basarili, so on failure this instance keeps the
                        // values Temizle just set.
                        if (Info.Basarili)
                        {
                            // Here values move from the version object onto this instance. Each
                            // value is converted to the version property's type before SetValue,
                            // so both classes must declare matching types for every shared name.
                            System.Reflection.PropertyInfo[] Prop = V16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in Prop)
                            {
                                string PropName = item.Name;
                                object PropVal = V16.GetType().GetProperty(PropName).GetValue(V16, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropVal, item.PropertyType), null);
                            }

                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_MARKALARI V17 = new WelmeVia.MIKRO.V17.V17_STOK_MARKALARI();
                        // Same read-and-copy as above, using the V17 class.
                        Info = V17.ReadData(km);
                        if (Info.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Prop17 = V17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in Prop17)
                            {
                                string PropName = item.Name;
                                object PropVal17 = V17.GetType().GetProperty(PropName).GetValue(V17, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropVal17, item.PropertyType), null);
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                Info.Basarili = false;
                Info.Sonuc = ex.ToString();
                // Read errors are tagged LISTELEME_HATASI, unlike the write methods, which use
                // BAGLANTI_HATASI.
                Info.Hatakodu = Hatakodlari.LISTELEME_HATASI;
            }
            return Info;
        }
        /// <summary>
        /// Gerekli kolonları SQL tablosundan select eder.
        /// </summary>
        /// <param name="km">SQLin bağlı olduğu komut isteğidir</param>
        /// <param name="V">SQLi düzenlenecek olan firma versiyonu</param>
        /// <param name="recno">SQL reel kolonlarının id'sidir.</param>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn Info = new DefaultReturn();
            // Clears first for the same reason as the parameterless read.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_MARKALARI V16 = new WelmeVia.MIKRO.V16.V16_STOK_MARKALARI();
                        // recno is passed as is, as an object; how it selects a row is decided by
                        // the version class.
                        Info = V16.ReadData(km, recno);
                        if (Info.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Prop = V16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in Prop)
                            {
                                string PropName = item.Name;
                                object PropVal = V16.GetType().GetProperty(PropName).GetValue(V16, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropVal, item.PropertyType), null);
                            }

                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_MARKALARI V17 = new WelmeVia.MIKRO.V17.V17_STOK_MARKALARI();
                        // The V17 read follows the same success-guarded copy as V16.
                        Info = V17.ReadData(km, recno);
                        if (Info.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Prop17 = V17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in Prop17)
                            {
                                string PropName = item.Name;
                                object PropVal17 = V17.GetType().GetProperty(PropName).GetValue(V17, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropVal17, item.PropertyType), null);
                            }
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                Info.Basarili = false;
                Info.Sonuc = ex.ToString();
                Info.Hatakodu = Hatakodlari.LISTELEME_HATASI;
            }
            return Info;
        }
        /// <summary>
        /// Gerekli kolonları SQL tablosundan select eder.
        /// </summary>
        /// <param name="km">SQLin bağlı olduğu komut isteğidir</param>
        /// <param name="deger">kod ise kod adı ile bulur</param>
        /// <param name="V">SQLi düzenlenecek olan firma versiyonu</param>
        /// <param name="okumaTipi">Değerin hangi alana göre aranacağı</param>
        public DefaultReturn ReadData(SqlCommand km, Object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn Info = new DefaultReturn();
            // Reset before searching, so a lookup that finds nothing leaves defaults in place.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_MARKALARI V16 = new WelmeVia.MIKRO.V16.V16_STOK_MARKALARI();
                        // deger and okumaTipi are forwarded unchanged; the field used for the
                        // search and any check of deger's type live in the version class.
                        Info = V16.ReadData(km, deger, okumaTipi);
                        if (Info.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Prop = V16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in Prop)
                            {
                                string PropName = item.Name;
                                object PropVal = V16.GetType().GetProperty(PropName).GetValue(V16, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropVal, item.PropertyType), null);
                            }

                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_MARKALARI V17 = new WelmeVia.MIKRO.V17.V17_STOK_MARKALARI();
                        // On success every V17 property overwrites the same-named property here;
                        // on failure nothing is copied.
                        Info = V17.ReadData(km, deger, okumaTipi);
                        if (Info.Basarili)
                        {
                            System.Reflection.PropertyInfo[] Prop17 = V17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in Prop17)
                            {
                                string PropName = item.Name;
                                object PropVal17 = V17.GetType().GetProperty(PropName).GetValue(V17, null);
                                GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropVal17, item.PropertyType), null);
                            }
                        }
                        break;

                }

            }
            catch (Exception ex)
            {
                Info.Basarili = false;
                Info.Sonuc = ex.ToString();
                // Any exception from the lookup or the copy-back is reported as LISTELEME_HATASI,
                // with the full exception text in Sonuc.
                Info.Hatakodu = Hatakodlari.LISTELEME_HATASI;
            }
            return Info;
        }
        #endregion
    }
}
