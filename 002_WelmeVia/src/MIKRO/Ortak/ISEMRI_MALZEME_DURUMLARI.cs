/*
 * Holds the ish_ fields of one ISEMRI_MALZEME_DURUMLARI record in a version-neutral form and
 * routes insert, update, delete and read requests to the matching V15, V16 or V17 class. For a
 * write, each method builds a new versioned instance, copies every value into it by property name
 * using reflection and Convert.ChangeType, and then hands the work to that instance along with the
 * caller's SqlCommand. Reads run the other way: the versioned instance fills itself, and its
 * values are copied back here only when it reports success. Temizle resets every property to a
 * default for its type. It runs from the constructor and again before every read, so an instance
 * starts with empty strings, zeros, Guid.Empty and false rather than nulls.
 */
namespace WelmeVia.MIKRO.Ortak{
	using System;

	/// <summary>
	/// All copying with the versioned classes looks properties up by name in both directions. Every
	/// public property of V15/V16/V17_ISEMRI_MALZEME_DURUMLARI must therefore also exist here under
	/// the same name. If one is missing, GetProperty returns null, the copy throws, and the
	/// surrounding catch turns that into a failed DefaultReturn.
	/// </summary>
	public  class ISEMRI_MALZEME_DURUMLARI
	{
		/// <summary>
		/// Resetting here means a new instance can be copied into a versioned class straight away,
		/// with no uninitialised strings or dates.
		/// </summary>
		public ISEMRI_MALZEME_DURUMLARI()
		{
			Temizle();
		}

		/// <summary>
		/// Property names and their spelling, including case, are the matching key for the
		/// reflection copies below, so renaming a property here silently breaks that field's copy.
		/// </summary>
		public Guid ish_Guid { get; set; }
		public int ish_DBCno { get; set; }
		public int ish_SpecRecNo { get; set; }
		public bool ish_iptal { get; set; }
		public int ish_fileid { get; set; }
		public bool ish_hidden { get; set; }
		public bool ish_kilitli { get; set; }
		public bool ish_degisti { get; set; }
		public int ish_checksum { get; set; }
		public int ish_create_user { get; set; }
		public DateTime ish_create_date { get; set; }
		public int ish_lastup_user { get; set; }
		public DateTime ish_lastup_date { get; set; }
		public string ish_ozelkod1 { get; set; }
		public string ish_ozelkod2 { get; set; }
		public string ish_ozelkod3 { get; set; }
		public int ish_MainProgramNo { get; set; }
		public string ish_VersionNo { get; set; }
		public string ish_MenuNo { get; set; }
		public string ish_MikroSpecial1 { get; set; }
		public string ish_MikroSpecial2 { get; set; }
		public string ish_MikroSpecial3 { get; set; }
		public byte ish_ExternalProgramType { get; set; }
		public string ish_ExternalProgramId { get; set; }
		public int ish_Hash { get; set; }
		public byte ish_stok_hizm_gider { get; set; }
		public string ish_stokhizm_gid_kod { get; set; }
		public string ish_isemri { get; set; }
		public string ish_fasoncu { get; set; }
		/// <summary>
		/// The decimal fields come in groups of four: a miktar field followed by three value
		/// fields. The uretiade group spells them deg0 to deg2 instead of deger0 to deger2. Each
		/// field is copied on its own by name, so that shorter spelling must match the versioned
		/// classes exactly.
		/// </summary>
		public decimal ish_sevk_miktar { get; set; }
		public decimal ish_sevk_deger0 { get; set; }
		public decimal ish_sevk_deger1 { get; set; }
		public decimal ish_sevk_deger2 { get; set; }
		public decimal ish_iade_miktar { get; set; }
		public decimal ish_iade_deger0 { get; set; }
		public decimal ish_iade_deger1 { get; set; }
		public decimal ish_iade_deger2 { get; set; }
		public decimal ish_tuket_miktar { get; set; }
		public decimal ish_tuket_deger0 { get; set; }
		public decimal ish_tuket_deger1 { get; set; }
		public decimal ish_tuket_deger2 { get; set; }
		public decimal ish_uret_miktar { get; set; }
		public decimal ish_uret_deger0 { get; set; }
		public decimal ish_uret_deger1 { get; set; }
		public decimal ish_uret_deger2 { get; set; }
		public decimal ish_uretiade_miktar { get; set; }
		public decimal ish_uretiade_deg0 { get; set; }
		public decimal ish_uretiade_deg1 { get; set; }
		public decimal ish_uretiade_deg2 { get; set; }
		public decimal ish_plan_sevkmiktar { get; set; }
		public decimal ish_planuretim { get; set; }
		/// <summary>
		/// Each maliyet group has _Ana, _Alt and _Orj variants, which travel by name like every
		/// other field.
		/// </summary>
		public decimal ish_GenelUretimMaliyeti_Ana { get; set; }
		public decimal ish_GenelUretimMaliyeti_Alt { get; set; }
		public decimal ish_GenelUretimMaliyeti_Orj { get; set; }
		public decimal ish_DirektIscilikMaliyeti_Ana { get; set; }
		public decimal ish_DirektIscilikMaliyeti_Alt { get; set; }
		public decimal ish_DirektIscilikMaliyeti_Orj { get; set; }
		public int ish_RECno { get; set; }
		public int ish_RECid_DBCno { get; set; }
		public int ish_RECid_RECno { get; set; }

