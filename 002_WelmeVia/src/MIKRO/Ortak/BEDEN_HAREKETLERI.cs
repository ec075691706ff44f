/*
 * Holds one record's fields under version-neutral property names and routes each read and write to
 * a version-specific class chosen by the ERP version. Every operation builds a fresh V14, V15, V16
 * or V17 object, copies values across by matching property names through reflection, and calls
 * that object's own method with the given SqlCommand. Writes copy from this object into the
 * versioned one before the call. Reads call first and copy back only when the returned
 * DefaultReturn reports success. Temizle resets every property to a type default; it runs on
 * construction and before each read, so a failed read leaves defaults rather than the previous
 * record's values. Exceptions are folded into the returned DefaultReturn instead of being
 * rethrown.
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
    /// The properties here are the common shape for all four versioned classes. The reflection
    /// copies look them up by name, so a rename on one side breaks the copy for that version at run
    /// time, not at compile time.
    /// </summary>
    public class BEDEN_HAREKETLERI
    {
        /// <summary>
        /// Temizle runs here so a new instance starts with each property at the default Temizle
        /// picks, not the language default. For strings that means empty rather than null, and for
        /// DateTime fields it means the value Tools.bostarih returns.
        /// </summary>
        public BEDEN_HAREKETLERI()
        {
            Temizle();
        }

        /// <summary>
        /// Every property of this class is a Guid, int, bool, DateTime, string, byte or decimal.
        /// Temizle therefore assigns each one through its string, numeric, DateTime, Guid or bool
        /// branch, and the current set never reaches the char, enum or final branches.
        /// </summary>
        public Guid BdnHar_Guid { get; set; }
        public int BdnHar_DBCno { get; set; }
        public int BdnHar_Spec_Rec_no { get; set; }
        public bool BdnHar_iptal { get; set; }
        public int BdnHar_fileid { get; set; }
        public bool BdnHar_hidden { get; set; }
        public bool BdnHar_kilitli { get; set; }
        public bool BdnHar_degisti { get; set; }
        public int BdnHar_checksum { get; set; }
        public int BdnHar_create_user { get; set; }
        public DateTime BdnHar_create_date { get; set; }
        public int BdnHar_lastup_user { get; set; }
        public DateTime BdnHar_lastup_date { get; set; }
        public string BdnHar_special1 { get; set; }
        public string BdnHar_special2 { get; set; }
        public string BdnHar_special3 { get; set; }
        public int BdnHar_MainProgramNo { get; set; }
        public string BdnHar_VersionNo { get; set; }
        public string BdnHar_MenuNo { get; set; }
        public string BdnHar_MikroSpecial1 { get; set; }
        public string BdnHar_MikroSpecial2 { get; set; }
        public string BdnHar_MikroSpecial3 { get; set; }
        public byte BdnHar_ExternalProgramType { get; set; }
        public string BdnHar_ExternalProgramId { get; set; }
        public int BdnHar_Hash { get; set; }
        public byte BdnHar_Tipi { get; set; }
        public Guid BdnHar_Har_uid { get; set; }
        public int BdnHar_BedenNo { get; set; }
        /// <summary>
        /// The decimal fields are reset to 0m by Temizle and copied with Convert.ChangeType. If a
        /// versioned class declares one of them with another numeric type, the value is converted,
        /// and a value too large for that type throws inside the operation's try block.
        /// </summary>
        public decimal BdnHar_HarGor { get; set; }
        public decimal BdnHar_KnsIsGor { get; set; }
        public decimal BdnHar_KnsFat { get; set; }
        public decimal BdnHar_TesMik { get; set; }
        public decimal BdnHar_rezervasyon_miktari { get; set; }
        public decimal BdnHar_rezerveden_teslim_edilen { get; set; }
        public int BdnHar_VarSatirNo { get; set; }
        public Guid BdnHar_VarBaglantiUId1 { get; set; }
        public Guid BdnHar_VarBaglantiUId2 { get; set; }
        public Guid BdnHar_VarBaglantiUId3 { get; set; }
        public Guid BdnHar_VarBaglantiUId4 { get; set; }
        public Guid BdnHar_VarBaglantiUId5 { get; set; }
        public decimal BdnHar_BirimFiyat { get; set; }
        public decimal BdnHar_Tutar { get; set; }
        public int BdnHar_FiyatListeNo { get; set; }
        public int BdnHar_RECno { get; set; }
        public int BdnHar_RECid_DBCno { get; set; }
        public int BdnHar_RECid_RECno { get; set; }
        public int BdnHar_DRECid_DBCno { get; set; }
        public int BdnHar_DRECid_RECno { get; set; }






        /// <summary>
        /// Resets every public property by reflection, picking a default from the property's
        /// declared type: empty string, numeric zero, Tools.bostarih(DateTime.Now) for DateTime,
        /// Guid.Empty, false, or the enum value parsed from "0". Because it walks GetProperties, a
        /// property added later is reset automatically as long as its type matches one of the
        /// branches.
        /// </summary>
        public void Temizle()
        {
            // bu sınıfa ait bütün propertyler dönüyor
            System.Reflection.PropertyInfo[] props = this.GetType().GetProperties();
            // The branches are tested in order and only the first matching one runs for each
            // property. A type not named in any branch falls through to the final else.
            for (int i = 0; i < props.Length; i++)
            {
                // The setter is looked up again by this name through GetProperty rather than taken
                // from props[i]. Both refer to the same property, because the names come from this
                // type.
                string PropName = props[i].Name;

                //  check for string
                if (props[i].PropertyType == typeof(string) || props[i].PropertyType == typeof(String))
                {
                    // Strings get the empty string, not null, so the string fields of a fresh
                    // object or of one after a failed read can be read without a null check.
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                }

                //  check for integer
                else if (
                           props[i].PropertyType == typeof(Int16)
                        || props[i].PropertyType == typeof(Int32)
                        || props[i].PropertyType == typeof(Int64)
                        || props[i].PropertyType == typeof(long)
                        || props[i].PropertyType == typeof(Single)
                        || props[i].PropertyType == typeof(decimal)
                        || props[i].PropertyType == typeof(int)
                        || props[i].PropertyType == typeof(Int64)
                        || props[i].PropertyType == typeof(short)
                        || props[i].PropertyType == typeof(byte)
                        || props[i].PropertyType == typeof(decimal)

                        || props[i].PropertyType == typeof(float)

                   )
                {
                    // Convert.ChangeType turns the boxed int 0 into the property's own type: 0m
                    // for BdnHar_Tutar, a byte 0 for BdnHar_Tipi, an int 0 for BdnHar_RECno.
                    // Reflection's SetValue does not accept a boxed int for a decimal or byte
                    // property, so the conversion has to happen first.
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);
                }

                //  check for datetime
                else if (props[i].PropertyType == typeof(System.DateTime))
                {
                    // DateTime fields take whatever Tools.bostarih derives from the current
                    // moment. That value is computed anew on each call to Temizle.
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), props[i].PropertyType), null);
                }

                //  check for guid
                else if (props[i].PropertyType == typeof(System.Guid))
                {
                    // BdnHar_Guid, BdnHar_Har_uid and the five BdnHar_VarBaglantiUId fields are
                    // all set to Guid.Empty here.
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(System.Guid.Empty, props[i].PropertyType), null);
                }

                //  check for bool
                else if (props[i].PropertyType == typeof(bool) || props[i].PropertyType == typeof(Boolean))
                {
                    // Flags such as BdnHar_iptal, BdnHar_hidden and BdnHar_kilitli are reset to
                    // false.
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);
                }

                else if (props[i].PropertyType == typeof(char) || props[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                }

                //  check for ENUM 
                else if (props[i].PropertyType.IsEnum)
                {
                    // Enum.Parse accepts the numeric string "0" and returns the value whose
                    // underlying number is 0, whether or not a member is declared with that value.
                    object myEnumMemberValue = Enum.Parse(props[i].PropertyType, "0");
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(myEnumMemberValue, props[i].PropertyType), null);
                }

                else
                {
                    //  if not any of types, reset to null
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(null, props[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Picks the versioned class from oturum.session.erp.erpversiyon, copies each of that
        /// class's properties from this object by name, and calls its Insert with the given
        /// command. For v14 and v15 a successful insert is followed by UpdateRecNo, and that second
        /// result is what the caller receives. For v16 and v17 the Insert result is returned as is.
        /// A version with no case leaves the newly constructed DefaultReturn unchanged.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn Donen = new DefaultReturn();
            try
            {
                // Here the version comes from the session, whereas Delete and the ReadData
                // overloads take it as a parameter. A null oturum, session or erp throws before
                // any case runs and is reported through the catch block.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v14:
                        {
                            // A new versioned object is created for every call, so nothing carries
                            // over between operations except what is copied from this instance.
                            WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                // Properties are listed on the versioned type and looked up on
                                // this one, so each of them needs a same-named counterpart here.
                                // If one is missing, GetProperty returns null, GetValue throws,
                                // and the catch block reports it. Properties that exist only on
                                // this class are not copied.
                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                // Convert.ChangeType returns the value unchanged when the types
                                // already match, as for the Guid fields, and converts between
                                // IConvertible types otherwise. A value that does not fit the
                                // target, such as a decimal too large for a byte, throws and ends
                                // in the catch block.
                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }


                            // The copy must be complete before this call, because the versioned
                            // Insert works from the values now on vObj, not from this object.
                            Donen = vObj.Insert(km, oturum);
                            // A failed insert is returned at once with its own Basarili, Sonuc and
                            // Hatakodu, so UpdateRecNo never runs after a failed insert.
                            if (!Donen.Basarili) { return Donen; }

                            // The Sonuc of the successful insert is converted by Tools.Tamsayi and
                            // passed to UpdateRecNo. Donen is then overwritten, so the caller no
                            // longer sees the insert's own result.
                            Donen = vObj.UpdateRecNo(km, Tools.Tamsayi(Donen.Sonuc));


                            break;
                        }


                    // Follows the same sequence as v14: copy, Insert, early return on failure,
                    // then UpdateRecNo with the converted Sonuc.
                    case TeldaRia.enumarations.ErpVersions.v15:
                        {
                            WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }


                            Donen = vObj.Insert(km, oturum);
                            if (!Donen.Basarili) { return Donen; }

                            Donen = vObj.UpdateRecNo(km, Tools.Tamsayi(Donen.Sonuc));
                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }

                            // Unlike the v14 and v15 cases, this case and the v17 case end after
                            // Insert, with no UpdateRecNo step.
                            Donen = vObj.Insert(km, oturum);

                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }

                            Donen = vObj.Insert(km, oturum);

                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                // If the exception comes after Donen was assigned from a versioned call, that
                // object's fields are overwritten here. Sonuc then holds the full exception text
                // including the stack trace, and Hatakodu marks a caught exception.
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.CatchHatasi;
            }

            // Every path ends here or at the early return in the v14 and v15 cases. Exceptions
            // thrown inside the try never reach the caller.
            return Donen;
        }
        /// <summary>
        /// Routes and copies like Insert, using the session's ERP version, but calls the versioned
        /// Update and returns its result directly in all four versions with no follow-up step. The
        /// versioned object is filled entirely from this instance, so any field still at its
        /// Temizle default is sent to Update with that default.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn Donen = new DefaultReturn();
            try
            {
                // An unknown version matches no case, so the caller gets a new DefaultReturn that
                // no versioned Update has touched.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v14:
                        {
                            WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }

                            // The versioned Update receives the oturum as well as the command, as
                            // Insert does; the versioned Delete receives only the command.
                            Donen = vObj.Update(km, oturum);


                            break;
                        }


                    case TeldaRia.enumarations.ErpVersions.v15:
                        {
                            WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }
                            Donen = vObj.Update(km, oturum);

                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }
                            Donen = vObj.Update(km, oturum);

                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }
                            Donen = vObj.Update(km, oturum);

                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.CatchHatasi;
            }

            return Donen;
        }
        /// <summary>
        /// Routes on the V argument instead of the session, copies all properties into the
        /// versioned object the same way the write paths do, and calls its Delete with only the
        /// command. Whatever values the versioned Delete reads must already be on this instance,
        /// for example from a prior ReadData.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn Donen = new DefaultReturn();
            try
            {

                // V is used as given. A value with no case skips all four branches and returns the
                // new DefaultReturn without any delete attempt.
                switch (V)
                {
                    case ErpVersions.v14:
                        {
                            WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }

                            // Delete gets no oturum, so the copied properties are all the
                            // versioned object has beyond the command.
                            Donen = vObj.Delete(km);


                            break;
                        }


                    case TeldaRia.enumarations.ErpVersions.v15:
                        {
                            WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }

                            Donen = vObj.Delete(km);
                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }

                            Donen = vObj.Delete(km);

                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI();

                            //  bütün propertyler dönüyor
                            foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                            {
                                string PropName = prop.Name;

                                object PropValue = this.GetType().GetProperty(PropName).GetValue(this, null);

                                vObj.GetType().GetProperty(PropName).SetValue(vObj, Convert.ChangeType(PropValue, prop.PropertyType), null);

                            }

                            Donen = vObj.Delete(km);

                            break;
                        }
                }

            }
            catch (Exception ex)
            {
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.CatchHatasi;
            }

            return Donen;
        }
        /// <summary>
        /// Calls the versioned ReadData with only the command and, only when it reports success,
        /// copies each property of the versioned object back onto this instance. A failed read, an
        /// unknown version or an exception mid-copy leaves defaults, or a partial copy, instead of
        /// the previous record's values.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn Donen = new DefaultReturn();

            // Temizle runs before the try block, so an exception thrown by Temizle itself reaches
            // the caller instead of being turned into a DefaultReturn.
            Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        {
                            WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI();

                            // The versioned read fills its own properties. This instance is not
                            // touched until the success check below.
                            Donen = vObj.ReadData(km);

                            // On failure the versioned object's values are ignored, the caller
                            // gets its DefaultReturn as is, and this instance keeps the Temizle
                            // defaults.
                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    // The copy runs the opposite way from the write paths: values
                                    // come from vObj and are set on this instance under the same
                                    // name. The list still comes from the versioned type, so
                                    // properties that exist only on this class keep their defaults
                                    // after a successful read.
                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    // Each value is converted to the versioned property's type and
                                    // then handed to this class's setter. A property declared with
                                    // a different type on this class can make the setter throw,
                                    // and that ends in the catch block.
                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }


                            break;
                        }


                    case TeldaRia.enumarations.ErpVersions.v15:
                        {
                            WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }

                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }

                            break;
                        }

                }

            }
            catch (Exception ex)
            {
                // Read failures carry OkumaHatasi instead of the CatchHatasi used by Insert,
                // Update and Delete, so Hatakodu tells a failed read from a failed write.
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }

            return Donen;
        }
        /// <summary>
        /// Works like the overload above, except that recno is passed unchanged to each versioned
        /// ReadData(km, recno). This method never inspects recno, so its type and meaning are
        /// decided there. Values are copied back only on success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn Donen = new DefaultReturn();

            // Resetting before the read means that a recno whose read does not succeed leaves
            // defaults, not the last record loaded into this object.
            Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        {
                            WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI();

                            // The argument list selects each versioned class's two-argument
                            // ReadData overload at compile time.
                            Donen = vObj.ReadData(km, recno);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }

                            break;
                        }


                    case TeldaRia.enumarations.ErpVersions.v15:
                        {
                            WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km, recno);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }


                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km, recno);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }

                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km, recno);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }

                            break;
                        }

                }

            }
            catch (Exception ex)
            {
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                // Exceptions from the versioned read or from the copy loop end here. Any
                // properties already copied before the exception keep their copied values.
                Donen.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }

            return Donen;
        }
        /// <summary>
        /// Passes deger and okumaTipi through to each versioned ReadData(km, deger, okumaTipi),
        /// which decides how deger is matched. The parameter order differs from the recno overload,
        /// with deger before V. The same order applies: Temizle, then the read, then the copy on
        /// success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn Donen = new DefaultReturn();

            Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        {
                            WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V14.V14_BEDEN_HAREKETLERI();

                            // Only the versioned call sees okumaTipi; nothing in this method
                            // branches on it.
                            Donen = vObj.ReadData(km, deger, okumaTipi);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }

                            break;
                        }


                    case TeldaRia.enumarations.ErpVersions.v15:
                        {
                            WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V15.V15_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km, deger, okumaTipi);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }


                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v16:
                        {
                            WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V16.V16_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km, deger, okumaTipi);
                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }

                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.v17:
                        {
                            WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI vObj = new WelmeVia.MIKRO.V17.V17_BEDEN_HAREKETLERI();

                            Donen = vObj.ReadData(km, deger, okumaTipi);

                            if (Donen.Basarili)
                            {
                                //  bütün propertyler dönüyor
                                foreach (System.Reflection.PropertyInfo prop in vObj.GetType().GetProperties())
                                {
                                    string PropName = prop.Name;

                                    object PropValue = vObj.GetType().GetProperty(PropName).GetValue(vObj, null);

                                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(PropValue, prop.PropertyType), null);

                                }
                            }

                            break;
                        }

                }

            }
            catch (Exception ex)
            {
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                // The caller gets the versioned result whenever no exception occurs, whether the
                // read succeeded or not. The OkumaHatasi result is returned only when an exception
                // was caught.
                Donen.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
            }

            // For a version with no case, the new DefaultReturn is returned and this instance
            // holds only the Temizle defaults.
            return Donen;
        }
    }
}
