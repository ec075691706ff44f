/*
 * Holds one machine record as a set of mak_ properties that do not depend on the ERP version, and
 * passes insert, update, delete and read requests to the matching V15, V16 or V17 MAKINALAR table
 * class. Each operation picks the target class from an ErpVersions value and copies values between
 * the two objects by property name through reflection. The SqlCommand is handed on unchanged.
 * Writes copy from this object into a fresh version object. Reads blank this object with Temizle,
 * let the version object read, then copy its values back only on success. Every method reports
 * through a DefaultReturn and turns a thrown exception into a failed result instead of letting it
 * escape.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;

//Makinalar
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Property names here form the contract with the versioned table classes. Every copy loop
    /// walks the version class's properties and looks up the same name on this object. A
    /// version-class property with no same-named property here makes GetProperty return null, and
    /// the operation fails through its catch block. Extra properties here that no version class has
    /// are simply ignored.
    /// </summary>
    public class MAKINALAR
    {   
        /// <summary>
        /// Blanking in the constructor means a new instance carries Temizle's values instead of the
        /// CLR defaults. Strings start as "" rather than null, so an insert built from a partly
        /// filled object sends empty strings and zeros for untouched columns.
        /// </summary>
        public MAKINALAR()
        {
            Temizle();
        }

        /// <summary>
        /// These properties mirror the table's columns by name. Every copy passes each value
        /// through Convert.ChangeType to the target property's type, so a value that cannot convert
        /// aborts the whole operation.
        /// </summary>
        public System.Guid mak_Guid { get; set; }
        public Int32 mak_DBCno { get; set; }
        public Int32 mak_SpecRecno { get; set; }
        public Boolean mak_iptal { get; set; }
        public Int32 mak_fileid { get; set; }
        public Boolean mak_hidden { get; set; }
        public Boolean mak_kilitli { get; set; }
        public Boolean mak_degisti { get; set; }
        public Int32 mak_checksum { get; set; }
        public Int32 mak_create_user { get; set; }
        public System.DateTime mak_create_date { get; set; }
        public Int32 mak_lastup_user { get; set; }
        public System.DateTime mak_lastup_date { get; set; }
        public String mak_special1 { get; set; }
        public String mak_special2 { get; set; }
        public String mak_special3 { get; set; }
        public Int32 mak_MainProgramNo { get; set; }
        public String mak_VersionNo { get; set; }
        public String mak_MenuNo { get; set; }
        public String mak_MikroSpecial1 { get; set; }
        public String mak_MikroSpecial2 { get; set; }
        public String mak_MikroSpecial3 { get; set; }
        public Byte mak_ExternalProgramType { get; set; }
        public String mak_ExternalProgramId { get; set; }
        public Int32 mak_Hash { get; set; }
        public String mak_kod { get; set; }
        public String mak_ozel_isim { get; set; }
        public String mak_grup_kod { get; set; }
        public System.DateTime mak_altar { get; set; }
        public Decimal mak_fiat { get; set; }
        public Decimal mak_bakim { get; set; }
        public System.DateTime mak_sonbakim_tarih { get; set; }
        public Int32 mak_bakim_sure { get; set; }
        public Boolean mak_ariza { get; set; }
        public Decimal mak_mesgul_sure { get; set; }
        public Decimal mak_topcal_sure { get; set; }
        public String mak_servis_kod { get; set; }
        public String mak_atik_kod { get; set; }
        public Decimal mak_masraf { get; set; }
        public Int32 mak_son_reserv { get; set; }
        public Decimal mak_bek_sure { get; set; }
        public String mak_aciklama { get; set; }
        /// <summary>
        /// mak_RECno and the two RECid parts are copied like any other field. Insert and Update
        /// never copy values back from the version object, so nothing the table class assigns
        /// during a write, including the integer V15's Insert returns in Sonuc, reaches this
        /// object.
        /// </summary>
        public Int32 mak_RECno { get; set; }
        public Int32 mak_RECid_DBCno { get; set; }
        public Int32 mak_RECid_RECno { get; set; }



        /// <summary>
        /// Resets every public property to a blank value chosen by its type, so the object can be
        /// reused between reads. For example, mak_kod becomes "", mak_fiat gets 0m,
        /// mak_ExternalProgramType gets (byte)0, mak_Guid becomes Guid.Empty, mak_iptal becomes
        /// false, and every DateTime takes whatever Tools.bostarih returns for the current time.
        /// </summary>
        public void Temizle()
        {
            // Because the properties are found by reflection, a newly added property is blanked
            // without editing this method, as long as its type falls into one of the branches
            // below.
            PropertyInfo[] info = this.GetType().GetProperties();

            for (int i = 0; i < info.Length; i++)
            {
                string veri = info[i].Name;
                // The checks run in order and the first matching branch wins. typeof(string) and
                // typeof(String) are the same type, as are the keyword and System names paired in
                // later branches, so each pair is a single test repeated.
                if (info[i].PropertyType == typeof(string) || info[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(veri).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
                else if (info[i].PropertyType == typeof(System.Int16) || info[i].PropertyType == typeof(System.Int32) || info[i].PropertyType == typeof(System.Int64) || info[i].PropertyType == typeof(long) || info[i].PropertyType == typeof(Single) || info[i].PropertyType == typeof(Decimal) || info[i].PropertyType == typeof(int) || info[i].PropertyType == typeof(long) || info[i].PropertyType == typeof(Int16) || info[i].PropertyType == typeof(Byte) || info[i].PropertyType == typeof(decimal) || info[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(veri).SetValue(this, Convert.ChangeType(0, info[i].PropertyType), null);
                else if (info[i].PropertyType == typeof(System.DateTime))
                {
                    // Tools.bostarih is called once per DateTime property, each time with a fresh
                    // DateTime.Now, so mak_create_date, mak_lastup_date, mak_altar and
                    // mak_sonbakim_tarih each get their own call.
                    this.GetType().GetProperty(veri).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(System.Guid))
                {
                    this.GetType().GetProperty(veri).SetValue(this, Convert.ChangeType(Guid.Empty, info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(System.Boolean) || info[i].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(veri).SetValue(this, Convert.ChangeType(false, info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(System.Char) || info[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(veri).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
                }
                else if (info[i].PropertyType.IsEnum)
                {
                    Object degeri;
                    // Enum.Parse with the text "0" yields the enum value whose underlying number
                    // is zero, even when the enum names no member with that number.
                    degeri = Enum.Parse(info[i].PropertyType, "0", false);
                    this.GetType().GetProperty(veri).SetValue(this, Convert.ChangeType(degeri, info[i].PropertyType), null);    //Enum ise en baştaki değer atanıyor
                }
                else
                {
                    // Only a type outside all earlier branches lands here and receives null
                    // converted to that type; every property declared above is a string, Guid,
                    // Boolean, DateTime, Int32, Byte or Decimal and is handled earlier.
                    this.GetType().GetProperty(veri).SetValue(this, Convert.ChangeType(null, info[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Writes this record through the table class for the session's ERP version. The version
        /// comes from oturum.session.erp.erpversiyon rather than from a parameter as in Delete and
        /// ReadData. For any version other than V15, V16 or V17 no case matches, nothing is
        /// written, and the freshly constructed DefaultReturn is returned as it is.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn donen = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_MAKINALAR V15Tablo = new WelmeVia.MIKRO.V15.V15_MAKINALAR();
                        // Values flow from this object into the version object. The loop reads
                        // each same-named property here and converts it to the version property's
                        // type before setting it.
                        foreach (PropertyInfo item in V15Tablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            V15Tablo.GetType().GetProperty(degisken).SetValue(V15Tablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        donen = V15Tablo.Insert(km, oturum);
                        if (!donen.Basarili)
                            return donen;
                        // For V15 only, a successful insert is followed by UpdateRecNo, given the
                        // insert's Sonuc converted by Tools.Tamsayi. The early return above keeps
                        // UpdateRecNo from running after a failed insert. The caller then receives
                        // UpdateRecNo's result, not the insert's.
                        donen = V15Tablo.UpdateRecNo(km, Tools.Tamsayi(donen.Sonuc));
                        break;

                    case ErpVersions.Mikro_V16:
                        WelmeVia.MIKRO.V16.V16_MAKINALAR V16Tablo = new WelmeVia.MIKRO.V16.V16_MAKINALAR();
                        foreach (PropertyInfo item in V16Tablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            V16Tablo.GetType().GetProperty(degisken).SetValue(V16Tablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        // V16 and V17 return the insert result directly, with no follow-up call.
                        donen = V16Tablo.Insert(km, oturum);
                        break;
                    case ErpVersions.Mikro_V17:
                        WelmeVia.MIKRO.V17.V17_MAKINALAR V17Tablo = new WelmeVia.MIKRO.V17.V17_MAKINALAR();
                        foreach (PropertyInfo item in V17Tablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            V17Tablo.GetType().GetProperty(degisken).SetValue(V17Tablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        donen = V17Tablo.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from reflection, conversion or the table class, becomes a
                // failure. Sonuc holds the exception's full ToString text, stack trace included,
                // and Hatakodu is HataVar.
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.HataVar;
            }

            return donen;
        }
        /// <summary>
        /// Follows the same flow as Insert: the version comes from the session, values are copied
        /// into the matching table class, and that class's Update result is returned. An unmatched
        /// version again returns an untouched DefaultReturn.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn donen = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_MAKINALAR V15Tablo = new WelmeVia.MIKRO.V15.V15_MAKINALAR();
                        foreach (PropertyInfo item in V15Tablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            V15Tablo.GetType().GetProperty(degisken).SetValue(V15Tablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        // Update has no UpdateRecNo step in any version; each case returns the
                        // table class's result directly.
                        donen = V15Tablo.Update(km, oturum);
                        break;

                    case ErpVersions.Mikro_V16:
                        WelmeVia.MIKRO.V16.V16_MAKINALAR V16Tablo = new WelmeVia.MIKRO.V16.V16_MAKINALAR();
                        foreach (PropertyInfo item in V16Tablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            V16Tablo.GetType().GetProperty(degisken).SetValue(V16Tablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        donen = V16Tablo.Update(km, oturum);
                        break;
                    case ErpVersions.Mikro_V17:
                        WelmeVia.MIKRO.V17.V17_MAKINALAR V17Tablo = new WelmeVia.MIKRO.V17.V17_MAKINALAR();
                        foreach (PropertyInfo item in V17Tablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            V17Tablo.GetType().GetProperty(degisken).SetValue(V17Tablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        donen = V17Tablo.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.HataVar;
            }

            return donen;
        }
        /// <summary>
        /// Unlike Insert and Update, the version comes from the V argument and no session is passed
        /// on. The table class's Delete receives only the copied values and the command.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn donen = new DefaultReturn();

            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_MAKINALAR MIKROTablo = new WelmeVia.MIKRO.V15.V15_MAKINALAR();
                        foreach (PropertyInfo item in MIKROTablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            MIKROTablo.GetType().GetProperty(degisken).SetValue(MIKROTablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        // All fields are copied before Delete runs, so the table class sees
                        // exactly the values this object holds at the time of the call.
                        donen = MIKROTablo.Delete(km);
                        break;

                    case ErpVersions.Mikro_V16:
                        WelmeVia.MIKRO.V16.V16_MAKINALAR V16Tablo = new WelmeVia.MIKRO.V16.V16_MAKINALAR();
                        foreach (PropertyInfo item in V16Tablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            V16Tablo.GetType().GetProperty(degisken).SetValue(V16Tablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        donen = V16Tablo.Delete(km);
                        break;
                    case ErpVersions.Mikro_V17:
                        WelmeVia.MIKRO.V17.V17_MAKINALAR V17Tablo = new WelmeVia.MIKRO.V17.V17_MAKINALAR();
                        foreach (PropertyInfo item in V17Tablo.GetType().GetProperties())
                        {
                            string degisken = item.Name;
                            object deger = this.GetType().GetProperty(degisken).GetValue(this, null);
                            V17Tablo.GetType().GetProperty(degisken).SetValue(V17Tablo, Convert.ChangeType(deger, item.PropertyType), null);
                        }
                        donen = V17Tablo.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.HataVar;
            }

            return donen;
        }
        /// <summary>
        /// Reads through the version's table class without any key argument and, on success, copies
        /// every value back here. The result the table class returned is passed to the caller
        /// unchanged.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn donen = new DefaultReturn();
            // Blanking first means that a failed read, a thrown exception or an unmatched version
            // leaves this object holding Temizle's values instead of the previous record.
            Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_MAKINALAR MIKROTablo = new WelmeVia.MIKRO.V15.V15_MAKINALAR();
                        // The table class fills its own properties from the command; only its
                        // Basarili flag decides whether those values are copied here.
                        donen = MIKROTablo.ReadData(km);
                        if (donen.Basarili)
                        {
                            // For reads the copy direction is reversed: each value is converted to
                            // the version property's type and then set on the same-named property
                            // here, so the two classes' property types must agree.
                            foreach (PropertyInfo item in MIKROTablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                object deger = MIKROTablo.GetType().GetProperty(degisken).GetValue(MIKROTablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.Mikro_V16:
                        WelmeVia.MIKRO.V16.V16_MAKINALAR V16Tablo = new WelmeVia.MIKRO.V16.V16_MAKINALAR();
                        donen = V16Tablo.ReadData(km);
                        if (donen.Basarili)
                        {
                            foreach (PropertyInfo item in V16Tablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                object deger = V16Tablo.GetType().GetProperty(degisken).GetValue(V16Tablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro_V17:
                        WelmeVia.MIKRO.V17.V17_MAKINALAR V17Tablo = new WelmeVia.MIKRO.V17.V17_MAKINALAR();
                        donen = V17Tablo.ReadData(km);
                        if (donen.Basarili)
                        {
                            foreach (PropertyInfo item in V17Tablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                object deger = V17Tablo.GetType().GetProperty(degisken).GetValue(V17Tablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Reads report OlmayanBilgi rather than HataVar, so a caller checking only
                // Hatakodu treats any exception here like a missing record. Sonuc still carries
                // the exception text.
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.OlmayanBilgi; //Ilk Kaydı Okurken Arıyor ise Hata Kodu VAR Olmadığı için...
            }

            return donen;
        }
        /// <summary>
        /// Same as the keyless overload, except recno goes unchanged to the table class's ReadData.
        /// It is typed as object, so this method imposes no key type.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, System.Object recno)
        {
            DefaultReturn donen = new DefaultReturn();
            Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_MAKINALAR MIKROTablo = new WelmeVia.MIKRO.V15.V15_MAKINALAR();
                        // A failed lookup leaves this object blank from the Temizle call above,
                        // because the copy loop runs only when Basarili is true.
                        donen = MIKROTablo.ReadData(km, recno);
                        if (donen.Basarili)
                        {
                            foreach (PropertyInfo item in MIKROTablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                object deger = MIKROTablo.GetType().GetProperty(degisken).GetValue(MIKROTablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.Mikro_V16:
                        WelmeVia.MIKRO.V16.V16_MAKINALAR V16Tablo = new WelmeVia.MIKRO.V16.V16_MAKINALAR();
                        donen = V16Tablo.ReadData(km, recno);
                        if (donen.Basarili)
                        {
                            foreach (PropertyInfo item in V16Tablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                object deger = V16Tablo.GetType().GetProperty(degisken).GetValue(V16Tablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro_V17:
                        WelmeVia.MIKRO.V17.V17_MAKINALAR V17Tablo = new WelmeVia.MIKRO.V17.V17_MAKINALAR();
                        donen = V17Tablo.ReadData(km, recno);
                        if (donen.Basarili)
                        {
                            foreach (PropertyInfo item in V17Tablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                object deger = V17Tablo.GetType().GetProperty(degisken).GetValue(V17Tablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(deger, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.OlmayanBilgi; //Ilk Kaydı Okurken Arıyor ise Hata Kodu VAR Olmadığı için...
            }

            return donen;
        }
        /// <summary>
        /// Looks up by a value whose meaning is chosen by okumaTipi; both are passed unchanged to
        /// the table class. In this overload the lookup value comes before the version, unlike the
        /// other two.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, System.Object deger, enumarations.ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn donen = new DefaultReturn();
            Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_MAKINALAR MIKROTablo = new WelmeVia.MIKRO.V15.V15_MAKINALAR();
                        donen = MIKROTablo.ReadData(km, deger, okumaTipi);
                        if (donen.Basarili)
                        {
                            foreach (PropertyInfo item in MIKROTablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                // C# forbids a local that reuses the parameter name deger inside
                                // this method, so each copied property value is held in degerler.
                                object degerler = MIKROTablo.GetType().GetProperty(degisken).GetValue(MIKROTablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(degerler, item.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.Mikro_V16:
                        WelmeVia.MIKRO.V16.V16_MAKINALAR V16Tablo = new WelmeVia.MIKRO.V16.V16_MAKINALAR();
                        donen = V16Tablo.ReadData(km, deger, okumaTipi);
                        if (donen.Basarili)
                        {
                            foreach (PropertyInfo item in V16Tablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                object degerler = V16Tablo.GetType().GetProperty(degisken).GetValue(V16Tablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(degerler, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.Mikro_V17:
                        WelmeVia.MIKRO.V17.V17_MAKINALAR V17Tablo = new WelmeVia.MIKRO.V17.V17_MAKINALAR();
                        // As in the other versions, the V17 result is returned to the caller
                        // whether or not the values were copied back.
                        donen = V17Tablo.ReadData(km, deger, okumaTipi);
                        if (donen.Basarili)
                        {
                            foreach (PropertyInfo item in V17Tablo.GetType().GetProperties())
                            {
                                string degisken = item.Name;
                                object degerler = V17Tablo.GetType().GetProperty(degisken).GetValue(V17Tablo, null);
                                this.GetType().GetProperty(degisken).SetValue(this, Convert.ChangeType(degerler, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                donen.Basarili = false;
                donen.Sonuc = ex.ToString();
                donen.Hatakodu = DefaultReturn.Hatakodlari.OlmayanBilgi; //Ilk Kaydı Okurken Arıyor ise Hata Kodu VAR Olmadığı için...
            }
            return donen;
        }
       
    }
}
