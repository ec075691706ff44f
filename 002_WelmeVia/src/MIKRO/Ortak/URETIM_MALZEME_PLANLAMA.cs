/*
 * Keeps one flat set of upl_-prefixed values and moves them to and from a database through
 * per-version classes (V16 or V17) picked by an ERP version value. Temizle resets every property
 * to a type default using reflection, and the constructor runs it first. Insert, Update and Delete
 * copy this object's values by property name into a fresh version object, then return that
 * object's result. Each ReadData overload clears this object, lets a version object read, and
 * copies its values back only when the read succeeded. Any exception is caught and returned as a
 * failed DefaultReturn, never rethrown.
 */
using TeldaRia.Utilities;
using System;
using System.Reflection;
using TeldaRia;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
        public class URETIM_MALZEME_PLANLAMA
        {
		/// <summary>
		/// Property names are the key for the reflection copies: each property of a V16 or V17
		/// counterpart is looked up here by the same name, so renaming or removing one breaks that
		/// copy. Every type used here (Guid, int, bool, DateTime, string, byte, decimal) has its
		/// own branch in Temizle.
		/// </summary>
		public System.Guid upl_Guid { get; set; }
		public int upl_DBCno { get; set; }
		public int upl_SpecRECno { get; set; }
		public bool upl_iptal { get; set; }
		public int upl_fileid { get; set; }
		public bool upl_hidden { get; set; }
		public bool upl_kilitli { get; set; }
		public bool upl_degisti { get; set; }
		public int upl_checksum { get; set; }
		public int upl_create_user { get; set; }
		public System.DateTime upl_create_date { get; set; }
		public int upl_lastup_user { get; set; }
		public System.DateTime upl_lastup_date { get; set; }
		public string upl_special1 { get; set; }
		public string upl_special2 { get; set; }
		public string upl_special3 { get; set; }
		public int upl_MainProgramNo { get; set; }
		public string upl_VersionNo { get; set; }
		public string upl_MenuNo { get; set; }
		public string upl_MikroSpecial1 { get; set; }
		public string upl_MikroSpecial2 { get; set; }
		public string upl_MikroSpecial3 { get; set; }
		public byte upl_ExternalProgramType { get; set; }
		public string upl_ExternalProgramId { get; set; }
		public int upl_Hash { get; set; }
		public string upl_isemri { get; set; }
		public int upl_satirno { get; set; }
		public byte upl_uretim_tuket { get; set; }
		public string upl_kodu { get; set; }
		public string upl_fasoncukod { get; set; }
		public System.DateTime upl_har_tarih { get; set; }
		public decimal upl_miktar { get; set; }
		public string upl_aciklama { get; set; }
		public int upl_depno { get; set; }
		public string upl_urstokkod { get; set; }
		public decimal upl_uret_miktar { get; set; }
		public string upl_parti_kod { get; set; }
		public int upl_lotno { get; set; }
		public byte upl_sarfturu { get; set; }
		public decimal upl_sarfmiktari { get; set; }
		public int upl_safhano { get; set; }
		public byte upl_PlanlamaTipi { get; set; }
		public byte upl_nereden { get; set; }
		public byte upl_hesap_tipi { get; set; }
		public System.DateTime upl_gecerlilik_tarihi { get; set; }
		public decimal upl_rezervasyon_miktari { get; set; }
		public decimal upl_rezerveden_teslim_edilen { get; set; }
		public string upl_recete_tanim_kodu { get; set; }
		public byte upl_recete_cinsi { get; set; }
		public URETIM_MALZEME_PLANLAMA()
		{
			// Clearing here means a new instance starts with empty strings, zeros and false rather
			// than nulls.
			Temizle();
		}
		/// <summary>
		/// Walks the public properties and sets each from a branch chosen by the property's exact
		/// type, so any new property type needs a matching branch.
		/// </summary>
		public void Temizle()
		{
			var props = GetType().GetProperties();
			for (int i = 0; i < props.Length; i++)
			{
				// The property is set again through GetProperty(name) on the runtime type, which
				// also covers derived types.
				var prop = props[i].Name;
				// Strings become "" rather than null.
				if (props[i].PropertyType == typeof(string) || props[i].PropertyType == typeof(string)) GetType().GetProperty(prop).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
				else if (
					props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(int) ||
					props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(long) ||
					props[i].PropertyType == typeof(float) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(int) || props[i].PropertyType == typeof(long) ||
					props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(byte) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(float)) GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);
				else if (props[i].PropertyType == typeof(DateTime)) GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), props[i].PropertyType), null);
				else if (props[i].PropertyType == typeof(Guid)) GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(Guid.Empty, props[i].PropertyType), null);
				else if (props[i].PropertyType == typeof(bool) || props[i].PropertyType == typeof(bool)) GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);
				else if (props[i].PropertyType == typeof(char) || props[i].PropertyType == typeof(char)) GetType().GetProperty(prop).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
				else if (props[i].PropertyType.IsEnum)
				{
					// Enum.Parse accepts the numeric string "0" and gives the member whose
					// underlying value is 0, even if that value has no name.
					object result = Enum.Parse(props[i].PropertyType, "0");
					// Numeric branches above convert the int literal 0 to the property's own type.
					// For example, byte upl_uretim_tuket becomes (byte)0 and decimal upl_miktar
					// becomes 0m, so SetValue never receives a mismatched type.
					GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(result, props[i].PropertyType), null);
				}
				else GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(null, props[i].PropertyType), null);
			}
		}
		/// <summary>
		/// Copies this object into the V16 or V17 class chosen by the session, then runs that
		/// class's Insert on the given command.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			DefaultReturn D = new DefaultReturn();
			try
			{
				// The version comes from the session here, while Delete and ReadData take it as a
				// parameter instead.
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.Mikro16:
						V16.V16_URETIM_MALZEME_PLANLAMA D16 = new V16.V16_URETIM_MALZEME_PLANLAMA();
						// The loop runs over the target's properties, not this object's. Extra
						// properties here are ignored, but a target property with no same-named
						// property here makes GetProperty return null, and the call on it lands in
						// the catch.
						foreach (var prop in D16.GetType().GetProperties())
						{
							var name = prop.Name;
							var value = this.GetType().GetProperty(name).GetValue(this, null);
							// Convert.ChangeType turns the source value into the target property's
							// type, so the types only need to be convertible, not identical.
							D16.GetType().GetProperty(name).SetValue(D16, Convert.ChangeType(value, prop.PropertyType), null);
						}
						// D is replaced by the version object's own result, so its success flag
						// and messages come from there.
						D = D16.Insert(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.Mikro17:
						V17.V17_URETIM_MALZEME_PLANLAMA D17 = new V17.V17_URETIM_MALZEME_PLANLAMA();
						foreach (var prop in D17.GetType().GetProperties())
						{
							var name = prop.Name;
							var value = this.GetType().GetProperty(name).GetValue(this, null);
							D17.GetType().GetProperty(name).SetValue(D17, Convert.ChangeType(value, prop.PropertyType), null);
						}
						D = D17.Insert(km, oturum);
						break;
					// Any other version does no database work and returns D exactly as it was
					// constructed.
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Write failures are tagged SistemselHata, and Sonuc keeps the full exception text
				// including the stack trace.
				D.Basarili = false;
				D.Sonuc = ex.ToString();
				D.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
			}
			return D;
		}
		/// <summary>
		/// Uses the same copy-then-dispatch pattern as Insert, calling the version object's Update.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			DefaultReturn D = new DefaultReturn();
			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.Mikro16:
						V16.V16_URETIM_MALZEME_PLANLAMA D16 = new V16.V16_URETIM_MALZEME_PLANLAMA();
						foreach (var prop in D16.GetType().GetProperties())
						{
							var name = prop.Name;
							var value = this.GetType().GetProperty(name).GetValue(this, null);
							D16.GetType().GetProperty(name).SetValue(D16, Convert.ChangeType(value, prop.PropertyType), null);
						}
						D = D16.Update(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.Mikro17:
						V17.V17_URETIM_MALZEME_PLANLAMA D17 = new V17.V17_URETIM_MALZEME_PLANLAMA();
						foreach (var prop in D17.GetType().GetProperties())
						{
							var name = prop.Name;
							var value = this.GetType().GetProperty(name).GetValue(this, null);
							D17.GetType().GetProperty(name).SetValue(D17, Convert.ChangeType(value, prop.PropertyType), null);
						}
						D = D17.Update(km, oturum);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				D.Basarili = false;
				D.Sonuc = ex.ToString();
				D.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
			}
			return D;
		}
		/// <summary>
		/// Only the version is passed, not the session, and the version object's Delete gets just
		/// the command.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			DefaultReturn D = new DefaultReturn();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.Mikro16:
						V16.V16_URETIM_MALZEME_PLANLAMA D16 = new V16.V16_URETIM_MALZEME_PLANLAMA();
						foreach (var prop in D16.GetType().GetProperties())
						{
							var name = prop.Name;
							var value = this.GetType().GetProperty(name).GetValue(this, null);
							D16.GetType().GetProperty(name).SetValue(D16, Convert.ChangeType(value, prop.PropertyType), null);
						}
						D = D16.Delete(km);
						break;
					case TeldaRia.enumarations.ErpVersions.Mikro17:
						V17.V17_URETIM_MALZEME_PLANLAMA D17 = new V17.V17_URETIM_MALZEME_PLANLAMA();
						foreach (var prop in D17.GetType().GetProperties())
						{
							var name = prop.Name;
							var value = this.GetType().GetProperty(name).GetValue(this, null);
							D17.GetType().GetProperty(name).SetValue(D17, Convert.ChangeType(value, prop.PropertyType), null);
						}
						D = D17.Delete(km);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				D.Basarili = false;
				D.Sonuc = ex.ToString();
				D.Hatakodu = DefaultReturn.Hatakodlari.SistemselHata;
			}
			return D;
		}
		/// <summary>
		/// Reads through the version object with no key argument, so what gets selected depends on
		/// that class's ReadData(km).
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			DefaultReturn D = new DefaultReturn();
			// Clearing before the try means a failed or unsupported read leaves defaults rather
			// than values from an earlier read.
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.Mikro16:
						V16.V16_URETIM_MALZEME_PLANLAMA DATA16 = new V16.V16_URETIM_MALZEME_PLANLAMA();
						D = DATA16.ReadData(km);
						// Values are copied back only on success. On failure the cleared values
						// stay, and D carries the version object's error.
						if (D.Basarili)
						{
							// The copy runs in the reverse direction here: it iterates the version
							// object's properties and writes each into the same-named property of
							// this object.
							foreach (var prop in DATA16.GetType().GetProperties())
							{
								var name = prop.Name;
								var value = DATA16.GetType().GetProperty(name).GetValue(DATA16, null);
								// Each value is converted to the version property's type and
								// assigned into this object's property. That works because both
								// sides declare the same type for a shared name, or one that
								// SetValue accepts.
								this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.Mikro17:
						V17.V17_URETIM_MALZEME_PLANLAMA DATA17 = new V17.V17_URETIM_MALZEME_PLANLAMA();
						D = DATA17.ReadData(km);
						if (D.Basarili)
						{
							foreach (var prop in DATA17.GetType().GetProperties())
							{
								var name = prop.Name;
								var value = DATA17.GetType().GetProperty(name).GetValue(DATA17, null);
								this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				D.Basarili = false;
				D.Sonuc = ex.ToString();
				// Read failures use OkumaHatasi, which lets callers tell them apart from the
				// SistemselHata of the write methods.
				D.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
			}
			return D;
		}
		/// <summary>
		/// Passes recno unchanged to the version object's ReadData(km, recno), and the result is
		/// copied back in the same way as the keyless overload.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
		{
			DefaultReturn D = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.Mikro16:
						V16.V16_URETIM_MALZEME_PLANLAMA DATA16 = new V16.V16_URETIM_MALZEME_PLANLAMA();
						D = DATA16.ReadData(km, recno);
						if (D.Basarili)
						{
							foreach (var prop in DATA16.GetType().GetProperties())
							{
								var name = prop.Name;
								var value = DATA16.GetType().GetProperty(name).GetValue(DATA16, null);
								this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.Mikro17:
						V17.V17_URETIM_MALZEME_PLANLAMA DATA17 = new V17.V17_URETIM_MALZEME_PLANLAMA();
						D = DATA17.ReadData(km, recno);
						if (D.Basarili)
						{
							foreach (var prop in DATA17.GetType().GetProperties())
							{
								var name = prop.Name;
								var value = DATA17.GetType().GetProperty(name).GetValue(DATA17, null);
								this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				D.Basarili = false;
				D.Sonuc = ex.ToString();
				D.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
			}
			return D;
		}
		/// <summary>
		/// The parameter order differs from the other overloads: the lookup value comes before the
		/// version, and okumaTipi follows it.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
		{
			DefaultReturn D = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.Mikro16:
						V16.V16_URETIM_MALZEME_PLANLAMA DATA16 = new V16.V16_URETIM_MALZEME_PLANLAMA();
						// Both deger and okumaTipi go through untouched, so how the lookup uses
						// them is decided entirely by the version object.
						D = DATA16.ReadData(km, deger, okumaTipi);
						if (D.Basarili)
						{
							foreach (var prop in DATA16.GetType().GetProperties())
							{
								var name = prop.Name;
								var value = DATA16.GetType().GetProperty(name).GetValue(DATA16, null);
								this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.Mikro17:
						V17.V17_URETIM_MALZEME_PLANLAMA DATA17 = new V17.V17_URETIM_MALZEME_PLANLAMA();
						D = DATA17.ReadData(km, deger, okumaTipi);
						if (D.Basarili)
						{
							foreach (var prop in DATA17.GetType().GetProperties())
							{
								var name = prop.Name;
								var value = DATA17.GetType().GetProperty(name).GetValue(DATA17, null);
								this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				D.Basarili = false;
				D.Sonuc = ex.ToString();
				D.Hatakodu = DefaultReturn.Hatakodlari.OkumaHatasi;
			}
			return D;
		}
	}
}
