/*
 * Holds one row of column values for a stock sales price list and passes each database operation
 * to a V16 or V17 class picked by the ERP version. The constructor and every read call Temizle
 * first, so properties never start out null. Insert and Update take the version from the session;
 * Delete and the ReadData overloads take it as an argument. Each operation creates a new version
 * object and copies values between it and this instance by matching property names through
 * reflection. The version object does the SQL work, and any exception becomes a failed
 * DefaultReturn.
 */
using TeldaRia;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
	/// <summary>
	/// Property names here must match those on V16_STOK_SATIS_FIYAT_LISTELERI and
	/// V17_STOK_SATIS_FIYAT_LISTELERI, because every copy loop finds the counterpart by name. A
	/// property that exists only here is never copied. A property that exists only on a version
	/// class makes GetProperty return null, which throws inside the loop, and the catch reports the
	/// operation as failed.
	/// </summary>
	public class STOK_SATIS_FIYAT_LISTELERI
	{
		public STOK_SATIS_FIYAT_LISTELERI()
		{
			// Sets every property to its type's blank value, so strings start as "" and not null.
			Temizle();
		}
		/// <summary>
		/// Guid-typed, so Temizle starts it at Guid.Empty, as it does sfiyat_VarBaglantiUId1 to 5.
		/// </summary>
		public Guid sfiyat_Guid { get; set; }
		public Int32 sfiyat_DBCno { get; set; }
		public Int32 sfiyat_SpecRECno { get; set; }
		public bool sfiyat_iptal { get; set; }
		public Int32 sfiyat_fileid { get; set; }
		public bool sfiyat_hidden { get; set; }
		public bool sfiyat_kilitli { get; set; }
		public bool sfiyat_degisti { get; set; }
		public Int32 sfiyat_checksum { get; set; }
		public Int32 sfiyat_create_user { get; set; }
		public DateTime sfiyat_create_date { get; set; }
		public Int32 sfiyat_lastup_user { get; set; }
		public DateTime sfiyat_lastup_date { get; set; }
		public string sfiyat_special1 { get; set; }
		public string sfiyat_special2 { get; set; }
		public string sfiyat_special3 { get; set; }
		public Int32 sfiyat_MainProgramNo { get; set; }
		public string sfiyat_VersionNo { get; set; }
		public string sfiyat_MenuNo { get; set; }
		public string sfiyat_MikroSpecial1 { get; set; }
		public string sfiyat_MikroSpecial2 { get; set; }
		public string sfiyat_MikroSpecial3 { get; set; }
		public Byte sfiyat_ExternalProgramType { get; set; }
		public string sfiyat_ExternalProgramId { get; set; }
		public Int32 sfiyat_Hash { get; set; }
		public string sfiyat_stokkod { get; set; }
		public Int32 sfiyat_listesirano { get; set; }
		public Int32 sfiyat_deposirano { get; set; }
		public Int32 sfiyat_odemeplan { get; set; }
		public Byte sfiyat_birim_pntr { get; set; }
		/// <summary>
		/// Decimal price. Temizle zeroes it through Convert.ChangeType(0, typeof(Decimal)), because
		/// the boxed int 0 cannot be assigned to a decimal property directly.
		/// </summary>
		public Decimal sfiyat_fiyati { get; set; }
		public Byte sfiyat_doviz { get; set; }
		public string sfiyat_iskontokod { get; set; }
		public Byte sfiyat_deg_nedeni { get; set; }
		public Decimal sfiyat_primyuzdesi { get; set; }
		public string sfiyat_kampanyakod { get; set; }
		public Decimal sfiyat_doviz_kuru { get; set; }
		public Guid sfiyat_VarBaglantiUId1 { get; set; }
		public Guid sfiyat_VarBaglantiUId2 { get; set; }
		public Guid sfiyat_VarBaglantiUId3 { get; set; }
		public Guid sfiyat_VarBaglantiUId4 { get; set; }
		public Guid sfiyat_VarBaglantiUId5 { get; set; }
		/// <summary>
		/// Resets all public properties by walking this type's properties with reflection and
		/// picking a blank value by property type: "" for strings, 0 for the numeric types,
		/// Tools.bostarih(DateTime.Now) for dates, Guid.Empty, false for booleans, and the zero
		/// member for enums. Any other type gets null.
		/// </summary>
		public void Temizle()
		{
			PropertyInfo[] PropertyInfolar = this.GetType().GetProperties();
			foreach (var item_PropertyInfo in PropertyInfolar)
			{
				var Kolonadi = item_PropertyInfo.Name;
				if (item_PropertyInfo.PropertyType == typeof(String) || item_PropertyInfo.PropertyType == typeof(String))
				{
					// Convert.ChangeType("", typeof(string)) simply gives back "".
					this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType("", item_PropertyInfo.PropertyType), null);
				}
				else if (item_PropertyInfo.PropertyType == typeof(Int16) | item_PropertyInfo.PropertyType == typeof(Int32) | item_PropertyInfo.PropertyType == typeof(Int64) | item_PropertyInfo.PropertyType == typeof(Int64) | item_PropertyInfo.PropertyType == typeof(float) | item_PropertyInfo.PropertyType == typeof(Decimal) | item_PropertyInfo.PropertyType == typeof(int) | item_PropertyInfo.PropertyType == typeof(long) | item_PropertyInfo.PropertyType == typeof(short) | item_PropertyInfo.PropertyType == typeof(Byte) | item_PropertyInfo.PropertyType == typeof(decimal) | item_PropertyInfo.PropertyType == typeof(Single))
				{
					// The int literal 0 is converted to the exact property type (for example Byte
					// 0 or Decimal 0m). Without this, SetValue would reject a boxed Int32 for a
					// Byte or Decimal property.
					this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(0, item_PropertyInfo.PropertyType), null);
				}
				else if (item_PropertyInfo.PropertyType == typeof(DateTime))
				{
					// Dates get whatever Tools.bostarih returns for the current time, so the blank
					// date comes from that helper and not from DateTime.MinValue.
					this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), item_PropertyInfo.PropertyType), null);
				}
				else if (item_PropertyInfo.PropertyType == typeof(Guid))
				{
					this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(System.Guid.Empty, item_PropertyInfo.PropertyType), null);
				}
				else if (item_PropertyInfo.PropertyType == typeof(Boolean) || item_PropertyInfo.PropertyType == typeof(Boolean))
				{
					this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(false, item_PropertyInfo.PropertyType), null);
				}
				else if (item_PropertyInfo.PropertyType == typeof(Char) || item_PropertyInfo.PropertyType == typeof(Char))
				{
					this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType("", item_PropertyInfo.PropertyType), null);
				}
				else if (item_PropertyInfo.PropertyType.IsEnum)
				{
					// Enum.Parse with "0" returns the value whose underlying number is 0, even
					// when no member is declared with that value.
					var value = Enum.Parse(item_PropertyInfo.PropertyType, "0");
					this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(value, item_PropertyInfo.PropertyType), null);
				}
				else
				{
					// For a value type that reaches this branch, Convert.ChangeType(null, ...)
					// throws. This class declares only types that are handled earlier.
					this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(null, item_PropertyInfo.PropertyType), null);
				}
			}
		}
		/// <summary>
		/// The version is read from oturum.session.erp.erpversiyon, unlike Delete and ReadData,
		/// which take it as a parameter.
		/// </summary>
		public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			TeldaRia.DefaultReturn UIR = new TeldaRia.DefaultReturn();
			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.v16:
						var tabloV16 = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTELERI();
						// Loops over the version class's properties, reads the property with the
						// same name on this instance, and converts the value to the target
						// property type before setting it. A null value bound for a value-type
						// property throws here and is reported through the catch.
						foreach (var item_PropertyInfo in tabloV16.GetType().GetProperties())
						{
							var Kolonadi = item_PropertyInfo.Name;
							var deger = this.GetType().GetProperty(Kolonadi).GetValue(this, null);
							tabloV16.GetType().GetProperty(Kolonadi).SetValue(tabloV16, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
						}
						// The version class's own result is returned unchanged, including its
						// success flag and messages.
						UIR = tabloV16.Insert(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.v17:
						var tabloV17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTELERI();
						foreach (var item_PropertyInfo in tabloV17.GetType().GetProperties())
						{
							var Kolonadi = item_PropertyInfo.Name;
							var deger = this.GetType().GetProperty(Kolonadi).GetValue(this, null);
							tabloV17.GetType().GetProperty(Kolonadi).SetValue(tabloV17, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
						}
						UIR = tabloV17.Insert(km, oturum);
						break;
					// Any other version value does nothing, and the caller gets the DefaultReturn
					// exactly as it was constructed.
					default:
						break;
				}
			}
			catch (Exception e)
			{
				// A mapping or insert exception becomes a failed result with the full exception
				// text and the Mikro error code. It is not rethrown.
				UIR.Basarili = false;
				UIR.Sonuc = e.ToString();
				UIR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Mikro;
			}
			return UIR;
		}	
		/// <summary>
		/// Same copy-then-delegate flow as Insert, ending in the version class's Update with the
		/// same command and session.
		/// </summary>
		public TeldaRia.DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			TeldaRia.DefaultReturn UIR = new TeldaRia.DefaultReturn();
			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.v16:
						var tabloV16 = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTELERI();
						foreach (var item_PropertyInfo in tabloV16.GetType().GetProperties())
						{
							var Kolonadi = item_PropertyInfo.Name;
							var deger = this.GetType().GetProperty(Kolonadi).GetValue(this, null);
							tabloV16.GetType().GetProperty(Kolonadi).SetValue(tabloV16, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
						}
						UIR = tabloV16.Update(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.v17:
						var tabloV17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTELERI();
						foreach (var item_PropertyInfo in tabloV17.GetType().GetProperties())
						{
							var Kolonadi = item_PropertyInfo.Name;
							var deger = this.GetType().GetProperty(Kolonadi).GetValue(this, null);
							tabloV17.GetType().GetProperty(Kolonadi).SetValue(tabloV17, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
						}
						UIR = tabloV17.Update(km, oturum);
						break;
					default:
						break;
				}
			}
			catch (Exception e)
			{
				UIR.Basarili = false;
				UIR.Sonuc = e.ToString();
				UIR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Mikro;
			}
			return UIR;
		}		
		/// <summary>
		/// Copies every matching property, not only a key, before calling the version Delete, which
		/// receives just the command.
		/// </summary>
		public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			TeldaRia.DefaultReturn UIR = new TeldaRia.DefaultReturn();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.v16:
						var tabloV16 = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTELERI();
						foreach (var item_PropertyInfo in tabloV16.GetType().GetProperties())
						{
							var Kolonadi = item_PropertyInfo.Name;
							var deger = this.GetType().GetProperty(Kolonadi).GetValue(this, null);
							tabloV16.GetType().GetProperty(Kolonadi).SetValue(tabloV16, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
						}
						// Only km is passed. How the row is identified is decided inside the
						// version class, from the values copied above.
						UIR = tabloV16.Delete(km);
						break;
					case TeldaRia.enumarations.ErpVersions.v17:
						var tabloV17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTELERI();
						foreach (var item_PropertyInfo in tabloV17.GetType().GetProperties())
						{
							var Kolonadi = item_PropertyInfo.Name;
							var deger = this.GetType().GetProperty(Kolonadi).GetValue(this, null);
							tabloV17.GetType().GetProperty(Kolonadi).SetValue(tabloV17, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
						}
						UIR = tabloV17.Delete(km);
						break;
					default:
						break;
				}
			}
			catch (Exception e)
			{
				UIR.Basarili = false;
				UIR.Sonuc = e.ToString();
				UIR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Mikro;
			}
			return UIR;
		}
		/// <summary>
		/// Runs in the opposite direction to the write methods. The version object reads the row,
		/// and only if that succeeds are its values copied back into this instance.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			TeldaRia.DefaultReturn UIR = new TeldaRia.DefaultReturn();
			// Clearing first means a failed or empty read leaves blank defaults rather than values
			// from an earlier read.
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.v16:
						var tabloV16 = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTELERI();
						UIR = tabloV16.ReadData(km);
						// On failure nothing is copied, so this instance keeps the blanks Temizle
						// set.
						if (UIR.Basarili)
						{
							foreach (var item_PropertyInfo in tabloV16.GetType().GetProperties())
							{
								var Kolonadi = item_PropertyInfo.Name;
								var deger = tabloV16.GetType().GetProperty(Kolonadi).GetValue(tabloV16, null);
								// Converts to the version class's property type, which must also
								// be assignable to the same-named property here.
								this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.v17:
						var tabloV17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTELERI();
						UIR = tabloV17.ReadData(km);
						if (UIR.Basarili)
						{
							foreach (var item_PropertyInfo in tabloV17.GetType().GetProperties())
							{
								var Kolonadi = item_PropertyInfo.Name;
								var deger = tabloV17.GetType().GetProperty(Kolonadi).GetValue(tabloV17, null);
								this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception e)
			{
				UIR.Basarili = false;
				UIR.Sonuc = e.ToString();
				// Read failures are tagged with the Sql error code, whereas the write methods use
				// Mikro. A failure partway through the copy leaves some properties filled and
				// others blank.
				UIR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Sql;
			}
			return UIR;
		}
		/// <summary>
		/// Same as the plain read, except recno is passed through unchanged to the version class's
		/// ReadData(km, recno).
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
		{
			TeldaRia.DefaultReturn UIR = new TeldaRia.DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.v16:
						var tabloV16 = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTELERI();
						UIR = tabloV16.ReadData(km, recno);
						if (UIR.Basarili)
						{
							foreach (var item_PropertyInfo in tabloV16.GetType().GetProperties())
							{
								var Kolonadi = item_PropertyInfo.Name;
								var deger = tabloV16.GetType().GetProperty(Kolonadi).GetValue(tabloV16, null);
								this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.v17:
						var tabloV17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTELERI();
						UIR = tabloV17.ReadData(km, recno);
						if (UIR.Basarili)
						{
							foreach (var item_PropertyInfo in tabloV17.GetType().GetProperties())
							{
								var Kolonadi = item_PropertyInfo.Name;
								var deger = tabloV17.GetType().GetProperty(Kolonadi).GetValue(tabloV17, null);
								this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(deger, item_PropertyInfo.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception e)
			{
				UIR.Basarili = false;
				UIR.Sonuc = e.ToString();
				UIR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Sql;
			}
			return UIR;
		}
		/// <summary>
		/// Here the lookup value comes before the version, unlike the other overloads. Both deger
		/// and okumaTipi are handed unchanged to the version class, which decides how deger is
		/// matched.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, Object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
		{
			TeldaRia.DefaultReturn UIR = new TeldaRia.DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.v16:
						var tabloV16 = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTELERI();
						UIR = tabloV16.ReadData(km, deger, okumaTipi);
						if (UIR.Basarili)
						{
							foreach (var item_PropertyInfo in tabloV16.GetType().GetProperties())
							{
								var Kolonadi = item_PropertyInfo.Name;
								var value1 = tabloV16.GetType().GetProperty(Kolonadi).GetValue(tabloV16, null);
								// Copies each read value back by name, the same way as the other
								// read overloads.
								this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(value1, item_PropertyInfo.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.v17:
						var tabloV17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTELERI();
						UIR = tabloV17.ReadData(km, deger, okumaTipi);
						if (UIR.Basarili)
						{
							foreach (var item_PropertyInfo in tabloV17.GetType().GetProperties())
							{
								var Kolonadi = item_PropertyInfo.Name;
								var value1 = tabloV17.GetType().GetProperty(Kolonadi).GetValue(tabloV17, null);
								this.GetType().GetProperty(Kolonadi).SetValue(this, Convert.ChangeType(value1, item_PropertyInfo.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception e)
			{
				UIR.Basarili = false;
				UIR.Sonuc = e.ToString();
				UIR.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Sql;
			}
			return UIR;
		}
	}
}
