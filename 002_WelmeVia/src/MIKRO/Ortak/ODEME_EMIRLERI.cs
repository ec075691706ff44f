/*
 * Maps one row of sck_-prefixed columns onto whichever of the V15, V16 or V17 record classes
 * matches the chosen Mikro version, and passes insert, update, delete and read calls through to
 * it. Each call builds a new version object and copies values between it and this instance by
 * matching property names through reflection. Writes copy this instance into the version object,
 * and reads copy the version object back into this instance. The constructor and every ReadData
 * overload first call Temizle to reset all properties. Errors are caught and returned in a
 * DefaultReturn rather than thrown.
 */
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Reflection;
using System.Data.SqlClient;
namespace WelmeVia.MIKRO.Ortak
{

	/// <summary>
	/// Holds no state beyond its public properties, and each operation builds a fresh version
	/// object, so one instance can be reused across calls.
	/// </summary>
	public class ODEME_EMIRLERI
	{
		/// <summary>
		/// Runs Temizle so a new instance starts with empty strings, zeros, false, Guid.Empty and
		/// the Tools.bostarih date instead of nulls and default dates.
		/// </summary>
		public ODEME_EMIRLERI()
		{
			Temizle();
		}

		/// <summary>
		/// Every public property takes part in the copy by name, so any property on a version class
		/// must also exist here under exactly the same name, or the copy hits a null PropertyInfo
		/// and the call fails. A property here with no counterpart on the version class is skipped.
		/// </summary>
		public Guid sck_Guid { get; set; }

		public int sck_DBCno { get; set; }

		public int sck_SpecRECno { get; set; }

		public bool sck_iptal { get; set; }

		public int sck_fileid { get; set; }

		public bool sck_hidden { get; set; }

		public bool sck_kilitli { get; set; }

		public bool sck_degisti { get; set; }

		public int sck_checksum { get; set; }

		public int sck_create_user { get; set; }

		public DateTime sck_create_date { get; set; }

		public int sck_lastup_user { get; set; }

		public DateTime sck_lastup_date { get; set; }

		public string sck_special1 { get; set; }

		public string sck_special2 { get; set; }

		public string sck_special3 { get; set; }

		public int sck_MainProgramNo { get; set; }

		public string sck_VersionNo { get; set; }

		public string sck_MenuNo { get; set; }

		public string sck_MikroSpecial1 { get; set; }

		public string sck_MikroSpecial2 { get; set; }

		public string sck_MikroSpecial3 { get; set; }

		public byte sck_ExternalProgramType { get; set; }

		public string sck_ExternalProgramId { get; set; }

		public int sck_Hash { get; set; }

		public int sck_firmano { get; set; }

		public int sck_subeno { get; set; }

		public byte sck_tip { get; set; }

		public string sck_refno { get; set; }

		public string sck_bankano { get; set; }

		public string sck_borclu { get; set; }

		public string sck_vdaire_no { get; set; }

		public DateTime sck_vade { get; set; }

		public decimal sck_tutar { get; set; }

		public byte sck_doviz { get; set; }

		public decimal sck_odenen { get; set; }

		public byte sck_degerleme_islendi { get; set; }

		public string sck_banka_adres1 { get; set; }

		public string sck_sube_adres2 { get; set; }

		public string sck_borclu_tel { get; set; }

		public string sck_hesapno_sehir { get; set; }

		public string sck_no { get; set; }

		public DateTime sck_duzen_tarih { get; set; }

		public byte sck_sahip_cari_cins { get; set; }

		public string sck_sahip_cari_kodu { get; set; }

		public byte sck_sahip_cari_grupno { get; set; }

		public byte sck_nerede_cari_cins { get; set; }

		public string sck_nerede_cari_kodu { get; set; }

		public byte sck_nerede_cari_grupno { get; set; }

		public DateTime sck_ilk_hareket_tarihi { get; set; }

		public string sck_ilk_evrak_seri { get; set; }

		public int sck_ilk_evrak_sira_no { get; set; }

		public int sck_ilk_evrak_satir_no { get; set; }

		public DateTime sck_son_hareket_tarihi { get; set; }

		public decimal sck_doviz_kur { get; set; }

		public byte sck_sonpoz { get; set; }

		public byte sck_imza { get; set; }

