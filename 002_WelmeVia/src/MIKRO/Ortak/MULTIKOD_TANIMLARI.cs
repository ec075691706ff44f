/*
 * Holds one MULTIKOD_TANIMLARI record as an object that does not depend on the ERP version, and
 * passes each database operation to the matching V15, V16 or V17 class. Each public method picks a
 * version, builds that version's object and copies values between it and this object by property
 * name through reflection. Each value is converted with Convert.ChangeType to the target
 * property's type. Writes copy this object into the version object before calling it. Reads first
 * reset this object with Temizle, then call the version's read and copy the values back only when
 * it succeeds.
 */
using System;
using TeldaRia;
using System.Data.SqlClient;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;


namespace WelmeVia.MIKRO.Ortak
{

    /// <summary>
    /// The property names here are the link to V15_, V16_ and V17_MULTIKOD_TANIMLARI. Every
    /// property the version classes declare must also exist here under the same name. Otherwise
    /// GetProperty returns null, the copy throws, and the caught exception turns into a failed
    /// DefaultReturn.
    /// </summary>
    public class MULTIKOD_TANIMLARI
    {
        /// <summary>
        /// Resetting in the constructor means a new instance never carries the runtime defaults.
        /// Strings start as "" rather than null, and DateTime fields get whatever Tools.bostarih
        /// returns.
        /// </summary>
        public MULTIKOD_TANIMLARI()
        {
            Temizle();
        }

        /// <summary>
        /// Every property below is reset by Temizle and copied by name in both directions. Their
        /// types are all string, Int32, bool, byte, decimal, Guid or DateTime, and each of these
        /// has its own branch in Temizle.
        /// </summary>
        public System.Guid mcod_Guid { get; set; }   
        public Int32 mcod_DBCno { get; set; }        
        public Int32 mcod_SpecRecNo { get; set; }         
        public bool mcod_Iptal { get; set; }        
        public Int32 mcod_fileid { get; set; }       
        public bool mcod_hidden { get; set; }      
        public bool mcod_kilitli { get; set; }   
        public bool mcod_degisti { get; set; }   
        public Int32 mcod_CheckSum { get; set; }      
        public Int32 mcod_create_user { get; set; }    
        public System.DateTime mcod_create_date { get; set; }    
        public Int32 mcod_lastup_user { get; set; }   
        public System.DateTime mcod_lastup_date { get; set; }   
        public string mcod_special1 { get; set; }     
        public string mcod_special2 { get; set; }    
        public string mcod_special3 { get; set; }    
        public Int32 mcod_MainProgramNo { get; set; }       
        public string mcod_VersionNo { get; set; }    
        public string mcod_MenuNo { get; set; }   
        public string mcod_MikroSpecial1 { get; set; }    
        public string mcod_MikroSpecial2 { get; set; }    
        public string mcod_MikroSpecial3 { get; set; }   
        public byte mcod_ExternalProgramType { get; set; }       
        public string mcod_ExternalProgramId { get; set; }    
        public Int32 mcod_Hash { get; set; }        
        public string mcod_carikodu { get; set; }   
        public string mcod_stokkod { get; set; }   
        public string mcod_caristok_kod { get; set; }    
        public string mcod_caristok_ismi { get; set; }    
        public byte mcod_tipi { get; set; }     
        public bool mcod_herseferindeeslestir_fl { get; set; }   
        /// <summary>
        /// The four birim groups each hold a byte, a string and a decimal. Like every other
        /// property here, they are copied one by one by name, so a version class only receives the
        /// ones it declares.
        /// </summary>
        public byte mcod_birim1_pntr { get; set; }     
        public string mcod_caribirim1_ad { get; set; }     
        public decimal mcod_birim1_katsayi { get; set; }       
        public byte mcod_birim2_pntr { get; set; }     
        public string mcod_caribirim2_ad { get; set; }     
        public decimal mcod_birim2_katsayi { get; set; }       
        public byte mcod_birim3_pntr { get; set; }     
        public string mcod_caribirim3_ad { get; set; }     
        public decimal mcod_birim3_katsayi { get; set; }       
        public byte mcod_birim4_pntr { get; set; }     
        public string mcod_caribirim4_ad { get; set; }     
        public decimal mcod_birim4_katsayi { get; set; }       
        public Int32 mcod_RECno { get; set; }      
        public Int32 mcod_RECid_DBCno { get; set; }        
        public Int32 mcod_RECid_RECno { get; set; }


