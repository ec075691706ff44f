/*
 * Holds one row's worth of fields under the odp_ prefix and routes create, update, delete and read
 * calls to the matching V14_ODEME_PLANLARI … V17_ODEME_PLANLARI class for the ERP version in use.
 * Data moves between this object and the version object by reflection, matching properties by name
 * and converting each value with Convert.ChangeType. Writes copy this object into the version
 * object and call its method. Reads call the version object first and copy its properties back
 * here only on success. Every public operation catches exceptions and reports them through a
 * DefaultReturn instead of throwing.
 */
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
	/// <summary>
	/// The caller owns the SqlCommand passed to each method, including its connection and any
	/// transaction; this class only forwards it to the version-specific object.
	/// </summary>
	public class ODEME_PLANLARI
	{
		/// <summary>
		/// Runs Temizle so a new instance starts with every property set to a known empty value
		/// rather than CLR defaults; strings become "" instead of null.
		/// </summary>
		public ODEME_PLANLARI()
		{
			Temizle();
		}

		#region Class Properties
		/// <summary>
		/// Every property a version class exposes must exist here under the same name. The copy
		/// loops look properties up by name on both sides, and Type.GetProperty returns null for a
		/// missing name, which would throw inside the copy and end up as a failed DefaultReturn.
		/// </summary>
		public Guid odp_Guid { get; set; }

		public int odp_DBCno { get; set; }

		public int odp_SpecRECno { get; set; }

		public bool odp_iptal { get; set; }

		public int odp_fileid { get; set; }

		public bool odp_hidden { get; set; }

		public bool odp_kilitli { get; set; }

		public bool odp_degisti { get; set; }

		public int odp_checksum { get; set; }

		public int odp_create_user { get; set; }

		public DateTime odp_create_date { get; set; }

		public int odp_lastup_user { get; set; }

		public DateTime odp_lastup_date { get; set; }

		public string odp_special1 { get; set; }

		public string odp_special2 { get; set; }

		public string odp_special3 { get; set; }

		public int odp_MainProgramNo { get; set; }

		public string odp_VersionNo { get; set; }

		public string odp_MenuNo { get; set; }

		public string odp_MikroSpecial1 { get; set; }

		public string odp_MikroSpecial2 { get; set; }

		public string odp_MikroSpecial3 { get; set; }

		public byte odp_ExternalProgramType { get; set; }

		public string odp_ExternalProgramId { get; set; }

		public int odp_Hash { get; set; }

		public int odp_no { get; set; }

		public string odp_kodu { get; set; }

		public string odp_adi { get; set; }

		public string odp_aratop { get; set; }

		public string odp_masraf { get; set; }

		public string odp_vergi { get; set; }

		public int odp_ortgun { get; set; }

		public int odp_RECno { get; set; }

		public int odp_RECid_DBCno { get; set; }

		public int odp_RECid_RECno { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Resets every public property by reflection, choosing a value by property type. Strings
		/// get "", numeric types including byte get 0, DateTime gets whatever Tools.bostarih
		/// returns for the current time, Guid gets Guid.Empty, and bool gets false. The ReadData
		/// overloads call this first, so a read that fails before copying leaves the object in this
		/// cleared state rather than holding an earlier row.
		/// </summary>
		public void Temizle()
		{
			System.Reflection.PropertyInfo[] props = this.GetType().GetProperties();
			for (int i = 0; i < props.Length; i++)
			{
				string pName = props[i].Name;
				// Type checks run in order and the first match wins. Checking typeof(string) and
				// typeof(String) is the same test, since the keyword is an alias.
				if ((props[i].PropertyType == typeof(string)) || (props[i].PropertyType == typeof(String)))
					this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType("", props[i].PropertyType));
				else if ((props[i].PropertyType == typeof(int)) || (props[i].PropertyType == typeof(Int16)) || (props[i].PropertyType == typeof(Int32)) || (props[i].PropertyType == typeof(int)) || (props[i].PropertyType == typeof(short)) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(int) || props[i].PropertyType == typeof(Int64) || props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(float) || props[i].PropertyType == typeof(byte))
					this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(0, props[i].PropertyType));
				else if ((props[i].PropertyType == typeof(DateTime)))
				{
					// The DateTime properties odp_create_date and odp_lastup_date get this value.
					// They hold it until a read or the caller overwrites them.
					this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), props[i].PropertyType));
				}
				else if ((props[i].PropertyType == typeof(Guid)))
				{
					this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(Guid.Empty, props[i].PropertyType));
				}
				else if ((props[i].PropertyType == typeof(bool)) || (props[i].PropertyType == typeof(Boolean)))
				{
					this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(false, props[i].PropertyType));
				}
				else if ((props[i].PropertyType == typeof(char)) || (props[i].PropertyType == typeof(Char)))
				{
					this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType("", props[i].PropertyType));
				}
				else if (props[i].PropertyType.IsEnum)
				{
					// For an enum property, "0" is parsed to the member whose underlying value is
					// zero. Enum.Parse accepts numeric strings even when no named member has that
					// value.
					Object val = Enum.Parse(props[i].PropertyType, "0");
					this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(val, props[i].PropertyType));
				}
				else
				{
					// This is the fallback for any other type. Convert.ChangeType(null, type)
					// returns null for reference types but throws for value types not handled
					// above. None of the properties declared here reach this branch.
					this.GetType().GetProperty(pName).SetValue(this, Convert.ChangeType(null, props[i].PropertyType));
				}
			}
		}
		/// <summary>
		/// Picks the target version from the session rather than from a parameter, unlike Delete
		/// and ReadData. For v14 and v15, a successful insert is followed by UpdateRecNo. In that
		/// case the returned DefaultReturn is the one from UpdateRecNo, so the caller does not see
		/// the Sonuc produced by Insert itself.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
		{
			DefaultReturn deR = new DefaultReturn();
			try
			{
				// If the session's version matches none of the cases, nothing is written. deR is
				// returned as constructed, carrying whatever defaults DefaultReturn sets.
				switch (oturum.session.erp.erpversiyon)
				{
					case ErpVersions.v14:
						V14_ODEME_PLANLARI objV14 = new V14_ODEME_PLANLARI();
						// The loop is driven by the version object's properties, not this
						// object's. Properties that exist only here are ignored, which lets one
						// shared class feed version classes with fewer columns.
						foreach (System.Reflection.PropertyInfo prop in objV14.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							// Each value is converted to the target property's type. A null value
							// aimed at a value-type property would make Convert.ChangeType throw,
							// and the catch block below would turn the whole insert into a
							// failure.
							objV14.GetType().GetProperty(pname).SetValue(objV14, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV14.Insert(km, oturum);

						// This returns before UpdateRecNo so a failed insert keeps its own error
						// details instead of having them replaced by a second call.
						if (!deR.Basarili) { return deR; }

						// Sonuc from the insert is taken as the new record number. For example, a
						// Sonuc holding 42 is passed through Tools.Tamsayi and then to UpdateRecNo
						// as 42.
						deR = objV14.UpdateRecNo(km, Tools.Tamsayi(deR.Sonuc));
						break;
					case ErpVersions.v15:
						V15_ODEME_PLANLARI objV15 = new V15_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV15.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV15.GetType().GetProperty(pname).SetValue(objV15, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV15.Insert(km, oturum);

						if (!deR.Basarili) { return deR; }

						deR = objV15.UpdateRecNo(km, Tools.Tamsayi(deR.Sonuc));
						break;
					case ErpVersions.v16:
						V16_ODEME_PLANLARI objV16 = new V16_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV16.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV16.GetType().GetProperty(pname).SetValue(objV16, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						// For v16 and v17 the insert result is returned directly, with no
						// UpdateRecNo step.
						deR = objV16.Insert(km, oturum);
						break;
					case ErpVersions.v17:
						V17_ODEME_PLANLARI objV17 = new V17_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV17.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV17.GetType().GetProperty(pname).SetValue(objV17, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV17.Insert(km, oturum);
						break;
				}
			}
			catch (Exception excp)
			{
				// All three assignments are made here, so callers can rely on Basarili being false
				// and Sonuc holding the full exception text, including the stack trace from
				// ToString.
				deR.Basarili = false;
				deR.Sonuc = excp.ToString();
			    // Insert, Update and Delete report failures with veriTabaniIslemHatasi, while the
			    // ReadData overloads use okumaHatasi.
			    deR.Hatakodu = DefaultReturn.Hatakodlari.veriTabaniIslemHatasi;
			}
			return deR;
		}
		/// <summary>
		/// Copies this object into the session's version class and calls its Update. Unlike Insert,
		/// no follow-up step runs for any version, and the object is not refreshed from the
		/// database afterwards.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, Oturum oturum)
		{
			DefaultReturn deR = new DefaultReturn();
			try
			{
				// As in Insert, a version with no matching case performs no update and returns the
				// default DefaultReturn.
				switch (oturum.session.erp.erpversiyon)
				{
					case ErpVersions.v14:
						V14_ODEME_PLANLARI objV14 = new V14_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV14.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV14.GetType().GetProperty(pname).SetValue(objV14, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV14.Update(km, oturum);
						break;
					case ErpVersions.v15:
						V15_ODEME_PLANLARI objV15 = new V15_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV15.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV15.GetType().GetProperty(pname).SetValue(objV15, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV15.Update(km, oturum);
						break;
					case ErpVersions.v16:
						V16_ODEME_PLANLARI objV16 = new V16_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV16.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV16.GetType().GetProperty(pname).SetValue(objV16, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV16.Update(km, oturum);
						break;
					case ErpVersions.v17:
						V17_ODEME_PLANLARI objV17 = new V17_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV17.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV17.GetType().GetProperty(pname).SetValue(objV17, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV17.Update(km, oturum);
						break;
				}
			}
			catch (Exception excp)
			{
				deR.Basarili = false;
				deR.Sonuc = excp.ToString();
			    deR.Hatakodu = DefaultReturn.Hatakodlari.veriTabaniIslemHatasi;
			}
			return deR;
		}
		/// <summary>
		/// The version comes from the V argument, not from a session. The full set of properties is
		/// still copied before Delete(km), so whichever fields the version class uses to find the
		/// row must already be filled, for example by an earlier ReadData.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, ErpVersions V)
		{
			DefaultReturn deR = new DefaultReturn();
			try
			{
				switch (V)
				{
					case ErpVersions.v14:
						V14_ODEME_PLANLARI objV14 = new V14_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV14.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV14.GetType().GetProperty(pname).SetValue(objV14, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV14.Delete(km);
						break;
					case ErpVersions.v15:
						V15_ODEME_PLANLARI objV15 = new V15_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV15.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV15.GetType().GetProperty(pname).SetValue(objV15, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV15.Delete(km);
						break;
					case ErpVersions.v16:
						V16_ODEME_PLANLARI objV16 = new V16_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV16.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV16.GetType().GetProperty(pname).SetValue(objV16, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV16.Delete(km);
						break;
					case ErpVersions.v17:
						V17_ODEME_PLANLARI objV17 = new V17_ODEME_PLANLARI();
						foreach (System.Reflection.PropertyInfo prop in objV17.GetType().GetProperties())
						{
							string pname = prop.Name;
							object pvalue = this.GetType().GetProperty(pname).GetValue(this, null);
							objV17.GetType().GetProperty(pname).SetValue(objV17, Convert.ChangeType(pvalue, prop.PropertyType));
						}
						deR = objV17.Delete(km);
						break;
				}
			}
			catch (Exception excp)
			{
				deR.Basarili = false;
				deR.Sonuc = excp.ToString();
			    deR.Hatakodu = DefaultReturn.Hatakodlari.veriTabaniIslemHatasi;
			}
			return deR;
		}
		/// <summary>
		/// Reads through the version class's parameterless ReadData, which presumably relies on how
		/// km has already been set up. On success, every property of the version object is copied
		/// back here.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
		{
			DefaultReturn deR = new DefaultReturn();
			// Clearing happens before the try block, so even an exception or an unmatched version
			// leaves no values from a previous row.
			Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.v14:
						V14_ODEME_PLANLARI objV14 = new V14_ODEME_PLANLARI();
						deR = objV14.ReadData(km);
						// The copy back runs only on success. On failure this object keeps the
						// cleared values from Temizle while deR carries the version class's error.
						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV14.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV14.GetType().GetProperty(pname).GetValue(objV14, null);
								// This direction needs every version-class property to have a
								// same-named counterpart here. The value is converted to the
								// version property's type, which is assumed to match the type on
								// this side.
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v15:
						V15_ODEME_PLANLARI objV15 = new V15_ODEME_PLANLARI();
						deR = objV15.ReadData(km);
						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV15.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV15.GetType().GetProperty(pname).GetValue(objV15, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v16:
						V16_ODEME_PLANLARI objV16 = new V16_ODEME_PLANLARI();
						deR = objV16.ReadData(km);
						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV16.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV16.GetType().GetProperty(pname).GetValue(objV16, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v17:
						V17_ODEME_PLANLARI objV17 = new V17_ODEME_PLANLARI();
						deR = objV17.ReadData(km);
						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV17.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV17.GetType().GetProperty(pname).GetValue(objV17, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
				}
			}
			catch (Exception excp)
			{
				deR.Basarili = false;
				deR.Sonuc = excp.ToString();
			    deR.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
			}
			return deR;
		}
		/// <summary>
		/// Same flow as the parameterless overload, but passes recno through unchanged to the
		/// version class's ReadData. Its type and meaning are set by that class.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
		{
			DefaultReturn deR = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.v14:
						V14_ODEME_PLANLARI objV14 = new V14_ODEME_PLANLARI();
						// If the read fails, no copy is made, so the object stays cleared rather
						// than partly filled.
						deR = objV14.ReadData(km, recno);

						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV14.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV14.GetType().GetProperty(pname).GetValue(objV14, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v15:
						V15_ODEME_PLANLARI objV15 = new V15_ODEME_PLANLARI();
						deR = objV15.ReadData(km, recno);

						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV15.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV15.GetType().GetProperty(pname).GetValue(objV15, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v16:
						V16_ODEME_PLANLARI objV16 = new V16_ODEME_PLANLARI();
						deR = objV16.ReadData(km, recno);

						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV16.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV16.GetType().GetProperty(pname).GetValue(objV16, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v17:
						V17_ODEME_PLANLARI objV17 = new V17_ODEME_PLANLARI();
						deR = objV17.ReadData(km, recno);

						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV17.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV17.GetType().GetProperty(pname).GetValue(objV17, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
				}
			}
			catch (Exception excp)
			{
				deR.Basarili = false;
				deR.Sonuc = excp.ToString();
			    deR.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
			}
			return deR;
		}
		/// <summary>
		/// Note the argument order here: the lookup value comes before the version, unlike the
		/// recno overload. deger and okumaTipi are forwarded as given, and the version class
		/// decides how deger is matched according to okumaTipi.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
		{
			DefaultReturn deR = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.v14:
						V14_ODEME_PLANLARI objV14 = new V14_ODEME_PLANLARI();
						// On success the loop below fills this object. If the copy throws partway
						// through, some properties may already hold the new row while the rest
						// stay cleared, and deR reports okumaHatasi.
						deR = objV14.ReadData(km, deger, okumaTipi);

						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV14.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV14.GetType().GetProperty(pname).GetValue(objV14, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v15:
						V15_ODEME_PLANLARI objV15 = new V15_ODEME_PLANLARI();
						deR = objV15.ReadData(km, deger, okumaTipi);

						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV15.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV15.GetType().GetProperty(pname).GetValue(objV15, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v16:
						V16_ODEME_PLANLARI objV16 = new V16_ODEME_PLANLARI();
						deR = objV16.ReadData(km, deger, okumaTipi);

						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV16.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV16.GetType().GetProperty(pname).GetValue(objV16, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
					case ErpVersions.v17:
						V17_ODEME_PLANLARI objV17 = new V17_ODEME_PLANLARI();
						deR = objV17.ReadData(km, deger, okumaTipi);

						if (deR.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in objV17.GetType().GetProperties())
							{
								string pname = prop.Name;
								object pvalue = objV17.GetType().GetProperty(pname).GetValue(objV17, null);
								this.GetType().GetProperty(pname).SetValue(this, Convert.ChangeType(pvalue, prop.PropertyType));
							}
						}
						break;
				}
			}
			catch (Exception excp)
			{
				// Any exception from the version class's read or from the copy-back loop ends up
				// here, so the overload never throws to its caller.
				deR.Basarili = false;
				deR.Sonuc = excp.ToString();
			    deR.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
			}
			return deR;
		}
		#endregion
	}
}
