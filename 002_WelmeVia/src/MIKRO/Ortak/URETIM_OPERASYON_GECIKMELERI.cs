/*
 * Holds one record's column values (the opg_ properties) in a version-neutral form and passes
 * reads and writes to the V16 or V17 class chosen by the ERP version. Each write method builds a
 * fresh version object, copies every public property of that object from this instance by matching
 * name, and returns the version object's DefaultReturn. Each read overload first resets this
 * instance with Temizle, lets the version object read, and copies its properties back only when
 * the read reports success. Exceptions in any operation are caught and turned into a failed
 * DefaultReturn rather than thrown.
 */
using TeldaRia;
using TeldaRia.Utilities;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using static TeldaRia.enumarations;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
   public class URETIM_OPERASYON_GECIKMELERI
    {
        /// <summary>
        /// Runs Temizle so a new instance starts with empty strings, zeros, Guid.Empty and false
        /// instead of null strings.
        /// </summary>
        public URETIM_OPERASYON_GECIKMELERI()
        {
            Temizle();
        }



		/****KOLONLAR***/
		#region URETIM_OPERASYON_GECIKMELERI
		public System.Guid opg_Guid { get; set; }
		/// <summary>
		/// Every property in this block, opg_Guid included, is copied to and from the V16 and V17
		/// classes purely by name. Renaming or removing one here, or adding one to a version class
		/// without adding it here, makes the copy loops throw, and the operation then returns a
		/// failed result.
		/// </summary>
		public Int32 opg_DBCno { get; set; }
		public Int32 opg_SpecRECNo { get; set; }
		public bool opg_iptal { get; set; }
		public Int32 opg_fileid { get; set; }
		public bool opg_hidden { get; set; }
		public bool opg_kilitli { get; set; }
		public bool opg_degisti { get; set; }
		public Int32 opg_CheckSum { get; set; }
		public Int32 opg_create_user { get; set; }
		public DateTime opg_create_date { get; set; }
		public Int32 opg_lastup_user { get; set; }
		public DateTime opg_lastup_date { get; set; }
		public string opg_special1 { get; set; }
		public string opg_special2 { get; set; }
		public string opg_special3 { get; set; }
		public Int32 opg_MainProgramNo { get; set; }
		public string opg_VersionNo { get; set; }
		public string opg_MenuNo { get; set; }
		public string opg_MikroSpecial1 { get; set; }
		public string opg_MikroSpecial2 { get; set; }
		public string opg_MikroSpecial3 { get; set; }
		public byte opg_ExternalProgramType { get; set; }
		public string opg_ExternalProgramId { get; set; }
		public Int32 opg_Hash { get; set; }
		public System.Guid opg_OpTamam_uid { get; set; }
		public string opg_GecikmeKodu { get; set; }
		public DateTime opg_GecikmeBoslukBaslangici { get; set; }
		public DateTime opg_GecikmeBoslukSonu { get; set; }
		public Int32 opg_GecikmeSuresi { get; set; }
		public string opg_Aciklama { get; set; }
		#endregion
		/****KOLONLAR***/
		#region Temizle

		public void Temizle()
		{
			// Walks every public property by reflection and assigns a default based on its type. A
			// property added later is reset without editing this method, as long as its type is
			// covered by one of the branches below.
			System.Reflection.PropertyInfo[] info = this.GetType().GetProperties();
			for (int i = 0; i < info.Length; i++)
			{
				string propertyName = (info[i]).Name;
				if (info[i].PropertyType == typeof(string))
				{
					this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
				}

				else if (
				info[i].PropertyType == typeof(byte) ||
				info[i].PropertyType == typeof(short) ||
				info[i].PropertyType == typeof(int) ||
				info[i].PropertyType == typeof(long) ||
				info[i].PropertyType == typeof(long) ||
				info[i].PropertyType == typeof(float) ||
				info[i].PropertyType == typeof(decimal) ||
				info[i].PropertyType == typeof(int) ||
				info[i].PropertyType == typeof(long) ||
				info[i].PropertyType == typeof(short) ||
				info[i].PropertyType == typeof(byte) ||
				info[i].PropertyType == typeof(decimal) ||
				info[i].PropertyType == typeof(float))
				{
					// The int literal 0 is converted to the exact property type, for example to a
					// byte 0 for opg_ExternalProgramType. This is needed because SetValue requires
					// the value's type to match the property's.
					this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(0, info[i].PropertyType), null);
				}
				else if (info[i].PropertyType == typeof(DateTime))
				{
					// DateTime properties get whatever Tools.bostarih returns for the current
					// time, not DateTime.MinValue.
					this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), info[i].PropertyType), null);
				}
				else if (info[i].PropertyType == typeof(Guid))
				{
					this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Guid.Empty, info[i].PropertyType), null);
				}
				else if (info[i].PropertyType == typeof(bool))
				{
					this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(false, info[i].PropertyType), null);
				}
				else if (info[i].PropertyType == typeof(char))
				{
					this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
				}
				else if (info[i].PropertyType.IsEnum)
				{
					// Enum properties get the value whose numeric form is 0, parsed from the
					// string "0".
					object dgr = Enum.Parse(info[i].PropertyType, "0");
					this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dgr, info[i].PropertyType), null);
				}
				else
				{
					this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(null, info[i].PropertyType), null);
				}
			}
		}
		#endregion
		#region INSERT
		/// <summary>
		/// The ERP version comes from the session here, whereas Delete and ReadData take it as a
		/// parameter. A version with no case leaves the freshly constructed DefaultReturn
		/// untouched, and no insert happens.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
		{
			DefaultReturn dReturn = new DefaultReturn();



			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case ErpVersions.V16:
						V16_URETIM_OPERASYON_GECIKMELERI v16_URETIM_OPERASYON_GECIKMELERI = new V16_URETIM_OPERASYON_GECIKMELERI();
						// Iterates the version class's properties, not this class's, so each
						// property the version class declares must exist here under the same name.
						// If one is missing, GetProperty returns null and the resulting exception
						// lands in the catch below.
						foreach (var fi in v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
						{
							string propertyName = fi.Name;
							object dgr = this.GetType().GetProperty(propertyName).GetValue(this, null);
							// Convert.ChangeType converts the value to the version property's
							// type. An int here and a byte there would still copy if the value
							// fits; an out-of-range value throws.
							v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).SetValue(v16_URETIM_OPERASYON_GECIKMELERI, Convert.ChangeType(dgr, fi.PropertyType), null);
						}

						// The version class's Insert result is returned as is, with km and oturum
						// passed through unchanged.
						dReturn = v16_URETIM_OPERASYON_GECIKMELERI.Insert(km, oturum);
						break;
					case ErpVersions.V17:
						V17_URETIM_OPERASYON_GECIKMELERI v17_URETIM_OPERASYON_GECIKMELERI = new V17_URETIM_OPERASYON_GECIKMELERI();
						foreach (var fi in v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
						{
							string propertyName = fi.Name;
							object dgr = this.GetType().GetProperty(propertyName).GetValue(this, null);
							v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).SetValue(v17_URETIM_OPERASYON_GECIKMELERI, Convert.ChangeType(dgr, fi.PropertyType), null);
						}

						dReturn = v17_URETIM_OPERASYON_GECIKMELERI.Insert(km, oturum);
						break;
				}


			}
			catch (Exception ex)
			{
				// Any exception, whether from the copy or from the version insert, becomes a
				// failed result. It carries the full exception text and the
				// SisteminiziKontrolEdiniz code instead of propagating.
				dReturn.Basarili = false;
				dReturn.Sonuc = ex.ToString();
				dReturn.Hatakodu = DefaultReturn.Hatakodlari.SisteminiziKontrolEdiniz;
			}
			return dReturn;
		}
		#endregion
		#region UPDATE
		/// <summary>
		/// Follows the same copy-and-delegate path as Insert and ends in the version class's
		/// Update. The version is again taken from the session.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, Oturum oturum)
		{
			DefaultReturn dReturn = new DefaultReturn();


			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case ErpVersions.V16:
						V16_URETIM_OPERASYON_GECIKMELERI v16_URETIM_OPERASYON_GECIKMELERI = new V16_URETIM_OPERASYON_GECIKMELERI();
						foreach (var fi in v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
						{
							string propertyName = fi.Name;
							object dgr = this.GetType().GetProperty(propertyName).GetValue(this, null);
							v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).SetValue(v16_URETIM_OPERASYON_GECIKMELERI, Convert.ChangeType(dgr, fi.PropertyType), null);
						}

						dReturn = v16_URETIM_OPERASYON_GECIKMELERI.Update(km, oturum);
						break;
					case ErpVersions.V17:
						V17_URETIM_OPERASYON_GECIKMELERI v17_URETIM_OPERASYON_GECIKMELERI = new V17_URETIM_OPERASYON_GECIKMELERI();
						foreach (var fi in v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
						{
							string propertyName = fi.Name;
							object dgr = this.GetType().GetProperty(propertyName).GetValue(this, null);
							v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).SetValue(v17_URETIM_OPERASYON_GECIKMELERI, Convert.ChangeType(dgr, fi.PropertyType), null);
						}

						dReturn = v17_URETIM_OPERASYON_GECIKMELERI.Update(km, oturum);
						break;
				}


			}
			catch (Exception ex)
			{
				// Update failures get the same SisteminiziKontrolEdiniz code as Insert, so the
				// code alone does not tell callers which write failed.
				dReturn.Basarili = false;
				dReturn.Sonuc = ex.ToString();
				dReturn.Hatakodu = DefaultReturn.Hatakodlari.SisteminiziKontrolEdiniz;
			}

			return dReturn;

		}
		#endregion
		#region DELETE
		/// <summary>
		/// Takes the version explicitly and never sees a session. All properties are still copied,
		/// but the version class's Delete receives only km, so whatever it uses to pick the row
		/// must already be set on this instance.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, ErpVersions V)
		{
			DefaultReturn dReturn = new DefaultReturn();

			try
			{
				switch (V)
				{
					case ErpVersions.V16:
						V16_URETIM_OPERASYON_GECIKMELERI v16_URETIM_OPERASYON_GECIKMELERI = new V16_URETIM_OPERASYON_GECIKMELERI();
						foreach (var fi in v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
						{
							string propertyName = fi.Name;
							object dgr = this.GetType().GetProperty(propertyName).GetValue(this, null);
							v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).SetValue(v16_URETIM_OPERASYON_GECIKMELERI, Convert.ChangeType(dgr, fi.PropertyType), null);
						}

						dReturn = v16_URETIM_OPERASYON_GECIKMELERI.Delete(km);
						break;
					case ErpVersions.V17:
						V17_URETIM_OPERASYON_GECIKMELERI v17_URETIM_OPERASYON_GECIKMELERI = new V17_URETIM_OPERASYON_GECIKMELERI();
						foreach (var fi in v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
						{
							string propertyName = fi.Name;
							object dgr = this.GetType().GetProperty(propertyName).GetValue(this, null);
							v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).SetValue(v17_URETIM_OPERASYON_GECIKMELERI, Convert.ChangeType(dgr, fi.PropertyType), null);
						}

						dReturn = v17_URETIM_OPERASYON_GECIKMELERI.Delete(km);
						break;
				}

			}
			catch (Exception ex)
			{
				dReturn.Basarili = false;
				dReturn.Sonuc = ex.ToString();
				dReturn.Hatakodu = DefaultReturn.Hatakodlari.SisteminiziKontrolEdiniz;
			}

			return dReturn;
		}
		#endregion
		#region READ
		#region READDATA
		/// <summary>
		/// Clears this instance before reading. After a failed read, the properties therefore hold
		/// Temizle defaults rather than values left over from an earlier record.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
		{
			DefaultReturn dReturn = new DefaultReturn();
			this.Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.V16:
						{
							V16_URETIM_OPERASYON_GECIKMELERI v16_URETIM_OPERASYON_GECIKMELERI = new V16_URETIM_OPERASYON_GECIKMELERI();
							// The read goes into a fresh version object, and its properties reach
							// this instance only when Basarili is true.
							dReturn = v16_URETIM_OPERASYON_GECIKMELERI.ReadData(km);
							if (dReturn.Basarili)
							{
								foreach (var fi in v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
								{
									string propertyName = fi.Name;
									object dgr = v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).GetValue(v16_URETIM_OPERASYON_GECIKMELERI, null);
									// The copy now runs the other way: values are read from the
									// version object and set on this instance, converted to the
									// version property's type. Same-named properties should
									// therefore declare the same type in both classes.
									this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dgr, fi.PropertyType), null);
								}
							}
							break;
						}

					case ErpVersions.V17:
						{
							V17_URETIM_OPERASYON_GECIKMELERI v17_URETIM_OPERASYON_GECIKMELERI = new V17_URETIM_OPERASYON_GECIKMELERI();
							dReturn = v17_URETIM_OPERASYON_GECIKMELERI.ReadData(km);
							if (dReturn.Basarili)
							{
								foreach (var fi in v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
								{
									string propertyName = fi.Name;
									object dgr = v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).GetValue(v17_URETIM_OPERASYON_GECIKMELERI, null);
									this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dgr, fi.PropertyType), null);
								}
							}
							break;
						}
				}

			}
			catch (Exception ex)
			{
				dReturn.Basarili = false;
				dReturn.Sonuc = ex.ToString();
				// Read failures, including exceptions during the copy back, use the
				// SelectECHOHatasi code instead of the code the write methods use.
				dReturn.Hatakodu = DefaultReturn.Hatakodlari.SelectECHOHatasi;
			}

			return dReturn;
		}
		/// <summary>
		/// Works like the first overload, except that recno is handed to the version class's
		/// ReadData to choose the record. Its type is not checked here.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V, Object recno)
		{
			DefaultReturn dReturn = new DefaultReturn();
			this.Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.V16:
						{
							V16_URETIM_OPERASYON_GECIKMELERI v16_URETIM_OPERASYON_GECIKMELERI = new V16_URETIM_OPERASYON_GECIKMELERI();
							dReturn = v16_URETIM_OPERASYON_GECIKMELERI.ReadData(km, recno);
							if (dReturn.Basarili)
							{
								foreach (var fi in v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
								{
									string propertyName = fi.Name;
									object dgr = v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).GetValue(v16_URETIM_OPERASYON_GECIKMELERI, null);
									this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dgr, fi.PropertyType), null);
								}
							}
							break;
						}
					case ErpVersions.V17:
						{
							V17_URETIM_OPERASYON_GECIKMELERI v17_URETIM_OPERASYON_GECIKMELERI = new V17_URETIM_OPERASYON_GECIKMELERI();
							dReturn = v17_URETIM_OPERASYON_GECIKMELERI.ReadData(km, recno);
							if (dReturn.Basarili)
							{
								foreach (var fi in v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
								{
									string propertyName = fi.Name;
									object dgr = v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).GetValue(v17_URETIM_OPERASYON_GECIKMELERI, null);
									this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dgr, fi.PropertyType), null);
								}
							}
							break;
						}
				}

			}
			catch (Exception ex)
			{
				dReturn.Basarili = false;
				dReturn.Sonuc = ex.ToString();
				dReturn.Hatakodu = DefaultReturn.Hatakodlari.SelectECHOHatasi;
			}

			return dReturn;
		}
		/// <summary>
		/// Passes both deger and okumaTipi to the version class, which decides how deger is
		/// matched. The parameter order differs from the recno overload, with the value placed
		/// before the version.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, Object deger, ErpVersions V, okumaTipi okumaTipi)
		{
			DefaultReturn dReturn = new DefaultReturn();
			this.Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.V16:
						{
							V16_URETIM_OPERASYON_GECIKMELERI v16_URETIM_OPERASYON_GECIKMELERI = new V16_URETIM_OPERASYON_GECIKMELERI();
							dReturn = v16_URETIM_OPERASYON_GECIKMELERI.ReadData(km, deger, okumaTipi);
							if (dReturn.Basarili)
							{
								foreach (var fi in v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
								{
									string propertyName = fi.Name;
									object dgr = v16_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).GetValue(v16_URETIM_OPERASYON_GECIKMELERI, null);
									this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dgr, fi.PropertyType), null);
								}
							}
							break;
						}
					case ErpVersions.V17:
						{
							V17_URETIM_OPERASYON_GECIKMELERI v17_URETIM_OPERASYON_GECIKMELERI = new V17_URETIM_OPERASYON_GECIKMELERI();
							dReturn = v17_URETIM_OPERASYON_GECIKMELERI.ReadData(km, deger, okumaTipi);
							if (dReturn.Basarili)
							{
								foreach (var fi in v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperties())
								{
									string propertyName = fi.Name;
									object dgr = v17_URETIM_OPERASYON_GECIKMELERI.GetType().GetProperty(propertyName).GetValue(v17_URETIM_OPERASYON_GECIKMELERI, null);
									this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dgr, fi.PropertyType), null);
								}
							}
							break;
						}
				}

			}
			catch (Exception ex)
			{
				dReturn.Basarili = false;
				dReturn.Sonuc = ex.ToString();
				dReturn.Hatakodu = DefaultReturn.Hatakodlari.SelectECHOHatasi;
			}

			return dReturn;
		}
		#endregion



		#endregion


    }
}