        //Standart olarak nesneyi temizler.
        public void Temizle()
        {
            // GetProperties returns only public properties, so any future private or field-based
            // state is not reset here.
            System.Reflection.PropertyInfo[] propertyies = this.GetType().GetProperties();

            // Each property is matched against the branches below in order, and the first type
            // that matches decides the reset value.
            for (int Sayac = 0; Sayac < propertyies.Length; Sayac++)
            {
                string alanIsmi = propertyies[Sayac].Name;

                // String properties get an empty string instead of null, so callers can read them
                // without a null check.
                if (propertyies[Sayac].PropertyType == typeof(string) || propertyies[Sayac].PropertyType == typeof(String))
                    this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType("", propertyies[Sayac].PropertyType), null);

                else if (propertyies[Sayac].PropertyType == typeof(short)
                    || propertyies[Sayac].PropertyType == typeof(int)
                    || propertyies[Sayac].PropertyType == typeof(long)
                    || propertyies[Sayac].PropertyType == typeof(Int64)
                    || propertyies[Sayac].PropertyType == typeof(float)
                    || propertyies[Sayac].PropertyType == typeof(decimal)
                    || propertyies[Sayac].PropertyType == typeof(Int32)
                    || propertyies[Sayac].PropertyType == typeof(Int64)
                    || propertyies[Sayac].PropertyType == typeof(Int16)
                    || propertyies[Sayac].PropertyType == typeof(byte)
                    || propertyies[Sayac].PropertyType == typeof(Decimal)
                    || propertyies[Sayac].PropertyType == typeof(Single)
                    )
                    this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(0, propertyies[Sayac].PropertyType), null);