		/// <summary>
		/// Walks all public properties of the runtime type and sets each one to a value chosen by
		/// its property type. It is called from the constructor and at the start of every ReadData
		/// overload, so a failed read leaves these defaults rather than the previous record's
		/// values.
		/// </summary>
		public void Temizle()
		{
			// GetType() returns the runtime type, so a derived class would also have its own
			// public properties reset by this loop.
			System.Reflection.PropertyInfo[] propertyInfos = this.GetType().GetProperties();
			for (int i = 0; i < propertyInfos.Length; i++)
			{
				string propname = propertyInfos[i].Name;
				// Strings become the empty string, so code that later concatenates or compares
				// them does not meet null.
				if (propertyInfos[i].PropertyType == typeof(string) || propertyInfos[i].PropertyType == typeof(string))
					this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", propertyInfos[i].PropertyType), null);
				else if (propertyInfos[i].PropertyType == typeof(Int16) || propertyInfos[i].PropertyType == typeof(int) || propertyInfos[i].PropertyType == typeof(long) || propertyInfos[i].PropertyType == typeof(long) || propertyInfos[i].PropertyType == typeof(float) || propertyInfos[i].PropertyType == typeof(decimal) || propertyInfos[i].PropertyType == typeof(int) || propertyInfos[i].PropertyType == typeof(long) || propertyInfos[i].PropertyType == typeof(short) || propertyInfos[i].PropertyType == typeof(byte) || propertyInfos[i].PropertyType == typeof(decimal) || propertyInfos[i].PropertyType == typeof(float))
				{
					// The literal 0 is a boxed int, and SetValue needs a value of the property's
					// exact type. Convert.ChangeType(0, typeof(decimal)) yields 0m and
					// Convert.ChangeType(0, typeof(byte)) yields a byte 0. Passing the raw int
					// instead would make SetValue throw for the decimal and byte fields.
					this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(0, propertyInfos[i].PropertyType), null);
				}
				else if (propertyInfos[i].PropertyType == typeof(DateTime))
				{
					// Every DateTime field, including ish_create_date and ish_lastup_date, gets
					// whatever Tools.bostarih returns for the current time. It is evaluated once
					// per property, so each field can differ by the time between calls.
					this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Tools.bostarih(System.DateTime.Now), propertyInfos[i].PropertyType), null);
				}
				else if (propertyInfos[i].PropertyType == typeof(Guid))
				{
					// Guid fields such as ish_Guid are reset to Guid.Empty, the all-zero Guid.
					this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Guid.Empty, propertyInfos[i].PropertyType), null);
				}
				else if (propertyInfos[i].PropertyType == typeof(bool) || propertyInfos[i].PropertyType == typeof(bool))
				{
					// Bool flags such as ish_iptal and ish_hidden start as false.
					this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(false, propertyInfos[i].PropertyType), null);
				}
				else if (propertyInfos[i].PropertyType == typeof(char) || propertyInfos[i].PropertyType == typeof(char))
				{
					this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", propertyInfos[i].PropertyType), null);
				}
				else if (propertyInfos[i].PropertyType.IsEnum)
				{
					var value = Enum.Parse(propertyInfos[i].PropertyType, "0");
					this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(value, propertyInfos[i].PropertyType), null);
				}
				else
				{
					this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(null, propertyInfos[i].PropertyType), null);
				}
			}
		}

		/// <summary>
		/// Copies this record into the versioned class for the session's ERP version and runs that
		/// class's Insert with the caller's command. Failures from the versioned Insert are
		/// returned unchanged. Any exception, whether thrown by the reflection copy or by the
		/// database call, becomes a DefaultReturn with Basarili false and error code SQL_HATASI.
		/// </summary>
		public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			TeldaRia.DefaultReturn DefaultReturn = new TeldaRia.DefaultReturn();
			try
			{
				// The version comes from the session here, while Delete and ReadData take it as a
				// parameter. A version value that matches no case skips the switch entirely, so
				// the freshly constructed DefaultReturn is returned and no database call is made.
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						WelmeVia.MIKRO.V15.V15_ISEMRI_MALZEME_DURUMLARI tmp_V15_ISEMRI_MALZEME_DURUMLARI = new V15.V15_ISEMRI_MALZEME_DURUMLARI();
						// The loop iterates the target type's properties, not this class's. Fields
						// that exist only here are therefore never sent, while a field the target
						// has but this class lacks makes GetProperty return null and throws.
						foreach (System.Reflection.PropertyInfo prop in tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							// Convert.ChangeType bridges any type difference between the two
							// same-named properties. For example, an int value of 5 copied into a
							// short property becomes (short)5. A value outside the target's range
							// throws OverflowException, which the catch below reports.
							tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V15_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V15_ISEMRI_MALZEME_DURUMLARI.Insert(km, oturum);
						// If the insert fails, return at once so UpdateRecNo is not run against a
						// row that was never written.
						if (!DefaultReturn.Basarili)
						{
							return DefaultReturn;
						}
						// Only the V15 branch makes this follow-up call. It passes the insert's
						// Sonuc, converted to an integer by Tools.Tamsayi, into UpdateRecNo, and
						// the result of that call becomes the overall result. An insert can
						// therefore succeed while the method still reports UpdateRecNo's failure.
						DefaultReturn = tmp_V15_ISEMRI_MALZEME_DURUMLARI.UpdateRecNo(km, Tools.Tamsayi(DefaultReturn.Sonuc));
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						WelmeVia.MIKRO.V16.V16_ISEMRI_MALZEME_DURUMLARI tmp_V16_ISEMRI_MALZEME_DURUMLARI = new V16.V16_ISEMRI_MALZEME_DURUMLARI();
						foreach (System.Reflection.PropertyInfo prop in tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V16_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V16_ISEMRI_MALZEME_DURUMLARI.Insert(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						WelmeVia.MIKRO.V17.V17_ISEMRI_MALZEME_DURUMLARI tmp_V17_ISEMRI_MALZEME_DURUMLARI = new V17.V17_ISEMRI_MALZEME_DURUMLARI();
						foreach (System.Reflection.PropertyInfo prop in tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V17_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V17_ISEMRI_MALZEME_DURUMLARI.Insert(km, oturum);
						break;
				}
			}
			catch (Exception ex)
			{
				// Sonuc is overwritten with the full exception text, stack trace included, so
				// callers should inspect Sonuc only after checking Basarili.
				DefaultReturn.Basarili = false;
				DefaultReturn.Sonuc = ex.ToString();
				DefaultReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQL_HATASI;
			}
			return DefaultReturn;
		}

		/// <summary>
		/// Follows the same copy-then-delegate path as Insert with no follow-up step. Whatever the
		/// versioned Update uses to find the row must come from the fields copied into it, such as
		/// the ish_RECno values.
		/// </summary>
		public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			TeldaRia.DefaultReturn DefaultReturn = new TeldaRia.DefaultReturn();
			try
			{
				// The version is again taken from the session, and an unmatched version returns a
				// default result without touching the database.
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						WelmeVia.MIKRO.V15.V15_ISEMRI_MALZEME_DURUMLARI tmp_V15_ISEMRI_MALZEME_DURUMLARI = new V15.V15_ISEMRI_MALZEME_DURUMLARI();
						foreach (System.Reflection.PropertyInfo prop in tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V15_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V15_ISEMRI_MALZEME_DURUMLARI.Update(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						WelmeVia.MIKRO.V16.V16_ISEMRI_MALZEME_DURUMLARI tmp_V16_ISEMRI_MALZEME_DURUMLARI = new V16.V16_ISEMRI_MALZEME_DURUMLARI();
						foreach (System.Reflection.PropertyInfo prop in tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V16_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V16_ISEMRI_MALZEME_DURUMLARI.Update(km, oturum);
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						WelmeVia.MIKRO.V17.V17_ISEMRI_MALZEME_DURUMLARI tmp_V17_ISEMRI_MALZEME_DURUMLARI = new V17.V17_ISEMRI_MALZEME_DURUMLARI();
						foreach (System.Reflection.PropertyInfo prop in tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V17_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V17_ISEMRI_MALZEME_DURUMLARI.Update(km, oturum);
						break;
				}
			}
			catch (Exception ex)
			{
				DefaultReturn.Basarili = false;
				DefaultReturn.Sonuc = ex.ToString();
				DefaultReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQL_HATASI;
			}
			return DefaultReturn;
		}

		/// <summary>
		/// Unlike Insert and Update, the caller supplies the ERP version directly, and no session
		/// reaches the versioned Delete. The versioned instance works only from km and the values
		/// copied into it.
		/// </summary>
		public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			TeldaRia.DefaultReturn DefaultReturn = new TeldaRia.DefaultReturn();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						WelmeVia.MIKRO.V15.V15_ISEMRI_MALZEME_DURUMLARI tmp_V15_ISEMRI_MALZEME_DURUMLARI = new V15.V15_ISEMRI_MALZEME_DURUMLARI();
						// The whole record is copied, not just key fields, because the same
						// generic copy loop is used for every operation.
						foreach (System.Reflection.PropertyInfo prop in tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V15_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V15_ISEMRI_MALZEME_DURUMLARI.Delete(km);
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						WelmeVia.MIKRO.V16.V16_ISEMRI_MALZEME_DURUMLARI tmp_V16_ISEMRI_MALZEME_DURUMLARI = new V16.V16_ISEMRI_MALZEME_DURUMLARI();
						foreach (System.Reflection.PropertyInfo prop in tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V16_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V16_ISEMRI_MALZEME_DURUMLARI.Delete(km);
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						WelmeVia.MIKRO.V17.V17_ISEMRI_MALZEME_DURUMLARI tmp_V17_ISEMRI_MALZEME_DURUMLARI = new V17.V17_ISEMRI_MALZEME_DURUMLARI();
						foreach (System.Reflection.PropertyInfo prop in tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
						{
							string propName = prop.Name;
							var val = GetType().GetProperty(propName).GetValue(this, null);
							tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).SetValue(tmp_V17_ISEMRI_MALZEME_DURUMLARI, Convert.ChangeType(val, prop.PropertyType), null);
						}
						DefaultReturn = tmp_V17_ISEMRI_MALZEME_DURUMLARI.Delete(km);
						break;
				}
			}
			catch (Exception ex)
			{
				DefaultReturn.Basarili = false;
				DefaultReturn.Sonuc = ex.ToString();
				DefaultReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQL_HATASI;
			}
			return DefaultReturn;
		}

		/// <summary>
		/// Clears this instance, lets the versioned class read a record through km, and on success
		/// copies every one of its properties back here. Exceptions are reported with
		/// URUN_CEKERKEN_HATA instead of the SQL_HATASI used by the write methods.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			TeldaRia.DefaultReturn DefaultReturn = new TeldaRia.DefaultReturn();
			// Temizle runs before the try block, so the old values are already gone even if the
			// read then fails or throws.
			this.Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						WelmeVia.MIKRO.V15.V15_ISEMRI_MALZEME_DURUMLARI tmp_V15_ISEMRI_MALZEME_DURUMLARI = new V15.V15_ISEMRI_MALZEME_DURUMLARI();
						DefaultReturn = tmp_V15_ISEMRI_MALZEME_DURUMLARI.ReadData(km);
						// Values are copied back only on success. After a failed read this
						// instance keeps the defaults set by Temizle.
						if (DefaultReturn.Basarili)
						{
							// The copy is driven by the versioned type's property list, so a
							// property that exists only here keeps its reset value. If the copy
							// throws partway through, this instance is left partly filled.
							foreach (System.Reflection.PropertyInfo prop in tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V15_ISEMRI_MALZEME_DURUMLARI, null);
								// prop.PropertyType belongs to the versioned class, not this one.
								// A same-named property of a different type here gets a value
								// converted to the other class's type, and SetValue rejects it if
								// the two types are not compatible.
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						WelmeVia.MIKRO.V16.V16_ISEMRI_MALZEME_DURUMLARI tmp_V16_ISEMRI_MALZEME_DURUMLARI = new V16.V16_ISEMRI_MALZEME_DURUMLARI();
						DefaultReturn = tmp_V16_ISEMRI_MALZEME_DURUMLARI.ReadData(km);
						if (DefaultReturn.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V16_ISEMRI_MALZEME_DURUMLARI, null);
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						WelmeVia.MIKRO.V17.V17_ISEMRI_MALZEME_DURUMLARI tmp_V17_ISEMRI_MALZEME_DURUMLARI = new V17.V17_ISEMRI_MALZEME_DURUMLARI();
						DefaultReturn = tmp_V17_ISEMRI_MALZEME_DURUMLARI.ReadData(km);
						if (DefaultReturn.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V17_ISEMRI_MALZEME_DURUMLARI, null);
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// The error code here marks read failures, letting callers tell them apart from
				// the SQL_HATASI code set by Insert, Update and Delete.
				DefaultReturn.Basarili = false;
				DefaultReturn.Sonuc = ex.ToString();
				DefaultReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.URUN_CEKERKEN_HATA;
			}
			return DefaultReturn;
		}

		/// <summary>
		/// Same flow as the overload above, but passes recno through untouched as an object so the
		/// versioned class can pick one record.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
		{
			TeldaRia.DefaultReturn DefaultReturn = new TeldaRia.DefaultReturn();
			this.Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						WelmeVia.MIKRO.V15.V15_ISEMRI_MALZEME_DURUMLARI tmp_V15_ISEMRI_MALZEME_DURUMLARI = new V15.V15_ISEMRI_MALZEME_DURUMLARI();
						// recno is not validated or converted here; its type and meaning are
						// entirely up to the versioned ReadData.
						DefaultReturn = tmp_V15_ISEMRI_MALZEME_DURUMLARI.ReadData(km, recno);
						if (DefaultReturn.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V15_ISEMRI_MALZEME_DURUMLARI, null);
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						WelmeVia.MIKRO.V16.V16_ISEMRI_MALZEME_DURUMLARI tmp_V16_ISEMRI_MALZEME_DURUMLARI = new V16.V16_ISEMRI_MALZEME_DURUMLARI();
						DefaultReturn = tmp_V16_ISEMRI_MALZEME_DURUMLARI.ReadData(km, recno);
						if (DefaultReturn.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V16_ISEMRI_MALZEME_DURUMLARI, null);
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						WelmeVia.MIKRO.V17.V17_ISEMRI_MALZEME_DURUMLARI tmp_V17_ISEMRI_MALZEME_DURUMLARI = new V17.V17_ISEMRI_MALZEME_DURUMLARI();
						DefaultReturn = tmp_V17_ISEMRI_MALZEME_DURUMLARI.ReadData(km, recno);
						if (DefaultReturn.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V17_ISEMRI_MALZEME_DURUMLARI, null);
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				DefaultReturn.Basarili = false;
				DefaultReturn.Sonuc = ex.ToString();
				DefaultReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.URUN_CEKERKEN_HATA;
			}
			return DefaultReturn;
		}

		/// <summary>
		/// This overload takes deger before the version, unlike the others, and forwards deger
		/// together with okumaTipi. The versioned class uses them to decide how the record is
		/// looked up.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
		{
			TeldaRia.DefaultReturn DefaultReturn = new TeldaRia.DefaultReturn();
			this.Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						WelmeVia.MIKRO.V15.V15_ISEMRI_MALZEME_DURUMLARI tmp_V15_ISEMRI_MALZEME_DURUMLARI = new V15.V15_ISEMRI_MALZEME_DURUMLARI();
						// The version parameter is used only for the switch and is not passed on;
						// the versioned ReadData receives km, deger and okumaTipi.
						DefaultReturn = tmp_V15_ISEMRI_MALZEME_DURUMLARI.ReadData(km, deger, okumaTipi);
						// As in the other overloads, nothing is copied back unless Basarili is
						// true, and Temizle has already cleared this instance.
						if (DefaultReturn.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V15_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V15_ISEMRI_MALZEME_DURUMLARI, null);
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						WelmeVia.MIKRO.V16.V16_ISEMRI_MALZEME_DURUMLARI tmp_V16_ISEMRI_MALZEME_DURUMLARI = new V16.V16_ISEMRI_MALZEME_DURUMLARI();
						DefaultReturn = tmp_V16_ISEMRI_MALZEME_DURUMLARI.ReadData(km, deger, okumaTipi);
						if (DefaultReturn.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V16_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V16_ISEMRI_MALZEME_DURUMLARI, null);
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						WelmeVia.MIKRO.V17.V17_ISEMRI_MALZEME_DURUMLARI tmp_V17_ISEMRI_MALZEME_DURUMLARI = new V17.V17_ISEMRI_MALZEME_DURUMLARI();
						DefaultReturn = tmp_V17_ISEMRI_MALZEME_DURUMLARI.ReadData(km, deger, okumaTipi);
						if (DefaultReturn.Basarili)
						{
							foreach (System.Reflection.PropertyInfo prop in tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperties())
							{
								string propName = prop.Name;
								var val = tmp_V17_ISEMRI_MALZEME_DURUMLARI.GetType().GetProperty(propName).GetValue(tmp_V17_ISEMRI_MALZEME_DURUMLARI, null);
								GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// Any exception from the lookup or the copy-back lands here. The instance keeps
				// whatever values were copied before the exception was thrown.
				DefaultReturn.Basarili = false;
				DefaultReturn.Sonuc = ex.ToString();
				DefaultReturn.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.URUN_CEKERKEN_HATA;
			}
			return DefaultReturn;
		}

	}
}
