/*
 * Holds one route detail row as a flat set of typed properties and hands all database work to a
 * version-specific counterpart, either V16_URUN_ROTA_DETAYLARI or V17_URUN_ROTA_DETAYLARI. Temizle
 * resets every property to a blank value chosen by its type, using reflection. The constructor
 * calls it, and so does each ReadData overload before reading. Insert, Update and Delete copy each
 * property by name from this object into a new counterpart and call that counterpart's method with
 * the caller's SqlCommand. The ReadData overloads work the other way: they read through the
 * counterpart and, only on success, copy its properties back here. Any exception is caught and
 * turned into a failed DefaultReturn with the exception text and an error code.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.SqlClient;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Property names are the matching key for all copying in this class. Every property of the V16
    /// or V17 counterpart needs a property with the same name here. If one is missing, GetProperty
    /// returns null, the following GetValue or SetValue throws, and the method's catch block
    /// reports the failure.
    /// </summary>
    public class URUN_ROTA_DETAYLARI
    {
        public Guid urd_Guid
        {
            get; set;
        }
        public Int32 urd_DBCno
        {
            get; set;
        }
        public Int32 urd_SpecRECNo
        {
            get; set;
        }
        public bool urd_iptal
        {
            get; set;
        }
        public Int32 urd_fileid
        {
            get; set;
        }
        public bool urd_hidden
        {
            get; set;
        }
        public bool urd_kilitli
        {
            get; set;
        }
        public bool urd_degisti
        {
            get; set;
        }
        public Int32 urd_CheckSum
        {
            get; set;
        }
        public Int32 urd_create_user
        {
            get; set;
        }
        public System.DateTime urd_create_date
        {
            get; set;
        }
        public Int32 urd_lastup_user
        {
            get; set;
        }
        public System.DateTime urd_lastup_date
        {
            get; set;
        }
        public string urd_special1
        {
            get; set;
        }
        public string urd_special2
        {
            get; set;
        }
        public string urd_special3
        {
            get; set;
        }
        public Int32 urd_MainProgramNo
        {
            get; set;
        }
        public String urd_VersionNo
        {
            get; set;
        }
        public String urd_MenuNo
        {
            get; set;
        }
        public String urd_MikroSpecial1
        {
            get; set;
        }
        public String urd_MikroSpecial2
        {
            get; set;
        }
        public String urd_MikroSpecial3
        {
            get; set;
        }
        public Byte urd_ExternalProgramType
        {
            get; set;
        }
        public String urd_ExternalProgramId
        {
            get; set;
        }
        public Int32 urd_Hash
        {
            get; set;
        }
        public Guid urd_BagliRota_uid
        {
            get; set;
        }
        public Int32 urd_DetaySatirNo
        {
            get; set;
        }
        /// <summary>
        /// The three criterion bytes each pair with a Max and Min decimal that share their numeric
        /// suffix. Temizle sets all nine of these to zero.
        /// </summary>
        public Byte urd_KriterDegeri1
        {
            get; set;
        }
        public decimal urd_MaxDeger1
        {
            get; set;
        }
        public decimal urd_MinDeger1
        {
            get; set;
        }
        public Byte urd_KriterDegeri2
        {
            get; set;
        }
        public decimal urd_MaxDeger2
        {
            get; set;
        }
        public decimal urd_MinDeger2
        {
            get; set;
        }
        public Byte urd_KriterDegeri3
        {
            get; set;
        }
        public decimal urd_MaxDeger3
        {
            get; set;
        }
        public decimal urd_MinDeger3
        {
            get; set;
        }
        public Byte urd_ismerkezi_tipi
        {
            get; set;
        }
        public String urd_IsmerkeziveyaGrupKod
        {
            get; set;
        }
        public Int32 urd_SabitHazirlikSuresi
        {
            get; set;
        }
        public Int32 urd_DegiskenOperasyonSuresi
        {
            get; set;
        }
        public Int32 urd_SabitOperasyonSuresi
        {
            get; set;
        }
        public decimal urd_UretimMiktari
        {
            get; set;
        }
        public decimal urd_CikisPartiMiktari
        {
            get; set;
        }
        public decimal urd_Enerji1_miktari
        {
            get; set;
        }
        public decimal urd_Enerji2_miktari
        {
            get; set;
        }
        public String urd_Aciklama
        {
            get; set;
        }
        public Int32 urd_CalisanSayisi
        {
            get; set;
        }
        public String urd_KalipKodu
        {
            get; set;
        }
        public decimal urd_HazirlikElemanIhtiyaci
        {
            get; set;
        }
        public decimal urd_OperasyonElemanIhtiyaci
        {
            get; set;
        }
        /// <summary>
        /// Calls Temizle so a new instance starts with empty strings, zero numbers, Guid.Empty and
        /// false. Without it, the strings would keep the CLR default of null.
        /// </summary>
        public URUN_ROTA_DETAYLARI()
        {
            Temizle();
        }
        /// <summary>
        /// Walks the public properties and gives each a blank value chosen by its declared type.
        /// Every value goes through Convert.ChangeType because PropertyInfo.SetValue needs the
        /// exact boxed type. A boxed int 0 cannot be stored in a Byte property, but ChangeType(0,
        /// typeof(byte)) yields a boxed byte 0 that can.
        /// </summary>
        public void Temizle()
        {
            // A newly added public property is picked up automatically. It needs a public setter,
            // or SetValue throws; Temizle has no try block, so that exception would also escape
            // the constructor.
            var props = this.GetType().GetProperties();

            for (int i = 0; i < props.Length; i++)
            {
                var name = props[i].Name;
                // Strings become the empty string rather than null.
                if (props[i].PropertyType == typeof(String) || props[i].PropertyType == typeof(string))
                {
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(Int16) || props[i].PropertyType == typeof(int) || props[i].PropertyType == typeof(Int64) || props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(float) || props[i].PropertyType == typeof(decimal)
                    || props[i].PropertyType == typeof(Int32) || props[i].PropertyType == typeof(Int64) || props[i].PropertyType == typeof(Int16) || props[i].PropertyType == typeof(byte) || props[i].PropertyType == typeof(decimal)
                    || props[i].PropertyType == typeof(float))
                {
                    // Covers each numeric type listed in the condition. For example,
                    // urd_KriterDegeri1 (Byte) becomes ChangeType(0, Byte) = 0, and urd_MaxDeger1
                    // (decimal) becomes 0m.
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(DateTime))
                {
                    // urd_create_date and urd_lastup_date take whatever TeldaRia.Tools.bostarih
                    // returns for the current time. DateTime.Now is read again for each DateTime
                    // property.
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(DateTime.Now), props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(Guid))
                {
                    // urd_Guid and urd_BagliRota_uid are both reset to Guid.Empty here.
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(Boolean) || props[i].PropertyType == typeof(bool))
                {
                    // urd_iptal, urd_hidden, urd_kilitli and urd_degisti are reset to false.
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(Char) || props[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                }
                else if (props[i].PropertyType.IsEnum)
                {
                    var value = Enum.Parse(props[i].PropertyType, "0");

                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, props[i].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType((object)null, props[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Takes the target version from the session inside oturum, not from a parameter as Delete
        /// and ReadData do. The counterpart's Insert receives the same km and oturum, so it uses
        /// whatever connection and transaction the caller attached to km. If the version is neither
        /// MikroV16 nor MikroV17, the newly constructed DefaultReturn comes back without any
        /// database call.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn donendeger = new DefaultReturn();
            // The try covers both the property copy and the counterpart call. A conversion failure
            // during copying is therefore reported the same way as a database error.
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI V16;
                        V16 = new WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI();
                        // Loops over the counterpart's properties, not this object's. Properties
                        // that exist only here are ignored. A counterpart property with no
                        // matching name here makes GetProperty return null and throws into the
                        // catch.
                        foreach (var item in V16.GetType().GetProperties())
                        {
                            var name = item.Name;
                            var value = this.GetType().GetProperty(name).GetValue(this, null);
                            // Convert.ChangeType converts the value to the counterpart's property
                            // type. If that type were narrower, for example Int16, a
                            // urd_CalisanSayisi of 40000 would raise OverflowException, which the
                            // catch turns into a failed result.
                            V16.GetType().GetProperty(name).SetValue(V16, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        // The counterpart's result replaces donendeger entirely. Its success flag,
                        // message and error code are exactly what the caller receives.
                        donendeger = V16.Insert(km,oturum);
                        break;
                    case ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI V17;
                        V17 = new WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI();
                        // Same name-by-name copy as the V16 branch, aimed at the V17 counterpart.
                        foreach (var item in V17.GetType().GetProperties())
                        {
                            var name = item.Name;
                            var value = this.GetType().GetProperty(name).GetValue(this, null);
                            V17.GetType().GetProperty(name).SetValue(V17, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        donendeger = V17.Insert(km,oturum);
                        break;
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                // hata.ToString() includes the exception type, message and stack trace, so Sonuc
                // carries the full diagnostic text.
                donendeger.Basarili = false;
                donendeger.Sonuc = hata.ToString();
                donendeger.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClassInsertHatasi;
            }
            return donendeger;
        }
        /// <summary>
        /// Follows Insert step for step, including taking the version from oturum, but ends by
        /// calling the counterpart's Update. Errors caught here are tagged with ClassInsertHatasi,
        /// the same code Insert uses.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI V16;
                        V16 = new WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI();
                        foreach (var item in V16.GetType().GetProperties())
                        {
                            var name = item.Name;
                            var value = this.GetType().GetProperty(name).GetValue(this, null);
                            V16.GetType().GetProperty(name).SetValue(V16, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        donendeger = V16.Update(km,oturum);
                        break;
                    case ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI V17;
                        V17 = new WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI();
                        foreach (var item in V17.GetType().GetProperties())
                        {
                            var name = item.Name;
                            var value = this.GetType().GetProperty(name).GetValue(this, null);
                            V17.GetType().GetProperty(name).SetValue(V17, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        donendeger = V17.Update(km,oturum);
                        break;
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                donendeger.Basarili = false;
                donendeger.Sonuc = hata.ToString();
                donendeger.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClassInsertHatasi;
            }
            return donendeger;
        }
        /// <summary>
        /// Takes the version explicitly and, unlike Insert and Update, passes only km to the
        /// counterpart's Delete. The full property set is still copied first. Whatever the
        /// counterpart uses to find the row therefore comes from this object's current values.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI V16;
                        V16 = new WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI();
                        foreach (var item in V16.GetType().GetProperties())
                        {
                            var name = item.Name;
                            var value = this.GetType().GetProperty(name).GetValue(this, null);
                            V16.GetType().GetProperty(name).SetValue(V16, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        donendeger = V16.Delete(km);
                        break;
                    case ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI V17;
                        V17 = new WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI();
                        foreach (var item in V17.GetType().GetProperties())
                        {
                            var name = item.Name;
                            var value = this.GetType().GetProperty(name).GetValue(this, null);
                            V17.GetType().GetProperty(name).SetValue(V17, Convert.ChangeType(value, item.PropertyType), null);
                        }
                        donendeger = V17.Delete(km);
                        break;
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                donendeger.Basarili = false;
                donendeger.Sonuc = hata.ToString();
                donendeger.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClassInsertHatasi;
            }
            return donendeger;
        }
        /// <summary>
        /// Reads through the counterpart using only km. Data flows the opposite way to Insert, from
        /// the counterpart into this object.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn donendeger = new DefaultReturn();
            // Runs before the try block. After a failed read, an exception or an unhandled
            // version, this object holds blank values rather than the previous row's data.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI V16;
                        V16 = new WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI();
                        donendeger = V16.ReadData(km);
                        // Properties are copied back only when the counterpart reports success.
                        // Otherwise the blanks set by Temizle remain.
                        if (donendeger.Basarili)
                        {
                            foreach (var item in V16.GetType().GetProperties())
                            {
                                var name = item.Name;
                                var value = V16.GetType().GetProperty(name).GetValue(V16, null);
                                // The value is converted to the counterpart's property type
                                // (item.PropertyType) and then stored in this object's property of
                                // the same name. It fits only when both sides declare the same
                                // type. A mismatch makes SetValue throw ArgumentException and
                                // leaves this object partly filled: earlier properties copied,
                                // later ones still blank.
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI V17;
                        V17 = new WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI();
                        donendeger = V17.ReadData(km);
                        if (donendeger.Basarili)
                        {
                            // Same copy-back as the V16 branch. The same rule applies: both sides
                            // must declare the same type for each name.
                            foreach (var item in V17.GetType().GetProperties())
                            {
                                var name = item.Name;
                                var value = V17.GetType().GetProperty(name).GetValue(V17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                donendeger.Basarili = false;
                donendeger.Sonuc = hata.ToString();
                // Read failures use ClassReadDataHatasi, which sets them apart from the
                // ClassInsertHatasi code used by Insert, Update and Delete.
                donendeger.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClassReadDataHatasi;
            }
            return donendeger;
        }
        /// <summary>
        /// Same flow as the first overload, but forwards recno to the counterpart's ReadData(km,
        /// recno). recno is passed on as an object, with no conversion or checking here.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, Object recno)
        {
            DefaultReturn donendeger = new DefaultReturn();
            // Blanks this object before reading, for the same reason as in the first overload.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI V16;
                        V16 = new WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI();
                        donendeger = V16.ReadData(km,recno);
                        if (donendeger.Basarili)
                        {
                            foreach (var item in V16.GetType().GetProperties())
                            {
                                var name = item.Name;
                                var value = V16.GetType().GetProperty(name).GetValue(V16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI V17;
                        V17 = new WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI();
                        donendeger = V17.ReadData(km,recno);
                        if (donendeger.Basarili)
                        {
                            foreach (var item in V17.GetType().GetProperties())
                            {
                                var name = item.Name;
                                var value = V17.GetType().GetProperty(name).GetValue(V17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                donendeger.Basarili = false;
                donendeger.Sonuc = hata.ToString();
                donendeger.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClassReadDataHatasi;
            }
            return donendeger;
        }
        /// <summary>
        /// Passes deger and okumaTipi to the counterpart, which decides how deger is matched. The
        /// parameter order here is (km, deger, V, okumaTipi), which differs from the recno
        /// overload's (km, V, recno).
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn donendeger = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI V16;
                        V16 = new WelmeVia.MIKRO.V16.V16_URUN_ROTA_DETAYLARI();
                        donendeger = V16.ReadData(km, deger,okumaTipi);
                        // As in the other overloads, copy-back depends on the counterpart's
                        // Basarili flag.
                        if (donendeger.Basarili)
                        {
                            foreach (var item in V16.GetType().GetProperties())
                            {
                                var name = item.Name;
                                var value = V16.GetType().GetProperty(name).GetValue(V16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI V17;
                        V17 = new WelmeVia.MIKRO.V17.V17_URUN_ROTA_DETAYLARI();
                        donendeger = V17.ReadData(km, deger, okumaTipi);
                        if (donendeger.Basarili)
                        {
                            foreach (var item in V17.GetType().GetProperties())
                            {
                                var name = item.Name;
                                var value = V17.GetType().GetProperty(name).GetValue(V17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                // An exception thrown while copying back after a successful read also lands here.
                // The same donendeger object is then marked unsuccessful, even though the
                // counterpart read the row.
                donendeger.Basarili = false;
                donendeger.Sonuc = hata.ToString();
                donendeger.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClassReadDataHatasi;
            }
            return donendeger;
        }
    }
}