		public string sck_srmmrk { get; set; }

		public string sck_kesideyeri { get; set; }

		/// <summary>
		/// Type.GetProperty(string) is case-sensitive, so this capital S prefix must match the
		/// version class spelling exactly.
		/// </summary>
		public string Sck_TCMB_Banka_kodu { get; set; }

		public string Sck_TCMB_Sube_kodu { get; set; }

		public string Sck_TCMB_il_kodu { get; set; }

		/// <summary>
		/// This name has no underscore after the prefix, unlike its neighbours, and the name lookup
		/// needs the same spelling on the version classes.
		/// </summary>
		public bool SckTasra_fl { get; set; }

		public string sck_projekodu { get; set; }

		public decimal sck_masraf1 { get; set; }

		public byte sck_masraf1_isleme { get; set; }

		public decimal sck_masraf2 { get; set; }

		public byte sck_masraf2_isleme { get; set; }

		public decimal sck_odul_katkisi_tutari { get; set; }

		public decimal sck_servis_komisyon_tutari { get; set; }

		public decimal sck_erken_odeme_faiz_tutari { get; set; }

		public bool sck_odul_katkisi_tutari_islendi_fl { get; set; }

		public bool sck_servis_komisyon_tutari_islendi_fl { get; set; }

		public bool sck_erken_odeme_faiz_tutari_islendi_fl { get; set; }

		public byte sck_kredi_karti_tipi { get; set; }

		public int sck_taksit_sayisi { get; set; }

		public int sck_kacinci_taksit { get; set; }

		public string sck_uye_isyeri_no { get; set; }

		public string sck_kredi_karti_no { get; set; }

		public string sck_provizyon_kodu { get; set; }

		public string sck_disyazilimid { get; set; }

		public byte sck_disyazilimtip { get; set; }

		public int sck_RECno { get; set; }

		public int sck_RECid_DBCno { get; set; }

		public int sck_RECid_RECno { get; set; }

