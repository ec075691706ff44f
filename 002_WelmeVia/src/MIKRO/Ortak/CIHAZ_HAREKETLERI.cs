/*
 * Holds one ChHar_ record in a version-neutral shape and hands each database operation to a
 * per-version class (V14 to V17) chosen from an ErpVersions value. Every operation works by
 * reflection. For writes, each public property of a fresh per-version object is filled from the
 * same-named property here, converted with Convert.ChangeType, and then that object's own Insert,
 * Update or Delete runs on the caller's SqlCommand. For reads, this object is first reset by
 * Temizle and then filled back from the per-version object once its ReadData succeeds. Insert and
 * Update take the version from the Oturum session, while Delete and the ReadData overloads take it
 * as a parameter, and every method reports through a DefaultReturn instead of throwing.
 */
using System;
using System.Reflection;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;
namespace WelmeVia.MIKRO.Ortak
{
	/// <summary>
	/// One instance is one record. It keeps no connection or command of its own, so every database
	/// method needs the caller's SqlCommand, which is handed straight to the per-version class.
	/// </summary>
	public class CIHAZ_HAREKETLERI
	{
		/// <summary>
		/// Running Temizle here means a new record starts with strings set to empty rather than
		/// null, and DateTime properties set to the Tools.bostarih value rather than
		/// DateTime.MinValue.
		/// </summary>
		public CIHAZ_HAREKETLERI()
		{
			Temizle();
		}
		/// <summary>
		/// Each copy loop looks properties up by name with GetProperty on this type, so every name
		/// here must match the per-version classes exactly, including case.
		/// </summary>
		public Guid ChHar_Guid { get; set; }
		public int ChHar_DBCno { get; set; }
		public int ChHar_Spec_Rec_no { get; set; }
		public bool ChHar_iptal { get; set; }
		public int ChHar_fileid { get; set; }
		public bool ChHar_hidden { get; set; }
		public bool ChHar_kilitli { get; set; }
		public bool ChHar_degisti { get; set; }
		public int ChHar_checksum { get; set; }
		public int ChHar_create_user { get; set; }
		public DateTime ChHar_create_date { get; set; }
		public int ChHar_lastup_user { get; set; }
		public DateTime ChHar_lastup_date { get; set; }
		public string ChHar_special1 { get; set; }
		public string ChHar_special2 { get; set; }
		public string ChHar_special3 { get; set; }
		public int ChHar_MainProgramNo { get; set; }
		public string ChHar_VersionNo { get; set; }
		public string ChHar_MenuNo { get; set; }
		public string ChHar_MikroSpecial1 { get; set; }
		public string ChHar_MikroSpecial2 { get; set; }
		public string ChHar_MikroSpecial3 { get; set; }
		public byte ChHar_ExternalProgramType { get; set; }
		public string ChHar_ExternalProgramId { get; set; }
		public int ChHar_Hash { get; set; }
		public string ChHar_SeriNo { get; set; }
		public string ChHar_StokKodu { get; set; }
		public byte ChHar_master_tablo { get; set; }
		public Guid ChHar_master_uid { get; set; }
		public bool ChHar_rezerve_fl { get; set; }
		/// <summary>
		/// Nothing in this class sets ChHar_RECno except Temizle and the ReadData copy-back. After
		/// Insert it still holds whatever the caller put in, even when the per-version insert
		/// assigns a record number.
		/// </summary>
		public int ChHar_RECno { get; set; }
		public int ChHar_RECid_DBCno { get; set; }
		public int ChHar_RECid_RECno { get; set; }
		public int ChHar_master_dbcno { get; set; }
		public int ChHar_master_recno { get; set; }

		
		/// <summary>
		/// Resets every public property of the runtime type to a default picked by exact
		/// PropertyType comparison. Each value goes through Convert.ChangeType so the boxed literal
		/// matches the property type. For example, SetValue would reject a boxed int 0 for the byte
		/// ChHar_master_tablo, but ChangeType(0, typeof(byte)) yields a byte 0 that it accepts.
		/// </summary>
		public void Temizle()
		{
			// this.GetType() is used, so the reset also covers public properties that a derived
			// type adds.
			foreach (PropertyInfo pr in this.GetType().GetProperties())
			{
				var name = pr.Name;
				// Strings become empty rather than null, so the per-version objects receive "" for
				// any text the caller never set.
				if (pr.PropertyType == typeof(string) ||pr.PropertyType== typeof(string))
					this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", pr.PropertyType), null);
				else if (pr.PropertyType == typeof(Int16) || pr.PropertyType == typeof(Int32) || pr.PropertyType == typeof(Int64) || pr.PropertyType == typeof(long) || pr.PropertyType == typeof(float) || pr.PropertyType == typeof(decimal) || pr.PropertyType == typeof(int) || pr.PropertyType == typeof(long) || pr.PropertyType == typeof(short) || pr.PropertyType == typeof(byte) || pr.PropertyType == typeof(decimal) || pr.PropertyType == typeof(float))
					this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, pr.PropertyType), null);
				else if (pr.PropertyType == typeof(DateTime))
				{
					// Tools.bostarih is called once for each DateTime property, so
					// ChHar_create_date and ChHar_lastup_date each get their own evaluation at the
					// current time.
					this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pr.PropertyType), null);
				}
				else if (pr.PropertyType == typeof(Guid))
				{
					// Guid does not implement IConvertible, but ChangeType returns a value
					// unchanged when it already has the target type, so Guid.Empty passes through.
					// The same rule lets Guid values copy in the loops below only when both sides
					// declare Guid.
					this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, pr.PropertyType), null);
				}
				else if (pr.PropertyType == typeof(bool) || pr.PropertyType== typeof(bool))
				{
					this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, pr.PropertyType), null);
				}
				else if (pr.PropertyType == typeof(char) || pr.PropertyType== typeof(char))
				{
					this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", pr.PropertyType), null);
				}
				else if (pr.PropertyType.IsEnum)
				{
					// Enum.Parse with "0" yields the member whose numeric value is 0, or the
					// number 0 cast to the enum when no member has that value.
					var enmvalue = Enum.Parse(pr.PropertyType, "0");
					this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(enmvalue, pr.PropertyType), null);
				}
				else
				{
					// The current properties are all Guid, int, bool, DateTime, string or byte, so
					// none of them reaches the char branch, the enum branch or this final branch.
					// These branches only matter if properties of other types are added.
					this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, pr.PropertyType), null);
					
				}
			}
		}
		
		
		/// <summary>
		/// Values move one way only: this object's values are copied into a fresh per-version
		/// object. Anything that object changes during its insert is not copied back here.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
		{
			DefaultReturn dr = new DefaultReturn();
			
      try
      {
      // Only the four listed versions are handled. For any other erpversiyon value no case runs,
      // and the freshly constructed DefaultReturn is returned as is.
      switch (oturum.session.erp.erpversiyon)
      {
		  case enumarations.ErpVersions.MIKRO14:
			  {
				  V14.V14_CIHAZ_HAREKETLERI _V14_CIHAZ_HAREKETLERI = new V14.V14_CIHAZ_HAREKETLERI();
				  // The loop walks the per-version type's properties, not this one's. A property
				  // declared only here is therefore not sent. A property declared only on the
				  // per-version type makes GetProperty return null, the GetValue call then throws,
				  // and the catch below turns that into a failed result.
				  foreach (PropertyInfo pr in _V14_CIHAZ_HAREKETLERI.GetType().GetProperties())
				  {
					var name = pr.Name;
					var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
					// ChangeType converts to the per-version property's type when the two
					// declarations differ. For example, if that property were long, an int value
					// of 7 would arrive as 7L. When the types are the same, the value passes
					// through unchanged.
					_V14_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V14_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
				  }
				  dr = _V14_CIHAZ_HAREKETLERI.Insert(km, oturum);
				  // A failed insert is returned at once, so UpdateRecNo is never attempted after a
				  // failure.
				  if (!dr.Basarili)
				  {
					  return dr;
				  }
				  else
				  {
					  // For MIKRO14 and MIKRO15, a successful insert is followed by UpdateRecNo on
					  // the same SqlCommand, with dr.Sonuc passed through Tools.Tamsayi. The
					  // result of UpdateRecNo replaces the insert's result, so the caller sees
					  // that step's outcome and not the insert's Sonuc.
					  dr = _V14_CIHAZ_HAREKETLERI.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO15:
			  {
				  V15.V15_CIHAZ_HAREKETLERI _V15_CIHAZ_HAREKETLERI = new V15.V15_CIHAZ_HAREKETLERI();
				  foreach (PropertyInfo pr in _V15_CIHAZ_HAREKETLERI.GetType().GetProperties())
				  {
					var name = pr.Name;
					var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
					_V15_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V15_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
				  }
				  dr = _V15_CIHAZ_HAREKETLERI.Insert(km, oturum);
				  if (!dr.Basarili)
				  {
					  return dr;
				  }
				  else
				  {
					  dr = _V15_CIHAZ_HAREKETLERI.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO16:
			  {
				  V16.V16_CIHAZ_HAREKETLERI _V16_CIHAZ_HAREKETLERI = new V16.V16_CIHAZ_HAREKETLERI();
				  foreach (PropertyInfo pr in _V16_CIHAZ_HAREKETLERI.GetType().GetProperties())
				  {
					var name = pr.Name;
					var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
					_V16_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V16_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
				  }
				  // Here and for MIKRO17, the insert result is returned unchanged and no
				  // UpdateRecNo step follows.
				  dr = _V16_CIHAZ_HAREKETLERI.Insert(km, oturum);
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO17:
			  {
				  V17.V17_CIHAZ_HAREKETLERI _V17_CIHAZ_HAREKETLERI = new V17.V17_CIHAZ_HAREKETLERI();
				  foreach (PropertyInfo pr in _V17_CIHAZ_HAREKETLERI.GetType().GetProperties())
				  {
					var name = pr.Name;
					var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
					_V17_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V17_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
				  }
				  dr = _V17_CIHAZ_HAREKETLERI.Insert(km, oturum);
				  break;
			  }
      }
      }
      catch (Exception ex)
      {
        // Any exception, including reflection and conversion errors, becomes a failed
        // DefaultReturn with the full exception text in Sonuc and Hatakodu set to Ozelsorgu.
        // Nothing here undoes work already done through km before the exception.
        dr.Basarili = false;
        dr.Sonuc = ex.ToString();
        dr.Hatakodu = DefaultReturn.Hatakodlari.Ozelsorgu;
      }
      return dr;
		}
		/// <summary>
		/// Follows the same copy-then-delegate flow as Insert, with the version taken from the
		/// session. No version gets a follow-up step, and nothing is copied back from the
		/// per-version object.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, Oturum oturum)
		{
			DefaultReturn dr = new DefaultReturn();
			
      try
      {
      // As in Insert, a version without a case returns the new DefaultReturn untouched.
      switch (oturum.session.erp.erpversiyon)
      {
		  case enumarations.ErpVersions.MIKRO14:
			  {
				  V14.V14_CIHAZ_HAREKETLERI _V14_CIHAZ_HAREKETLERI = new V14.V14_CIHAZ_HAREKETLERI();
				  foreach (PropertyInfo pr in _V14_CIHAZ_HAREKETLERI.GetType().GetProperties())
				  {
					var name = pr.Name;
					var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
					_V14_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V14_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
				  }
				  dr = _V14_CIHAZ_HAREKETLERI.Update(km, oturum);
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO15:
			  {
				  V15.V15_CIHAZ_HAREKETLERI _V15_CIHAZ_HAREKETLERI = new V15.V15_CIHAZ_HAREKETLERI();
				  foreach (PropertyInfo pr in _V15_CIHAZ_HAREKETLERI.GetType().GetProperties())
				  {
					var name = pr.Name;
					var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
					_V15_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V15_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
				  }
				  dr = _V15_CIHAZ_HAREKETLERI.Update(km, oturum);
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO16:
			  {
				  V16.V16_CIHAZ_HAREKETLERI _V16_CIHAZ_HAREKETLERI = new V16.V16_CIHAZ_HAREKETLERI();
				  foreach (PropertyInfo pr in _V16_CIHAZ_HAREKETLERI.GetType().GetProperties())
				  {
					var name = pr.Name;
					var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
					_V16_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V16_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
				  }
				  dr = _V16_CIHAZ_HAREKETLERI.Update(km, oturum);
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO17:
			  {
				  V17.V17_CIHAZ_HAREKETLERI _V17_CIHAZ_HAREKETLERI = new V17.V17_CIHAZ_HAREKETLERI();
				  foreach (PropertyInfo pr in _V17_CIHAZ_HAREKETLERI.GetType().GetProperties())
				  {
					var name = pr.Name;
					var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
					_V17_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V17_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
				  }
				  dr = _V17_CIHAZ_HAREKETLERI.Update(km, oturum);
				  break;
			  }
      }
      }
      catch (Exception ex)
      {
        dr.Basarili = false;
        dr.Sonuc = ex.ToString();
        dr.Hatakodu = DefaultReturn.Hatakodlari.Ozelsorgu;
      }
      return dr;
		}
		/// <summary>
		/// Unlike Insert and Update, the version comes in as V rather than from a session, and the
		/// per-version Delete receives only the command. All properties are still copied first, so
		/// the per-version object sees exactly this record's current values.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
		{
			DefaultReturn dr = new DefaultReturn();
			
			try
			{
				switch (V)
				{
					case enumarations.ErpVersions.MIKRO14:
						{
							V14.V14_CIHAZ_HAREKETLERI _V14_CIHAZ_HAREKETLERI = new V14.V14_CIHAZ_HAREKETLERI();
							foreach (PropertyInfo pr in _V14_CIHAZ_HAREKETLERI.GetType().GetProperties())
							{
								var name = pr.Name;
								var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
								_V14_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V14_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
							}
							// The per-version result is returned unchanged, and this object keeps
							// its values after the delete.
							dr = _V14_CIHAZ_HAREKETLERI.Delete(km);
							break;
						}
					case enumarations.ErpVersions.MIKRO15:
						{
							V15.V15_CIHAZ_HAREKETLERI _V15_CIHAZ_HAREKETLERI = new V15.V15_CIHAZ_HAREKETLERI();
							foreach (PropertyInfo pr in _V15_CIHAZ_HAREKETLERI.GetType().GetProperties())
							{
								var name = pr.Name;
								var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
								_V15_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V15_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
							}
							dr = _V15_CIHAZ_HAREKETLERI.Delete(km);
							break;
						}
					case enumarations.ErpVersions.MIKRO16:
						{
							V16.V16_CIHAZ_HAREKETLERI _V16_CIHAZ_HAREKETLERI = new V16.V16_CIHAZ_HAREKETLERI();
							foreach (PropertyInfo pr in _V16_CIHAZ_HAREKETLERI.GetType().GetProperties())
							{
								var name = pr.Name;
								var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
								_V16_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V16_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
							}
							dr = _V16_CIHAZ_HAREKETLERI.Delete(km);
							break;
						}
					case enumarations.ErpVersions.MIKRO17:
						{
							V17.V17_CIHAZ_HAREKETLERI _V17_CIHAZ_HAREKETLERI = new V17.V17_CIHAZ_HAREKETLERI();
							foreach (PropertyInfo pr in _V17_CIHAZ_HAREKETLERI.GetType().GetProperties())
							{
								var name = pr.Name;
								var degict2 = this.GetType().GetProperty(name).GetValue(this, null);
								_V17_CIHAZ_HAREKETLERI.GetType().GetProperty(name).SetValue(_V17_CIHAZ_HAREKETLERI, Convert.ChangeType(degict2, pr.PropertyType), null);
							}
							dr = _V17_CIHAZ_HAREKETLERI.Delete(km);
							break;
						}
				}
			}
			catch (Exception ex)
			{
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                // Delete failures use the same Ozelsorgu code as the other write methods.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Ozelsorgu;
			}
			return dr;
		}
		/// <summary>
		/// Clears this object, lets the per-version object read using km alone, and copies every
		/// property of the per-version type back here only when that read succeeds. A failed read
		/// returns the per-version result unchanged and leaves this object at its Temizle defaults.
		/// Properties declared only here always end at their defaults.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km,enumarations.ErpVersions V)
		{
			DefaultReturn dr = new DefaultReturn();
			// The reset must come before the read. Without it, a failed read would leave the
			// previous record's values in place, looking like current data.
			Temizle();
      try
      {
      switch (V)
      {
		  case enumarations.ErpVersions.MIKRO14:
			  {
				  V14.V14_CIHAZ_HAREKETLERI _V14_CIHAZ_HAREKETLERI = new V14.V14_CIHAZ_HAREKETLERI();
				  dr = _V14_CIHAZ_HAREKETLERI.ReadData(km);
             
				  // The copy-back is gated on Basarili, so an unsuccessful read never overwrites
				  // the defaults with the per-version object's contents.
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V14_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V14_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V14_CIHAZ_HAREKETLERI, null);
						// The copy runs in the opposite direction from Insert. pr belongs to the
						// per-version type, so the value is converted to that type and then set on
						// this object's property. Both sides must therefore declare the same type;
						// otherwise, a value SetValue cannot assign to this object's property
						// makes it throw.
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO15:
			  {
				  V15.V15_CIHAZ_HAREKETLERI _V15_CIHAZ_HAREKETLERI = new V15.V15_CIHAZ_HAREKETLERI();
				  dr = _V15_CIHAZ_HAREKETLERI.ReadData(km);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V15_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V15_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V15_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO16:
			  {
				  V16.V16_CIHAZ_HAREKETLERI _V16_CIHAZ_HAREKETLERI = new V16.V16_CIHAZ_HAREKETLERI();
				  dr = _V16_CIHAZ_HAREKETLERI.ReadData(km);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V16_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V16_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V16_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO17:
			  {
				  V17.V17_CIHAZ_HAREKETLERI _V17_CIHAZ_HAREKETLERI = new V17.V17_CIHAZ_HAREKETLERI();
				  dr = _V17_CIHAZ_HAREKETLERI.ReadData(km);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V17_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V17_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V17_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
      }
      }
      catch (Exception ex)
      {
        // Read failures are tagged Okuma, unlike the Ozelsorgu used by the write methods. If the
        // exception happens partway through the copy, properties copied before it keep their read
        // values and the rest keep their defaults.
        dr.Basarili = false;
        dr.Sonuc = ex.ToString();
        dr.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
      }
      return dr;
		}
		/// <summary>
		/// Same flow as the overload without recno, except that recno is passed to the per-version
		/// ReadData untouched. This method does not check its type or value.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V,object recno)
		{
			DefaultReturn dr = new DefaultReturn();
			Temizle();
      try
      {
      switch (V)
      {
		  case enumarations.ErpVersions.MIKRO14:
			  {
				  V14.V14_CIHAZ_HAREKETLERI _V14_CIHAZ_HAREKETLERI = new V14.V14_CIHAZ_HAREKETLERI();
				  // recno travels as object, so any mismatch with what the per-version class
				  // expects only shows up inside that call. If it throws, the catch reports the
				  // failure as Okuma.
				  dr = _V14_CIHAZ_HAREKETLERI.ReadData(km,recno);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V14_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V14_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V14_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO15:
			  {
				  V15.V15_CIHAZ_HAREKETLERI _V15_CIHAZ_HAREKETLERI = new V15.V15_CIHAZ_HAREKETLERI();
				  dr = _V15_CIHAZ_HAREKETLERI.ReadData(km,recno);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V15_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V15_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V15_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO16:
			  {
				  V16.V16_CIHAZ_HAREKETLERI _V16_CIHAZ_HAREKETLERI = new V16.V16_CIHAZ_HAREKETLERI();
				  dr = _V16_CIHAZ_HAREKETLERI.ReadData(km,recno);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V16_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V16_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V16_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO17:
			  {
				  V17.V17_CIHAZ_HAREKETLERI _V17_CIHAZ_HAREKETLERI = new V17.V17_CIHAZ_HAREKETLERI();
				  dr = _V17_CIHAZ_HAREKETLERI.ReadData(km,recno);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V17_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V17_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V17_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
      }
      }
      catch (Exception ex)
      {
        dr.Basarili = false;
        dr.Sonuc = ex.ToString();
        dr.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
      }
      return dr;
		}
		/// <summary>
		/// Same flow again, passing deger and okumaTipi through unchanged, so the per-version class
		/// decides how deger is matched.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km ,object deger,enumarations.ErpVersions V,enumarations.okumaTipi okumaTipi)
		{
			DefaultReturn dr = new DefaultReturn();
			Temizle();
      try
      {
      switch (V)
      {
		  case enumarations.ErpVersions.MIKRO14:
			  {
				  V14.V14_CIHAZ_HAREKETLERI _V14_CIHAZ_HAREKETLERI = new V14.V14_CIHAZ_HAREKETLERI();
				  // The per-version call takes deger before okumaTipi and does not receive V,
				  // because V has already been used to pick the class.
				  dr = _V14_CIHAZ_HAREKETLERI.ReadData(km,deger,okumaTipi);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V14_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V14_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V14_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO15:
			  {
				  V15.V15_CIHAZ_HAREKETLERI _V15_CIHAZ_HAREKETLERI = new V15.V15_CIHAZ_HAREKETLERI();
				  dr = _V15_CIHAZ_HAREKETLERI.ReadData(km,deger,okumaTipi);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V15_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V15_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V15_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO16:
			  {
				  V16.V16_CIHAZ_HAREKETLERI _V16_CIHAZ_HAREKETLERI = new V16.V16_CIHAZ_HAREKETLERI();
				  dr = _V16_CIHAZ_HAREKETLERI.ReadData(km,deger,okumaTipi);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V16_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V16_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V16_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
		  case enumarations.ErpVersions.MIKRO17:
			  {
				  V17.V17_CIHAZ_HAREKETLERI _V17_CIHAZ_HAREKETLERI = new V17.V17_CIHAZ_HAREKETLERI();
				  dr = _V17_CIHAZ_HAREKETLERI.ReadData(km,deger,okumaTipi);
             
				  if (dr.Basarili)
				  {
					  foreach (PropertyInfo pr in _V17_CIHAZ_HAREKETLERI.GetType().GetProperties())
					  {
						var name = pr.Name;
						var degict2 = _V17_CIHAZ_HAREKETLERI.GetType().GetProperty(name).GetValue(_V17_CIHAZ_HAREKETLERI, null);
						this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(degict2, pr.PropertyType), null);
					  }
				  }
				  break;
			  }
      }
      }
      catch (Exception ex)
      {
        dr.Basarili = false;
        dr.Sonuc = ex.ToString();
        dr.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
      }
      // On every path the DefaultReturn is returned instead of an exception being thrown, so
      // callers must check Basarili before trusting this object's properties.
      return dr;
		}

	}

}