                else if (propertyies[Sayac].PropertyType == typeof(DateTime))
                {
                    // DateTime properties do not get DateTime.MinValue. They get whatever
                    // Tools.bostarih returns when given the current time, and that value is the
                    // "empty date" the rest of the code expects.
                    this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), propertyies[Sayac].PropertyType), null);
                }

                else if (propertyies[Sayac].PropertyType == typeof(System.Guid))
                {
                    // Guid properties become Guid.Empty, so mcod_Guid is all zeros until it is set
                    // or read.
                    this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(System.Guid.Empty, propertyies[Sayac].PropertyType), null);
                }

                else if (propertyies[Sayac].PropertyType == typeof(bool) || propertyies[Sayac].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(false, propertyies[Sayac].PropertyType), null);
                }

                else if (propertyies[Sayac].PropertyType == typeof(char) || propertyies[Sayac].PropertyType == typeof(Char))
                {
                    // No property in this class is a char, so this branch is never reached with
                    // the current set of properties.
                    this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType("", propertyies[Sayac].PropertyType), null);
                }

                else if (propertyies[Sayac].PropertyType.IsEnum)
                {
                    // For an enum type, parsing "0" gives the member whose value is 0, or just the
                    // value 0 if no member has it. So parsing always succeeds for integral enums.
                    object enumIlkDeger = Enum.Parse(propertyies[Sayac].PropertyType, "0");
                    this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(enumIlkDeger, propertyies[Sayac].PropertyType), null);
                }

                else
                {
                    // Any property whose type is not listed above ends up here.
                    // Convert.ChangeType(null, T) returns null for reference types and throws
                    // InvalidCastException for non-nullable value types. So a new value-type
                    // property needs its own branch above.
                    this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(null, propertyies[Sayac].PropertyType), null);
                }

            }

        }



        //Komutu hazirlanmis nesneye kayit ekler.
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {

            // df is returned unchanged if the session's version matches none of the three cases.
            DefaultReturn df = new DefaultReturn();
            try
            {


                // Insert and Update read the version from the session. Delete and the ReadData
                // overloads take it as a parameter instead.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV15:
                        V15_MULTIKOD_TANIMLARI v15Class = new V15_MULTIKOD_TANIMLARI();
                        // The loop runs over the version class's properties, not this class's.
                        // Properties that exist only here are never sent to that version.
                        foreach (var item in v15Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            // GetValue on this object. If the version class has a property that
                            // this class lacks, GetProperty returns null and this line throws,
                            // which is caught below.
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            // Convert.ChangeType changes the value to the version property's type.
                            // For example, a decimal mcod_birim1_katsayi stays decimal if the
                            // version also uses decimal. A mismatch that cannot be converted
                            // throws and ends the whole insert.
                            v15Class.GetType().GetProperty(alanIsmi).SetValue(v15Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        df = v15Class.Insert(km, oturum);
                        // If the insert failed, its DefaultReturn goes back to the caller as is,
                        // and no second step is attempted.
                        if (df.Basarili == false)
                        {
                            return df;
                        }

                        // Only in the V15 branch is the insert followed by UpdateRecNo on the same
                        // command. The first result's Sonuc is turned into an integer with
                        // Tools.Tamsayi and passed in, and the second call's result replaces df.
                        // So the caller sees the UpdateRecNo outcome, not the insert outcome.
                        df = v15Class.UpdateRecNo(km, Tools.Tamsayi(df.Sonuc));
                        break;
                    case ErpVersions.MikroV16:
                        V16_MULTIKOD_TANIMLARI v16Class = new V16_MULTIKOD_TANIMLARI();
                        foreach (var item in v16Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            v16Class.GetType().GetProperty(alanIsmi).SetValue(v16Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        df = v16Class.Insert(km, oturum);

                        // V16 returns the insert result directly, with no UpdateRecNo step.
                        break;
                    case ErpVersions.MikroV17:
                        V17_MULTIKOD_TANIMLARI v17Class = new V17_MULTIKOD_TANIMLARI();
                        foreach (var item in v17Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            v17Class.GetType().GetProperty(alanIsmi).SetValue(v17Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        df = v17Class.Insert(km, oturum);

                        // V17 likewise returns the insert result without a second call.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception in version selection, copying or the version's Insert is turned
                // into a failure. Sonuc then holds the full exception text instead of a result
                // value, with the Exception error code.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = DefaultReturn.Hatakodlari.Exception;
            }

            return df;
        }

        //Komutu hazirlanmis nesneye guncelleme ekler.
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
            // Same flow as Insert: copy into the version object, then call its Update. There is no
            // follow-up step for any version.
            DefaultReturn df = new DefaultReturn();
            try
            {


                // Because the version comes from the session, oturum must carry a set
                // erp.erpversiyon. Otherwise none of the cases run and df is returned untouched.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.MikroV15:
                        V15_MULTIKOD_TANIMLARI v15Class = new V15_MULTIKOD_TANIMLARI();
                        // As in Insert, only the properties the version class declares are copied,
                        // so Update sends values for those properties only.
                        foreach (var item in v15Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            v15Class.GetType().GetProperty(alanIsmi).SetValue(v15Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        // The version's Update receives the same command and session. How it
                        // builds the statement is decided by that class.
                        df = v15Class.Update(km, oturum);

                        break;
                    case ErpVersions.MikroV16:
                        V16_MULTIKOD_TANIMLARI v16Class = new V16_MULTIKOD_TANIMLARI();
                        foreach (var item in v16Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            v16Class.GetType().GetProperty(alanIsmi).SetValue(v16Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        df = v16Class.Update(km, oturum);

                        break;
                    case ErpVersions.MikroV17:
                        V17_MULTIKOD_TANIMLARI v17Class = new V17_MULTIKOD_TANIMLARI();
                        foreach (var item in v17Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            v17Class.GetType().GetProperty(alanIsmi).SetValue(v17Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        df = v17Class.Update(km, oturum);

                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here use the Exception error code, the same as Insert and Delete.
                // ReadData uses ReadError instead.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = DefaultReturn.Hatakodlari.Exception;
            }

            return df;
        }


        //Komutu hazirlanmis nesneye silme ekler.
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {

            // Delete takes the version directly instead of a session, so the caller decides which
            // version class handles the delete.
            DefaultReturn df = new DefaultReturn();

            try
            {

                // An unmatched V leaves df as newly constructed, without running any delete.
                switch (V)
                {
                    case ErpVersions.MikroV15:
                        V15_MULTIKOD_TANIMLARI v15Class = new V15_MULTIKOD_TANIMLARI();
                        // The full copy runs before the delete even though only some fields may
                        // matter to the version's Delete. A conversion failure on any property
                        // therefore stops the delete.
                        foreach (var item in v15Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            v15Class.GetType().GetProperty(alanIsmi).SetValue(v15Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        // Unlike Insert and Update, the version's Delete gets only the command,
                        // not the session.
                        df = v15Class.Delete(km);

                        break;
                    case ErpVersions.MikroV16:
                        V16_MULTIKOD_TANIMLARI v16Class = new V16_MULTIKOD_TANIMLARI();
                        foreach (var item in v16Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            v16Class.GetType().GetProperty(alanIsmi).SetValue(v16Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        df = v16Class.Delete(km);

                        break;
                    case ErpVersions.MikroV17:
                        V17_MULTIKOD_TANIMLARI v17Class = new V17_MULTIKOD_TANIMLARI();
                        foreach (var item in v17Class.GetType().GetProperties())
                        {
                            string alanIsmi = item.Name;
                            object DegerDgs = this.GetType().GetProperty(alanIsmi).GetValue(this, null);
                            v17Class.GetType().GetProperty(alanIsmi).SetValue(v17Class, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                        }

                        df = v17Class.Delete(km);

                        break;
                }
            }
            catch (Exception ex)
            {
                // The caught exception text goes into Sonuc with the Exception error code, so
                // callers tell failures apart by Hatakodu.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = DefaultReturn.Hatakodlari.Exception;
            }

            return df;

        }
        //Komutu hazirlanmis nesneye okuma ekler ve okudugu ilk kaydi class'a doldurur.
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            // All three ReadData overloads follow the same pattern and differ only in which
            // version ReadData they call.
            DefaultReturn df = new DefaultReturn();
            // The reset happens before the read, so if the read fails, throws or the version is
            // not matched, this object is left empty instead of keeping values from an earlier
            // record.
            this.Temizle();

            try
            {


                switch (V)
                {
                    case ErpVersions.MikroV15:
                        V15_MULTIKOD_TANIMLARI v15Class = new V15_MULTIKOD_TANIMLARI();
                        // The version object fills itself from the command. This method works only
                        // with the properties it ends up with.
                        df = v15Class.ReadData(km);

                        // Values are copied back only on success. A failed read keeps the values
                        // from Temizle.
                        if (df.Basarili)
                        {
                            // Here the loop runs over the version's properties. Properties of this
                            // class that the version lacks keep their reset values after a
                            // successful read.
                            foreach (var item in v15Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                // The value comes from the version object, and this object is the
                                // target. This is the reverse of the direction used in Insert,
                                // Update and Delete.
                                object DegerDgs = v15Class.GetType().GetProperty(alanIsmi).GetValue(v15Class, null);
                                // The value is converted to the version property's type, not to
                                // this class's property type. SetValue then still needs a value
                                // this property accepts. The two types match in the usual case,
                                // for example Int32 to Int32.
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.MikroV16:
                        V16_MULTIKOD_TANIMLARI v16Class = new V16_MULTIKOD_TANIMLARI();
                        df = v16Class.ReadData(km);

                        if (df.Basarili)
                        {
                            foreach (var item in v16Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                object DegerDgs = v16Class.GetType().GetProperty(alanIsmi).GetValue(v16Class, null);
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.MikroV17:
                        V17_MULTIKOD_TANIMLARI v17Class = new V17_MULTIKOD_TANIMLARI();
                        df = v17Class.ReadData(km);

                        if (df.Basarili)
                        {
                            foreach (var item in v17Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                object DegerDgs = v17Class.GetType().GetProperty(alanIsmi).GetValue(v17Class, null);
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // If copying throws partway through, the properties copied before the failure stay
                // set on this object. df still reports failure, because Basarili is reset to false
                // here.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                // Read failures use the ReadError code, so callers can tell them apart from write
                // failures, which use Exception.
                df.Hatakodu = DefaultReturn.Hatakodlari.ReadError;
            }

            return df;
        }

        //Komutu hazirlanmis nesneye okuma ekler ve okudugu ilk kaydi class'a doldurur.
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {

            // This overload passes recno through to the version class untouched. Its type and
            // meaning are decided by that class's ReadData.
            DefaultReturn df = new DefaultReturn();
            this.Temizle();

            try
            {


                switch (V)
                {
                    case ErpVersions.MikroV15:
                        V15_MULTIKOD_TANIMLARI v15Class = new V15_MULTIKOD_TANIMLARI();
                        // Apart from the recno argument, success handling and copying back are the
                        // same as in the first ReadData overload.
                        df = v15Class.ReadData(km, recno);

                        if (df.Basarili)
                        {
                            foreach (var item in v15Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                object DegerDgs = v15Class.GetType().GetProperty(alanIsmi).GetValue(v15Class, null);
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.MikroV16:
                        V16_MULTIKOD_TANIMLARI v16Class = new V16_MULTIKOD_TANIMLARI();
                        df = v16Class.ReadData(km, recno);

                        if (df.Basarili)
                        {
                            // As in the other reads, only the V16 class's properties are written
                            // back into this object.
                            foreach (var item in v16Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                object DegerDgs = v16Class.GetType().GetProperty(alanIsmi).GetValue(v16Class, null);
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.MikroV17:
                        V17_MULTIKOD_TANIMLARI v17Class = new V17_MULTIKOD_TANIMLARI();
                        df = v17Class.ReadData(km, recno);

                        if (df.Basarili)
                        {
                            foreach (var item in v17Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                object DegerDgs = v17Class.GetType().GetProperty(alanIsmi).GetValue(v17Class, null);
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while copying into this object are also reported as ReadError.
                // The error code alone does not show whether the query or the copy failed.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = DefaultReturn.Hatakodlari.ReadError;
            }

            return df;
        }

        //Komutu hazirlanmis nesneye okuma ekler ve okudugu ilk kaydi class'a doldurur.
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            // This overload passes a lookup value and an okumaTipi to the version class. How they
            // are turned into a query is decided there.
            DefaultReturn df = new DefaultReturn();
            // As in the other reads, the reset comes first, so an unmatched version or failed read
            // leaves this object empty.
            this.Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV15:
                        V15_MULTIKOD_TANIMLARI v15Class = new V15_MULTIKOD_TANIMLARI();
                        // Note the argument order: the version class gets (km, deger, okumaTipi),
                        // while this method takes V between deger and okumaTipi.
                        df = v15Class.ReadData(km, deger, okumaTipi);

                        if (df.Basarili)
                        {
                            foreach (var item in v15Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                object DegerDgs = v15Class.GetType().GetProperty(alanIsmi).GetValue(v15Class, null);
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.MikroV16:
                        V16_MULTIKOD_TANIMLARI v16Class = new V16_MULTIKOD_TANIMLARI();
                        df = v16Class.ReadData(km, deger, okumaTipi);

                        if (df.Basarili)
                        {
                            foreach (var item in v16Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                object DegerDgs = v16Class.GetType().GetProperty(alanIsmi).GetValue(v16Class, null);
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                    case ErpVersions.MikroV17:
                        V17_MULTIKOD_TANIMLARI v17Class = new V17_MULTIKOD_TANIMLARI();
                        // V17 follows the same pattern. Only the class being instantiated changes
                        // from branch to branch.
                        df = v17Class.ReadData(km, deger, okumaTipi);

                        if (df.Basarili)
                        {
                            foreach (var item in v17Class.GetType().GetProperties())
                            {
                                string alanIsmi = item.Name;
                                object DegerDgs = v17Class.GetType().GetProperty(alanIsmi).GetValue(v17Class, null);
                                this.GetType().GetProperty(alanIsmi).SetValue(this, Convert.ChangeType(DegerDgs, item.PropertyType), null);
                            }
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // Basarili false and the exception text in Sonuc are the only signals. No
                // exception reaches the caller from any method here.
                df.Basarili = false;
                df.Sonuc = ex.ToString();
                df.Hatakodu = DefaultReturn.Hatakodlari.ReadError;
            }

            // The returned df is the version's own read result on success. The caller sees that
            // class's Sonuc value and code unchanged.
            return df;
        }

    }
}