		/// <summary>
		/// Resets every public property by its declared type. For the types declared in this class,
		/// the chain runs: strings become "", numeric types become 0, DateTime takes the
		/// Tools.bostarih result, Guid becomes Guid.Empty and bool becomes false.
		/// </summary>
		public void Temizle()
		{
			// Properties come from GetType(), so a derived class's extra public properties are
			// reset as well.
			PropertyInfo[] properties = GetType().GetProperties();
			for (int i = 0; i < properties.Length; i++)
			{
				string name = properties[i].Name;
				if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
				{
					// Strings get "" rather than null, so code reading an untouched or freshly
					// cleared record does not meet null text.
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
					continue;
				}
				// The boxed int 0 is converted to the exact property type. For example, sck_tip
				// (byte) gets (byte)0 and sck_tutar (decimal) gets 0m, because SetValue would
				// reject a boxed int for those types.
				if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float))
				{
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
					continue;
				}
				if (properties[i].PropertyType == typeof(DateTime))
				{
					// Every DateTime property receives whatever Tools.bostarih returns for the
					// current time. That includes sck_create_date, sck_vade and the last-update
					// date.
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
					continue;
				}
				if (properties[i].PropertyType == typeof(Guid))
				{
					// sck_Guid is the only Guid property, so a cleared record carries Guid.Empty
					// until a read or the caller sets it.
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
					continue;
				}
				if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool))
				{
					// All flag properties, such as sck_iptal and sck_degisti, are cleared to false
					// here.
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
					continue;
				}
				if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char))
				{
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
					continue;
				}
				if (properties[i].PropertyType.IsEnum)
				{
					object value = Enum.Parse(properties[i].PropertyType, "0");
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, properties[i].PropertyType), null);
					continue;
				}
				GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
			}
		}

		/// <summary>
		/// Writes this record through the version class chosen by the session. The result is
		/// whatever the version class's Insert returns, or, on V15, its UpdateRecNo follow-up.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				// The version comes from the session, unlike Delete and ReadData, which take it as
				// a parameter.
				switch (oturum.session.erp.erpversiyon)
				{
				case ErpVersions.MikroV15:
				{
					V15_ODEME_EMIRLERI v15_ODEME_EMIRLERI = new V15_ODEME_EMIRLERI();
					// The loop walks the version class's properties rather than this class's, so
					// the version class decides which columns are sent.
					PropertyInfo[] properties = v15_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo in properties)
					{
						string name = propertyInfo.Name;
						// If this class has no property of that name, GetProperty returns null and
						// GetValue throws. The catch below turns that into a failed result.
						object value = GetType().GetProperty(name).GetValue(this, null);
						// Convert.ChangeType passes the value through when both types match. When
						// they differ, it converts through IConvertible, and a conversion it
						// cannot make throws into the catch.
						v15_ODEME_EMIRLERI.GetType().GetProperty(name).SetValue(v15_ODEME_EMIRLERI, Convert.ChangeType(value, propertyInfo.PropertyType), null);
					}
					// A failed insert returns at once, so the V15 record-number step only runs
					// after a successful insert.
					result = v15_ODEME_EMIRLERI.Insert(km, oturum);
					if (!result.Basarili)
					{
						return result;
					}
					// The Sonuc from the successful insert is converted by Tools.Tamsayi and
					// handed to UpdateRecNo. Its result replaces the insert result, so on V15 the
					// caller sees the outcome of this second step.
					result = v15_ODEME_EMIRLERI.UpdateRecNo(km, Tools.Tamsayi(result.Sonuc));
					break;
				}
				case ErpVersions.MikroV16:
				{
					V16_ODEME_EMIRLERI v16_ODEME_EMIRLERI = new V16_ODEME_EMIRLERI();
					PropertyInfo[] properties = v16_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo2 in properties)
					{
						string name2 = propertyInfo2.Name;
						object value2 = GetType().GetProperty(name2).GetValue(this, null);
						v16_ODEME_EMIRLERI.GetType().GetProperty(name2).SetValue(v16_ODEME_EMIRLERI, Convert.ChangeType(value2, propertyInfo2.PropertyType), null);
					}
					// On V16 and V17, only the version class's Insert runs; there is no
					// UpdateRecNo step, and its result is returned as is.
					result = v16_ODEME_EMIRLERI.Insert(km, oturum);
					break;
				}
				case ErpVersions.MikroV17:
				{
					V17_ODEME_EMIRLERI v17_ODEME_EMIRLERI = new V17_ODEME_EMIRLERI();
					PropertyInfo[] properties = v17_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo3 in properties)
					{
						string name3 = propertyInfo3.Name;
						object value3 = GetType().GetProperty(name3).GetValue(this, null);
						v17_ODEME_EMIRLERI.GetType().GetProperty(name3).SetValue(v17_ODEME_EMIRLERI, Convert.ChangeType(value3, propertyInfo3.PropertyType), null);
					}
					result = v17_ODEME_EMIRLERI.Insert(km, oturum);
					break;
				}
				}
			}
			catch (Exception ex)
			{
				// The catch marks whichever object result points to at that moment. After a
				// version call has returned, that is the version class's own result object, now
				// flagged as failed with HATA and the exception text.
				result.Basarili = false;
				result.Sonuc = ex.ToString();
				result.Hatakodu = DefaultReturn.Hatakodlari.HATA;
			}
			// For a version that no case matches, nothing is copied or written, and the freshly
			// constructed DefaultReturn is returned as is.
			return result;
		}

		/// <summary>
		/// Same name-based copy as Insert, with the version taken from the session, followed by the
		/// version class's Update. No record-number step runs for any version.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, Oturum oturum)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				// An exception anywhere in the copy or the update lands in the catch with code
				// HATA, the same as in Insert.
				switch (oturum.session.erp.erpversiyon)
				{
				case ErpVersions.MikroV15:
				{
					V15_ODEME_EMIRLERI v15_ODEME_EMIRLERI = new V15_ODEME_EMIRLERI();
					PropertyInfo[] properties = v15_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo in properties)
					{
						string name = propertyInfo.Name;
						object value = GetType().GetProperty(name).GetValue(this, null);
						v15_ODEME_EMIRLERI.GetType().GetProperty(name).SetValue(v15_ODEME_EMIRLERI, Convert.ChangeType(value, propertyInfo.PropertyType), null);
					}
					result = v15_ODEME_EMIRLERI.Update(km, oturum);
					break;
				}
				case ErpVersions.MikroV16:
				{
					V16_ODEME_EMIRLERI v16_ODEME_EMIRLERI = new V16_ODEME_EMIRLERI();
					PropertyInfo[] properties = v16_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo2 in properties)
					{
						string name2 = propertyInfo2.Name;
						object value2 = GetType().GetProperty(name2).GetValue(this, null);
						v16_ODEME_EMIRLERI.GetType().GetProperty(name2).SetValue(v16_ODEME_EMIRLERI, Convert.ChangeType(value2, propertyInfo2.PropertyType), null);
					}
					result = v16_ODEME_EMIRLERI.Update(km, oturum);
					break;
				}
				case ErpVersions.MikroV17:
				{
					V17_ODEME_EMIRLERI v17_ODEME_EMIRLERI = new V17_ODEME_EMIRLERI();
					PropertyInfo[] properties = v17_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo3 in properties)
					{
						string name3 = propertyInfo3.Name;
						object value3 = GetType().GetProperty(name3).GetValue(this, null);
						v17_ODEME_EMIRLERI.GetType().GetProperty(name3).SetValue(v17_ODEME_EMIRLERI, Convert.ChangeType(value3, propertyInfo3.PropertyType), null);
					}
					result = v17_ODEME_EMIRLERI.Update(km, oturum);
					break;
				}
				}
			}
			catch (Exception ex)
			{
				result.Basarili = false;
				result.Sonuc = ex.ToString();
				result.Hatakodu = DefaultReturn.Hatakodlari.HATA;
			}
			return result;
		}

		/// <summary>
		/// Takes the version as a parameter and passes only the command to the version class's
		/// Delete, so no session is needed here. The whole record is still copied, so the version
		/// class gets every value it holds.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, ErpVersions V)
		{
			DefaultReturn result = new DefaultReturn();
			try
			{
				// An unmatched version skips the copy and the delete and returns the new,
				// untouched DefaultReturn.
				switch (V)
				{
				case ErpVersions.MikroV15:
				{
					V15_ODEME_EMIRLERI v15_ODEME_EMIRLERI = new V15_ODEME_EMIRLERI();
					PropertyInfo[] properties = v15_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo in properties)
					{
						string name = propertyInfo.Name;
						object value = GetType().GetProperty(name).GetValue(this, null);
						v15_ODEME_EMIRLERI.GetType().GetProperty(name).SetValue(v15_ODEME_EMIRLERI, Convert.ChangeType(value, propertyInfo.PropertyType), null);
					}
					result = v15_ODEME_EMIRLERI.Delete(km);
					break;
				}
				case ErpVersions.MikroV16:
				{
					V16_ODEME_EMIRLERI v16_ODEME_EMIRLERI = new V16_ODEME_EMIRLERI();
					PropertyInfo[] properties = v16_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo2 in properties)
					{
						string name2 = propertyInfo2.Name;
						object value2 = GetType().GetProperty(name2).GetValue(this, null);
						v16_ODEME_EMIRLERI.GetType().GetProperty(name2).SetValue(v16_ODEME_EMIRLERI, Convert.ChangeType(value2, propertyInfo2.PropertyType), null);
					}
					result = v16_ODEME_EMIRLERI.Delete(km);
					break;
				}
				case ErpVersions.MikroV17:
				{
					V17_ODEME_EMIRLERI v17_ODEME_EMIRLERI = new V17_ODEME_EMIRLERI();
					PropertyInfo[] properties = v17_ODEME_EMIRLERI.GetType().GetProperties();
					foreach (PropertyInfo propertyInfo3 in properties)
					{
						string name3 = propertyInfo3.Name;
						object value3 = GetType().GetProperty(name3).GetValue(this, null);
						v17_ODEME_EMIRLERI.GetType().GetProperty(name3).SetValue(v17_ODEME_EMIRLERI, Convert.ChangeType(value3, propertyInfo3.PropertyType), null);
					}
					result = v17_ODEME_EMIRLERI.Delete(km);
					break;
				}
				}
			}
			catch (Exception ex)
			{
				// Delete failures use HATA, the same as Insert and Update; only the read overloads
				// use OKUMA_HATASI.
				result.Basarili = false;
				result.Sonuc = ex.ToString();
				result.Hatakodu = DefaultReturn.Hatakodlari.HATA;
			}
			return result;
		}

		/// <summary>
		/// Reads a row through the version class's parameterless ReadData and, on success, copies
		/// its values back into this instance by name.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
		{
			DefaultReturn result = new DefaultReturn();
			// Clearing comes before the read, so a failed read or an unmatched version leaves this
			// instance reset rather than holding the previous record's values.
			Temizle();
			try
			{
				switch (V)
				{
				case ErpVersions.MikroV15:
				{
					V15_ODEME_EMIRLERI v15_ODEME_EMIRLERI = new V15_ODEME_EMIRLERI();
					result = v15_ODEME_EMIRLERI.ReadData(km);
					// Values are copied back only when the version class reports success.
					// Otherwise this instance keeps the cleared values, and the version class's
					// result is returned.
					if (result.Basarili)
					{
						PropertyInfo[] properties = v15_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo in properties)
						{
							string name = propertyInfo.Name;
							object value = v15_ODEME_EMIRLERI.GetType().GetProperty(name).GetValue(v15_ODEME_EMIRLERI, null);
							// Here the direction is reversed: names come from the version class
							// and are set on this instance. A name missing here makes GetProperty
							// return null and throws into the catch.
							GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, propertyInfo.PropertyType), null);
						}
					}
					break;
				}
				case ErpVersions.MikroV16:
				{
					V16_ODEME_EMIRLERI v16_ODEME_EMIRLERI = new V16_ODEME_EMIRLERI();
					result = v16_ODEME_EMIRLERI.ReadData(km);
					if (result.Basarili)
					{
						PropertyInfo[] properties = v16_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo2 in properties)
						{
							string name2 = propertyInfo2.Name;
							object value2 = v16_ODEME_EMIRLERI.GetType().GetProperty(name2).GetValue(v16_ODEME_EMIRLERI, null);
							GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, propertyInfo2.PropertyType), null);
						}
					}
					break;
				}
				case ErpVersions.MikroV17:
				{
					V17_ODEME_EMIRLERI v17_ODEME_EMIRLERI = new V17_ODEME_EMIRLERI();
					result = v17_ODEME_EMIRLERI.ReadData(km);
					if (result.Basarili)
					{
						PropertyInfo[] properties = v17_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo3 in properties)
						{
							string name3 = propertyInfo3.Name;
							object value3 = v17_ODEME_EMIRLERI.GetType().GetProperty(name3).GetValue(v17_ODEME_EMIRLERI, null);
							GetType().GetProperty(name3).SetValue(this, Convert.ChangeType(value3, propertyInfo3.PropertyType), null);
						}
					}
					break;
				}
				}
			}
			catch (Exception ex)
			{
				// A throw partway through the copy leaves some properties filled from the read row
				// and the rest cleared, and the result is marked OKUMA_HATASI.
				result.Basarili = false;
				result.Sonuc = ex.ToString();
				result.Hatakodu = DefaultReturn.Hatakodlari.OKUMA_HATASI;
			}
			return result;
		}

		/// <summary>
		/// Same as the parameterless read, except that recno is passed unchanged to the version
		/// class's ReadData(km, recno), which decides how it is used.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
		{
			DefaultReturn result = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
				case ErpVersions.MikroV15:
				{
					V15_ODEME_EMIRLERI v15_ODEME_EMIRLERI = new V15_ODEME_EMIRLERI();
					result = v15_ODEME_EMIRLERI.ReadData(km, recno);
					if (result.Basarili)
					{
						PropertyInfo[] properties = v15_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo in properties)
						{
							string name = propertyInfo.Name;
							object value = v15_ODEME_EMIRLERI.GetType().GetProperty(name).GetValue(v15_ODEME_EMIRLERI, null);
							// As in the other overloads, only properties that the version class
							// declares are overwritten. Any others stay at their Temizle values.
							GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, propertyInfo.PropertyType), null);
						}
					}
					break;
				}
				case ErpVersions.MikroV16:
				{
					V16_ODEME_EMIRLERI v16_ODEME_EMIRLERI = new V16_ODEME_EMIRLERI();
					result = v16_ODEME_EMIRLERI.ReadData(km, recno);
					if (result.Basarili)
					{
						PropertyInfo[] properties = v16_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo2 in properties)
						{
							string name2 = propertyInfo2.Name;
							object value2 = v16_ODEME_EMIRLERI.GetType().GetProperty(name2).GetValue(v16_ODEME_EMIRLERI, null);
							GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, propertyInfo2.PropertyType), null);
						}
					}
					break;
				}
				case ErpVersions.MikroV17:
				{
					V17_ODEME_EMIRLERI v17_ODEME_EMIRLERI = new V17_ODEME_EMIRLERI();
					result = v17_ODEME_EMIRLERI.ReadData(km, recno);
					if (result.Basarili)
					{
						PropertyInfo[] properties = v17_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo3 in properties)
						{
							string name3 = propertyInfo3.Name;
							object value3 = v17_ODEME_EMIRLERI.GetType().GetProperty(name3).GetValue(v17_ODEME_EMIRLERI, null);
							GetType().GetProperty(name3).SetValue(this, Convert.ChangeType(value3, propertyInfo3.PropertyType), null);
						}
					}
					break;
				}
				}
			}
			catch (Exception ex)
			{
				result.Basarili = false;
				result.Sonuc = ex.ToString();
				// Read failures here are reported with OKUMA_HATASI and the full exception text in
				// Sonuc.
				result.Hatakodu = DefaultReturn.Hatakodlari.OKUMA_HATASI;
			}
			return result;
		}

		/// <summary>
		/// Takes the lookup value before the version, unlike the other overloads. deger and
		/// okumaTipi go unchanged to the version class's ReadData(km, deger, okumaTipi), which
		/// decides how the row is found.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
		{
			DefaultReturn result = new DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
				case ErpVersions.MikroV15:
				{
					V15_ODEME_EMIRLERI v15_ODEME_EMIRLERI = new V15_ODEME_EMIRLERI();
					// The reset, the success check and the copy-back work exactly as in the other
					// ReadData overloads; only the version class's lookup call differs.
					result = v15_ODEME_EMIRLERI.ReadData(km, deger, okumaTipi);
					if (result.Basarili)
					{
						PropertyInfo[] properties = v15_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo in properties)
						{
							string name = propertyInfo.Name;
							object value = v15_ODEME_EMIRLERI.GetType().GetProperty(name).GetValue(v15_ODEME_EMIRLERI, null);
							GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, propertyInfo.PropertyType), null);
						}
					}
					break;
				}
				case ErpVersions.MikroV16:
				{
					V16_ODEME_EMIRLERI v16_ODEME_EMIRLERI = new V16_ODEME_EMIRLERI();
					result = v16_ODEME_EMIRLERI.ReadData(km, deger, okumaTipi);
					if (result.Basarili)
					{
						PropertyInfo[] properties = v16_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo2 in properties)
						{
							string name2 = propertyInfo2.Name;
							object value2 = v16_ODEME_EMIRLERI.GetType().GetProperty(name2).GetValue(v16_ODEME_EMIRLERI, null);
							GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, propertyInfo2.PropertyType), null);
						}
					}
					break;
				}
				case ErpVersions.MikroV17:
				{
					V17_ODEME_EMIRLERI v17_ODEME_EMIRLERI = new V17_ODEME_EMIRLERI();
					result = v17_ODEME_EMIRLERI.ReadData(km, deger, okumaTipi);
					// Only a successful V17 read overwrites this instance; a failed one leaves the
					// Temizle values in place.
					if (result.Basarili)
					{
						PropertyInfo[] properties = v17_ODEME_EMIRLERI.GetType().GetProperties();
						foreach (PropertyInfo propertyInfo3 in properties)
						{
							string name3 = propertyInfo3.Name;
							object value3 = v17_ODEME_EMIRLERI.GetType().GetProperty(name3).GetValue(v17_ODEME_EMIRLERI, null);
							GetType().GetProperty(name3).SetValue(this, Convert.ChangeType(value3, propertyInfo3.PropertyType), null);
						}
					}
					break;
				}
				}
			}
			catch (Exception ex)
			{
				result.Basarili = false;
				result.Sonuc = ex.ToString();
				// Any exception in the read or in the copy-back becomes a failed result with
				// OKUMA_HATASI instead of reaching the caller.
				result.Hatakodu = DefaultReturn.Hatakodlari.OKUMA_HATASI;
			}
			return result;
		}
	}
}
