/*
 * Holds one stock category row as a flat set of public properties and moves it to and from the
 * database through a version class picked at call time, V16_STOK_KATEGORILERI or
 * V17_STOK_KATEGORILERI. Every operation works by reflection. For writes, each property of a fresh
 * version object is filled from the same-named property here, and then that object's own Insert,
 * Update or Delete runs. For reads, the version object reads first and its properties are copied
 * back onto this instance. Temizle resets all properties to type defaults at construction and
 * before each read, and exceptions come back inside the DefaultReturn rather than being thrown.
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
    /// The only state kept between calls is the property values of this instance; each method
    /// builds its own version object and drops it when done, and a successful read overwrites every
    /// copied property.
    /// </summary>
    public class STOK_KATEGORILERI
    {
        #region KULLANMADAN ÖNCE YAPILACAKLAR
        /// <summary>
        /// Running Temizle here gives strings an empty value instead of null and gives dates the
        /// Tools.bostarih value, so a new instance never starts with null text.
        /// </summary>
        public STOK_KATEGORILERI()
        {
            Temizle();
        }
        #endregion
        #region TABLO YAPISI
        /// <summary>
        /// Values are matched with the version classes only by exact property name. Renaming or
        /// removing one of these breaks the copy for any version class that declares that name. A
        /// property kept here but absent from a version class is skipped in both directions, so
        /// after a read it keeps its Temizle default.
        /// </summary>
        public Guid ktg_Guid { get; set; }
        public int ktg_DBCno { get; set; }
        public int ktg_SpecRECno { get; set; }
        public bool ktg_iptal { get; set; }
        public int ktg_fileid { get; set; }
        public bool ktg_hidden { get; set; }
        public bool ktg_kilitli { get; set; }
        public bool ktg_degisti { get; set; }
        public int ktg_checksum { get; set; }
        public int ktg_create_user { get; set; }
        public DateTime ktg_create_date { get; set; }
        public int ktg_lastup_user { get; set; }
        public DateTime ktg_lastup_date { get; set; }
        public string ktg_special1 { get; set; }
        public string ktg_special2 { get; set; }
        public string ktg_special3 { get; set; }
        public int ktg_MainProgramNo { get; set; }
        public string ktg_VersionNo { get; set; }
        public string ktg_MenuNo { get; set; }
        public string ktg_MikroSpecial1 { get; set; }
        public string ktg_MikroSpecial2 { get; set; }
        public string ktg_MikroSpecial3 { get; set; }
        public byte ktg_ExternalProgramType { get; set; }
        public string ktg_ExternalProgramId { get; set; }
        public int ktg_Hash { get; set; }
        public string ktg_kod { get; set; }
        public string ktg_isim { get; set; }
        public string ktg_aciklama { get; set; }
        public int ktg_RECno { get; set; }
        public int ktg_RECid_DBCno { get; set; }
        public int ktg_RECid_RECno { get; set; }
        #endregion
        #region FONKSIYONLAR
        /// <summary>
        /// Stok kategorileri verilerinin başlangıç düzenlemeleri
        /// </summary>
        public void Temizle()
        {
            // GetProperties lists only public properties, which covers every column in the
            // table-structure region above.
            System.Reflection.PropertyInfo[] properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string PropName = properties[i].Name;
                // Each branch passes a typed default through Convert.ChangeType so that SetValue
                // receives exactly the property's type. For example, the int literal 0 becomes a
                // boxed byte 0 for ktg_ExternalProgramType; a boxed int handed straight to
                // SetValue on a byte property would throw instead.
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
                    // Dates are cleared to what Tools.bostarih returns when given the current
                    // moment, not to DateTime.MinValue.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // ktg_Guid goes back to Guid.Empty, and nothing in this class creates a new
                    // guid.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool))
                {
                    // Resets the flags ktg_iptal, ktg_hidden, ktg_kilitli and ktg_degisti to
                    // false.
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char))
                {
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse accepts the numeric text "0" and yields the value whose
                    // underlying number is zero, even if no member has that name. No property of
                    // this class is an enum, so this branch is not reached here.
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
            // If the session version matches neither case, Info is returned exactly as constructed
            // and no database call is made.
            DefaultReturn Info = new DefaultReturn();
            try
            {

                // Insert and Update read the version from the session, while Delete and the
                // ReadData overloads take it as a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI V17 = new WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI();
                        // The version class's own property list drives the loop. Each name is read
                        // from this instance and converted to the target's type; for example,
                        // ktg_RECno holding 42 is copied as int 42. If the version class declares
                        // a name that is missing here, GetProperty returns null, and the resulting
                        // exception is caught below and reported as BAGLANTI_HATASI.
                        System.Reflection.PropertyInfo[] Prop17 = V17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in Prop17)
                        {
                            string PropName17 = item.Name;
                            object PropVal17 = GetType().GetProperty(PropName17).GetValue(this, null);
                            V17.GetType().GetProperty(PropName17).SetValue(V17, Convert.ChangeType(PropVal17, item.PropertyType), null);
                        }
                        // The filled version object runs the SQL through km and the session, and
                        // its DefaultReturn replaces the fresh Info unchanged.
                        Info = V17.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI V16 = new WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI();
                        System.Reflection.PropertyInfo[] Prop16 = V16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in Prop16)
                        {
                            string PropName16 = item.Name;
                            object PropVal = GetType().GetProperty(PropName16).GetValue(this, null);
                            V16.GetType().GetProperty(PropName16).SetValue(V16, Convert.ChangeType(PropVal, item.PropertyType), null);
                        }
                        // Same copy as the V17 case; only the target class differs.
                        Info = V16.Insert(km, oturum);
                        break;
                }


            }
            catch (Exception ex)
            {
                // Any exception in the try lands here, including reflection or conversion errors
                // raised before any SQL runs. It is reported as BAGLANTI_HATASI, and the full
                // exception text, stack trace included, is placed in Sonuc.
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
            // Works the same way as Insert, except that the version object's Update is called; the
            // case order here does not matter to the switch.
            DefaultReturn Info = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI V16 = new WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI();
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
                        WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI V17 = new WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI();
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
            // Delete copies the whole row, not only a key, so the version class sees every current
            // value. It receives km only, without a session.
            DefaultReturn Info = new DefaultReturn();
            try
            {

                // Any value other than V16 or V17 leaves Info as constructed, and no delete is
                // attempted.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI V16 = new WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI();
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
                        WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI V17 = new WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI();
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
            // Clearing happens before the try, so after a failed read, or with an unsupported
            // version, this instance holds defaults rather than the previous record's values.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI V16 = new WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI();
                        // The version object reads the row on its own. Values are copied back only
                        // when Basarili is true, so a failed read leaves this instance in its
                        // cleared state.
                        Info = V16.ReadData(km);
                        if (Info.Basarili)
                        {
                            // Here values flow the other way, from the version object into this
                            // one. The conversion targets the version property's type, so SetValue
                            // on this side succeeds only when both classes declare the same type
                            // for that name.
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
                        WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI V17 = new WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI();
                        // Same read-then-copy as the V16 case, against the V17 class.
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
                // Read failures are tagged LISTELEME_HATASI, whereas the write methods use
                // BAGLANTI_HATASI.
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
        /// <param name="V">SQLi düzenlenecek olan firma versiyonu</param>
        /// <param name="recno">SQL reel kolonlarının id'sidir.</param>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn Info = new DefaultReturn();
            // Behaves like the parameterless read, except that recno is handed unchanged to the
            // version class, which uses it to pick the row.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI V16 = new WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI();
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
                        WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI V17 = new WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI();
                        // recno is passed as object, so this class neither checks nor converts its
                        // type before the version call.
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
        /// <param name="deger">Aranacak değer</param>
        /// <param name="V">SQLi düzenlenecek olan firma versiyonu</param>
        /// <param name="okumaTipi">Değerin hangi alana göre aranacağı</param>
        public DefaultReturn ReadData(SqlCommand km, Object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn Info = new DefaultReturn();
            // deger and okumaTipi pass through untouched. This class does not check that the value
            // suits the chosen lookup field; the search itself runs in the version class.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI V16 = new WelmeVia.MIKRO.V16.V16_STOK_KATEGORILERI();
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
                        WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI V17 = new WelmeVia.MIKRO.V17.V17_STOK_KATEGORILERI();
                        // As in the V16 case, a successful lookup replaces every copied property,
                        // and an unsuccessful one leaves the cleared defaults.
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
                Info.Hatakodu = Hatakodlari.LISTELEME_HATASI;
            }
            return Info;
        }
        #endregion
    }
}
