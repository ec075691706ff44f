/*
 * Holds one SIPARIS_DURUM_TANIM record as plain properties and hands every database operation to
 * WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM when the ERP version is mikrov16. For Insert, Update
 * and Delete, each property of the V16 type is copied from this instance by name, and then the
 * matching V16 method runs. Each ReadData overload first resets this instance with Temizle, lets a
 * V16 object read, and copies its properties back only when that read succeeds. Insert and Update
 * take the version from the session, while Delete and ReadData take it as an argument. Exceptions
 * are turned into a failed DefaultReturn that carries the exception text.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using Newtonsoft.Json;
using static TeldaRia.enumarations;
using System.Data;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Property names are the contract with the V16 class, because every copy below matches by
    /// exact name. Renaming a property here breaks any call that reaches the mikrov16 branch.
    /// </summary>
    public class  SIPARIS_DURUM_TANIM
    {
        /// <summary>
        /// Running Temizle here means a new instance starts with empty strings instead of null
        /// strings and with zeros.
        /// </summary>
        public SIPARIS_DURUM_TANIM()
        {
            Temizle();
        }
/// <summary>
/// Every public property of this class is Int32 or string, so Temizle only ever takes its string
/// branch or its numeric branch here.
/// </summary>
public Int32  BLKODU{get;set;}
public Int32  KODU{get;set;}
public string  TANIMI{set;get;}
public Int32  VARSAYILAN{get;set;}
public Int32  RENK_KODU{get;set;}
public string  YETKI_KULLANIM_ALINAN{set;get;}
public string  YETKI_KULLANIM_VERILEN{set;get;}
public Int32  NOTIFY_ALINAN{get;set;}
public Int32  NOTIFY_VERILEN{get;set;}
public string  YETKI_NOTIFY_ALINAN{set;get;}
public string  YETKI_NOTIFY_VERILEN{set;get;}
public string  ACIKLAMA{set;get;}
public Int32  SIRALAMA{get;set;}
public Int32  BLOKE{get;set;}
public Int32  TERMIN{get;set;}
public Int32  TESLIM_RAPORU_ALINAN{get;set;}
public Int32  TESLIM_RAPORU_VERILEN{get;set;}
public Int32  MUHASEBE_ALINAN{get;set;}
public Int32  MUHASEBE_VERILEN{get;set;}
public Int32  ONAY_TARIHI_KONTROL{get;set;}

		/// <summary>
		/// Resets every public property by reflection to an empty value for its type: "" for
		/// strings, 0 for numeric types, and fixed values for DateTime, Guid, bool and enums. A
		/// property added later is reset too, as long as its type falls into one of these branches.
		/// </summary>
		public void Temizle()
		{
           PropertyInfo[] fiyatProps = GetType().GetProperties();
			for (int i = 0; i < fiyatProps.Length; i++)
			{
				string name = fiyatProps[i].Name;
            		// In the numeric branch, Convert.ChangeType turns the boxed int 0 into the
            		// property's own type, for example 0 into 0m for a decimal. SetValue needs
            		// this because it does not widen a boxed int by itself.
            		if (fiyatProps[i].PropertyType == typeof(string) || fiyatProps[i].PropertyType == typeof(System.String))
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", fiyatProps[i].PropertyType), null);
				else if ((fiyatProps[i].PropertyType == typeof(short)) ||
					(fiyatProps[i].PropertyType == typeof(int)) ||
					(fiyatProps[i].PropertyType == typeof(Int64)) ||
					(fiyatProps[i].PropertyType == typeof(Int64)) ||
					(fiyatProps[i].PropertyType == typeof(float)) ||
					(fiyatProps[i].PropertyType == typeof(decimal)) ||
					(fiyatProps[i].PropertyType == typeof(Int32)) ||
					(fiyatProps[i].PropertyType == typeof(Int64)) ||
					(fiyatProps[i].PropertyType == typeof(Int16)) ||
					(fiyatProps[i].PropertyType == typeof(Byte)) ||
					(fiyatProps[i].PropertyType == typeof(decimal)) ||
					(fiyatProps[i].PropertyType == typeof(Single))
					)
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, fiyatProps[i].PropertyType), null);
				else if (fiyatProps[i].PropertyType == typeof(DateTime))
				{
					// A DateTime property gets whatever Tools.bostarih returns when given the
					// current time.
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), fiyatProps[i].PropertyType), null);
				}
				else if (fiyatProps[i].PropertyType == typeof(Guid))
				{
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, fiyatProps[i].PropertyType), null);
				}
				else if (fiyatProps[i].PropertyType == typeof(Boolean) || fiyatProps[i].PropertyType == typeof(bool))
				{
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, fiyatProps[i].PropertyType), null);
				}
				else if (fiyatProps[i].PropertyType == typeof(char) || fiyatProps[i].PropertyType == typeof(Char))
				{
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", fiyatProps[i].PropertyType), null);
				}
				else if (fiyatProps[i].PropertyType.IsEnum)
				{
					// Enum.Parse with "0" gives the value whose underlying number is 0, even when
					// no named member has that number. So an enum property resets to its zero
					// value.
					Object result = Enum.Parse(fiyatProps[i].PropertyType, "0");
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(result, fiyatProps[i].PropertyType), null);
				}
				else
				{
					// Any other type gets ChangeType(null, type), which gives null for a reference
					// type.
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, fiyatProps[i].PropertyType), null);
				}

			}
		}

		/// <summary>
		/// The version is read from oturum instead of a parameter. For any version other than
		/// mikrov16 nothing is written, and the DefaultReturn is returned just as it was
		/// constructed.
		/// </summary>
		public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			try
			{
				TeldaRia.enumarations.ErpVersions  versiyon = oturum.session.erp.erpversiyon;
				if (versiyon ==  ErpVersions.mikrov16) 
				{
	                WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM  v16_Data = new WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM();
	                // Iterates the V16 type's properties and looks each one up on this class by
	                // the same name. If a V16 property has no counterpart here, GetProperty
	                // returns null, GetValue throws, and the catch reports HataliVeritabaniIslem.
	                // Properties that only this class has are skipped.
	                foreach (PropertyInfo item in v16_Data.GetType().GetProperties())
	                {
	                    string name = item.Name;
	                    var value = this.GetType().GetProperty(name).GetValue(this, null);
	                    // ChangeType converts the value to the V16 property's type. When the types
	                    // already match it returns the value as it is, and a value that cannot be
	                    // converted throws into the catch.
	                    v16_Data.GetType().GetProperty(name).SetValue(v16_Data, Convert.ChangeType(value, item.PropertyType), null);
	                }
	                // The V16 result is returned as it is, whether it reports success or failure.
	                islem = v16_Data.Insert(km, oturum);
				}
			}
			catch (Exception ex)
			{
				// This catches exceptions from both the property copy and the V16 call.
				// ex.ToString() keeps the stack trace in Sonuc.
				islem.Basarili = false;
                islem.Sonuc = ex.ToString();
                islem.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.HataliVeritabaniIslem;
			}
			return islem;
		}

		/// <summary>
		/// Follows the same copy-then-delegate path as Insert but ends in the V16 Update. With a
		/// session that is not mikrov16 it also returns the untouched DefaultReturn.
		/// </summary>
		public TeldaRia.DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			try
			{
				TeldaRia.enumarations.ErpVersions  versiyon = oturum.session.erp.erpversiyon;
				if (versiyon ==  ErpVersions.mikrov16) 
				{
	                WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM  v16_Data = new WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM();
	                foreach (PropertyInfo item in v16_Data.GetType().GetProperties())
	                {
	                    string name = item.Name;
	                    var value = this.GetType().GetProperty(name).GetValue(this, null);
	                    v16_Data.GetType().GetProperty(name).SetValue(v16_Data, Convert.ChangeType(value, item.PropertyType), null);
	                }
	                islem = v16_Data.Update(km, oturum);			
				}
			}
			catch (Exception ex)
			{
				islem.Basarili = false;
                islem.Sonuc = ex.ToString();
                islem.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.HataliVeritabaniIslem;
			}
			return islem;
		}

		/// <summary>
		/// Here the version comes from V instead of the session, and the V16 Delete receives only
		/// the command. All properties are still copied first, so any value the V16 Delete reads
		/// must already be set on this instance.
		/// </summary>
		public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			try
			{
				// mikrov16 is the only case. Any other V skips the switch and returns the
				// untouched DefaultReturn.
				switch (V)
				{
					case ErpVersions.mikrov16:
			               WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM  v16_Data = new WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM();
                foreach (PropertyInfo item in v16_Data.GetType().GetProperties())
                {
                    string name = item.Name;
                    var value = this.GetType().GetProperty(name).GetValue(this, null);
                    v16_Data.GetType().GetProperty(name).SetValue(v16_Data, Convert.ChangeType(value, item.PropertyType), null);
                }
                islem = v16_Data.Delete(km);
						break;
				}
			}
			catch (Exception ex)
			{
				islem.Basarili = false;
                islem.Sonuc = ex.ToString();
                islem.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.HataliVeritabaniIslem;
			}
			return islem;
		}

		/// <summary>
		/// Clears this instance, lets the V16 ReadData work from km alone, and copies the read
		/// values back. Temizle runs before the try block, so an exception inside it is not turned
		/// into a DefaultReturn.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case ErpVersions.mikrov16:
	                WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM  v16_Data = new WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM();
	                islem = v16_Data.ReadData(km);
	                // Values are copied back only on success, so after a failed read this instance
	                // keeps the values Temizle set and holds nothing from an earlier record.
	                if (islem.Basarili)
	                {
	                    // The copy direction is reversed here, with V16 property names looked up
	                    // on this class. Each of those names must still exist here, or the lookup
	                    // yields null and the catch reports Okunamadi.
	                    foreach (PropertyInfo item in v16_Data.GetType().GetProperties())
	                    {
	                        string name = item.Name;
	                        var value = v16_Data.GetType().GetProperty(name).GetValue(v16_Data, null);
	                        this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
	                    }
	                }
						break;
				}
				
			}
			catch (Exception ex)
			{
				islem.Basarili = false;
                islem.Sonuc = ex.ToString();
                // Read failures use Okunamadi instead of HataliVeritabaniIslem, so callers can
                // tell a failed read from a failed write.
                islem.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Okunamadi;
			}
			return islem;
		}

		/// <summary>
		/// Same as the previous overload, except that recno is passed on unchanged to the V16
		/// ReadData(km, recno).
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V,object recno)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
				case ErpVersions.mikrov16:
				{
	                WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM  v16_data = new WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM();
	                islem = v16_data.ReadData(km, recno);
	                if (islem.Basarili)
	                {
	                    foreach (PropertyInfo item in v16_data.GetType().GetProperties())
	                    {
	                        string name = item.Name;
	                        var value = v16_data.GetType().GetProperty(name).GetValue(v16_data, null);
	                        this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
	                    }
	                }
				}
					break;
				}
				
			}
			catch (Exception ex)
			{
				islem.Basarili = false;
                islem.Sonuc = ex.ToString();
                islem.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Okunamadi;
			}
			return islem;
		}
		
		/// <summary>
		/// Passes deger and okumaTipi to the V16 ReadData(km, deger, okumaTipi). Note that deger
		/// comes before V in this overload, while recno comes after V in the previous one.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, Object deger, TeldaRia.enumarations.ErpVersions V,TeldaRia.enumarations.okumaTipi okumaTipi)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
				case ErpVersions.mikrov16:
				{
	                WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM  v16_data = new WelmeVia.MIKRO.V16.V16_SIPARIS_DURUM_TANIM();
	                islem = v16_data.ReadData(km, deger, okumaTipi);
	                if (islem.Basarili)
	                {
	                    foreach (PropertyInfo item in v16_data.GetType().GetProperties())
	                    {
	                        string name = item.Name;
	                        var value = v16_data.GetType().GetProperty(name).GetValue(v16_data, null);
	                        this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
	                    }
	                }
				}
					break;
				}
			
			}
			catch (Exception ex)
			{
				islem.Basarili = false;
                islem.Sonuc = ex.ToString();
                islem.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Okunamadi;
			}
			return islem;
		}
                            }
}
