/*
 * Holds one row of a record as typed properties and passes it to and from a version-specific table
 * class, choosing that class from an ERP version value. Insert and Update read the version from
 * the session, while Delete and the ReadData overloads take it as a parameter. Only the V16 branch
 * does any work; the NONE, V14 and V15 cases return an untouched new DefaultReturn. Data moves
 * both ways by reflection, matching properties by name and converting each value with
 * Convert.ChangeType. Errors are caught and reported through DefaultReturn rather than thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using TeldaRia;
using System.Reflection;

namespace WelmeVia.SELNETEC.Ortak
{
	public class CARIHR
	{
		/// <summary>
		/// Resetting on construction means string properties start as empty strings and DateTime
		/// properties start from Tools.bostarih, not from the CLR defaults.
		/// </summary>
		public CARIHR()
		{
			this.Temizle();
		}

		/// <summary>
		/// The property names are the contract with V16.V16_CARIHR: every property that class
		/// exposes must also exist here with the same name, or the copy loops below fail.
		/// </summary>
		public int BLKODU { get; set; }
		public int BLCRKODU { get; set; }
		public string OZEL_KODU { get; set; }
		public string EVRAK_NO { get; set; }
		public DateTime TARIHI { get; set; }
		public DateTime VADESI { get; set; }
		public int MUH_DURUM { get; set; }
		public string MUH_HESKODU { get; set; }
		public int DOVIZ_KULLAN { get; set; }
		public decimal DOVIZ_ALIS { get; set; }
		public decimal DOVIZ_SATIS { get; set; }
		public int KPBDVZ { get; set; }
		public string DOVIZ_BIRIMI { get; set; }
		public int DOVIZ_HES_ISLE { get; set; }
		public string ACIKLAMA { get; set; }
		public string KASA_ADI { get; set; }
		public string BANKA_ADI { get; set; }
		public string KKARTI_DETAY { get; set; }
		public string ENTEGRASYON { get; set; }
		public decimal KPB_BTUT { get; set; }
		public decimal KPB_ATUT { get; set; }
		public decimal DVZ_BTUT { get; set; }
		public decimal DVZ_ATUT { get; set; }
		public int BLTRANSFERKODU { get; set; }
		public int TEMINAT_BLKODU { get; set; }
		public int SILINDI { get; set; }
		public string KAYDEDEN { get; set; }
		public string DEGISTIREN { get; set; }
		public DateTime DEGISTIRME_TARIHI { get; set; }
		public int ISLEM_TURU { get; set; }
		public int BLBNHSKODU { get; set; }
		public string POS_DETAY { get; set; }
		public int CEK_ODENDI { get; set; }
		public int GM_ENTEGRASYON { get; set; }
		public decimal PROVIZYON_TUTARI { get; set; }
		public string MAKBUZNO { get; set; }
		public int FATURA_DURUMU { get; set; }
		public int BONUS_MIKTARI { get; set; }
		public decimal BANKA_ISLEM_UCRETI { get; set; }
		public decimal DVZ_BTUT2 { get; set; }
		public decimal DVZ_ATUT2 { get; set; }
		public decimal DOVIZ_SATIS2 { get; set; }
		public decimal DOVIZ_ALIS2 { get; set; }
		public string DOVIZ_BIRIMI2 { get; set; }
		public DateTime POS_VADE_TARIHI { get; set; }
		public int KP_DEVIR { get; set; }
		public string SUBE_KODU { get; set; }
		public int TAKSIT_SAYISI { get; set; }
		public int OFFLINE_DURUM { get; set; }
		public int KK_VADE_ERTELEME { get; set; }
		public string SOURCE_APP { get; set; }
		public DateTime KAYIT_TARIHI { get; set; }
		public string OZEL_KODU2 { get; set; }
		public string EDF_BELGE_TURU { get; set; }
		public string EDF_BELGE_TURU_DIG { get; set; }
		public string ENT_GRUBU { get; set; }
		public string ENT_ARA_GRUBU { get; set; }
		public string ENT_ALT_GRUBU { get; set; }
		public string OFFLINE_GUID { get; set; }
		public int BLITHALATKODU { get; set; }

		/// <summary>
		/// Walks every public property by reflection and sets a neutral value chosen by its type,
		/// so adding a property needs no change here. In this class that covers string, int,
		/// decimal and DateTime. ReadData calls it first so a failed read leaves a cleared object,
		/// not stale values.
		/// </summary>
		public void Temizle()
		{
			PropertyInfo[] pt = this.GetType().GetProperties();
			for (int i = 0; i < pt.Length; i++)
			{
				String PropertyName = pt[i].Name;
				// Strings get "" instead of null, so callers can concatenate or compare without
				// null checks.
				if (pt[i].PropertyType == typeof(String) || pt[i].PropertyType == typeof(string))
					this.GetType().GetProperty(PropertyName).SetValue(this,
				Convert.ChangeType("", pt[i].PropertyType), null);
				else if (pt[i].PropertyType == typeof(Int16) ||
				pt[i].PropertyType == typeof(Int32) ||
				pt[i].PropertyType == typeof(Int64) ||
				pt[i].PropertyType == typeof(long) ||
				pt[i].PropertyType == typeof(float) ||
				pt[i].PropertyType == typeof(decimal) ||
				pt[i].PropertyType == typeof(int) ||
				pt[i].PropertyType == typeof(long) ||
				pt[i].PropertyType == typeof(short) ||
				pt[i].PropertyType == typeof(byte) ||
				pt[i].PropertyType == typeof(decimal) ||
				pt[i].PropertyType == typeof(float))
					this.GetType().GetProperty(PropertyName).SetValue(this,
				Convert.ChangeType(0, pt[i].PropertyType), null);
				else if (pt[i].PropertyType == typeof(DateTime))
				{
					// DateTime properties take whatever Tools.bostarih returns for the current
					// time; the code here does not fix what that date is.
					this.GetType().GetProperty(PropertyName).SetValue(this,
					Convert.ChangeType(Tools.bostarih(DateTime.Now), pt[i].PropertyType), null);
				}
				else if (pt[i].PropertyType == typeof
				(Guid))
				{
					this.GetType().GetProperty(PropertyName).SetValue(this,
					Convert.ChangeType(Guid.Empty, pt[i].PropertyType), null);
				}
				else if (pt[i].PropertyType == typeof(Boolean) || pt[i].PropertyType == typeof(bool))
				{
					this.GetType().GetProperty(PropertyName).SetValue(this,
					Convert.ChangeType(false, pt[i].PropertyType), null);
				}
				else if (pt[i].PropertyType == typeof(Char) || pt[i].PropertyType == typeof(char))
				{
					this.GetType().GetProperty(PropertyName).SetValue(this,
					Convert.ChangeType("", pt[i].PropertyType), null);
				}
				else if (pt[i].PropertyType.IsEnum)
				{
					// Enums are reset to the member whose underlying value is zero, parsed from
					// the text "0".
					Object cnvVal = Enum.Parse(pt[i].PropertyType, "0");
					this.GetType().GetProperty(PropertyName).SetValue(this,
					Convert.ChangeType(cnvVal, pt[i].PropertyType), null);
				}
				else
				{
					this.GetType().GetProperty(PropertyName).SetValue(this,
					Convert.ChangeType(null, pt[i].PropertyType), null);

				}

			}
		}

		/// <summary>
		/// Uses the ERP version stored in the session to pick the table class, then hands the
		/// command and session to that class's Insert.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			DefaultReturn dr = new DefaultReturn();
			try
			{
				// The version is read from the session here, but Delete and ReadData take it from
				// the caller instead.
				var AppTarget = oturum.session.erp.erpversiyon;

				switch (AppTarget)
				{
					case TeldaRia.enumarations.ErpVersions.NONE:
						break;
					case TeldaRia.enumarations.ErpVersions.V14:
						break;
					case TeldaRia.enumarations.ErpVersions.V15:
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						V16.V16_CARIHR ertable_v16 = new V16.V16_CARIHR();
						// The loop runs over the target's properties, not this object's, so extra
						// properties here are ignored. A target property with no same-named
						// property here makes GetProperty return null, and the resulting exception
						// lands in the catch block.
						PropertyInfo[] pt_v16 = ertable_v16.GetType().GetProperties();
						for (int i = 0; i < pt_v16.Length; i++)
						{
							string Name = pt_v16[i].Name;
							var value = GetType().GetProperty(Name).GetValue(this, null);
							// ChangeType lets the two classes use different but convertible types
							// for the same field. For example, an int value of 5 here would become
							// 5L if the target declared that property as long.
							ertable_v16.GetType().GetProperty(Name).SetValue(ertable_v16, Convert.ChangeType(value, pt_v16[i].PropertyType), null);
						}

						dr = ertable_v16.Insert(km, oturum);
						break;
				}
			}
			catch (Exception ex)
			{

				// Any exception from copying or from the V16 call replaces the result with a
				// failure that carries the full exception text and the EXCEPTION code.
				dr.Basarili = false;
				dr.Sonuc = ex.ToString();
				dr.Hatakodu = DefaultReturn.Hatakodlari.EXCEPTION;
			}


			return dr;
		}
		/// <summary>
		/// Same copy-then-delegate path as Insert, ending in the V16 class's Update with the
		/// session.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			DefaultReturn dr = new DefaultReturn();
			try
			{
				var AppTarget = oturum.session.erp.erpversiyon;

				switch (AppTarget)
				{
					case TeldaRia.enumarations.ErpVersions.NONE:
						break;
					case TeldaRia.enumarations.ErpVersions.V14:
						break;
					case TeldaRia.enumarations.ErpVersions.V15:
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						V16.V16_CARIHR ertable_v16 = new V16.V16_CARIHR();
						PropertyInfo[] pt_v16 = ertable_v16.GetType().GetProperties();
						for (int i = 0; i < pt_v16.Length; i++)
						{
							string Name = pt_v16[i].Name;
							var value = GetType().GetProperty(Name).GetValue(this, null);
							ertable_v16.GetType().GetProperty(Name).SetValue(ertable_v16, Convert.ChangeType(value, pt_v16[i].PropertyType), null);
						}

						dr = ertable_v16.Update(km, oturum);

						break;
				}
			}
			catch (Exception ex)
			{

				dr.Basarili = false;
				dr.Sonuc = ex.ToString();
				dr.Hatakodu = DefaultReturn.Hatakodlari.EXCEPTION;
			}


			return dr;
		}
		/// <summary>
		/// Delete copies every field, not only a key, and then calls the V16 Delete with just the
		/// command and no session.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			DefaultReturn dr = new DefaultReturn();
			try
			{
				var AppTarget = V;

				switch (AppTarget)
				{
					case TeldaRia.enumarations.ErpVersions.NONE:
						break;
					case TeldaRia.enumarations.ErpVersions.V14:
						break;
					case TeldaRia.enumarations.ErpVersions.V15:
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						V16.V16_CARIHR ertable_v16 = new V16.V16_CARIHR();
						PropertyInfo[] pt_v16 = ertable_v16.GetType().GetProperties();
						for (int i = 0; i < pt_v16.Length; i++)
						{
							string Name = pt_v16[i].Name;
							var value = GetType().GetProperty(Name).GetValue(this, null);
							ertable_v16.GetType().GetProperty(Name).SetValue(ertable_v16, Convert.ChangeType(value, pt_v16[i].PropertyType), null);
						}

						dr = ertable_v16.Delete(km);
						break;
				}
			}
			catch (Exception ex)
			{

				dr.Basarili = false;
				dr.Sonuc = ex.ToString();
				dr.Hatakodu = DefaultReturn.Hatakodlari.EXCEPTION;
			}


			return dr;
		}

		/// <summary>
		/// Reads through a fresh V16 object using only the command, then copies its properties back
		/// onto this instance.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			DefaultReturn dr = new DefaultReturn();
			// Clearing happens before the try, so even an unsupported version or a failed read
			// returns with reset fields.
			this.Temizle();
			try
			{
				var AppTarget = V;

				switch (AppTarget)
				{
					case TeldaRia.enumarations.ErpVersions.NONE:
						break;
					case TeldaRia.enumarations.ErpVersions.V14:
						break;
					case TeldaRia.enumarations.ErpVersions.V15:
						break;
					case TeldaRia.enumarations.ErpVersions.V16:

						V16.V16_CARIHR vert16 = new V16.V16_CARIHR();
						dr = vert16.ReadData(km);
						// Values are copied back only when the V16 read reports success; otherwise
						// this object keeps the values Temizle just set.
						if (dr.Basarili)
						{
							PropertyInfo[] pt16 = vert16.GetType().GetProperties();
							for (int i = 0; i < pt16.Length; i++)
							{
								string Name = pt16[i].Name;
								var value = vert16.GetType().GetProperty(Name).GetValue(vert16, null);
								// The direction is reversed from Insert: the V16 object's property
								// list drives the copy, and each value is converted to the type
								// the V16 property declares. A V16 property with no match here
								// throws and is reported as a read failure.
								GetType().GetProperty(Name).SetValue(this, Convert.ChangeType(value, pt16[i].PropertyType), null);
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{

				dr.Basarili = false;
				dr.Sonuc = ex.ToString();
				// Read failures use EXCEPTION_READER, which lets callers tell them apart from the
				// EXCEPTION code used by the write methods.
				dr.Hatakodu = DefaultReturn.Hatakodlari.EXCEPTION_READER;
			}
			return dr;
		}

		/// <summary>
		/// Same flow as the parameterless read, but recno is passed unchanged to the V16 ReadData
		/// to pick the row.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
		{
			DefaultReturn dr = new DefaultReturn();
			this.Temizle();
			try
			{
				var AppTarget = V;

				switch (AppTarget)
				{
					case TeldaRia.enumarations.ErpVersions.NONE:
						break;
					case TeldaRia.enumarations.ErpVersions.V14:
						break;
					case TeldaRia.enumarations.ErpVersions.V15:
						break;
					case TeldaRia.enumarations.ErpVersions.V16:

						V16.V16_CARIHR vert16 = new V16.V16_CARIHR();
						dr = vert16.ReadData(km, recno);
						if (dr.Basarili)
						{
							PropertyInfo[] pt16 = vert16.GetType().GetProperties();
							for (int i = 0; i < pt16.Length; i++)
							{
								string Name = pt16[i].Name;
								var value = vert16.GetType().GetProperty(Name).GetValue(vert16, null);
								GetType().GetProperty(Name).SetValue(this, Convert.ChangeType(value, pt16[i].PropertyType), null);
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{

				dr.Basarili = false;
				dr.Sonuc = ex.ToString();
				dr.Hatakodu = DefaultReturn.Hatakodlari.EXCEPTION_READER;
			}
			return dr;
		}

		/// <summary>
		/// The lookup value and okumaTipi are forwarded together to the V16 reader, which decides
		/// how deger is matched. Note that deger comes before the version here, unlike in the recno
		/// overload.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
		{
			DefaultReturn dr = new DefaultReturn();
			this.Temizle();
			try
			{
				var AppTarget = V;

				switch (AppTarget)
				{
					case TeldaRia.enumarations.ErpVersions.NONE:
						break;
					case TeldaRia.enumarations.ErpVersions.V14:
						break;
					case TeldaRia.enumarations.ErpVersions.V15:
						break;
					case TeldaRia.enumarations.ErpVersions.V16:

						V16.V16_CARIHR vert16 = new V16.V16_CARIHR();
						dr = vert16.ReadData(km, deger, okumaTipi);
						if (dr.Basarili)
						{
							PropertyInfo[] pt16 = vert16.GetType().GetProperties();
							for (int i = 0; i < pt16.Length; i++)
							{
								string Name = pt16[i].Name;
								var value = vert16.GetType().GetProperty(Name).GetValue(vert16, null);
								GetType().GetProperty(Name).SetValue(this, Convert.ChangeType(value, pt16[i].PropertyType), null);
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{

				dr.Basarili = false;
				dr.Sonuc = ex.ToString();
				dr.Hatakodu = DefaultReturn.Hatakodlari.EXCEPTION_READER;
			}
			return dr;

		}
	}
}
