/*
 * Holds one proforma order row in a form that does not depend on the ERP version, and moves it to
 * and from the version-specific classes of the V15, V16 and V17 namespaces. Every database
 * operation builds a fresh object of the matching version class and copies values across by
 * property name, using reflection and Convert.ChangeType. That object then does the SQL work
 * through the SqlCommand the caller passes in. Writes copy from this instance into the version
 * object; reads clear this instance with Temizle and copy the version object's values back into
 * it. Exceptions raised inside each operation's try block are not rethrown but returned in a
 * DefaultReturn with Basarili set to false.
 */
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;
namespace WelmeVia.MIKRO.Ortak
{
	/// <summary>
	/// Property names here must match the version classes' property names exactly, because every
	/// copy looks up the counterpart with GetProperty by name. A version-class property with no
	/// counterpart here makes GetProperty return null, so the copy throws, and the operation
	/// reports that as a failed result.
	/// </summary>
	public class PROFORMA_SIPARISLER
	{
		/// <summary>The table's name, for SQL that callers write themselves (a field, so the property copies skip it).</summary>
		[Newtonsoft.Json.JsonIgnore] public readonly string _TableName = nameof(PROFORMA_SIPARISLER);
		/// <summary>
		/// The properties from here to the end of the list are the row's values. Temizle blanks
		/// each one according to its type, so a newly added property whose type Temizle does not
		/// test for falls through to its final branch, which assigns null.
		/// </summary>
		public Guid pro_Guid{get;set;}
		public int pro_DBCno{get;set;}
		public int pro_SpecRecNo{get;set;}
		public bool pro_iptal{get;set;}
		public int pro_fileid{get;set;}
		public bool pro_hidden{get;set;}
		public bool pro_kilitli{get;set;}
		public bool pro_degisti{get;set;}
		public int pro_checksum{get;set;}
		public int pro_create_user{get;set;}
		public DateTime pro_create_date{get;set;}
		public int pro_lastup_user{get;set;}
		public DateTime pro_lastup_date{get;set;}
		public string pro_special1{get;set;}
		public string pro_special2{get;set;}
		public string pro_special3{get;set;}
		public int pro_MainProgramNo{get;set;}
		public string pro_VersionNo{get;set;}
		public string pro_MenuNo{get;set;}
		public string pro_MikroSpecial1{get;set;}
		public string pro_MikroSpecial2{get;set;}
		public string pro_MikroSpecial3{get;set;}
		public byte pro_ExternalProgramType{get;set;}
		public string pro_ExternalProgramId{get;set;}
		public int pro_Hash{get;set;}
		public int pro_firmano{get;set;}
		public int pro_subeno{get;set;}
		public DateTime pro_tarihi{get;set;}
		public DateTime pro_testarihi{get;set;}
		public byte pro_tipi{get;set;}
		public byte pro_cinsi{get;set;}
		public string pro_evrakno_seri{get;set;}
		public int pro_evrakno_sira{get;set;}
		public int pro_satirno{get;set;}
		public string pro_belge_no{get;set;}
		public DateTime pro_belge_tarihi{get;set;}
		public string pro_saticikodu{get;set;}
		public string pro_mustkodu{get;set;}
		public string pro_stokkodu{get;set;}
		public decimal pro_bfiyati{get;set;}
		public decimal pro_miktar{get;set;}
		public byte pro_birim_pntr{get;set;}
		public decimal pro_tesmiktari{get;set;}
		public decimal pro_tutari{get;set;}
		public decimal pro_iskonto1{get;set;}
		public decimal pro_iskonto2{get;set;}
		public decimal pro_iskonto3{get;set;}
		public decimal pro_iskonto4{get;set;}
		public decimal pro_iskonto5{get;set;}
		public decimal pro_iskonto6{get;set;}
		public decimal pro_masraf1{get;set;}
		public decimal pro_masraf2{get;set;}
		public decimal pro_masraf3{get;set;}
		public decimal pro_masraf4{get;set;}
		public byte pro_vergipntr{get;set;}
		public decimal pro_vergi{get;set;}
		public byte pro_masrafvergipntr{get;set;}
		public decimal pro_masrafvergi{get;set;}
		public int pro_opno{get;set;}
		public string pro_aciklama{get;set;}
		public string pro_aciklama2{get;set;}
		public int pro_depono{get;set;}
		public int pro_onaylayanKul_no{get;set;}
		public bool pro_vergisiz{get;set;}
		public bool pro_kapat{get;set;}
		public bool pro_promosyon_fl{get;set;}
		public string pro_cari_sormerk{get;set;}
		public string pro_stok_sormerk{get;set;}
		public byte pro_cari_grupno{get;set;}
		public byte pro_dovizcinsi{get;set;}
		public decimal pro_dovizkuru{get;set;}
		public decimal pro_altdovizkuru{get;set;}
		public int pro_adresno{get;set;}
		public string pro_teslimturu{get;set;}
		public bool pro_cagrilabilir_fl{get;set;}
		public Guid pro_sip_uid{get;set;}
		public byte pro_isk_mas_1{get;set;}
		public byte pro_isk_mas_2{get;set;}
		public byte pro_isk_mas_3{get;set;}
		public byte pro_isk_mas_4{get;set;}
		public byte pro_isk_mas_5{get;set;}
		public byte pro_isk_mas_6{get;set;}
		public byte pro_isk_mas_7{get;set;}
		public byte pro_isk_mas_8{get;set;}
		public byte pro_isk_mas_9{get;set;}
		public byte pro_isk_mas_10{get;set;}
		public bool pro_sat_isk_mas1{get;set;}
		public bool pro_sat_isk_mas2{get;set;}
		public bool pro_sat_isk_mas3{get;set;}
		public bool pro_sat_isk_mas4{get;set;}
		public bool pro_sat_isk_mas5{get;set;}
		public bool pro_sat_isk_mas6{get;set;}
		public bool pro_sat_isk_mas7{get;set;}
		public bool pro_sat_isk_mas8{get;set;}
		public bool pro_sat_isk_mas9{get;set;}
		public bool pro_sat_isk_mas10{get;set;}
		public string pro_Exp_Imp_Kodu{get;set;}
		public decimal pro_karoani{get;set;}
		public byte pro_durumu{get;set;}
		public Guid pro_stal_uid{get;set;}
		public decimal pro_planlananmiktar{get;set;}
		public Guid pro_teklif_uid{get;set;}
		public string pro_parti_kodu{get;set;}
		public int pro_lot_no{get;set;}
		public string pro_projekodu{get;set;}
		public int pro_fiyat_liste_no{get;set;}
		public byte pro_Otv_Pntr{get;set;}
		public decimal pro_Otv_Vergi{get;set;}
		public decimal pro_otvtutari{get;set;}
		public byte pro_OtvVergisiz_Fl{get;set;}
		public string pro_paket_kod{get;set;}
		public Guid pro_Rez_uid{get;set;}
		public byte pro_harekettipi{get;set;}
		public Guid pro_yetkili_uid{get;set;}
		public string pro_kapatmanedenkod{get;set;}
		public DateTime pro_gecerlilik_tarihi{get;set;}
		public byte pro_onodeme_evrak_tip{get;set;}
		public string pro_onodeme_evrak_seri{get;set;}
		public int pro_onodeme_evrak_sira{get;set;}
		public decimal pro_rezervasyon_miktari{get;set;}
		public decimal pro_rezerveden_teslim_edilen{get;set;}
		public string pro_HareketGrupKodu1{get;set;}
		public string pro_HareketGrupKodu2{get;set;}
		public string pro_HareketGrupKodu3{get;set;}
		public decimal pro_Olcu1{get;set;}
		public decimal pro_Olcu2{get;set;}
		public decimal pro_Olcu3{get;set;}
		public decimal pro_Olcu4{get;set;}
		public decimal pro_Olcu5{get;set;}
		public byte pro_FormulMiktarNo{get;set;}
		public decimal pro_FormulMiktar{get;set;}
		public byte pro_satis_fiyat_doviz_cinsi{get;set;}
		public decimal pro_satis_fiyat_doviz_kuru{get;set;}
		public string pro_eticaret_kanal_kodu{get;set;}
		public byte pro_Tevkifat_turu{get;set;}
		public byte pro_otv_tevkifat_turu{get;set;}
		public decimal pro_otv_tevkifat_tutari{get;set;}
		public bool pro_tevkifat_sifirlandi_fl{get;set;}
		public decimal pro_miktar2{get;set;}
		public decimal pro_avans_tutari{get;set;}
		/// <summary>
		/// The V15 Insert path calls UpdateRecNo on the version object, not on this instance, so an
		/// insert does not refresh this property here.
		/// </summary>
		public int pro_RECno{get;set;}
		public int pro_RECid_DBCno{get;set;}
		public int pro_RECid_RECno{get;set;}
		/// <summary>
		/// Runs Temizle so a new instance starts with empty strings, zeros, false, Guid.Empty and
		/// the Tools.bostarih date, instead of null strings and the CLR defaults.
		/// </summary>
		public PROFORMA_SIPARISLER()
		{
			Temizle();
		}
		/// <summary>
		/// Resets every public property of the runtime type, found by reflection, to a blank value
		/// chosen by its type. The constructor and the start of each ReadData call it, so a read
		/// that fails leaves no values from an earlier record. The type tests are exact equality
		/// checks, so a property matches a branch only when its declared type is one of the types
		/// listed there.
		/// </summary>
		public void Temizle()
		{
			PropertyInfo[] properties = GetType().GetProperties();
			for (int i = 0; i < properties.Length; i++)
			{
				string propertyName = properties[i].Name;
				if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
					GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType));
				else if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float))
					GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType));
				else if (properties[i].PropertyType == typeof(DateTime))
				{
					// The blank date is whatever Tools.bostarih returns for the current time, so
					// what an empty date looks like is decided in that helper, not here.
					GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType));
				}
				else if (properties[i].PropertyType == typeof(Guid))
				{
					GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType));
				}
				else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool))
				{
					GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType));
				}
				else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char))
				{
					GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType));
				}
				else if (properties[i].PropertyType.IsEnum)
				{
					// Enum.Parse with "0" yields the member whose underlying value is zero, or the
					// bare value 0 if no member has that value.
					object val = Enum.Parse(properties[i].PropertyType, "0");
					GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, properties[i].PropertyType));
				}
				else
				{
					// Any other type is set to null. Convert.ChangeType returns null for a
					// reference type but throws InvalidCastException for a value type. Temizle has
					// no try block, so that exception would reach its caller, including the
					// constructor.
					GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType));

				}
			}
		}
		/// <summary>
		/// Writes the row through the version class chosen by the session's ERP version. It copies
		/// every property that class declares from this instance, converted to that class's types,
		/// then calls the object's Insert with the same SqlCommand and session. Nothing is copied
		/// back afterwards, so values the version object sets during the insert stay on it and this
		/// instance is unchanged. A version not handled by the switch returns the freshly
		/// constructed DefaultReturn without touching the database.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
		{
			DefaultReturn rtn = new DefaultReturn();
			try
			{
				PropertyInfo[] properties;
				switch (oturum.session.erp.erpversiyon)
				{
					case enumarations.ErpVersions.MikroV15:
						V15_PROFORMA_SIPARISLER v15str = new V15_PROFORMA_SIPARISLER();
						properties = v15str.GetType().GetProperties();
						// The loop walks the version class's properties, not this class's, so a
						// property that exists only here is never handed to the version object.
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							// If this class has no property of that name, GetProperty returns null
							// and the GetValue call throws. The catch below turns that into a
							// failed result.
							object value = GetType().GetProperty(propertyName).GetValue(this);
							// Convert.ChangeType converts the value to the version class's
							// property type. A value that cannot be converted, such as one too
							// large for a narrower numeric type, throws and stops the copy before
							// any SQL runs.
							v15str.GetType().GetProperty(propertyName).SetValue(v15str, Convert.ChangeType(value, property.PropertyType));

						}
						rtn = v15str.Insert(km,oturum);
						// Returning here keeps UpdateRecNo from running after a failed insert.
						if (!rtn.Basarili)
							return rtn;
						// Only the V15 path has this second step. Tools.Tamsayi turns the insert's
						// Sonuc into an integer, which is passed to UpdateRecNo. Its result
						// replaces the insert's result, so the caller sees the outcome of the
						// second call, not the first.
						rtn = v15str.UpdateRecNo(km, Tools.Tamsayi(rtn.Sonuc));
						break;
						
					case enumarations.ErpVersions.MikroV16:
						V16_PROFORMA_SIPARISLER v16str = new V16_PROFORMA_SIPARISLER();
						properties = v16str.GetType().GetProperties();
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							object value = GetType().GetProperty(propertyName).GetValue(this);
							v16str.GetType().GetProperty(propertyName).SetValue(v16str, Convert.ChangeType(value, property.PropertyType));

						}
						// V16 and V17 return the insert's result directly, with no UpdateRecNo
						// step.
						rtn = v16str.Insert(km,oturum);
						break;
						
					case enumarations.ErpVersions.MikroV17:
						V17_PROFORMA_SIPARISLER v17str = new V17_PROFORMA_SIPARISLER();
						properties = v17str.GetType().GetProperties();
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							object value = GetType().GetProperty(propertyName).GetValue(this);
							v17str.GetType().GetProperty(propertyName).SetValue(v17str, Convert.ChangeType(value, property.PropertyType));

						}
						rtn = v17str.Insert(km,oturum);
						break;
						
				}
			}
			catch (Exception e)
			{
				// Every exception in the try, including reflection or conversion failures during
				// the copy, is reported with the sqlexception code and the full exception text in
				// Sonuc.
				rtn.Basarili = false;
                rtn.Sonuc = e.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.sqlexception;
			}
			return rtn;
        }
        /// <summary>
        /// Copies this instance into the version object exactly as Insert does, then calls that
        /// object's Update. The ERP version again comes from the session. Unlike the V15 insert
        /// there is no follow-up call, and nothing is copied back.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
				PropertyInfo[] properties;
				switch (oturum.session.erp.erpversiyon)
				{
					case enumarations.ErpVersions.MikroV15:
						V15_PROFORMA_SIPARISLER v15str = new V15_PROFORMA_SIPARISLER();
						properties = v15str.GetType().GetProperties();
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							object value = GetType().GetProperty(propertyName).GetValue(this);
							v15str.GetType().GetProperty(propertyName).SetValue(v15str, Convert.ChangeType(value, property.PropertyType));

						}
						rtn = v15str.Update(km,oturum);
						break;
						
					case enumarations.ErpVersions.MikroV16:
						V16_PROFORMA_SIPARISLER v16str = new V16_PROFORMA_SIPARISLER();
						properties = v16str.GetType().GetProperties();
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							object value = GetType().GetProperty(propertyName).GetValue(this);
							v16str.GetType().GetProperty(propertyName).SetValue(v16str, Convert.ChangeType(value, property.PropertyType));

						}
						rtn = v16str.Update(km,oturum);
						break;
						
					case enumarations.ErpVersions.MikroV17:
						V17_PROFORMA_SIPARISLER v17str = new V17_PROFORMA_SIPARISLER();
						properties = v17str.GetType().GetProperties();
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							object value = GetType().GetProperty(propertyName).GetValue(this);
							v17str.GetType().GetProperty(propertyName).SetValue(v17str, Convert.ChangeType(value, property.PropertyType));

						}
						rtn = v17str.Update(km,oturum);
						break;
						
				}
			}
			catch (Exception e)
			{
				rtn.Basarili = false;
                rtn.Sonuc = e.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.sqlexception;
			}
			return rtn;
		}
		/// <summary>
		/// Takes the ERP version as an argument instead of reading it from a session, and passes
		/// only the SqlCommand to the version class's Delete. The full property copy still runs
		/// first, so the version object carries all of this instance's values when its Delete runs.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
		{
			DefaultReturn rtn = new DefaultReturn();
			try
			{
				PropertyInfo[] properties;
				switch (V)
				{
					case enumarations.ErpVersions.MikroV15:
						V15_PROFORMA_SIPARISLER v15str = new V15_PROFORMA_SIPARISLER();
						properties = v15str.GetType().GetProperties();
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							object value = GetType().GetProperty(propertyName).GetValue(this);
							v15str.GetType().GetProperty(propertyName).SetValue(v15str, Convert.ChangeType(value, property.PropertyType));

						}
						// The version class's result is returned unchanged; a version not handled
						// by the switch returns the fresh DefaultReturn without running a delete.
						rtn = v15str.Delete(km);
						break;
						
					case enumarations.ErpVersions.MikroV16:
						V16_PROFORMA_SIPARISLER v16str = new V16_PROFORMA_SIPARISLER();
						properties = v16str.GetType().GetProperties();
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							object value = GetType().GetProperty(propertyName).GetValue(this);
							v16str.GetType().GetProperty(propertyName).SetValue(v16str, Convert.ChangeType(value, property.PropertyType));

						}
						rtn = v16str.Delete(km);
						break;
						
					case enumarations.ErpVersions.MikroV17:
						V17_PROFORMA_SIPARISLER v17str = new V17_PROFORMA_SIPARISLER();
						properties = v17str.GetType().GetProperties();
						foreach (var property in properties)
						{
							string propertyName = property.Name;
							object value = GetType().GetProperty(propertyName).GetValue(this);
							v17str.GetType().GetProperty(propertyName).SetValue(v17str, Convert.ChangeType(value, property.PropertyType));

						}
						rtn = v17str.Delete(km);
						break;
						
				}
			}
			catch (Exception e)
			{
				rtn.Basarili = false;
                rtn.Sonuc = e.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.sqlexception;
			}
			return rtn;
		}
		/// <summary>
		/// Reads through the version class and copies each of its properties back into this
		/// instance, but only if that read succeeds. Temizle runs first, outside the try, so a
		/// failed read leaves this instance blank rather than holding an earlier record. An
		/// exception from Temizle itself reaches the caller.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
		{
			DefaultReturn rtn = new DefaultReturn();
			Temizle();
			try
			{
				PropertyInfo[] properties;
				switch (V)
				{
					case enumarations.ErpVersions.MikroV15:
						V15_PROFORMA_SIPARISLER v15str = new V15_PROFORMA_SIPARISLER();
						rtn = v15str.ReadData(km);
						// On a failed read the version class's rtn is returned as it is, and this
						// instance keeps the blank values Temizle set.
						if (rtn.Basarili)
						{
							properties = v15str.GetType().GetProperties();
							foreach (var property in properties)
							{
								string propertyName = property.Name;
								object value = v15str.GetType().GetProperty(propertyName).GetValue(v15str);
								// The value is converted to the version class's property type, not
								// this class's type, so each property must have the same type on
								// both classes for SetValue to accept it. An exception partway
								// through the loop leaves this instance partly filled, while rtn
								// reports the failure.
								GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

							}
						}
						break;

					case enumarations.ErpVersions.MikroV16:
						V16_PROFORMA_SIPARISLER v16str = new V16_PROFORMA_SIPARISLER();
						rtn = v16str.ReadData(km);
						if (rtn.Basarili)
						{
							properties = v16str.GetType().GetProperties();
							foreach (var property in properties)
							{
								string propertyName = property.Name;
								object value = v16str.GetType().GetProperty(propertyName).GetValue(v16str);
								GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

							}
						}
						break;

					case enumarations.ErpVersions.MikroV17:
						V17_PROFORMA_SIPARISLER v17str = new V17_PROFORMA_SIPARISLER();
						rtn = v17str.ReadData(km);
						if (rtn.Basarili)
						{
							properties = v17str.GetType().GetProperties();
							foreach (var property in properties)
							{
								string propertyName = property.Name;
								object value = v17str.GetType().GetProperty(propertyName).GetValue(v17str);
								GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

							}
						}
						break;

				}
			}
			catch (Exception e)
			{
				// Read failures, including ones raised while copying back, carry the
				// kayitokunamadi code rather than sqlexception, so callers can tell a failed read
				// from a failed write.
				rtn.Basarili = false;
				rtn.Sonuc = e.ToString();
				rtn.Hatakodu = DefaultReturn.Hatakodlari.kayitokunamadi;
			}
			return rtn;
		}
		/// <summary>
		/// Same flow as the read above, but passes recno unchanged to the version class's
		/// ReadData(km, recno), which decides what record recno selects.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
		{
			DefaultReturn rtn = new DefaultReturn();
			Temizle();
			try
			{
				PropertyInfo[] properties;
				switch (V)
				{
					case enumarations.ErpVersions.MikroV15:
						V15_PROFORMA_SIPARISLER v15str = new V15_PROFORMA_SIPARISLER();
						rtn = v15str.ReadData(km, recno);
						if (rtn.Basarili)
						{
							properties = v15str.GetType().GetProperties();
							foreach (var property in properties)
							{
								string propertyName = property.Name;
								object value = v15str.GetType().GetProperty(propertyName).GetValue(v15str);
								GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

							}
                        }
                        break;
						
					case enumarations.ErpVersions.MikroV16:
						V16_PROFORMA_SIPARISLER v16str = new V16_PROFORMA_SIPARISLER();
						rtn = v16str.ReadData(km, recno);
						if (rtn.Basarili)
						{
							properties = v16str.GetType().GetProperties();
							foreach (var property in properties)
							{
								string propertyName = property.Name;
								object value = v16str.GetType().GetProperty(propertyName).GetValue(v16str);
								GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

							}
                        }
                        break;
						
					case enumarations.ErpVersions.MikroV17:
						V17_PROFORMA_SIPARISLER v17str = new V17_PROFORMA_SIPARISLER();
						rtn = v17str.ReadData(km, recno);
						if (rtn.Basarili)
						{
							properties = v17str.GetType().GetProperties();
							foreach (var property in properties)
							{
								string propertyName = property.Name;
								object value = v17str.GetType().GetProperty(propertyName).GetValue(v17str);
								GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

							}
                        }
                        break;
						
				}
			}
			catch (Exception e)
			{
				rtn.Basarili = false;
                rtn.Sonuc = e.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.kayitokunamadi;
			}
			return rtn;
        }
        /// <summary>
        /// Passes deger and okumaTipi unchanged to the version class's ReadData(km, deger,
        /// okumaTipi), which decides how deger is matched. The clearing, the copy back on success
        /// and the error code match the other reads. In this overload deger comes before the
        /// version argument, while in the recno overload recno comes after it.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn rtn = new DefaultReturn();
            Temizle();
            try
            {
                PropertyInfo[] properties;
                switch (V)
                {
                    case enumarations.ErpVersions.MikroV15:
                        V15_PROFORMA_SIPARISLER v15str = new V15_PROFORMA_SIPARISLER();
                        rtn = v15str.ReadData(km, deger, okumaTipi);
                        if (rtn.Basarili)
                        {
                            properties = v15str.GetType().GetProperties();
                            // Only properties the version class declares are copied, so a property
                            // that exists only on this class keeps its Temizle value after a
                            // successful read.
                            foreach (var property in properties)
                            {
                                string propertyName = property.Name;
                                object value = v15str.GetType().GetProperty(propertyName).GetValue(v15str);
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

                            }
                        }
                        break;

                    case enumarations.ErpVersions.MikroV16:
                        V16_PROFORMA_SIPARISLER v16str = new V16_PROFORMA_SIPARISLER();
                        rtn = v16str.ReadData(km, deger, okumaTipi);
                        if (rtn.Basarili)
                        {
                            properties = v16str.GetType().GetProperties();
                            foreach (var property in properties)
                            {
                                string propertyName = property.Name;
                                object value = v16str.GetType().GetProperty(propertyName).GetValue(v16str);
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

                            }
                        }
                        break;

                    case enumarations.ErpVersions.MikroV17:
                        V17_PROFORMA_SIPARISLER v17str = new V17_PROFORMA_SIPARISLER();
                        rtn = v17str.ReadData(km, deger, okumaTipi);
                        // A failed V17 read skips the copy, and its rtn is returned with this
                        // instance still blank.
                        if (rtn.Basarili)
                        {
                            properties = v17str.GetType().GetProperties();
                            foreach (var property in properties)
                            {
                                string propertyName = property.Name;
                                object value = v17str.GetType().GetProperty(propertyName).GetValue(v17str);
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, property.PropertyType));

                            }
                        }
                        break;

                }
            }
            catch (Exception e)
            {
                // This catch handles exceptions from the version class's read and from the copy
                // back alike.
                rtn.Basarili = false;
                rtn.Sonuc = e.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.kayitokunamadi;
            }
            return rtn;
        }
    }
}
