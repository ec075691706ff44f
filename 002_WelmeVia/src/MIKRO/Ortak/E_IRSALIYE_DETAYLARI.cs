/*
 * Holds one row of eir_ columns in a form that does not depend on the ERP version, and moves it to
 * and from the database through version-specific V16 and V17 classes. Each database method picks
 * the version class, either from the session (Insert, Update) or from an explicit ErpVersions
 * argument (Delete, the ReadData overloads). It copies values across by matching property names
 * with reflection and then lets that class run the SQL command. Temizle resets every property to a
 * type-based default. It runs in the constructor and at the start of every read, so a failed read
 * leaves a cleared object rather than stale data. Exceptions are caught and returned as a failed
 * DefaultReturn instead of being thrown.
 */
#region Using        ******************************************************************************************************
using System;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;
using System.Data.SqlClient;
using Newtonsoft.Json;


#endregion **************************************************************************************************************

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The properties of this class act as the shared contract with the V16 and V17 classes. Each
    /// property of those classes must exist here under the same name, because every copy loop looks
    /// names up on both sides with GetProperty.
    /// </summary>
    public class E_IRSALIYE_DETAYLARI
    {

        #region Constructors ********************************************************************************************************

        /// <summary>
        /// Calling Temizle here means a new instance never exposes null strings. Strings start
        /// empty, numbers at zero, flags false, Guids at Guid.Empty, and DateTimes at the value
        /// Tools.bostarih gives.
        /// </summary>
        public E_IRSALIYE_DETAYLARI()
        {
            Temizle();
        }

        #endregion **************************************************************************************************************

        #region Properties ********************************************************************************************************


		/// <summary>
		/// Like every Guid property here, this starts as Guid.Empty after Temizle, not as a newly
		/// generated Guid. Insert passes whatever value it holds at call time to the version class
		/// unchanged.
		/// </summary>
		public System.Guid eir_Guid { get; set; }
			
		public System.Int32 eir_DBCno { get; set; }
			
		public System.Int32 eir_SpecRECno { get; set; }
			
		public System.Boolean eir_iptal { get; set; }
			
		public System.Int32 eir_fileid { get; set; }
			
		public System.Boolean eir_hidden { get; set; }
			
		public System.Boolean eir_kilitli { get; set; }
			
		public System.Boolean eir_degisti { get; set; }
			
		public System.Int32 eir_checksum { get; set; }
			
		public System.Int32 eir_create_user { get; set; }
			
		public System.DateTime eir_create_date { get; set; }
			
		public System.Int32 eir_lastup_user { get; set; }
			
		public System.DateTime eir_lastup_date { get; set; }
			
		public System.String eir_special1 { get; set; }
			
		public System.String eir_special2 { get; set; }
			
		public System.String eir_special3 { get; set; }
			
		public System.Int32 eir_MainProgramNo { get; set; }
			
		public System.String eir_VersionNo { get; set; }
			
		public System.String eir_MenuNo { get; set; }
			
		public System.String eir_MikroSpecial1 { get; set; }
			
		public System.String eir_MikroSpecial2 { get; set; }
			
		public System.String eir_MikroSpecial3 { get; set; }
			
		public System.Byte eir_ExternalProgramType { get; set; }
			
		public System.String eir_ExternalProgramId { get; set; }
			
		public System.Int32 eir_Hash { get; set; }
			
		public System.Int32 eir_firma_no { get; set; }
			
		public System.Byte eir_evrak_tip { get; set; }
			
		public System.Byte eir_tipi { get; set; }
			
		public System.String eir_evrakno_seri { get; set; }
			
		public System.Int32 eir_evrakno_sira { get; set; }
			
		public System.String eir_gib_seri { get; set; }
			
		public System.Int32 eir_gib_sira { get; set; }
			
		public System.Byte eir_pozisyon { get; set; }
			
		public System.String eir_uuid { get; set; }
			
		public System.String eir_mVkn { get; set; }
			
		public System.String eir_tasiyici_firma_kodu { get; set; }
			
		public System.Guid eir_sofor_uid { get; set; }
			
		public System.Guid eir_sofor2_uid { get; set; }
			
		public System.String eir_tasiyici_arac_plaka { get; set; }
			
		public System.String eir_tasiyici_dorse_plaka1 { get; set; }
			
		public System.String eir_tasiyici_dorse_plaka2 { get; set; }
			
		public System.Byte eir_stok_konsinye { get; set; }
			
		public System.String eir_toptanci_firma_kodu { get; set; }
			
		public System.String eir_bayi_firma_kodu { get; set; }
			
		public System.String eir_sofor_adi { get; set; }
			
		public System.String eir_sofor_soyadi { get; set; }
			
		public System.String eir_sofor2_adi { get; set; }
			
		public System.String eir_sofor2_soyadi { get; set; }
			
		public System.String eir_matbu_belgeno { get; set; }
			
		public System.DateTime eir_matbu_tarih { get; set; }
			
		public System.String eir_sofor_tckn { get; set; }
			
		public System.String eir_sofor2_tckn { get; set; }
			
		public System.Byte eir_eirs_olrk_gonderilsin { get; set; }
			
		public System.String eir_kargo_no { get; set; }
			
		public System.String eir_asama_no { get; set; }
			
		public System.String eir_tasima_yontemi { get; set; }
			
		public System.String eir_arac_tipi { get; set; }
			
		public System.String eir_guzergah_kodu { get; set; }
			
		public System.String eir_detay_bilgi { get; set; }
			
		public System.DateTime eir_baslama_zamani { get; set; }
			
		public System.DateTime eir_bitis_zamani { get; set; }
			
		public System.Byte eir_normal_iade { get; set; }
			
		public System.Byte eir_tip { get; set; }
			
		public System.Boolean eir_gonderildi_fl { get; set; }
			
		public System.Int32 eir_gonderenKulNo { get; set; }
			
		public System.DateTime eir_gonderim_tarihi { get; set; }
			
		public System.String eir_sofor_pasaportno { get; set; }
			
		public System.String eir_sofor2_pasaportno { get; set; }
			
		public System.String eir_idissevkiyatno { get; set; }
			
		public System.Boolean eir_yabanciplaka { get; set; }
			
		public System.Int32 eir_RECno { get; set; }
			
		public System.Int32 eir_RECid_DBCno { get; set; }
			
		public System.Int32 eir_RECid_RECno { get; set; }
					#endregion **************************************************************************************************************

        #region Constants **********************************************************************************************************

        #endregion ***************************************************************************************************************

        #region Variables **********************************************************************************************************

        #endregion ***************************************************************************************************************

        #region Methods ********************************************************************************************************

        /// <summary>
        /// Resets every public property through reflection, choosing a default by the property's
        /// declared type. It is not only for construction: each ReadData overload calls it first,
        /// so it also clears values left by an earlier read on a reused instance.
        /// </summary>
        public void Temizle()
        {
            // GetProperties is called on the runtime type, so a subclass would have its own extra
            // properties reset by the same loop.
            System.Reflection.PropertyInfo[] propertyInfo = this.GetType().GetProperties();
            for (int x = 0; x < propertyInfo.Length; x++)
            {
                string propName = propertyInfo[x].Name;
                // String properties get the empty string rather than null. Code that later reads
                // them can then call string methods without a null check.
                if (propertyInfo[x].PropertyType == typeof(string) || propertyInfo[x].PropertyType == typeof(System.String))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", propertyInfo[x].PropertyType), null);
                }
                else if (propertyInfo[x].PropertyType == typeof(Int16) || propertyInfo[x].PropertyType == typeof(Int32) || propertyInfo[x].PropertyType == typeof(Int64) || propertyInfo[x].PropertyType == typeof(long) || propertyInfo[x].PropertyType == typeof(float) || propertyInfo[x].PropertyType == typeof(decimal) || propertyInfo[x].PropertyType == typeof(System.Int32) || propertyInfo[x].PropertyType == typeof(System.Int64) || propertyInfo[x].PropertyType == typeof(System.Int16) || propertyInfo[x].PropertyType == typeof(Byte) || propertyInfo[x].PropertyType == typeof(System.Decimal) || propertyInfo[x].PropertyType == typeof(float))
                {
                    // Convert.ChangeType turns the int literal 0 into the property's exact type,
                    // so a Byte property such as eir_tipi receives a byte 0. Without the
                    // conversion, SetValue would reject a boxed Int32 for a Byte property.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(0, propertyInfo[x].PropertyType), null);
                }
                else if (propertyInfo[x].PropertyType == typeof(DateTime))
                {
                    // Every DateTime property gets the same value, produced by Tools.bostarih from
                    // the current time. This includes the create, update and send dates, and the
                    // start and end times.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), propertyInfo[x].PropertyType), null);
                }
                else if (propertyInfo[x].PropertyType == typeof(Guid))
                {
                    // Guid is not IConvertible, but Convert.ChangeType returns the value unchanged
                    // when it already has the target type, so Guid.Empty passes through.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Guid.Empty, propertyInfo[x].PropertyType), null);
                }
                else if (propertyInfo[x].PropertyType == typeof(Boolean) || propertyInfo[x].PropertyType == typeof(System.Boolean))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(false, propertyInfo[x].PropertyType), null);
                }
                else if (propertyInfo[x].PropertyType == typeof(Char) || propertyInfo[x].PropertyType == typeof(System.Char))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", propertyInfo[x].PropertyType), null);
                }
                else if (propertyInfo[x].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the enum's zero value even when no member is named
                    // for it. This is the same value default(T) would give for that enum.
                    object intVal = Enum.Parse(propertyInfo[x].PropertyType, "0");
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(intVal, propertyInfo[x].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(null, propertyInfo[x].PropertyType), null);


            }

        }

        /// <summary>
        /// Copies this object into a new V16 or V17 instance and returns that instance's Insert
        /// result. The version comes from oturum.session.erp.erpversiyon. For any version other
        /// than V16 or V17, nothing is written and the DefaultReturn is returned as newly
        /// constructed.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // The session fixes which schema class is used. An instance filled while one
                // version was active and then inserted under another session goes through that
                // other version's class.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V16:
						var v16_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V16.V16_E_IRSALIYE_DETAYLARI();
						// The loop walks the version class's properties, not this class's.
						// Properties that exist only here are silently not copied, and the version
						// class decides which columns take part.
						foreach (System.Reflection.PropertyInfo row in v16_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                        {
                            string columnname = row.Name;
                        

                        // GetProperty returns null when this class has no property of that name.
                        // GetValue then throws, and the catch below turns that into a failed
                        // result instead of a partial insert.
                        object dynamicValue = this.GetType().GetProperty(columnname).GetValue(this, null);
                            // Each value is converted to the version class's property type. For
                            // example, eir_evrakno_sira = 5 arrives as that class's type for the
                            // same name. A value that cannot be converted, such as a null into a
                            // value type, throws and ends the whole copy.
                            v16_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).SetValue(v16_E_IRSALIYE_DETAYLARI, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                        }
                        // The result comes entirely from the version class. This method only adds
                        // the copy step and the exception handling around it.
                        ret = v16_E_IRSALIYE_DETAYLARI.Insert(km, oturum);
						
						break;
                    case ErpVersions.V17:
						var v17_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V17.V17_E_IRSALIYE_DETAYLARI();
						foreach (System.Reflection.PropertyInfo row in v17_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                        {
                            string columnname = row.Name;
                        

                        object dynamicValue = this.GetType().GetProperty(columnname).GetValue(this, null);
                            v17_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).SetValue(v17_E_IRSALIYE_DETAYLARI, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                        }
                        ret = v17_E_IRSALIYE_DETAYLARI.Insert(km, oturum);
						
						break;
                    // Unknown versions do no work and raise no error. Callers cannot tell this
                    // case apart from a result returned by the version class unless they check
                    // DefaultReturn's initial values.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // The full exception text, including its stack trace, goes into Sonuc, so callers
                // get the exception's message and call chain in the result.
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = DefaultReturn.Hatakodlari.SQLServerInsertDefault;
            }
            return ret;
        }

        /// <summary>
        /// Same copy-then-delegate path as Insert, but it ends in the version class's Update. It
        /// also takes the version from the session and copies every property the version class
        /// declares, so it presumably relies on key fields such as eir_Guid or eir_RECno already
        /// being set here.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {

            DefaultReturn ret = new DefaultReturn();
            try
            {
                // Like Insert, an ERP version other than V16 or V17 falls to the default branch
                // and returns the untouched DefaultReturn.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V16:
						var v16_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V16.V16_E_IRSALIYE_DETAYLARI();
						foreach (System.Reflection.PropertyInfo row in v16_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                        {
                            string columnname = row.Name;
                        

                        object dynamicValue = this.GetType().GetProperty(columnname).GetValue(this, null);
                            v16_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).SetValue(v16_E_IRSALIYE_DETAYLARI, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                        }
                        // Update on the version class receives both the command and the session,
                        // matching Insert's signature.
                        ret = v16_E_IRSALIYE_DETAYLARI.Update(km, oturum);
						
						break;
                    case ErpVersions.V17:
						var v17_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V17.V17_E_IRSALIYE_DETAYLARI();
						foreach (System.Reflection.PropertyInfo row in v17_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                        {
                            string columnname = row.Name;
                        

                        object dynamicValue = this.GetType().GetProperty(columnname).GetValue(this, null);
                            v17_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).SetValue(v17_E_IRSALIYE_DETAYLARI, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                        }
                        ret = v17_E_IRSALIYE_DETAYLARI.Update(km, oturum);
						
						break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                // Failures are reported with the same SQLServerInsertDefault code that Insert
                // uses, so callers cannot tell an update failure from an insert failure by
                // Hatakodu alone.
                ret.Hatakodu = DefaultReturn.Hatakodlari.SQLServerInsertDefault;
            }
            return ret;

        }

        /// <summary>
        /// Unlike Insert and Update, the version is passed in as V instead of being read from a
        /// session. The version class's Delete takes only the command.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // V decides the schema class. Passing a version other than V16 or V17 deletes
                // nothing.
                switch (V)
                {
                    case ErpVersions.V16:
						var v16_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V16.V16_E_IRSALIYE_DETAYLARI();
						foreach (System.Reflection.PropertyInfo row in v16_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                        {
                            string columnname = row.Name;
                        

                        object dynamicValue = this.GetType().GetProperty(columnname).GetValue(this, null);
                            v16_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).SetValue(v16_E_IRSALIYE_DETAYLARI, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                        }
                        // All properties are copied before Delete runs, so whatever the version
                        // class uses to pick the row must already be filled in on this object.
                        ret = v16_E_IRSALIYE_DETAYLARI.Delete(km);
						
						break;
                    case ErpVersions.V17:
						var v17_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V17.V17_E_IRSALIYE_DETAYLARI();
						foreach (System.Reflection.PropertyInfo row in v17_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                        {
                            string columnname = row.Name;
                        

                        object dynamicValue = this.GetType().GetProperty(columnname).GetValue(this, null);
                            v17_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).SetValue(v17_E_IRSALIYE_DETAYLARI, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                        }
                        ret = v17_E_IRSALIYE_DETAYLARI.Delete(km);
						
						break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                // Delete failures also carry SQLServerInsertDefault, not a delete-specific code.
                ret.Hatakodu = DefaultReturn.Hatakodlari.SQLServerInsertDefault;
            }
            return ret;
        }

        /// <summary>
        /// Reads one row through the version class's parameterless ReadData and, only on success,
        /// copies every property of that class back onto this object.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn ret = new DefaultReturn();
            // Clearing before the read means that on failure, or for an unknown version, this
            // object holds Temizle defaults rather than values from an earlier record.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V16:
						var v16_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V16.V16_E_IRSALIYE_DETAYLARI();
						// The version instance is filled by its own ReadData. How the row is
						// chosen depends on that class and on the command passed in.
						ret = v16_E_IRSALIYE_DETAYLARI.ReadData(km);
                        // Basarili guards the copy-back. On a failed read the version instance's
                        // values are ignored, and the result is returned with this object still
                        // cleared.
                        if (ret.Basarili)
                        {
                            // The copy direction is reversed from Insert. Values flow from the
                            // version instance into this object, again only for properties the
                            // version class declares.
                            foreach (System.Reflection.PropertyInfo row in v16_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                            {
                                string columnname = row.Name;
                                object dynamicValue = v16_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).GetValue(v16_E_IRSALIYE_DETAYLARI, null);
                                // ChangeType targets row.PropertyType, which is the version
                                // class's property type, not this class's. Same-named properties
                                // therefore need assignable types, or SetValue throws and the
                                // catch reports a read failure.
                                this.GetType().GetProperty(columnname).SetValue(this, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                            }
                        }
						break;
                    case ErpVersions.V17:
						var v17_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V17.V17_E_IRSALIYE_DETAYLARI();
						ret = v17_E_IRSALIYE_DETAYLARI.ReadData(km);
                        if (ret.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo row in v17_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                            {
                                string columnname = row.Name;
                                object dynamicValue = v17_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).GetValue(v17_E_IRSALIYE_DETAYLARI, null);
                                this.GetType().GetProperty(columnname).SetValue(this, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                            }
                        }
						break;
                    // For an unknown version, ret stays as newly constructed and this object stays
                    // at its Temizle defaults.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                // If an exception occurs partway through the copy-back, the properties already set
                // keep their read values while the rest stay at their defaults.
                ret.Hatakodu = DefaultReturn.Hatakodlari.SQLServerReadDataDefault;
            }
            return ret;
        }

        /// <summary>
        /// Same read-and-copy-back path as the parameterless overload, but recno is forwarded to
        /// the version class's ReadData. What recno selects is decided there.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn ret = new DefaultReturn();
            // As in the other overloads, clearing comes first, so a missing record leaves default
            // values in place.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V16:
						var v16_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V16.V16_E_IRSALIYE_DETAYLARI();
						// recno is passed through as object without any check or conversion here.
						// Its expected type is whatever the version class's ReadData accepts.
						ret = v16_E_IRSALIYE_DETAYLARI.ReadData(km, recno);
                        if (ret.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo row in v16_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                            {
                                string columnname = row.Name;
                                object dynamicValue = v16_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).GetValue(v16_E_IRSALIYE_DETAYLARI, null);
                                this.GetType().GetProperty(columnname).SetValue(this, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                            }
                        }
						break;
                    case ErpVersions.V17:
						var v17_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V17.V17_E_IRSALIYE_DETAYLARI();
						ret = v17_E_IRSALIYE_DETAYLARI.ReadData(km, recno);
                        if (ret.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo row in v17_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                            {
                                string columnname = row.Name;
                                object dynamicValue = v17_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).GetValue(v17_E_IRSALIYE_DETAYLARI, null);
                                this.GetType().GetProperty(columnname).SetValue(this, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                            }
                        }
						break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = DefaultReturn.Hatakodlari.SQLServerReadDataDefault;
            }
            return ret;
        }

        /// <summary>
        /// Read overload that forwards a lookup value deger and an okumaTipi mode to the version
        /// class. The copy-back and error handling are the same as in the other overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn ret = new DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V16:
						var v16_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V16.V16_E_IRSALIYE_DETAYLARI();
						// How deger is interpreted depends on okumaTipi and on the version class.
						// This method passes both through unchanged.
						ret = v16_E_IRSALIYE_DETAYLARI.ReadData(km, deger, okumaTipi);
                        if (ret.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo row in v16_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                            {
                                string columnname = row.Name;
                                object dynamicValue = v16_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).GetValue(v16_E_IRSALIYE_DETAYLARI, null);
                                this.GetType().GetProperty(columnname).SetValue(this, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                            }
                        }
						break;
                    case ErpVersions.V17:
						var v17_E_IRSALIYE_DETAYLARI = new WelmeVia.MIKRO.V17.V17_E_IRSALIYE_DETAYLARI();
						ret = v17_E_IRSALIYE_DETAYLARI.ReadData(km, deger, okumaTipi);
                        if (ret.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo row in v17_E_IRSALIYE_DETAYLARI.GetType().GetProperties())
                            {
                                string columnname = row.Name;
                                object dynamicValue = v17_E_IRSALIYE_DETAYLARI.GetType().GetProperty(columnname).GetValue(v17_E_IRSALIYE_DETAYLARI, null);
                                this.GetType().GetProperty(columnname).SetValue(this, Convert.ChangeType(dynamicValue, row.PropertyType), null);
                            }
                        }
						break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = DefaultReturn.Hatakodlari.SQLServerReadDataDefault;
            }
            // Every path returns ret, whether it was set by the version class, left at its initial
            // values, or filled in by the catch. This overload never throws to its caller.
            return ret;
        }

        #endregion ***************************************************************************************************************

        #region Events *************************************************************************************************************

        #endregion ***************************************************************************************************************

        #region Internal Class *************************************************************************************************

        #endregion ***************************************************************************************************************
    }
}
