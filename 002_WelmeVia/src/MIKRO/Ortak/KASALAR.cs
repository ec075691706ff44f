/*
 * Holds one cash-box record (the kas_ properties) independent of the ERP version, and hands every
 * database operation to a version-specific class from V14 to V17, chosen by an ErpVersions value.
 * Each operation builds a fresh version object and copies properties by name through reflection:
 * into that object before Insert, Update and Delete, and back out of it after a successful
 * ReadData. Temizle resets every property to a type default. The constructor and every ReadData
 * overload call it first, so a failed read leaves an empty record rather than stale data. Insert
 * and Update take the version from the session, while Delete and ReadData take it as a parameter.
 * Any exception is caught and reported in the returned DefaultReturn instead of being thrown.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
	/// <summary>
	/// Every public property of this class is reached by reflection, both in Temizle and in the
	/// copy loops. Each property of a V14–V17 KASALAR class must exist here under exactly the same
	/// name and have a convertible type. Otherwise GetProperty returns null, the copy throws, and
	/// the operation comes back as a failed DefaultReturn.
	/// </summary>
	public class KASALAR
	{
		/// <summary>
		/// Resetting on construction gives strings an empty value instead of null, and gives
		/// DateTime properties the value from Tools.bostarih instead of DateTime.MinValue.
		/// </summary>
		public KASALAR()
		{
			Temizle();
		}
		/// <summary>
		/// The copy loops iterate the version class's properties, not these. A property that exists
		/// only here is still reset by Temizle, but it is never written to or read from the
		/// database.
		/// </summary>
		public Guid kas_Guid { get; set; }
		public int kas_DBCno { get; set; }
		public int kas_SpecRecno { get; set; }
		public bool kas_iptal { get; set; }
		public int kas_fileid { get; set; }
		public bool kas_hidden { get; set; }
		public bool kas_kilitli { get; set; }
		public bool kas_degisti { get; set; }
		public int kas_checksum { get; set; }
		public int kas_create_user { get; set; }
		public DateTime kas_create_date { get; set; }
		public int kas_lastup_user { get; set; }
		public DateTime kas_lastup_date { get; set; }
		public string kas_special1 { get; set; }
		public string kas_special2 { get; set; }
		public string kas_special3 { get; set; }
		public int kas_MainProgramNo { get; set; }
		public string kas_VersionNo { get; set; }
		public string kas_MenuNo { get; set; }
		public string kas_MikroSpecial1 { get; set; }
		public string kas_MikroSpecial2 { get; set; }
		public string kas_MikroSpecial3 { get; set; }
		public byte kas_ExternalProgramType { get; set; }
		public string kas_ExternalProgramId { get; set; }
		public int kas_Hash { get; set; }
		public byte kas_tip { get; set; }
		public int kas_firma_no { get; set; }
		public string kas_kod { get; set; }
		public string kas_isim { get; set; }
		public string kas_muh_kod { get; set; }
		public byte kas_doviz_cinsi { get; set; }
		public string kas_bankakodu { get; set; }
		public bool kas_nakakincelenmesi { get; set; }
		public string kas_ufrs_muh_kod { get; set; }
		public int kas_RECno { get; set; }
		public int kas_RECid_DBCno { get; set; }
		public int kas_RECid_RECno { get; set; }

		/// <summary>
		/// Walks every public property and assigns a default chosen by its type, using the first
		/// branch that matches. Strings get "", numeric types and byte get 0 converted to that
		/// type, DateTime gets Tools.bostarih(DateTime.Now), Guid gets Guid.Empty, bool gets false,
		/// and an enum gets its value 0. For example, kas_tip (byte) becomes (byte)0, kas_kod
		/// becomes "", and kas_iptal becomes false.
		/// </summary>
		public void Temizle()
		{
			var propertyInfo = this.GetType().GetProperties();
			for (int i = 0; i < propertyInfo.Length; i++)
			{
				var propAdi = propertyInfo[i].Name;
				// typeof(string) and typeof(String) are the same type, so the second test always
				// matches when the first does.
				if (propertyInfo[i].PropertyType == typeof(string) || propertyInfo[i].PropertyType == typeof(String))
				{
					this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType("", propertyInfo[i].PropertyType), null);
				}
				else if (propertyInfo[i].PropertyType == typeof(short) || propertyInfo[i].PropertyType == typeof(int) || propertyInfo[i].PropertyType == typeof(long) ||
						 propertyInfo[i].PropertyType == typeof(long?) || propertyInfo[i].PropertyType == typeof(float) || propertyInfo[i].PropertyType == typeof(decimal) ||
						 propertyInfo[i].PropertyType == typeof(int?) || propertyInfo[i].PropertyType == typeof(long?) || propertyInfo[i].PropertyType == typeof(short?) ||
						 propertyInfo[i].PropertyType == typeof(Byte) || propertyInfo[i].PropertyType == typeof(decimal?) || propertyInfo[i].PropertyType == typeof(float?))
				{
					// Convert.ChangeType turns the int 0 into the property's own type, such as a
					// byte for kas_doviz_cinsi. SetValue needs this because it does not widen or
					// narrow a boxed int.
					this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(0, propertyInfo[i].PropertyType), null);
				}
				else if (propertyInfo[i].PropertyType == typeof(DateTime))
				{
					// Each DateTime property gets whatever Tools.bostarih returns for the current
					// time, so the reset value depends on that helper and not on a fixed constant.
					this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(Tools.bostarih(System.DateTime.Now), propertyInfo[i].PropertyType), null);
				}
				else if (propertyInfo[i].PropertyType == typeof(Guid))
				{
					this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(Guid.Empty, propertyInfo[i].PropertyType), null);
				}
				else if (propertyInfo[i].PropertyType == typeof(bool) || propertyInfo[i].PropertyType == typeof(bool?))
				{
					this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(false, propertyInfo[i].PropertyType), null);
				}
				else if (propertyInfo[i].PropertyType == typeof(char) || propertyInfo[i].PropertyType == typeof(char?))
				{
					this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType("", propertyInfo[i].PropertyType), null);
				}
				else if (propertyInfo[i].PropertyType.IsEnum)
				{
					// Enum.Parse accepts the numeric string "0" even when no named member has that
					// value, so every enum type can be reset this way.
					var enumdeger = Enum.Parse(propertyInfo[i].PropertyType, "0");
					this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(enumdeger, propertyInfo[i].PropertyType), null);
				}
				else
				{
					// Every property currently declared is a string, int, byte, bool, DateTime or
					// Guid, and all of these are handled above, so none of them reaches this
					// branch.
					this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(null, propertyInfo[i].PropertyType), null);
				}
			}
		}

		/// <summary>
		/// Uses the version stored in the session (oturum.session.erp.erpversiyon) to decide which
		/// class writes the record. If the version matches no case, the method returns a new
		/// DefaultReturn that nothing has written to.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
		{
			DefaultReturn geridondurb = new DefaultReturn();

			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case ErpVersions.Mikro_V14:
						WelmeVia.MIKRO.V14.V14_KASALAR m14 = new V14.V14_KASALAR();
						// Copies each property of the version object from the same-named property
						// here. Properties are matched by name, not by position.
						foreach (var item in m14.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m14.GetType().GetProperty(propAdi).SetValue(m14, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m14.Insert(km, oturum);
						// If the insert failed, the method returns at once, so UpdateRecNo runs
						// only after a successful insert.
						if (!geridondurb.Basarili) { return geridondurb; }
						// The insert's Sonuc is converted with Tools.Tamsayi and passed to
						// UpdateRecNo. The caller then receives UpdateRecNo's result instead of
						// the insert's result, which also replaces Sonuc.
						geridondurb = m14.UpdateRecNo(km, Tools.Tamsayi(geridondurb.Sonuc));
						break;
					case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_KASALAR m15 = new V15.V15_KASALAR();
						foreach (var item in m15.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m15.GetType().GetProperty(propAdi).SetValue(m15, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m15.Insert(km, oturum);
						if (!geridondurb.Basarili) { return geridondurb; }
						geridondurb = m15.UpdateRecNo(km, Tools.Tamsayi(geridondurb.Sonuc));
						break;
					case ErpVersions.Mikro_V16:
						WelmeVia.MIKRO.V16.V16_KASALAR m16 = new V16.V16_KASALAR();
						foreach (var item in m16.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m16.GetType().GetProperty(propAdi).SetValue(m16, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						// Unlike V14 and V15, the V16 branch has no UpdateRecNo step, so the
						// caller receives the Insert result directly.
						geridondurb = m16.Insert(km, oturum);
						break;
					case ErpVersions.Mikro_V17:
						WelmeVia.MIKRO.V17.V17_KASALAR m17 = new V17.V17_KASALAR();
						foreach (var item in m17.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m17.GetType().GetProperty(propAdi).SetValue(m17, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						// Like V16, the V17 branch returns the Insert result with no follow-up
						// call.
						geridondurb = m17.Insert(km, oturum);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Exceptions from the reflection copy, from a type conversion, or from the version
				// class itself all end up here. The full exception text goes into Sonuc, and the
				// error code is exceptionHatasi.
				geridondurb.Basarili=false;
                geridondurb.Sonuc= ex.ToString();
				geridondurb.Hatakodu = DefaultReturn.Hatakodlari.exceptionHatasi;
			}

			return geridondurb;
		}
		/// <summary>
		/// Follows the same pattern as Insert, with the version taken from the session. The version
		/// object's Update result is returned unchanged, and no step follows it.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, Oturum oturum)
		{
            DefaultReturn geridondurb = new DefaultReturn();
  

            try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case ErpVersions.Mikro_V14:
						WelmeVia.MIKRO.V14.V14_KASALAR m14 = new V14.V14_KASALAR();
						foreach (var item in m14.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m14.GetType().GetProperty(propAdi).SetValue(m14, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m14.Update(km, oturum);
						break;
					case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_KASALAR m15 = new V15.V15_KASALAR();
						foreach (var item in m15.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m15.GetType().GetProperty(propAdi).SetValue(m15, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m15.Update(km, oturum);
						break;
					case ErpVersions.Mikro_V16:
						WelmeVia.MIKRO.V16.V16_KASALAR m16 = new V16.V16_KASALAR();
						foreach (var item in m16.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m16.GetType().GetProperty(propAdi).SetValue(m16, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m16.Update(km, oturum);
						break;
					case ErpVersions.Mikro_V17:
						WelmeVia.MIKRO.V17.V17_KASALAR m17 = new V17.V17_KASALAR();
						foreach (var item in m17.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m17.GetType().GetProperty(propAdi).SetValue(m17, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m17.Update(km, oturum);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				geridondurb.Basarili = false;
				geridondurb.Sonuc = ex.ToString();
				geridondurb.Hatakodu = DefaultReturn.Hatakodlari.exceptionHatasi;
			}

			return geridondurb;
		}
		/// <summary>
		/// Takes the ERP version as an argument instead of reading it from a session. The version
		/// Delete receives only the command, so all of this object's properties are copied first
		/// for it to work from.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, ErpVersions V)
		{
            DefaultReturn geridondurb = new DefaultReturn();
            try
			{
				switch (V)
				{
					case ErpVersions.Mikro_V14:
						WelmeVia.MIKRO.V14.V14_KASALAR m14 = new V14.V14_KASALAR();
						foreach (var item in m14.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m14.GetType().GetProperty(propAdi).SetValue(m14, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m14.Delete(km);
						break;
					case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_KASALAR m15 = new V15.V15_KASALAR();
						foreach (var item in m15.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m15.GetType().GetProperty(propAdi).SetValue(m15, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m15.Delete(km);
						break;
					case ErpVersions.Mikro_V16:
						WelmeVia.MIKRO.V16.V16_KASALAR m16 = new V16.V16_KASALAR();
						foreach (var item in m16.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m16.GetType().GetProperty(propAdi).SetValue(m16, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m16.Delete(km);
						break;
					case ErpVersions.Mikro_V17:
						WelmeVia.MIKRO.V17.V17_KASALAR m17 = new V17.V17_KASALAR();
						foreach (var item in m17.GetType().GetProperties())
						{
							var propAdi = item.Name;
							var propDeger = this.GetType().GetProperty(propAdi).GetValue(this, null);
							m17.GetType().GetProperty(propAdi).SetValue(m17, Convert.ChangeType(propDeger, item.PropertyType), null);
						}
						geridondurb = m17.Delete(km);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				geridondurb.Basarili = false;
				geridondurb.Sonuc = ex.ToString();
				geridondurb.Hatakodu = DefaultReturn.Hatakodlari.exceptionHatasi;
			}

			return geridondurb;
		}
		/// <summary>
		/// Clears this object, then lets the version class run its own read on km. Values are
		/// copied back only when that read reports success. On failure the object keeps the
		/// defaults set by Temizle.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
		{
			DefaultReturn geridondurb = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.Mikro_V14:
						WelmeVia.MIKRO.V14.V14_KASALAR m14 = new V14.V14_KASALAR();
						geridondurb = m14.ReadData(km);
						if (geridondurb.Basarili)
						{
							// The copy runs in the reverse direction from Insert: it reads each
							// property from the version object and writes it into the same-named
							// property here.
							foreach (var item in m14.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m14.GetType().GetProperty(propAdi).GetValue(m14, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_KASALAR m15= new V15.V15_KASALAR();
						geridondurb = m15.ReadData(km);
						if (geridondurb.Basarili)
						{
							foreach (var item in m15.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m15.GetType().GetProperty(propAdi).GetValue(m15, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V16:
						WelmeVia.MIKRO.V16.V16_KASALAR m16 = new V16.V16_KASALAR();
						geridondurb = m16.ReadData(km);
						if (geridondurb.Basarili)
						{
							foreach (var item in m16.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m16.GetType().GetProperty(propAdi).GetValue(m16, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V17:
						WelmeVia.MIKRO.V17.V17_KASALAR m17 = new V17.V17_KASALAR();
						geridondurb = m17.ReadData(km);
						if (geridondurb.Basarili)
						{
							foreach (var item in m17.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m17.GetType().GetProperty(propAdi).GetValue(m17, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Read errors use sorguHatasi as the error code, while Insert, Update and Delete
				// use exceptionHatasi. If an exception is thrown partway through the copy loop,
				// the object is left partly filled.
				geridondurb.Basarili = false;
				geridondurb.Sonuc = ex.ToString();
				geridondurb.Hatakodu = DefaultReturn.Hatakodlari.sorguHatasi;
			}

			return geridondurb;
		}
		/// <summary>
		/// Works like the parameterless read, except that recno is passed unchanged to the version
		/// class's ReadData(km, recno), which decides how to use it.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
		{
			DefaultReturn geridondurb = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.Mikro_V14:
						WelmeVia.MIKRO.V14.V14_KASALAR m14 = new V14.V14_KASALAR();
						geridondurb = m14.ReadData(km, recno);
						if (geridondurb.Basarili)
						{
							foreach (var item in m14.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m14.GetType().GetProperty(propAdi).GetValue(m14, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_KASALAR m15 = new V15.V15_KASALAR();
						geridondurb = m15.ReadData(km, recno);
						if (geridondurb.Basarili)
						{
							foreach (var item in m15.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m15.GetType().GetProperty(propAdi).GetValue(m15, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V16:
						WelmeVia.MIKRO.V16.V16_KASALAR m16 = new V16.V16_KASALAR();
						geridondurb = m16.ReadData(km, recno);
						if (geridondurb.Basarili)
						{
							foreach (var item in m16.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m16.GetType().GetProperty(propAdi).GetValue(m16, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V17:
						WelmeVia.MIKRO.V17.V17_KASALAR m17 = new V17.V17_KASALAR();
						geridondurb = m17.ReadData(km, recno);
						if (geridondurb.Basarili)
						{
							foreach (var item in m17.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m17.GetType().GetProperty(propAdi).GetValue(m17, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				geridondurb.Basarili = false;
				geridondurb.Sonuc = ex.ToString();
				geridondurb.Hatakodu = DefaultReturn.Hatakodlari.sorguHatasi;
			}

			return geridondurb;
		}
		/// <summary>Reads the cash box whose code (kas_kod) is kod.</summary>
		public DefaultReturn ReadData(SqlCommand km, object kod, ErpVersions V)
		{
			// Only the argument order separates this overload from ReadData(km, V, recno). A call
			// such as ReadData(km, "K01", ErpVersions.Mikro_V16) comes here and reads with
			// okumaTipi.Kodla, while ReadData(km, ErpVersions.Mikro_V16, 5) goes to the recno
			// overload.
			return ReadData(km, kod, V, okumaTipi.Kodla);
		}

		/// <summary>
		/// The most general lookup. deger and okumaTipi are passed unchanged to the version class,
		/// which decides how deger is matched. As in the other reads, the object is cleared first
		/// and filled only after a successful read.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
		{
			DefaultReturn geridondurb = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.Mikro_V14:
						WelmeVia.MIKRO.V14.V14_KASALAR m14 = new V14.V14_KASALAR();
						// The result replaces the empty DefaultReturn created above, so its
						// Basarili flag decides whether the values are copied back into this
						// object.
						geridondurb = m14.ReadData(km, deger, okumaTipi);
						if (geridondurb.Basarili)
						{
							foreach (var item in m14.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m14.GetType().GetProperty(propAdi).GetValue(m14, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V15:
                        WelmeVia.MIKRO.V15.V15_KASALAR m15 = new V15.V15_KASALAR();
						geridondurb = m15.ReadData(km, deger, okumaTipi);
						if (geridondurb.Basarili)
						{
							foreach (var item in m15.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m15.GetType().GetProperty(propAdi).GetValue(m15, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V16:
						WelmeVia.MIKRO.V16.V16_KASALAR m16 = new V16.V16_KASALAR();
						geridondurb = m16.ReadData(km, deger, okumaTipi);
						if (geridondurb.Basarili)
						{
							foreach (var item in m16.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m16.GetType().GetProperty(propAdi).GetValue(m16, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					case ErpVersions.Mikro_V17:
						WelmeVia.MIKRO.V17.V17_KASALAR m17 = new V17.V17_KASALAR();
						geridondurb = m17.ReadData(km, deger, okumaTipi);
						if (geridondurb.Basarili)
						{
							foreach (var item in m17.GetType().GetProperties())
							{
								var propAdi = item.Name;
								var propDeger = m17.GetType().GetProperty(propAdi).GetValue(m17, null);
								this.GetType().GetProperty(propAdi).SetValue(this, Convert.ChangeType(propDeger, item.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// This catch handles failures from both the version read and the copy-back, and
				// marks them as query errors.
				geridondurb.Basarili = false;
				geridondurb.Sonuc = ex.ToString();
				geridondurb.Hatakodu = DefaultReturn.Hatakodlari.sorguHatasi;
			}

			return geridondurb;
		}
	}
}
