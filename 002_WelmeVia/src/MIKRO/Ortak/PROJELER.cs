/*
 * Holds one project record as flat public properties and hands each database operation to a
 * version-specific class (V14, V15, V16 or V17) picked by an ErpVersions value. Every operation
 * copies properties by name through reflection between this object and a fresh version object,
 * then calls the matching method on that object. Insert and Update read the version from the
 * session; Delete and the three ReadData overloads take it as a parameter. Reads clear this object
 * with Temizle first and copy values back only when the version class reports success. Every
 * method catches exceptions and returns them inside a DefaultReturn instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
	/// <summary>
	/// One instance can be reused: each ReadData call clears it and refills it, so after a call it
	/// holds either the newly read record or Temizle defaults, never the previous record.
	/// </summary>
	public class PROJELER
	{
		//#################################################################################################
		public PROJELER()
		{
			// Without this call the auto-properties would start as null strings and
			// DateTime.MinValue dates; Temizle replaces them with empty strings, zeros,
			// Guid.Empty, false and the Tools.bostarih date.
			this.Temizle();
		}

		/// <summary>
		/// These property names are what the copy loops below match on: each property of a version
		/// class is looked up here by the same name. A version-class property with no namesake here
		/// makes GetProperty return null, and the resulting exception ends in the method's catch
		/// block. Properties here that a version class lacks are simply not copied.
		/// </summary>
		public System.Guid pro_Guid{ get; set; }

		public int pro_DBCno{ get; set; }

		public int pro_SpecRECno{ get; set; }

		public bool pro_iptal{ get; set; }

		public int pro_fileid{ get; set; }

		public bool pro_hidden{ get; set; }

		public bool pro_kilitli{ get; set; }

		public bool pro_degisti{ get; set; }

		public int pro_checksum{ get; set; }

		public int pro_create_user{ get; set; }

		public System.DateTime pro_create_date{ get; set; }

		public int pro_lastup_user{ get; set; }

		public System.DateTime pro_lastup_date{ get; set; }

		public string pro_special1{ get; set; }

		public string pro_special2{ get; set; }

		public string pro_special3{ get; set; }

		public int pro_MainProgramNo{ get; set; }

		public string pro_VersionNo{ get; set; }

		public string pro_MenuNo{ get; set; }

		public string pro_MikroSpecial1{ get; set; }

		public string pro_MikroSpecial2{ get; set; }

		public string pro_MikroSpecial3{ get; set; }

		public byte pro_ExternalProgramType{ get; set; }

		public string pro_ExternalProgramId{ get; set; }

		public int pro_Hash{ get; set; }

		public string pro_kodu{ get; set; }

		public string pro_adi{ get; set; }

		public string pro_musterikodu{ get; set; }

		public string pro_sormerkodu{ get; set; }

		public string pro_bolgekodu{ get; set; }

		public string pro_sektorkodu{ get; set; }

		public string pro_grupkodu{ get; set; }

		public string pro_muh_kod_artikeli{ get; set; }

		public byte pro_durumu{ get; set; }

		public string pro_aciklama{ get; set; }

		public string pro_ana_projekodu{ get; set; }

		public int pro_planlanan_sure{ get; set; }

		public System.DateTime pro_planlanan_bastarih{ get; set; }

		public System.DateTime pro_planlanan_bittarih{ get; set; }

		public System.DateTime pro_gerceklesen_bastarih{ get; set; }

		public System.DateTime pro_gerceklesen_bittarih{ get; set; }

		public string pro_baslangic_gecikmesebep{ get; set; }

		public string pro_bitis_gecikmesebep{ get; set; }

		public decimal pro_performans_orani{ get; set; }

		public byte pro_teminat_sekli{ get; set; }

		public byte pro_teminat_doviz_cinsi{ get; set; }

		public decimal pro_teminat{ get; set; }

		public byte pro_isavansi_sekli{ get; set; }

		public byte pro_isavansi_doviz_cinsi{ get; set; }

		public decimal pro_isavansi{ get; set; }

		public int pro_RECno{ get; set; }

		public int pro_RECid_DBCno{ get; set; }

		public int pro_RECid_RECno{ get; set; }

		//##############################################################################
		public void Temizle()
		{
			System.Reflection.PropertyInfo[] property;
			// GetProperties returns the public properties, so every property declared above is
			// reset in one pass.
			property = this.GetType().GetProperties();
			for(int i = 0; i < property.Length; i++)
			{
				string propertyName = property[i].Name;

				// Strings are set to an empty string rather than left null.
				if (property[i].PropertyType == typeof(String) || property[i].PropertyType == typeof(string)) {
					this.GetType ().GetProperty (propertyName).SetValue (this, Convert.ChangeType ("", property [i].PropertyType), null);
				}
				else if (property[i].PropertyType == typeof(short) ||
					property[i].PropertyType == typeof(int) ||
					property[i].PropertyType == typeof(long) ||
					property[i].PropertyType == typeof(Int64) ||
					property[i].PropertyType == typeof(float) ||
					property[i].PropertyType == typeof(decimal) ||
					property[i].PropertyType == typeof(Int32) ||
					property[i].PropertyType == typeof(Int64) ||
					property[i].PropertyType == typeof(Int16) ||
					property[i].PropertyType == typeof(byte) ||
					property[i].PropertyType == typeof(Decimal) ||
					property[i].PropertyType == typeof(float)
				) {
					// The literal 0 is a boxed int, and PropertyInfo.SetValue will not store a
					// boxed int into a byte or decimal property, so Convert.ChangeType first turns
					// it into the exact property type. For example, pro_teminat receives 0m and
					// pro_durumu receives (byte)0.
					this.GetType ().GetProperty (propertyName).SetValue (this, Convert.ChangeType (0, property[i].PropertyType), null);
				}
				else if (property[i].PropertyType == typeof(DateTime)) {
					// DateTime properties get whatever Tools.bostarih returns for the current
					// time. DateTime.Now is read again for each property, so the create,
					// last-update, planned and actual dates are filled one call at a time.
					this.GetType ().GetProperty (propertyName).SetValue (this, Convert.ChangeType (Tools.bostarih(DateTime.Now), property[i].PropertyType), null);
				}
				else if (property [i].PropertyType == typeof(System.Guid))
				{
					// Guid properties, such as pro_Guid, are reset to Guid.Empty.
					this.GetType ().GetProperty (propertyName).SetValue (this, Convert.ChangeType (Guid.Empty, property[i].PropertyType), null);
				}
				else if (property[i].PropertyType == typeof(bool) || property[i].PropertyType == typeof(Boolean)) {
					// Boolean flags such as pro_iptal and pro_kilitli are reset to false.
					this.GetType ().GetProperty (propertyName).SetValue (this, Convert.ChangeType (false, property[i].PropertyType), null);
				}
				else if (property[i].PropertyType == typeof(char) || property[i].PropertyType == typeof(Char)) {
					this.GetType ().GetProperty (propertyName).SetValue (this, Convert.ChangeType ("", property[i].PropertyType), null);
				}
				else if (property[i].PropertyType.IsEnum) {
					// Enum.Parse with the numeric string "0" gives the value 0 whether or not a
					// member has that value. None of the properties declared above is an enum, so
					// this branch only matters if one is added.
					object valx = Enum.Parse (property [i].PropertyType, "0");
					this.GetType ().GetProperty (property [i].Name).SetValue (this, Convert.ChangeType (valx, property [i].PropertyType), null);
				}
				else {
					// Any remaining type is set to whatever Convert.ChangeType gives for null.
					this.GetType ().GetProperty (propertyName).SetValue (this, Convert.ChangeType (null, property[i].PropertyType), null);
				}
			}
		}

		//##############################################################################
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
		{
			// If the session's version matches none of the cases, no version class is called and
			// this freshly constructed DefaultReturn is returned as is.
			DefaultReturn ret = new DefaultReturn();

			try
			{
				// The version is read from the session here, unlike Delete and ReadData, which
				// take it as an argument.
				switch (oturum.session.erp.erpversiyon)
				{
				 case enumarations.ErpVersions.V14:
					WelmeVia.MIKRO.V14.V14_PROJELER obje = new WelmeVia.MIKRO.V14.V14_PROJELER();

					// The copy goes one way, from this object to obje, and walks obje's
					// properties, so only the columns the V14 class defines are handed over.
					foreach (System.Reflection.PropertyInfo property in obje.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						// Convert.ChangeType lets a version-class property have a different but
						// convertible type from its namesake here; a value that cannot be
						// converted throws and ends in the catch block.
						obje.GetType().GetProperty(propertyName).SetValue(obje, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					// km is handed on as the caller passed it, so whatever connection and
					// transaction it carries are used by the version class.
					ret = obje.Insert(km,oturum);
					// A failed insert returns at once with its own result, so UpdateRecNo is not
					// attempted.
					if(ret.Basarili == false)
						return ret;
					// For V14 (and V15 below) there is a second step: the Sonuc text of the
					// successful insert is turned into an integer by Tools.Tamsayi and passed to
					// UpdateRecNo. UpdateRecNo's result then replaces the insert result, so the
					// caller sees the outcome of the second step.
					ret = obje.UpdateRecNo(km,Tools.Tamsayi(ret.Sonuc));
					break;

				 case enumarations.ErpVersions.V15:
					WelmeVia.MIKRO.V15.V15_PROJELER obje15 = new WelmeVia.MIKRO.V15.V15_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje15.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje15.GetType().GetProperty(propertyName).SetValue(obje15, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					ret = obje15.Insert(km,oturum);
					if(ret.Basarili == false)
						return ret;
					ret = obje15.UpdateRecNo(km,Tools.Tamsayi(ret.Sonuc));
					break;

				 case enumarations.ErpVersions.V16:
					WelmeVia.MIKRO.V16.V16_PROJELER obje16 = new WelmeVia.MIKRO.V16.V16_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje16.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje16.GetType().GetProperty(propertyName).SetValue(obje16, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					// V16 and V17 return the Insert result directly, with no UpdateRecNo step.
					ret = obje16.Insert(km,oturum);
					break;

				 case enumarations.ErpVersions.V17:
					WelmeVia.MIKRO.V17.V17_PROJELER obje17 = new WelmeVia.MIKRO.V17.V17_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje17.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje17.GetType().GetProperty(propertyName).SetValue(obje17, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					ret = obje17.Insert(km,oturum);
					break;
				}
			}
			catch (Exception ex)
			{
				// Exceptions from the reflection copy, the type conversion or the version call all
				// end here. Sonuc holds the full exception text, including the stack trace. A
				// failure that the version class reports through ret without throwing is returned
				// unchanged and never reaches this block.
				ret.Basarili = false;
				ret.Sonuc = ex.ToString();
				ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClasstaTanimsizHata;
			}

			return ret;
		}

		//##############################################################################
		public DefaultReturn Update(SqlCommand km, Oturum oturum)
		{
			DefaultReturn ret = new DefaultReturn();

			try
			{
				// Dispatch works as in Insert, but no version has a follow-up step: each case
				// copies the properties, calls Update and returns its result.
				switch (oturum.session.erp.erpversiyon)
				{
				 case enumarations.ErpVersions.V14:
					WelmeVia.MIKRO.V14.V14_PROJELER obje = new WelmeVia.MIKRO.V14.V14_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje.GetType().GetProperty(propertyName).SetValue(obje, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					// Nothing is copied back from obje after Update, so this object's properties
					// stay as they were before the call.
					ret = obje.Update(km,oturum);
					break;

				 case enumarations.ErpVersions.V15:
					WelmeVia.MIKRO.V15.V15_PROJELER obje15 = new WelmeVia.MIKRO.V15.V15_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje15.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje15.GetType().GetProperty(propertyName).SetValue(obje15, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					ret = obje15.Update(km,oturum);
					break;

				 case enumarations.ErpVersions.V16:
					WelmeVia.MIKRO.V16.V16_PROJELER obje16 = new WelmeVia.MIKRO.V16.V16_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje16.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje16.GetType().GetProperty(propertyName).SetValue(obje16, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					ret = obje16.Update(km,oturum);
					break;

				 case enumarations.ErpVersions.V17:
					WelmeVia.MIKRO.V17.V17_PROJELER obje17 = new WelmeVia.MIKRO.V17.V17_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje17.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje17.GetType().GetProperty(propertyName).SetValue(obje17, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					ret = obje17.Update(km,oturum);
					break;
				}
			}
			catch (Exception ex)
			{
				// Update failures use the same error code as Insert and Delete,
				// ClasstaTanimsizHata.
				ret.Basarili = false;
				ret.Sonuc = ex.ToString();
				ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClasstaTanimsizHata;
			}

			return ret;
		}

		//##############################################################################
		public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
		{
			DefaultReturn ret = new DefaultReturn();

			try
			{
				// The version is passed explicitly, so Delete needs no session. The whole object
				// is still copied first, so the version class's Delete sees the key values set on
				// this instance.
				switch (V)
				{
				 case enumarations.ErpVersions.V14:
					WelmeVia.MIKRO.V14.V14_PROJELER obje = new WelmeVia.MIKRO.V14.V14_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje.GetType().GetProperty(propertyName).SetValue(obje, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					// Only km is handed on; the version object's own properties, copied above, are
					// all it has to go by.
					ret = obje.Delete(km);
					break;

				 case enumarations.ErpVersions.V15:
					WelmeVia.MIKRO.V15.V15_PROJELER obje15 = new WelmeVia.MIKRO.V15.V15_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje15.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje15.GetType().GetProperty(propertyName).SetValue(obje15, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					ret = obje15.Delete(km);
					break;

				 case enumarations.ErpVersions.V16:
					WelmeVia.MIKRO.V16.V16_PROJELER obje16 = new WelmeVia.MIKRO.V16.V16_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje16.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje16.GetType().GetProperty(propertyName).SetValue(obje16, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					ret = obje16.Delete(km);
					break;

				 case enumarations.ErpVersions.V17:
					WelmeVia.MIKRO.V17.V17_PROJELER obje17 = new WelmeVia.MIKRO.V17.V17_PROJELER();

					foreach (System.Reflection.PropertyInfo property in obje17.GetType().GetProperties())
					{
						string propertyName = property.Name;
						object propertyValue = this.GetType().GetProperty(propertyName).GetValue(this,null);
						obje17.GetType().GetProperty(propertyName).SetValue(obje17, Convert.ChangeType(propertyValue,property.PropertyType), null);
					}

					ret = obje17.Delete(km);
					break;
				}
			}
			catch (Exception ex)
			{
				// Delete failures get ClasstaTanimsizHata, the same code as the write methods
				// above.
				ret.Basarili = false;
				ret.Sonuc = ex.ToString();
				ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ClasstaTanimsizHata;
			}

			return ret;
		}

		//##############################################################################
		public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
		{
			DefaultReturn ret = new DefaultReturn();
			// Clearing happens before the try, so after a failed read, a thrown exception or an
			// unmatched version this object holds Temizle defaults and not the previously read
			// record.
			this.Temizle();

			try
			{
				switch (V)
				{
				 case enumarations.ErpVersions.V14:
					WelmeVia.MIKRO.V14.V14_PROJELER obje = new WelmeVia.MIKRO.V14.V14_PROJELER();
					// The version object reads into itself first. Its values are copied here only
					// if it reports Basarili as true; otherwise the cleared state stays.
					ret = obje.ReadData(km);
					if (ret.Basarili == true)
					{
						// The copy runs the other way from Insert, from obje to this, using obje's
						// property names. Properties the V14 class does not define keep their
						// Temizle defaults.
						foreach (System.Reflection.PropertyInfo property in obje.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje.GetType().GetProperty(propertyName).GetValue(obje,null);
							// Each value is converted to the version property's type before
							// SetValue. A namesake here with a different, non-assignable type
							// would make SetValue throw, which lands in the catch block below.
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V15:
					WelmeVia.MIKRO.V15.V15_PROJELER obje15 = new WelmeVia.MIKRO.V15.V15_PROJELER();
					ret = obje15.ReadData(km);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje15.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje15.GetType().GetProperty(propertyName).GetValue(obje15,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V16:
					WelmeVia.MIKRO.V16.V16_PROJELER obje16 = new WelmeVia.MIKRO.V16.V16_PROJELER();
					ret = obje16.ReadData(km);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje16.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje16.GetType().GetProperty(propertyName).GetValue(obje16,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V17:
					WelmeVia.MIKRO.V17.V17_PROJELER obje17 = new WelmeVia.MIKRO.V17.V17_PROJELER();
					ret = obje17.ReadData(km);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje17.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje17.GetType().GetProperty(propertyName).GetValue(obje17,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;
				}
			}
			catch (Exception ex)
			{
				// Read failures use ElemanTerminderHata, unlike the write methods. If the read
				// succeeded but the copy threw partway, the properties copied before the exception
				// keep their read values and the rest keep defaults, while ret reports failure.
				ret.Basarili = false;
				ret.Sonuc = ex.ToString();
				ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ElemanTerminderHata;
			}

			return ret;
		}

		//##############################################################################
		public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
		{
			DefaultReturn ret = new DefaultReturn();
			// Cleared before the try for the same reason as the parameterless overload. recno is
			// passed on to the version class as the same untyped object, so its meaning and
			// accepted types are decided there.
			this.Temizle();

			try
			{
				switch (V)
				{
				 case enumarations.ErpVersions.V14:
					WelmeVia.MIKRO.V14.V14_PROJELER obje = new WelmeVia.MIKRO.V14.V14_PROJELER();
					// The record number goes straight to the version class, which does the lookup;
					// this method only copies the result back on success.
					ret = obje.ReadData(km, recno);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje.GetType().GetProperty(propertyName).GetValue(obje,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V15:
					WelmeVia.MIKRO.V15.V15_PROJELER obje15 = new WelmeVia.MIKRO.V15.V15_PROJELER();
					ret = obje15.ReadData(km, recno);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje15.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje15.GetType().GetProperty(propertyName).GetValue(obje15,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V16:
					WelmeVia.MIKRO.V16.V16_PROJELER obje16 = new WelmeVia.MIKRO.V16.V16_PROJELER();
					ret = obje16.ReadData(km, recno);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje16.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje16.GetType().GetProperty(propertyName).GetValue(obje16,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V17:
					WelmeVia.MIKRO.V17.V17_PROJELER obje17 = new WelmeVia.MIKRO.V17.V17_PROJELER();
					ret = obje17.ReadData(km, recno);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje17.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje17.GetType().GetProperty(propertyName).GetValue(obje17,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;
				}
			}
			catch (Exception ex)
			{
				// Same error code as the other reads, with the exception text in Sonuc.
				ret.Basarili = false;
				ret.Sonuc = ex.ToString();
				ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ElemanTerminderHata;
			}

			return ret;
		}

		//##############################################################################
		public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
		{
			DefaultReturn ret = new DefaultReturn();
			// Unlike the other two overloads, the lookup value deger comes before the version
			// here, and okumaTipi comes last. Both are passed on together, and the version class
			// decides how deger is matched.
			this.Temizle();

			try
			{
				switch (V)
				{
				 case enumarations.ErpVersions.V14:
					WelmeVia.MIKRO.V14.V14_PROJELER obje = new WelmeVia.MIKRO.V14.V14_PROJELER();
					// As in the other overloads, the copy-back below runs only when the version
					// class reports success.
					ret = obje.ReadData(km, deger, okumaTipi);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje.GetType().GetProperty(propertyName).GetValue(obje,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V15:
					WelmeVia.MIKRO.V15.V15_PROJELER obje15 = new WelmeVia.MIKRO.V15.V15_PROJELER();
					ret = obje15.ReadData(km, deger, okumaTipi);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje15.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje15.GetType().GetProperty(propertyName).GetValue(obje15,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V16:
					WelmeVia.MIKRO.V16.V16_PROJELER obje16 = new WelmeVia.MIKRO.V16.V16_PROJELER();
					ret = obje16.ReadData(km, deger, okumaTipi);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje16.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje16.GetType().GetProperty(propertyName).GetValue(obje16,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;

				 case enumarations.ErpVersions.V17:
					WelmeVia.MIKRO.V17.V17_PROJELER obje17 = new WelmeVia.MIKRO.V17.V17_PROJELER();
					ret = obje17.ReadData(km, deger, okumaTipi);
					if (ret.Basarili == true)
					{
						foreach (System.Reflection.PropertyInfo property in obje17.GetType().GetProperties())
						{
							string propertyName = property.Name;
							object propertyValue = obje17.GetType().GetProperty(propertyName).GetValue(obje17,null);
							this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(propertyValue,property.PropertyType), null);
						}
					}
					break;
				}
			}
			catch (Exception ex)
			{
				// All three ReadData overloads report exceptions the same way: Basarili false, the
				// exception text in Sonuc, and ElemanTerminderHata as the code.
				ret.Basarili = false;
				ret.Sonuc = ex.ToString();
				ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ElemanTerminderHata;
			}

			return ret;
		}
	} //PROJELER
} //namespace
