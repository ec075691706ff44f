/*
 * Holds one SIPARIS_KDV row of two Int32 and three decimal values and sends each database
 * operation through WelmeVia.MIKRO.V16.V16_SIPARIS_KDV when the version is mikrov16. The write
 * methods copy the V16 type's properties from this instance by name and then call the V16 Insert,
 * Update or Delete. The three ReadData overloads clear this instance, let the V16 object read, and
 * copy its values back only if it reports success. The version comes from the session for Insert
 * and Update and from an argument everywhere else. Exceptions end up as a failed DefaultReturn
 * instead of being rethrown.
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
    /// Copies to and from the V16 class match properties by name, so the property names below must
    /// stay in step with that class.
    /// </summary>
    public class  SIPARIS_KDV
    {
        /// <summary>
        /// Clears at construction so a new row starts with zeros in every property.
        /// </summary>
        public SIPARIS_KDV()
        {
            Temizle();
        }
/// <summary>
/// BLKODU and BLMASKODU are Int32 and the other three are decimal, so Temizle only uses its numeric
/// branch here. For the decimals, ChangeType(0, typeof(decimal)) gives 0m.
/// </summary>
public Int32  BLKODU{get;set;}
public Int32  BLMASKODU{get;set;}
public decimal  KDV_ORANI{get;set;}
public decimal  KDV_MATRAHI{get;set;}
public decimal  KDV_TUTARI{get;set;}

		/// <summary>
		/// Walks the public properties and assigns each one a type-based empty value. ReadData
		/// calls it first so that a failed read does not leave values from a previous row in this
		/// instance.
		/// </summary>
		public void Temizle()
		{
           PropertyInfo[] fiyatProps = GetType().GetProperties();
			for (int i = 0; i < fiyatProps.Length; i++)
			{
				string name = fiyatProps[i].Name;
            		// Only the numeric branch applies to this class. The boxed int 0 must go
            		// through ChangeType because SetValue on a decimal property will not accept a
            		// boxed int.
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
					// A DateTime property would get whatever Tools.bostarih returns for the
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
					// Parsing "0" gives the enum value with underlying number 0, even if no member
					// is named for it.
					Object result = Enum.Parse(fiyatProps[i].PropertyType, "0");
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(result, fiyatProps[i].PropertyType), null);
				}
				else
				{
					// For a reference type, ChangeType(null, type) gives null.
					GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, fiyatProps[i].PropertyType), null);
				}

			}
		}

		/// <summary>
		/// Insert is chosen by the session's erpversiyon. Only mikrov16 reaches the V16 class, and
		/// any other version returns the new DefaultReturn without touching the database.
		/// </summary>
		public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			try
			{
				TeldaRia.enumarations.ErpVersions  versiyon = oturum.session.erp.erpversiyon;
				if (versiyon ==  ErpVersions.mikrov16) 
				{
	                WelmeVia.MIKRO.V16.V16_SIPARIS_KDV  v16_Data = new WelmeVia.MIKRO.V16.V16_SIPARIS_KDV();
	                // Each V16 property is read from this instance under the same name. A V16
	                // property missing here makes GetProperty return null, and the resulting
	                // exception is reported as HataliVeritabaniIslem.
	                foreach (PropertyInfo item in v16_Data.GetType().GetProperties())
	                {
	                    string name = item.Name;
	                    var value = this.GetType().GetProperty(name).GetValue(this, null);
	                    // ChangeType adapts the value to the V16 property's type. For example, a
	                    // KDV_ORANI of 18m stays 18m if the V16 property is decimal, and a value
	                    // that cannot be converted throws into the catch.
	                    v16_Data.GetType().GetProperty(name).SetValue(v16_Data, Convert.ChangeType(value, item.PropertyType), null);
	                }
	                // The V16 outcome is passed straight back to the caller.
	                islem = v16_Data.Insert(km, oturum);
				}
			}
			catch (Exception ex)
			{
				// One handler covers failures in both the reflection copy and the V16 call. Sonuc
				// holds the full exception text.
				islem.Basarili = false;
                islem.Sonuc = ex.ToString();
                islem.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.HataliVeritabaniIslem;
			}
			return islem;
		}

		/// <summary>
		/// Uses the same copy as Insert but calls the V16 Update. With a session that is not
		/// mikrov16 it returns the untouched DefaultReturn.
		/// </summary>
		public TeldaRia.DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			try
			{
				TeldaRia.enumarations.ErpVersions  versiyon = oturum.session.erp.erpversiyon;
				if (versiyon ==  ErpVersions.mikrov16) 
				{
	                WelmeVia.MIKRO.V16.V16_SIPARIS_KDV  v16_Data = new WelmeVia.MIKRO.V16.V16_SIPARIS_KDV();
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
		/// The version comes from V, and the V16 Delete gets only km. The whole row is copied
		/// first, so whatever the V16 Delete needs must already be set here.
		/// </summary>
		public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			TeldaRia.DefaultReturn islem = new TeldaRia.DefaultReturn();
			try
			{
				// mikrov16 is the only case handled. Any other V returns the DefaultReturn as it
				// was constructed.
				switch (V)
				{
					case ErpVersions.mikrov16:
			               WelmeVia.MIKRO.V16.V16_SIPARIS_KDV  v16_Data = new WelmeVia.MIKRO.V16.V16_SIPARIS_KDV();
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
		/// Resets this row, asks the V16 object to read using km alone, and copies its values back.
		/// Temizle runs outside the try block, so its exceptions are not caught here.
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
	                WelmeVia.MIKRO.V16.V16_SIPARIS_KDV  v16_Data = new WelmeVia.MIKRO.V16.V16_SIPARIS_KDV();
	                islem = v16_Data.ReadData(km);
	                // If the read fails, the copy-back is skipped and this instance keeps the
	                // zeros set by Temizle.
	                if (islem.Basarili)
	                {
	                    // V16 property names are looked up on this class, so each must exist here.
	                    // A missing one throws, and the catch reports Okunamadi.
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
                // Read errors are tagged Okunamadi, which separates them from the
                // HataliVeritabaniIslem used by the write methods.
                islem.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.Okunamadi;
			}
			return islem;
		}

		/// <summary>
		/// Same as the previous overload, except that recno is forwarded to the V16 ReadData(km,
		/// recno).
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
	                WelmeVia.MIKRO.V16.V16_SIPARIS_KDV  v16_data = new WelmeVia.MIKRO.V16.V16_SIPARIS_KDV();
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
		/// Forwards deger and okumaTipi to the V16 ReadData(km, deger, okumaTipi). In this overload
		/// deger comes before V.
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
	                WelmeVia.MIKRO.V16.V16_SIPARIS_KDV  v16_data = new WelmeVia.MIKRO.V16.V16_SIPARIS_KDV();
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
