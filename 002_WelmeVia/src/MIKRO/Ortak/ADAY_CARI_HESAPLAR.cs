/*
 * Holds one candidate-account record as a flat set of public properties and hands its database
 * work to one of four version-specific classes, chosen by an ERP version value. Each operation
 * builds a fresh V14 to V17 object and copies values between it and this object by matching public
 * property names through reflection. It then calls that object's own Insert, Update, Delete or
 * ReadData. Writes copy this object into the version object before the call; reads call first and
 * copy back only on success. Temizle resets every property to a typed default; it runs on
 * construction and before each read. Exceptions are caught and returned in a DefaultReturn rather
 * than thrown.
 */
using System;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The property names must match those on the V14_ to V17_ADAY_CARI_HESAPLAR classes, because
    /// every copy loop looks properties up by name on the other object; renaming one here breaks
    /// the copy for every version that has it.
    /// </summary>
    public class ADAY_CARI_HESAPLAR
    {
        /// <summary>
        /// Calls Temizle so a new instance starts with empty strings, zeros, false, Guid.Empty and
        /// the Tools.bostarih date rather than null strings and DateTime.MinValue.
        /// </summary>
        public ADAY_CARI_HESAPLAR()
        {
            this.Temizle();
        }

        /// <summary>
        /// Temizle sets this to Guid.Empty, so an instance that has not been read holds the
        /// all-zero Guid.
        /// </summary>
        public System.Guid adaycr_Guid { get; set; }
        /// <summary>
        /// Like every int property here, this is reset to 0 by Temizle and copied by name to and
        /// from the version classes.
        /// </summary>
        public int adaycr_DBCno { get; set; }
        public int adaycr_SpecRECno { get; set; }
        /// <summary>
        /// The bool properties are reset to false by Temizle.
        /// </summary>
        public bool adaycr_iptal { get; set; }
        public int adaycr_fileid { get; set; }
        public bool adaycr_hidden { get; set; }
        public bool adaycr_kilitli { get; set; }
        public bool adaycr_degisti { get; set; }
        public int adaycr_checksum { get; set; }
        public int adaycr_create_user { get; set; }
        /// <summary>
        /// The two DateTime properties get the value Tools.bostarih returns for the current time
        /// when Temizle runs, not DateTime.MinValue.
        /// </summary>
        public System.DateTime adaycr_create_date { get; set; }
        public int adaycr_lastup_user { get; set; }
        public System.DateTime adaycr_lastup_date { get; set; }
        /// <summary>
        /// The string properties from here on are reset to "" by Temizle, so after construction or
        /// a read they are empty rather than null unless a caller or a version class sets null.
        /// </summary>
        public string adaycr_special1 { get; set; }
        public string adaycr_special2 { get; set; }
        public string adaycr_special3 { get; set; }
        public int adaycr_MainProgramNo { get; set; }
        public string adaycr_VersionNo { get; set; }
        public string adaycr_MenuNo { get; set; }
        public string adaycr_MikroSpecial1 { get; set; }
        public string adaycr_MikroSpecial2 { get; set; }
        public string adaycr_MikroSpecial3 { get; set; }
        /// <summary>
        /// A byte property; Temizle's numeric branch includes byte, so Convert.ChangeType(0,
        /// typeof(byte)) sets it to 0.
        /// </summary>
        public byte adaycr_ExternalProgramType { get; set; }
        public string adaycr_ExternalProgramId { get; set; }
        public int adaycr_Hash { get; set; }
        /// <summary>
        /// Like every property, this reaches the database only through the version class's matching
        /// property of the same name.
        /// </summary>
        public string adaycr_kod { get; set; }
        public string adaycr_unvan1 { get; set; }
        public string adaycr_unvan2 { get; set; }
        public string adaycr_sektor_kodu { get; set; }
        public string adaycr_bolge_kodu { get; set; }
        public string adaycr_grup_kodu { get; set; }
        public string adaycr_temsilci_kodu { get; set; }
        public string adaycr_wwwadresi { get; set; }
        public string adaycr_EMail { get; set; }
        /// <summary>
        /// The adr1_ properties form one address block and the adr2_ properties below form a second
        /// with the same field names; each is copied field by field like any other property.
        /// </summary>
        public string adaycr_adr1_cadde { get; set; }
        public string adaycr_adr1_mahalle { get; set; }
        public string adaycr_adr1_sokak { get; set; }
        public string adaycr_adr1_Semt { get; set; }
        public string adaycr_adr1_Apt_No { get; set; }
        public string adaycr_adr1_Daire_No { get; set; }
        public string adaycr_adr1_posta_kodu { get; set; }
        public string adaycr_adr1_ilce { get; set; }
        public string adaycr_adr1_il { get; set; }
        public string adaycr_adr1_ulke { get; set; }
        public string adaycr_adr1_adres_kodu { get; set; }
        public string adaycr_adr1_tel_ulke_kodu { get; set; }
        public string adaycr_adr1_tel_bolge_kodu { get; set; }
        public string adaycr_adr1_tel_no1 { get; set; }
        public string adaycr_adr2_cadde { get; set; }
        public string adaycr_adr2_mahalle { get; set; }
        public string adaycr_adr2_sokak { get; set; }
        public string adaycr_adr2_Semt { get; set; }
        public string adaycr_adr2_Apt_No { get; set; }
        public string adaycr_adr2_Daire_No { get; set; }
        public string adaycr_adr2_posta_kodu { get; set; }
        public string adaycr_adr2_ilce { get; set; }
        public string adaycr_adr2_il { get; set; }
        public string adaycr_adr2_ulke { get; set; }
        public string adaycr_adr2_adres_kodu { get; set; }
        public string adaycr_adr2_tel_ulke_kodu { get; set; }
        public string adaycr_adr2_tel_bolge_kodu { get; set; }
        public string adaycr_adr2_tel_no1 { get; set; }
        /// <summary>
        /// Five repeated groups, yetkili1_ through yetkili5_, each with the same four string
        /// properties.
        /// </summary>
        public string adaycr_yetkili1_isim { get; set; }
        public string adaycr_yetkili1_dahili_telno { get; set; }
        public string adaycr_yetkili1_email_adres { get; set; }
        public string adaycr_yetkili1_cep_telno { get; set; }
        public string adaycr_yetkili2_isim { get; set; }
        public string adaycr_yetkili2_dahili_telno { get; set; }
        public string adaycr_yetkili2_email_adres { get; set; }
        public string adaycr_yetkili2_cep_telno { get; set; }
        public string adaycr_yetkili3_isim { get; set; }
        public string adaycr_yetkili3_dahili_telno { get; set; }
        public string adaycr_yetkili3_email_adres { get; set; }
        public string adaycr_yetkili3_cep_telno { get; set; }
        public string adaycr_yetkili4_isim { get; set; }
        public string adaycr_yetkili4_dahili_telno { get; set; }
        public string adaycr_yetkili4_email_adres { get; set; }
        public string adaycr_yetkili4_cep_telno { get; set; }
        public string adaycr_yetkili5_isim { get; set; }
        public string adaycr_yetkili5_dahili_telno { get; set; }
        public string adaycr_yetkili5_email_adres { get; set; }
        public string adaycr_yetkili5_cep_telno { get; set; }
        /// <summary>
        /// The three System.Int32 properties are plain int and take Temizle's numeric branch,
        /// ending at 0.
        /// </summary>
        public System.Int32 adaycr_RECno { get; set; }
        public System.Int32 adaycr_RECid_DBCno { get; set; }
        public System.Int32 adaycr_RECid_RECno { get; set; }

        /// <summary>
        /// Walks every public property of the runtime type by reflection and assigns a default by
        /// property type. For this class only the string, numeric, DateTime, Guid and bool branches
        /// are reached, because those are the only property types declared. Example: adaycr_kod
        /// becomes "", adaycr_DBCno 0, adaycr_ExternalProgramType (byte) 0, adaycr_iptal false,
        /// adaycr_Guid Guid.Empty.
        /// </summary>
        public void Temizle()
        {
            System.Reflection.PropertyInfo[] colInfo;

            // GetType() returns the runtime type, so a derived class would also have its own
            // public properties reset by this loop.
            colInfo = this.GetType().GetProperties();

            // bu structure'da geçen tüm alanları sıfırlıyoruz.
            for (int j = 0; j < colInfo.Length; j++)
            {
                // The property is fetched again by this name inside each branch instead of being
                // set through colInfo[j] directly.
                string DegiseceknName = colInfo[j].Name;

                // Strings become "" rather than null.
                if (colInfo[j].PropertyType == typeof(string) || colInfo[j].PropertyType == typeof(string))
                    this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType("", colInfo[j].PropertyType), null);
                else if (colInfo[j].PropertyType == typeof(short) || colInfo[j].PropertyType == typeof(int) || colInfo[j].PropertyType == typeof(long) || colInfo[j].PropertyType == typeof(Int64) || colInfo[j].PropertyType == typeof(float) || colInfo[j].PropertyType == typeof(decimal) ||
                         colInfo[j].PropertyType == typeof(Int32) || colInfo[j].PropertyType == typeof(Int64) || colInfo[j].PropertyType == typeof(Int16) || colInfo[j].PropertyType == typeof(byte) || colInfo[j].PropertyType == typeof(decimal) || colInfo[j].PropertyType == typeof(float))
                    this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(0, colInfo[j].PropertyType), null);
                else if (colInfo[j].PropertyType == typeof(System.DateTime))
                    this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(Tools.bostarih(DateTime.Now), colInfo[j].PropertyType), null);
                else if (colInfo[j].PropertyType == typeof(Guid))
                    this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(System.Guid.Empty, colInfo[j].PropertyType), null);
                else if (colInfo[j].PropertyType == typeof(bool) || colInfo[j].PropertyType == typeof(Boolean))
                    this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(false, colInfo[j].PropertyType), null);
                else if (colInfo[j].PropertyType == typeof(char) || colInfo[j].PropertyType == typeof(Char))
                    this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType("", colInfo[j].PropertyType), null);
                else if (colInfo[j].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" returns the value 0 even when no member is defined for
                    // it, so any enum property would be reset to its zero value.
                    object enumVal = System.Enum.Parse(colInfo[j].PropertyType, "0");
                    // Convert.ChangeType receives a value already of the enum type.
                    this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(enumVal, colInfo[j].PropertyType), null);
                }
                else
                {
                    // Convert.ChangeType with a null value returns null for a reference type.
                    this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(null, colInfo[j].PropertyType), null);
                }

            }
        }

        /// <summary>
        /// Writes this record as a new row through the class for the session's ERP version, read
        /// from oturum.session.erp.erpversiyon rather than passed in. For v14 and v15 a successful
        /// insert is followed by UpdateRecNo on the same command; for v16 and v17 the Insert result
        /// is returned directly. On an unmatched version the freshly constructed DefaultReturn is
        /// returned as is.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            // dr is created before the try so the catch block always has an object to fill and
            // return.
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        // A new version object is created per call, so no state is carried between
                        // calls except what the copy loop writes into it.
                        WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR v14 = new WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR();
                        // Iterates the version class's properties, not this class's, so only
                        // fields the version class declares are copied; extra properties here are
                        // ignored.
                        System.Reflection.PropertyInfo[] p14 = v14.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p14)
                        {
                            string DegiseceknName = item.Name;
                            // If this class lacks a property the version class has, GetProperty
                            // returns null and GetValue throws a NullReferenceException, which the
                            // catch turns into a failed result with the TSQL code.
                            object rakam = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            // Convert.ChangeType converts to the version class's property type; a
                            // null value converts to null for reference types but throws
                            // InvalidCastException for value types.
                            v14.GetType().GetProperty(DegiseceknName).SetValue(v14, System.Convert.ChangeType(rakam, item.PropertyType), null);
                        }
                        // The version class's Insert receives the same command object km, so any
                        // connection or transaction it carries is shared with the UpdateRecNo call
                        // that follows.
                        dr = v14.Insert(km, oturum);
                        // Returning here skips UpdateRecNo, so a failed insert is reported with
                        // the version class's own result rather than overwritten.
                        if (!dr.Basarili) 
                        {
                            return dr;
                        }
                        // The value in dr.Sonuc from Insert is converted to an integer by
                        // Tools.Tamsayi and handed to UpdateRecNo; dr is then replaced by
                        // UpdateRecNo's result, so the caller sees that result and not Insert's.
                        dr = v14.UpdateRecNo(km,Tools.Tamsayi(dr.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR v15 = new WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p15 = v15.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p15)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v15.GetType().GetProperty(DegiseceknName).SetValue(v15, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // Same sequence as v14: copy, insert, stop on failure, then UpdateRecNo
                        // with the integer taken from Insert's Sonuc.
                        dr = v15.Insert(km, oturum);
                        if (!dr.Basarili)
                        {
                            return dr;
                        }
                        // As in v14, the returned dr is UpdateRecNo's result.
                        dr = v15.UpdateRecNo(km,Tools.Tamsayi(dr.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR v16 = new WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p16 = v16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p16)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v16.GetType().GetProperty(DegiseceknName).SetValue(v16, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // For v16 the Insert result is returned directly and UpdateRecNo is not
                        // called.
                        dr = v16.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR v17 = new WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p17 = v17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p17)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v17.GetType().GetProperty(DegiseceknName).SetValue(v17, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // For v17, as for v16, only Insert runs.
                        dr = v17.Insert(km, oturum);
                        break;
                    // An unmatched version does nothing and returns dr as constructed.
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                // Covers exceptions from reflection, type conversion and anything the version
                // class throws; if dr already came from the version class, its fields are
                // overwritten here.
                dr.Basarili = false;
                // Sonuc carries the full exception text, including the stack trace, from
                // Exception.ToString().
                dr.Sonuc = ex.ToString();
                // Write operations (Insert, Update, Delete) report the TSQL code, while the
                // ReadData overloads report Okuma.
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.TSQL;
            }
            return dr;
        }

        /// <summary>
        /// Copies this record into the class for the session's ERP version and returns that class's
        /// Update result unchanged. The version class decides which row is changed from the copied
        /// values. An unmatched version returns the freshly constructed DefaultReturn.
        /// </summary>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                // As in Insert, the version comes from the session object, unlike Delete and
                // ReadData, which take it as a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR v14 = new WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR();
                        // Same name-matched copy as Insert: a property missing on this object
                        // throws inside the try and ends as a TSQL failure.
                        System.Reflection.PropertyInfo[] p14 = v14.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p14)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v14.GetType().GetProperty(DegiseceknName).SetValue(v14, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // The version class receives both the command and the session.
                        dr = v14.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR v15 = new WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p15 = v15.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p15)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v15.GetType().GetProperty(DegiseceknName).SetValue(v15, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // Same copy-then-call sequence as v14.
                        dr = v15.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR v16 = new WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p16 = v16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p16)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v16.GetType().GetProperty(DegiseceknName).SetValue(v16, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // Same copy-then-call sequence as v14.
                        dr = v16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR v17 = new WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p17 = v17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p17)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v17.GetType().GetProperty(DegiseceknName).SetValue(v17, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // Same copy-then-call sequence as v14.
                        dr = v17.Update(km, oturum);
                        break;
                    // An unmatched version does nothing and returns dr as constructed.
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                // Failures from copying or updating are reported in the same way as in Insert.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.TSQL;
            }
            return dr;
        }

        /// <summary>
        /// Copies this record into the version class chosen by V and calls its Delete with the
        /// command only; the session is not used. The full record is copied, so whatever values the
        /// version class uses to find the row must already be set on this object, for example by a
        /// prior ReadData.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR v14 = new WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p14 = v14.GetType().GetProperties();
                        // Same name-matched copy as Insert and Update.
                        foreach (System.Reflection.PropertyInfo item in p14)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v14.GetType().GetProperty(DegiseceknName).SetValue(v14, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // Unlike Insert and Update, the version class's Delete takes only km.
                        dr = v14.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR v15 = new WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p15 = v15.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p15)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v15.GetType().GetProperty(DegiseceknName).SetValue(v15, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // Same sequence as v14.
                        dr = v15.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR v16 = new WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p16 = v16.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p16)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v16.GetType().GetProperty(DegiseceknName).SetValue(v16, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // Same sequence as v14.
                        dr = v16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR v17 = new WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR();
                        System.Reflection.PropertyInfo[] p17 = v17.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo item in p17)
                        {
                            string DegiseceknName = item.Name;
                            System.Object propVal = this.GetType().GetProperty(DegiseceknName).GetValue(this, null);
                            v17.GetType().GetProperty(DegiseceknName).SetValue(v17, System.Convert.ChangeType(propVal, item.PropertyType), null);
                        }
                        // Same sequence as v14.
                        dr = v17.Delete(km);
                        break;
                    // An unmatched version does nothing and returns dr as constructed.
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                // Delete failures also report the TSQL code.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.TSQL;
            }
            return dr;
        }

        /// <summary>
        /// Loads a record through the version class chosen by V, with no key beyond whatever km
        /// carries, and copies the version object's properties into this one on success. Temizle
        /// runs first, so a failed or unmatched read leaves this object at its defaults rather than
        /// holding values from an earlier record.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            this.Temizle();
            try
            {
                // There is no default case; an unmatched V returns dr as constructed, with this
                // object already cleared.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR v14 = new WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR();
                        // The version class does the query; this object is filled only from its
                        // properties afterwards.
                        dr = v14.ReadData(km);
                        // Properties are copied back only when the read succeeds, so a failed read
                        // does not overwrite the cleared values.
                        if (dr.Basarili)
                        {
                            // Copying runs over the version class's properties, so properties this
                            // class has but the version class lacks stay at their Temizle
                            // defaults.
                            System.Reflection.PropertyInfo[] p14 = v14.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p14)
                            {
                                string DegiseceknName = item.Name;
                                // Reads from the version object; the direction is the reverse of
                                // the write methods.
                                System.Object propVal = v14.GetType().GetProperty(DegiseceknName).GetValue(v14, null);
                                // The value is converted to the version class's property type,
                                // item.PropertyType, not this class's, before SetValue assigns it
                                // here.
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR v15 = new WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR();
                        // Same read-then-copy sequence as v14.
                        dr = v15.ReadData(km);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p15 = v15.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p15)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v15.GetType().GetProperty(DegiseceknName).GetValue(v15, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR v16 = new WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR();
                        // Same read-then-copy sequence as v14.
                        dr = v16.ReadData(km);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p16 = v16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p16)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v16.GetType().GetProperty(DegiseceknName).GetValue(v16, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR v17 = new WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR();
                        // Same read-then-copy sequence as v14.
                        dr = v17.ReadData(km);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p17 = v17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p17)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v17.GetType().GetProperty(DegiseceknName).GetValue(v17, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                // A read that throws, including during the copy back, reports the Okuma code;
                // because copying may stop partway, some properties can hold read values and the
                // rest their defaults.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Okuma;
            }
            return dr;
        }
        /// <summary>
        /// Same read-then-copy flow as the overload above, with recno passed to the version class's
        /// ReadData to pick the record; what recno is matched against is decided there.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // Cleared before the read so a failed lookup of recno leaves no earlier data behind.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR v14 = new WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR();
                        // recno is passed through as an object without conversion here.
                        dr = v14.ReadData(km, recno);
                        // Copy back only on success, as in the other overloads.
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p14 = v14.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p14)
                            {
                                string DegiseceknName = item.Name;
                                // Version-to-this copy, converting to the version class's property
                                // type.
                                System.Object propVal = v14.GetType().GetProperty(DegiseceknName).GetValue(v14, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR v15 = new WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR();
                        // Same as v14, with recno.
                        dr = v15.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p15 = v15.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p15)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v15.GetType().GetProperty(DegiseceknName).GetValue(v15, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR v16 = new WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR();
                        // Same as v14, with recno.
                        dr = v16.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p16 = v16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p16)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v16.GetType().GetProperty(DegiseceknName).GetValue(v16, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR v17 = new WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR();
                        // Same as v14, with recno.
                        dr = v17.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p17 = v17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p17)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v17.GetType().GetProperty(DegiseceknName).GetValue(v17, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                // Reported with the Okuma code like the other read overloads.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Okuma;
            }
            return dr;
        }
        /// <summary>
        /// Reads by a lookup value deger, with okumaTipi telling the version class how to use it;
        /// both are passed through unchanged. Note the parameter order: deger comes before the
        /// version here, unlike the other overloads. Temizle runs first and properties are copied
        /// back only on success.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // Cleared first, as in the other ReadData overloads.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR v14 = new WelmeVia.MIKRO.V14.V14_ADAY_CARI_HESAPLAR();
                        // The meaning of deger is defined by okumaTipi inside the version class;
                        // this method only routes the call.
                        dr = v14.ReadData(km, deger, okumaTipi);
                        // On failure the cleared properties stay as they are.
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p14 = v14.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p14)
                            {
                                string DegiseceknName = item.Name;
                                // Same version-to-this copy as the other overloads.
                                System.Object propVal = v14.GetType().GetProperty(DegiseceknName).GetValue(v14, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR v15 = new WelmeVia.MIKRO.V15.V15_ADAY_CARI_HESAPLAR();
                        // Same as v14, passing deger and okumaTipi.
                        dr = v15.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p15 = v15.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p15)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v15.GetType().GetProperty(DegiseceknName).GetValue(v15, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR v16 = new WelmeVia.MIKRO.V16.V16_ADAY_CARI_HESAPLAR();
                        // Same as v14, passing deger and okumaTipi.
                        dr = v16.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p16 = v16.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p16)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v16.GetType().GetProperty(DegiseceknName).GetValue(v16, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR v17 = new WelmeVia.MIKRO.V17.V17_ADAY_CARI_HESAPLAR();
                        // Same as v14, passing deger and okumaTipi.
                        dr = v17.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            System.Reflection.PropertyInfo[] p17 = v17.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo item in p17)
                            {
                                string DegiseceknName = item.Name;
                                System.Object propVal = v17.GetType().GetProperty(DegiseceknName).GetValue(v17, null);
                                this.GetType().GetProperty(DegiseceknName).SetValue(this, System.Convert.ChangeType(propVal, item.PropertyType), null);
                            }
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                // As in the other overloads, the exception text goes into Sonuc with the Okuma
                // code.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Okuma;
            }
            return dr;
        }

    }
}
