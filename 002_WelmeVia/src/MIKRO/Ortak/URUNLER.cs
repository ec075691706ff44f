/*
 * Holds one product record's fields in a version-neutral shape and forwards insert, update, delete
 * and read calls to a Mikro V16 or V17 class chosen by ERP version. Every operation copies values
 * by property name with reflection. Writes copy from this object into a fresh version-specific
 * instance and call its method on the given SqlCommand, while reads call the version-specific read
 * first and then copy its properties back here. Temizle resets every property to a type default
 * and runs in the constructor and at the start of each read. Exceptions are caught and reported
 * through DefaultReturn rather than thrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

using TeldaRia;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
	public class URUNLER
	{
		/// <summary>
		/// Resetting here means a new instance starts with empty strings, zeros, false and
		/// Guid.Empty, so it can be copied into a version class right after construction.
		/// </summary>
		public URUNLER()
		{
			Temizle();
		}


		/// <summary>
		/// Property names are the matching key: the copy loops look up each version-class property
		/// on this class by the same name, so renaming one here breaks copying for that version.
		/// </summary>
		public System.Guid uru_Guid { get; set; }
		public int uru_DBCno { get; set; }
		public int uru_SpecRECno { get; set; }
		public bool uru_iptal { get; set; }
		public int uru_fileid { get; set; }
		public bool uru_hidden { get; set; }
		public bool uru_kilitli { get; set; }
		public bool uru_degisti { get; set; }
		public int uru_checksum { get; set; }
		public int uru_create_user { get; set; }

		  public System.DateTime uru_create_date { get; set; }
		public int uru_lastup_user { get; set; }

		  public System.DateTime uru_lastup_date { get; set; }
		public string uru_special1 { get; set; }
		public string uru_special2 { get; set; }
		public string uru_special3 { get; set; }
		public int uru_MainProgramNo { get; set; }
		public string uru_VersionNo { get; set; }
		public string uru_MenuNo { get; set; }
		public string uru_MikroSpecial1 { get; set; }
		public string uru_MikroSpecial2 { get; set; }
		public string uru_MikroSpecial3 { get; set; }
		public byte uru_ExternalProgramType { get; set; }
		public string uru_ExternalProgramId { get; set; }
		public int uru_Hash { get; set; }
		public string uru_stok_kod { get; set; }
		public decimal uru_gider1 { get; set; }
		public decimal uru_gider2 { get; set; }
		public decimal uru_gider3 { get; set; }
		public decimal uru_gider4 { get; set; }
		public decimal uru_gider5 { get; set; }
		public byte uru_tip { get; set; }
		public decimal uru_max_fire_yuz { get; set; }
		public decimal uru_min_fire_yuz { get; set; }
		public decimal uru_fasonmaliyet { get; set; }
		public decimal uru_partimiktari { get; set; }
		public string uru_isemriID { get; set; }
		public decimal uru_uretimortakcarpani { get; set; }
		public byte uru_uretimsekli { get; set; }
		public string uru_formdosyaadi { get; set; }
		public string uru_excdosyaadi { get; set; }
		public int uru_ongorulendepo { get; set; }
		public decimal uru_gider6 { get; set; }
		public decimal uru_gider7 { get; set; }
		public decimal uru_gider8 { get; set; }
		public decimal uru_gider9 { get; set; }
		public decimal uru_gider10 { get; set; }
		public byte uru_ozel_tipi { get; set; }
		public decimal uru_sabitmlyt_anauruncarpan { get; set; }
		public string uru_masterrecete { get; set; }
		public string uru_SorumlulukMerkezi { get; set; }
		public string uru_varsayilanismerkezi { get; set; }
		public string uru_Muhgrup_kodu { get; set; }
		public string uru_masterkalip_kodu { get; set; }
		public string uru_recete_ismi1 { get; set; }
		public string uru_recete_ismi2 { get; set; }
		public string uru_recete_ismi3 { get; set; }
		public string uru_recete_ismi4 { get; set; }
		public string uru_recete_ismi5 { get; set; }
		public string uru_varsayilan_recete_tanim_kodu { get; set; }
		public byte uru_varsayilan_recete_cins { get; set; }
		public byte uru_fasonsekli { get; set; }
		
		
		/// <summary>
		/// Walks every public property through reflection and sets a default chosen by its type: an
		/// empty string, or zero converted to the property's numeric type (0 becomes 0m for a
		/// decimal and (byte)0 for a byte). DateTime gets what Tools.bostarih returns for
		/// DateTime.Now, Guid gets Guid.Empty, bool gets false, and an enum gets its zero value.
		/// Types that match no branch get null through Convert.ChangeType.
		/// </summary>
		public void Temizle()
		{
			PropertyInfo[] properties = this.GetType().GetProperties();
			for (int i = 0; i < properties.Length; i++)
			{
				string name = properties[i].Name;

				if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string)) this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType));
				else if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float)) this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType));
				else if (properties[i].PropertyType == typeof(DateTime)) { this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType)); }
				else if (properties[i].PropertyType == typeof(Guid)) { this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType)); }
				else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool)) { this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType)); }
				else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char)) { this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType)); }
				else if (properties[i].PropertyType.IsEnum) { Object enumDefault = Enum.Parse(properties[i].PropertyType, "0"); this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(enumDefault, properties[i].PropertyType)); }
				else { this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType)); }
			}
		}
		/// <summary>
		/// Picks the V16 or V17 class from the session's ERP version, fills it from this object and
		/// returns whatever its Insert reports. Any other version value matches no case, so nothing
		/// is written and the DefaultReturn built on entry comes back as constructed.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
		{
			DefaultReturn Donus = new DefaultReturn();
			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.MikroV16:
						V16.V16_URUNLER V16 = new V16.V16_URUNLER();
						// The loop runs over the target type's properties, so each of them must
						// also exist here. A missing name makes GetProperty return null, and the
						// call on it throws, which lands in the catch. Properties that only this
						// class has are simply not copied.
						foreach (System.Reflection.PropertyInfo p in V16.GetType().GetProperties())
						{
							var FieldName = p.Name;
							var Value = this.GetType().GetProperty(FieldName).GetValue(this, null);
							// Convert.ChangeType converts to the target's declared type, so the
							// value must fit when the two classes declare the same name with
							// different types. For example, an int 300 going into a byte throws
							// OverflowException, and the insert is abandoned before V16.Insert
							// runs.
							V16.GetType().GetProperty(FieldName).SetValue(V16, Convert.ChangeType(Value, p.PropertyType));
						}
						Donus = V16.Insert(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.MikroV17:
						V17.V17_URUNLER V17 = new V17.V17_URUNLER();
						foreach (System.Reflection.PropertyInfo p in V17.GetType().GetProperties())
						{
							var FieldName = p.Name;
							var Value = this.GetType().GetProperty(FieldName).GetValue(this, null);
							V17.GetType().GetProperty(FieldName).SetValue(V17, Convert.ChangeType(Value, p.PropertyType));
						}
						Donus = V17.Insert(km, oturum);
						break;
				}
			}
			catch (Exception ex)
			{
				// Exceptions from the copy or from the version call become a failed result with
				// the full ex.ToString() text in Sonuc. Callers must therefore check Basarili
				// rather than rely on catching.
				Donus.Basarili = false;
				Donus.Sonuc = ex.ToString();
				Donus.Hatakodu = DefaultReturn.Hatakodlari.ClassNesnesiHatasi;
			}
			return Donus;
		}
		/// <summary>
		/// Same flow as Insert: this object is copied into the class for the session's ERP version,
		/// and that class's Update result is returned.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, Oturum oturum)
		{
			DefaultReturn Donus = new DefaultReturn();
			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.MikroV16:
						V16.V16_URUNLER V16 = new V16.V16_URUNLER();
						foreach (System.Reflection.PropertyInfo p in V16.GetType().GetProperties())
						{
							var FieldName = p.Name;
							var Value = this.GetType().GetProperty(FieldName).GetValue(this, null);
							V16.GetType().GetProperty(FieldName).SetValue(V16, Convert.ChangeType(Value, p.PropertyType));
						}
						Donus = V16.Update(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.MikroV17:
						V17.V17_URUNLER V17 = new V17.V17_URUNLER();
						foreach (System.Reflection.PropertyInfo p in V17.GetType().GetProperties())
						{
							var FieldName = p.Name;
							var Value = this.GetType().GetProperty(FieldName).GetValue(this, null);
							V17.GetType().GetProperty(FieldName).SetValue(V17, Convert.ChangeType(Value, p.PropertyType));
						}
						Donus = V17.Update(km, oturum);
						break;
				}
			}
			catch (Exception ex)
			{
				Donus.Basarili = false;
				Donus.Sonuc = ex.ToString();
				Donus.Hatakodu = DefaultReturn.Hatakodlari.ClassNesnesiHatasi;
			}
			return Donus;
		}
		/// <summary>
		/// Unlike Insert and Update, the version is passed in directly, and the version class's
		/// Delete receives only the command, not the session. All properties are still copied
		/// first, so the version class sees this object's current values when Delete runs.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			DefaultReturn Donus = new DefaultReturn();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.MikroV16:
						V16.V16_URUNLER V16 = new V16.V16_URUNLER();
						foreach (System.Reflection.PropertyInfo p in V16.GetType().GetProperties())
						{
							var FieldName = p.Name;
							var Value = this.GetType().GetProperty(FieldName).GetValue(this, null);
							V16.GetType().GetProperty(FieldName).SetValue(V16, Convert.ChangeType(Value, p.PropertyType));
						}
						Donus = V16.Delete(km);
						break;
					case TeldaRia.enumarations.ErpVersions.MikroV17:
						V17.V17_URUNLER V17 = new V17.V17_URUNLER();
						foreach (System.Reflection.PropertyInfo p in V17.GetType().GetProperties())
						{
							var FieldName = p.Name;
							var Value = this.GetType().GetProperty(FieldName).GetValue(this, null);
							V17.GetType().GetProperty(FieldName).SetValue(V17, Convert.ChangeType(Value, p.PropertyType));
						}
						Donus = V17.Delete(km);
						break;
				}
			}
			catch (Exception ex)
			{
				Donus.Basarili = false;
				Donus.Sonuc = ex.ToString();
				Donus.Hatakodu = DefaultReturn.Hatakodlari.ClassNesnesiHatasi;
			}
			return Donus;
		}
		/// <summary>
		/// Reads through the version class and copies every one of its properties back onto this
		/// object, but only when the read reports success. Temizle runs first, so an unsuccessful
		/// or unknown-version read leaves reset defaults instead of values from an earlier record.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			DefaultReturn Donus = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.MikroV16:
						V16.V16_URUNLER V16 = new V16.V16_URUNLER();
						Donus = V16.ReadData(km);
						if (Donus.Basarili)
						{
							// The copy direction is reversed here: values go from the version
							// instance into this object, again keyed by the version class's
							// property names. An exception part way through leaves the properties
							// copied before it already overwritten.
							foreach (System.Reflection.PropertyInfo p in V16.GetType().GetProperties())
							{
								var FieldName = p.Name;
								var Value = V16.GetType().GetProperty(FieldName).GetValue(V16, null);
								this.GetType().GetProperty(FieldName).SetValue(this, Convert.ChangeType(Value, p.PropertyType));
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.MikroV17:
						V17.V17_URUNLER V17 = new V17.V17_URUNLER();
						Donus = V17.ReadData(km);
						if (Donus.Basarili)
						{
							foreach (System.Reflection.PropertyInfo p in V17.GetType().GetProperties())
							{
								var FieldName = p.Name;
								var Value = V17.GetType().GetProperty(FieldName).GetValue(V17, null);
								this.GetType().GetProperty(FieldName).SetValue(this, Convert.ChangeType(Value, p.PropertyType));
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// Read failures, including conversion errors during the copy back, report
				// VeritabaniOkunamadi rather than the ClassNesnesiHatasi code that the write
				// methods use.
				Donus.Basarili = false;
				Donus.Sonuc = ex.ToString();
				Donus.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniOkunamadi;
			}
			return Donus;
		}
		/// <summary>
		/// Works like the plain read, but recno is handed unchanged to the version class's ReadData
		/// overload to choose the record. Its type and meaning are left to that class.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
		{
			DefaultReturn Donus = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.MikroV16:
						V16.V16_URUNLER V16 = new V16.V16_URUNLER();
						Donus = V16.ReadData(km, recno);
						if (Donus.Basarili)
						{
							foreach (System.Reflection.PropertyInfo p in V16.GetType().GetProperties())
							{
								var FieldName = p.Name;
								var Value = V16.GetType().GetProperty(FieldName).GetValue(V16, null);
								this.GetType().GetProperty(FieldName).SetValue(this, Convert.ChangeType(Value, p.PropertyType));
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.MikroV17:
						V17.V17_URUNLER V17 = new V17.V17_URUNLER();
						Donus = V17.ReadData(km, recno);
						if (Donus.Basarili)
						{
							foreach (System.Reflection.PropertyInfo p in V17.GetType().GetProperties())
							{
								var FieldName = p.Name;
								var Value = V17.GetType().GetProperty(FieldName).GetValue(V17, null);
								this.GetType().GetProperty(FieldName).SetValue(this, Convert.ChangeType(Value, p.PropertyType));
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				Donus.Basarili = false;
				Donus.Sonuc = ex.ToString();
				Donus.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniOkunamadi;
			}
			return Donus;
		}
		/// <summary>
		/// deger and okumaTipi are passed through untouched to the version class, which decides how
		/// the value is used to find the record. This overload takes the value before the version,
		/// unlike the other overloads.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
		{
			DefaultReturn Donus = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.MikroV16:
						V16.V16_URUNLER V16 = new V16.V16_URUNLER();
						Donus = V16.ReadData(km, deger, okumaTipi);
						if (Donus.Basarili)
						{
							foreach (System.Reflection.PropertyInfo p in V16.GetType().GetProperties())
							{
								var FieldName = p.Name;
								var Value = V16.GetType().GetProperty(FieldName).GetValue(V16, null);
								this.GetType().GetProperty(FieldName).SetValue(this, Convert.ChangeType(Value, p.PropertyType));
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.MikroV17:
						V17.V17_URUNLER V17 = new V17.V17_URUNLER();
						Donus = V17.ReadData(km, deger, okumaTipi);
						if (Donus.Basarili)
						{
							foreach (System.Reflection.PropertyInfo p in V17.GetType().GetProperties())
							{
								var FieldName = p.Name;
								var Value = V17.GetType().GetProperty(FieldName).GetValue(V17, null);
								this.GetType().GetProperty(FieldName).SetValue(this, Convert.ChangeType(Value, p.PropertyType));
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				Donus.Basarili = false;
				Donus.Sonuc = ex.ToString();
				Donus.Hatakodu = DefaultReturn.Hatakodlari.VeritabaniOkunamadi;
			}
			return Donus;
		}
	}
}
