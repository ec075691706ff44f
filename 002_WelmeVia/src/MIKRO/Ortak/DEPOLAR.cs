/*
 * Holds one warehouse record in a shape that does not depend on the ERP version, and sends its
 * insert, update, delete and read operations to the matching version class (V14, V15, V16 or V17
 * DEPOLAR). Every operation copies values by reflection. For writes, each property the version
 * class declares is read from the same-named property here, converted with Convert.ChangeType and
 * set on a fresh version object before that object's method runs. For reads, the version object is
 * filled first and its properties are copied back the same way. Insert and Update take the version
 * from the Oturum session, while Delete and the ReadData overloads take it as an ErpVersions
 * argument. Temizle resets every property, both in the constructor and at the start of each read,
 * and exceptions raised inside the version dispatch come back as a failed DefaultReturn.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using WelmeVia;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Carries no state beyond its public properties. Data moves between this class and the version
    /// classes only through properties with matching names. Renaming or retyping a property here
    /// therefore changes what is sent to, and read back from, every version.
    /// </summary>
    public class DEPOLAR
    {
        /// <summary>
        /// Starts each new instance in the cleared state, so no property keeps its CLR default. For
        /// example, dep_adi begins as an empty string, not null.
        /// </summary>
        public DEPOLAR()
        {
            this.Temizle();
        }
        /// <summary>
        /// Reset to Guid.Empty by Temizle.
        /// </summary>
        public System.Guid dep_Guid
        {
            get;
            set;
        }
        /// <summary>
        /// Reset to 0 by Temizle, like every int, byte and decimal property in this class.
        /// </summary>
        public int dep_DBCno
        {
            get;
            set;
        }
        public int dep_SpecRECno
        {
            get;
            set;
        }
        /// <summary>
        /// Reset to false by Temizle, like every bool property in this class.
        /// </summary>
        public bool dep_iptal
        {
            get;
            set;
        }
        public int dep_fileid
        {
            get;
            set;
        }
        public bool dep_hidden
        {
            get;
            set;
        }
        public bool dep_kilitli
        {
            get;
            set;
        }
        public bool dep_degisti
        {
            get;
            set;
        }
        public int dep_checksum
        {
            get;
            set;
        }
        public int dep_create_user
        {
            get;
            set;
        }
        /// <summary>
        /// Like dep_lastup_date and dep_KilitTarihi, this DateTime is reset by Temizle to the value
        /// Tools.bostarih returns for the current time, not to default(DateTime).
        /// </summary>
        public System.DateTime dep_create_date
        {
            get;
            set;
        }
        public int dep_lastup_user
        {
            get;
            set;
        }
        public System.DateTime dep_lastup_date
        {
            get;
            set;
        }
        /// <summary>
        /// Like every string property here, cleared to an empty string by Temizle. A cleared object
        /// therefore hands empty strings, not nulls, to the version classes unless a caller assigns
        /// null.
        /// </summary>
        public string dep_special1
        {
            get;
            set;
        }
        public string dep_special2
        {
            get;
            set;
        }
        public string dep_special3
        {
            get;
            set;
        }
        public int dep_MainProgramNo
        {
            get;
            set;
        }
        public string dep_VersionNo
        {
            get;
            set;
        }
        public string dep_MenuNo
        {
            get;
            set;
        }
        public string dep_MikroSpecial1
        {
            get;
            set;
        }
        public string dep_MikroSpecial2
        {
            get;
            set;
        }
        public string dep_MikroSpecial3
        {
            get;
            set;
        }
        /// <summary>
        /// A byte property, so Temizle clears it through the numeric branch to (byte)0, not to an
        /// int 0.
        /// </summary>
        public byte dep_ExternalProgramType
        {
            get;
            set;
        }
        public string dep_ExternalProgramId
        {
            get;
            set;
        }
        public int dep_Hash
        {
            get;
            set;
        }
        public int dep_firmano
        {
            get;
            set;
        }
        public int dep_subeno
        {
            get;
            set;
        }
        public int dep_no
        {
            get;
            set;
        }
        public string dep_adi
        {
            get;
            set;
        }
        public string dep_grup_kodu
        {
            get;
            set;
        }
        public byte dep_tipi
        {
            get;
            set;
        }
        public byte dep_DepoSevkOtoFiyat
        {
            get;
            set;
        }
        public byte dep_hareket_tipi
        {
            get;
            set;
        }
        public string dep_muh_kodu
        {
            get;
            set;
        }
        public string dep_sor_mer_kodu
        {
            get;
            set;
        }
        public string dep_proje_kodu
        {
            get;
            set;
        }
        public int dep_DepoSevkUygFiyat
        {
            get;
            set;
        }
        public System.DateTime dep_KilitTarihi
        {
            get;
            set;
        }
        public string dep_cadde
        {
            get;
            set;
        }
        public string dep_mahalle
        {
            get;
            set;
        }
        public string dep_sokak
        {
            get;
            set;
        }
        public string dep_Semt
        {
            get;
            set;
        }
        public string dep_Apt_No
        {
            get;
            set;
        }
        public string dep_Daire_No
        {
            get;
            set;
        }
        public string dep_posta_Kodu
        {
            get;
            set;
        }
        public string dep_Ilce
        {
            get;
            set;
        }
        public string dep_Il
        {
            get;
            set;
        }
        public string dep_Ulke
        {
            get;
            set;
        }
        public string dep_Adres_kodu
        {
            get;
            set;
        }
        /// <summary>
        /// A decimal; Temizle converts the boxed int 0 to 0m before assigning it.
        /// </summary>
        public decimal dep_gps_enlem
        {
            get;
            set;
        }
        public decimal dep_gps_boylam
        {
            get;
            set;
        }
        public decimal dep_alani
        {
            get;
            set;
        }
        public decimal dep_rafhacmi
        {
            get;
            set;
        }
        public string dep_yetkili_email
        {
            get;
            set;
        }
        public decimal dep_satis_alani
        {
            get;
            set;
        }
        public decimal dep_sergi_alani
        {
            get;
            set;
        }
        public decimal dep_otopark_alani
        {
            get;
            set;
        }
        public int dep_otopark_kapasite
        {
            get;
            set;
        }
        public int dep_kasa_sayisi
        {
            get;
            set;
        }
        public decimal dep_kamyon_kasa_hacmi
        {
            get;
            set;
        }
        public decimal dep_kamyon_istiab_haddi
        {
            get;
            set;
        }
        public string dep_dizin_adi
        {
            get;
            set;
        }
        public string dep_tel_ulke_kodu
        {
            get;
            set;
        }
        public string dep_tel_bolge_kodu
        {
            get;
            set;
        }
        public string dep_tel_no1
        {
            get;
            set;
        }
        public string dep_tel_no2
        {
            get;
            set;
        }
        public string dep_tel_faxno
        {
            get;
            set;
        }
        public string dep_tel_modem
        {
            get;
            set;
        }
        public bool dep_envanter_harici_fl
        {
            get;
            set;
        }
        public byte dep_detay_takibi
        {
            get;
            set;
        }
        public string dep_barkod_yazici_yolu
        {
            get;
            set;
        }
        public string dep_fason_sor_mer_kodu
        {
            get;
            set;
        }
        public byte dep_EksiyeDusurenStkHar
        {
            get;
            set;
        }
        public byte dep_BagliOrtakliklaraSatisUygFiyat
        {
            get;
            set;
        }
        public string dep_bolge_kodu
        {
            get;
            set;
        }
        public byte dep_NakliyefisiSatisFiyatTipi
        {
            get;
            set;
        }
        public bool dep_gidiste_eirsaliye_fl
        {
            get;
            set;
        }
        public bool dep_geliste_eirsaliye_fl
        {
            get;
            set;
        }
        public bool dep_fytdegfis_kullanilmaz_fl
        {
            get;
            set;
        }
        public byte dep_seribag_detay_takibi
        {
            get;
            set;
        }
        public bool dep_dikeycozum_raftakibi_zorunlu_fl
        {
            get;
            set;
        }
        /// <summary>
        /// Insert and Update never write back to this instance, so after an insert this keeps
        /// whatever value it had before. Only the ReadData overloads fill it, and only from a
        /// version object that declares a property with this name.
        /// </summary>
        public int dep_RECno
        {
            get;
            set;
        }
        public int dep_RECid_DBCno
        {
            get;
            set;
        }
        public int dep_RECid_RECno
        {
            get;
            set;
        }

        ///<summary>
        /// Clears all datas, and sets values to a default value like integer=0 or string="";  
        ///</summary>  
        public void Temizle()
        {
            // Takes every public property of the runtime type. Each one is reset in turn, so
            // adding a property here automatically brings it under Temizle.
            System.Reflection.PropertyInfo[] dizi = this.GetType().GetProperties();
            // Each property is matched to one branch by its exact type. Every property of this
            // class is a string, int, byte, decimal, DateTime, Guid or bool, so only the string,
            // numeric, DateTime, Guid and bool branches are reached.
            for (int sayac = 0; sayac < dizi.Length; sayac++)
            {
                string fName = dizi[sayac].Name;
                if (dizi[sayac].PropertyType == typeof(string) || dizi[sayac].PropertyType == typeof(String))
                {
                    // Strings become "". Convert.ChangeType returns a string unchanged when the
                    // target type is string.
                    this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType("", dizi[sayac].PropertyType), null);
                }
                else if
                    (
                    dizi[sayac].PropertyType == typeof(short)
                    || dizi[sayac].PropertyType == typeof(int)
                    || dizi[sayac].PropertyType == typeof(long)
                    || dizi[sayac].PropertyType == typeof(long)
                    || dizi[sayac].PropertyType == typeof(float)
                    || dizi[sayac].PropertyType == typeof(Decimal)
                    || dizi[sayac].PropertyType == typeof(Int32)
                    || dizi[sayac].PropertyType == typeof(Int64)
                    || dizi[sayac].PropertyType == typeof(Int16)
                    || dizi[sayac].PropertyType == typeof(byte)
                    || dizi[sayac].PropertyType == typeof(Decimal)
                    || dizi[sayac].PropertyType == typeof(float)
                    )
                {
                    // The literal 0 is a boxed int. Convert.ChangeType turns it into the
                    // property's exact type so SetValue gets a matching value: dep_alani receives
                    // 0m and dep_tipi receives (byte)0.
                    this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(0, dizi[sayac].PropertyType), null);
                }
                else if (dizi[sayac].PropertyType == typeof(System.DateTime))
                {
                    // Tools.bostarih is called once for each DateTime property, with DateTime.Now
                    // read at that moment, and its result is assigned as the cleared value.
                    this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), dizi[sayac].PropertyType), null);
                }
                else if (dizi[sayac].PropertyType == typeof(System.Guid))
                {
                    // Guid is not IConvertible, but Convert.ChangeType returns the value unchanged
                    // when it already has the target type, so Guid.Empty is assigned directly.
                    this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(Guid.Empty, dizi[sayac].PropertyType), null);
                }
                else if (dizi[sayac].PropertyType == typeof(bool) || dizi[sayac].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(false, dizi[sayac].PropertyType), null);
                }
                else if (dizi[sayac].PropertyType == typeof(Char) || dizi[sayac].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType("", dizi[sayac].PropertyType), null);
                }
                else if (dizi[sayac].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value whose underlying number is 0, even if
                    // no member carries that name. No property of this class is an enum.
                    object enumDeger = Enum.Parse(dizi[sayac].PropertyType, "0");
                    this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(enumDeger, dizi[sayac].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(null, dizi[sayac].PropertyType), null);
                }
            }
        }

        ///<summary>
        /// Insert data to Mikro ERP database.
        ///</summary>  
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // Created before the try so the catch block can fill in a result. If the session
            // version matches no case, this fresh object is returned exactly as constructed.
            DefaultReturn Dondur = new DefaultReturn();
            try
            {
                // The target version comes from the session here. Delete and ReadData receive it
                // as a parameter instead.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V14:
                        // A new V14 object is built on every call, filled from this instance and
                        // dropped afterwards. Values it sets during Insert never reach this
                        // object.
                        var selected_V14 = new WelmeVia.MIKRO.V14.V14_DEPOLAR();
                        // Copies by name. For every property V14_DEPOLAR declares, the same-named
                        // property here is read and converted to the V14 property type; for
                        // example, dep_no 5 is sent as 5. Properties of this class that V14 does
                        // not declare are not sent. If V14 declares a name this class lacks,
                        // GetProperty returns null, the GetValue call throws, and the catch
                        // reports KayitYapilirkenHata.
                        foreach (var prop in selected_V14.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V14.GetType().GetProperty(fName).SetValue(selected_V14, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        // The same SqlCommand km is used for this insert and for the UpdateRecNo
                        // call that follows it.
                        Dondur = selected_V14.Insert(km, oturum);
                        // When the insert fails, its result is returned at once and UpdateRecNo is
                        // skipped.
                        if (!Dondur.Basarili)
                        {
                            return Dondur;
                        }
                        // Sonuc of the insert result is converted to an int by Tools.Tamsayi and
                        // passed to UpdateRecNo. That call's result replaces Dondur, so a
                        // successful insert followed by a failed UpdateRecNo is reported as a
                        // failure.
                        Dondur = selected_V14.UpdateRecNo(km, Tools.Tamsayi(Dondur.Sonuc));
                        break;
                    // V15 repeats the V14 sequence exactly: copy by name, insert, stop on failure,
                    // then UpdateRecNo with the Sonuc converted by Tools.Tamsayi.
                    case ErpVersions.V15:
                        var selected_V15 = new WelmeVia.MIKRO.V15.V15_DEPOLAR();
                        foreach (var prop in selected_V15.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V15.GetType().GetProperty(fName).SetValue(selected_V15, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V15.Insert(km, oturum);
                        if (!Dondur.Basarili)
                        {
                            return Dondur;
                        }
                        Dondur = selected_V15.UpdateRecNo(km, Tools.Tamsayi(Dondur.Sonuc));
                        break;
                    // For V16 and V17 only the version Insert runs. No UpdateRecNo call follows,
                    // so the insert result is returned as it is.
                    case ErpVersions.V16:
                        var selected_V16 = new WelmeVia.MIKRO.V16.V16_DEPOLAR();
                        foreach (var prop in selected_V16.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V16.GetType().GetProperty(fName).SetValue(selected_V16, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V16.Insert(km, oturum);
                        break;
                    case ErpVersions.V17:
                        var selected_V17 = new WelmeVia.MIKRO.V17.V17_DEPOLAR();
                        foreach (var prop in selected_V17.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V17.GetType().GetProperty(fName).SetValue(selected_V17, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V17.Insert(km, oturum);
                        break;
                    // An unrecognised version does no database work and returns the untouched
                    // result created at the start of the method.
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                // Any exception from the copy, the insert or UpdateRecNo lands here. The fields
                // are written on whatever object Dondur references at that moment, which after a
                // completed insert is the insert's own result.
                Dondur.Basarili = false;
                // Exception.ToString keeps the exception type, message and stack trace, and all of
                // it goes into Sonuc.
                Dondur.Sonuc = hata.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.KayitYapilirkenHata;

            }
            return Dondur;
        }


        ///<summary>
        /// Updates a data in Mikro ERP database.
        ///</summary>  
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn Dondur = new DefaultReturn();
            try
            {
                // Each branch repeats the name-based copy used by Insert, then passes the copy and
                // the session to the version class's Update. Unlike Insert, no version needs a
                // second call.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V14:
                        var selected_V14 = new WelmeVia.MIKRO.V14.V14_DEPOLAR();
                        foreach (var prop in selected_V14.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V14.GetType().GetProperty(fName).SetValue(selected_V14, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        // Whatever V14_DEPOLAR.Update returns, success or failure, becomes this
                        // method's result unchanged.
                        Dondur = selected_V14.Update(km, oturum);
                        break;
                    case ErpVersions.V15:
                        var selected_V15 = new WelmeVia.MIKRO.V15.V15_DEPOLAR();
                        foreach (var prop in selected_V15.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V15.GetType().GetProperty(fName).SetValue(selected_V15, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V15.Update(km, oturum);
                        break;
                    case ErpVersions.V16:
                        var selected_V16 = new WelmeVia.MIKRO.V16.V16_DEPOLAR();
                        foreach (var prop in selected_V16.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V16.GetType().GetProperty(fName).SetValue(selected_V16, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V16.Update(km, oturum);
                        break;
                    case ErpVersions.V17:
                        var selected_V17 = new WelmeVia.MIKRO.V17.V17_DEPOLAR();
                        foreach (var prop in selected_V17.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V17.GetType().GetProperty(fName).SetValue(selected_V17, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V17.Update(km, oturum);
                        break;
                    // An unknown version falls through with the fresh result and no database work.
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                // Failures are tagged KayitYapilirkenHata, the same code Insert and Delete use.
                Dondur.Basarili = false;
                Dondur.Sonuc = hata.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.KayitYapilirkenHata;

            }
            return Dondur;
        }

        ///<summary>
        /// Deletes a data from Mikro ERP database.
        ///</summary>  
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn Dondur = new DefaultReturn();
            try
            {
                // The version is passed directly as V, and the version classes' Delete takes only
                // the command, so no session is needed here.
                switch (V)
                {
                    case ErpVersions.V14:
                        var selected_V14 = new WelmeVia.MIKRO.V14.V14_DEPOLAR();
                        // The whole object is copied even for a delete. Every property the version
                        // class declares must therefore still exist here, or the copy throws and
                        // the delete never runs.
                        foreach (var prop in selected_V14.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V14.GetType().GetProperty(fName).SetValue(selected_V14, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V14.Delete(km);
                        break;
                    case ErpVersions.V15:
                        var selected_V15 = new WelmeVia.MIKRO.V15.V15_DEPOLAR();
                        foreach (var prop in selected_V15.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V15.GetType().GetProperty(fName).SetValue(selected_V15, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V15.Delete(km);
                        break;
                    case ErpVersions.V16:
                        var selected_V16 = new WelmeVia.MIKRO.V16.V16_DEPOLAR();
                        foreach (var prop in selected_V16.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V16.GetType().GetProperty(fName).SetValue(selected_V16, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V16.Delete(km);
                        break;
                    case ErpVersions.V17:
                        var selected_V17 = new WelmeVia.MIKRO.V17.V17_DEPOLAR();
                        foreach (var prop in selected_V17.GetType().GetProperties())
                        {
                            string fName = prop.Name;
                            object deger = this.GetType().GetProperty(fName).GetValue(this, null);
                            selected_V17.GetType().GetProperty(fName).SetValue(selected_V17, Convert.ChangeType(deger, prop.PropertyType), null);
                        }
                        Dondur = selected_V17.Delete(km);
                        break;
                    // For an unmatched version nothing is deleted, and the fresh result is
                    // returned.
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                // Exceptions during the copy or the delete are reported with KayitYapilirkenHata.
                Dondur.Basarili = false;
                Dondur.Sonuc = hata.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.KayitYapilirkenHata;

            }
            return Dondur;
        }

        ///<summary>
        /// Reads data from Mikro ERP database.
        ///</summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn Dondur = new DefaultReturn();
            // Clearing first means a failed read or an unmatched version leaves this object in its
            // Temizle state, not holding the previous record. Temizle runs before the try, so an
            // exception it raises is not turned into a DefaultReturn.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        var selected_V14 = new WelmeVia.MIKRO.V14.V14_DEPOLAR();
                        // The version class performs the read through km by itself; this method
                        // only copies the outcome.
                        Dondur = selected_V14.ReadData(km);
                        // Values are copied back only when the read succeeded. Otherwise the
                        // cleared values from Temizle stay in place.
                        if (Dondur.Basarili)
                        {
                            // This copy runs the opposite way to Insert. The loop walks the
                            // version class's properties, converts each value to that class's
                            // property type and assigns it to the same-named property here, so
                            // both sides must declare the name with assignable types.
                            foreach (var prop in selected_V14.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger = selected_V14.GetType().GetProperty(fName).GetValue(selected_V14, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V15:
                        var selected_V15 = new WelmeVia.MIKRO.V15.V15_DEPOLAR();
                        Dondur = selected_V15.ReadData(km);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V15.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger = selected_V15.GetType().GetProperty(fName).GetValue(selected_V15, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        var selected_V16 = new WelmeVia.MIKRO.V16.V16_DEPOLAR();
                        Dondur = selected_V16.ReadData(km);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V16.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger = selected_V16.GetType().GetProperty(fName).GetValue(selected_V16, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        var selected_V17 = new WelmeVia.MIKRO.V17.V17_DEPOLAR();
                        Dondur = selected_V17.ReadData(km);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V17.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger = selected_V17.GetType().GetProperty(fName).GetValue(selected_V17, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger, prop.PropertyType), null);
                            }
                        }
                        break;

                    // For an unmatched version the object stays cleared and the fresh result is
                    // returned.
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                // Read failures use VeriOkunurkenHata, not the code used by the write methods, and
                // the object may be left partly filled if the copy loop threw midway.
                Dondur.Basarili = false;
                Dondur.Sonuc = hata.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunurkenHata;
            }
            return Dondur;
        }

        ///<summary>
        /// Reads data from Mikro ERP database.
        ///</summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn Dondur = new DefaultReturn();
            // Cleared before the read for the same reason as the other overloads: nothing from a
            // previous record survives a failed or unmatched read.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        var selected_V14 = new WelmeVia.MIKRO.V14.V14_DEPOLAR();
                        // recno is passed to the version class untouched, as an object; any
                        // conversion or validation of it is left to that class.
                        Dondur = selected_V14.ReadData(km, recno);
                        // As in the other overloads, values reach this instance only when the
                        // version read reports success.
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V14.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger = selected_V14.GetType().GetProperty(fName).GetValue(selected_V14, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V15:
                        var selected_V15 = new WelmeVia.MIKRO.V15.V15_DEPOLAR();
                        Dondur = selected_V15.ReadData(km, recno);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V15.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger = selected_V15.GetType().GetProperty(fName).GetValue(selected_V15, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        var selected_V16 = new WelmeVia.MIKRO.V16.V16_DEPOLAR();
                        Dondur = selected_V16.ReadData(km, recno);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V16.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger = selected_V16.GetType().GetProperty(fName).GetValue(selected_V16, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        var selected_V17 = new WelmeVia.MIKRO.V17.V17_DEPOLAR();
                        Dondur = selected_V17.ReadData(km, recno);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V17.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger = selected_V17.GetType().GetProperty(fName).GetValue(selected_V17, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger, prop.PropertyType), null);
                            }
                        }
                        break;

                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                // Exceptions from the version read or from the copy back are reported with
                // VeriOkunurkenHata.
                Dondur.Basarili = false;
                Dondur.Sonuc = hata.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunurkenHata;
            }
            return Dondur;
        }

        ///<summary>
        /// Reads data from Mikro ERP database. Without okumaTipi it reads by the warehouse number.
        ///</summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi = okumaTipi.Kodla)
        {
            DefaultReturn Dondur = new DefaultReturn();
            // Cleared before the lookup, so a value that matches no record leaves every property
            // in its Temizle state.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        var selected_V14 = new WelmeVia.MIKRO.V14.V14_DEPOLAR();
                        // deger and okumaTipi are forwarded unchanged. When the caller omits
                        // okumaTipi, the default okumaTipi.Kodla is what the version class
                        // receives.
                        Dondur = selected_V14.ReadData(km, deger, okumaTipi);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V14.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                // Named deger1 because C# does not allow a local variable to reuse
                                // the parameter name deger in the same method.
                                object deger1 = selected_V14.GetType().GetProperty(fName).GetValue(selected_V14, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger1, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V15:
                        var selected_V15 = new WelmeVia.MIKRO.V15.V15_DEPOLAR();
                        Dondur = selected_V15.ReadData(km, deger, okumaTipi);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V15.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger1 = selected_V15.GetType().GetProperty(fName).GetValue(selected_V15, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger1, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        var selected_V16 = new WelmeVia.MIKRO.V16.V16_DEPOLAR();
                        Dondur = selected_V16.ReadData(km, deger, okumaTipi);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V16.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger1 = selected_V16.GetType().GetProperty(fName).GetValue(selected_V16, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger1, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        var selected_V17 = new WelmeVia.MIKRO.V17.V17_DEPOLAR();
                        Dondur = selected_V17.ReadData(km, deger, okumaTipi);
                        if (Dondur.Basarili)
                        {
                            foreach (var prop in selected_V17.GetType().GetProperties())
                            {
                                string fName = prop.Name;
                                object deger1 = selected_V17.GetType().GetProperty(fName).GetValue(selected_V17, null);
                                this.GetType().GetProperty(fName).SetValue(this, Convert.ChangeType(deger1, prop.PropertyType), null);
                            }
                        }
                        break;

                    // For an unmatched version no read happens, and the object stays cleared.
                    default:
                        break;
                }

            }
            catch (Exception hata)
            {
                // Same error handling as the other read overloads: the exception text goes into
                // Sonuc and the code is VeriOkunurkenHata.
                Dondur.Basarili = false;
                Dondur.Sonuc = hata.ToString();
                Dondur.Hatakodu = DefaultReturn.Hatakodlari.VeriOkunurkenHata;
            }
            return Dondur;
        }

    }
}
