/*
 * Holds one row of URETIM_OPERASYON_CALISANLARI as plain properties and forwards each database
 * operation to the V16 or V17 row class chosen by an ERP version. Insert and Update read that
 * version from the session, while Delete and the three ReadData overloads take it as an argument.
 * Writes copy every property of the versioned object from the same-named property here and then
 * call that object's own method. Reads first reset this object with Temizle, let the versioned
 * object load, and copy its values back only when the load succeeds. Every method returns a
 * TeldaRia.DefaultReturn and turns any exception into a failed result instead of throwing.
 */
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Version-neutral row object whose property names act as the contract with
    /// V16.V16_URETIM_OPERASYON_CALISANLARI and V17.V17_URETIM_OPERASYON_CALISANLARI, because every
    /// copy step looks each property up by name on both objects.
    /// </summary>
    public class URETIM_OPERASYON_CALISANLARI
    {
        /// <summary>
        /// URETIM_OPERASYON_CALISANLARI constructor
        /// </summary>
        public URETIM_OPERASYON_CALISANLARI()
            {
            // Resetting in the constructor means a new instance starts with "" in its string
            // properties instead of null, and with zeros, false, Guid.Empty and the bostarih date
            // elsewhere.
            Temizle();
            }
        /// <summary>
        /// URETIM_OPERASYON_CALISANLARI Özellikleri
        /// </summary>
        public System.Guid opc_Guid { get; set; }
		public System.Int32 opc_DBCno { get; set; }
		public System.Int32 opc_SpecRECNo { get; set; }
		public System.Boolean opc_iptal { get; set; }
		public System.Int32 opc_fileid { get; set; }
		public System.Boolean opc_hidden { get; set; }
		public System.Boolean opc_kilitli { get; set; }
		public System.Boolean opc_degisti { get; set; }
		public System.Int32 opc_CheckSum { get; set; }
		public System.Int32 opc_create_user { get; set; }
		public System.DateTime opc_create_date { get; set; }
		public System.Int32 opc_lastup_user { get; set; }
		public System.DateTime opc_lastup_date { get; set; }
		public System.String opc_special1 { get; set; }
		public System.String opc_special2 { get; set; }
		public System.String opc_special3 { get; set; }
		public System.Int32 opc_MainProgramNo { get; set; }
		public System.String opc_VersionNo { get; set; }
		public System.String opc_MenuNo { get; set; }
		public System.String opc_MikroSpecial1 { get; set; }
		public System.String opc_MikroSpecial2 { get; set; }
		public System.String opc_MikroSpecial3 { get; set; }
		public System.Byte opc_ExternalProgramType { get; set; }
		public System.String opc_ExternalProgramId { get; set; }
		public System.Int32 opc_Hash { get; set; }
		public System.Guid opc_OpTamam_uid { get; set; }
		public System.String opc_PersonelKodu { get; set; }
		public System.Int32 opc_CalistigiSure { get; set; }

        /// <summary>
        /// URETIM_OPERASYON_CALISANLARI Temizle
        /// </summary>
        public void Temizle()
        {
            // Walks every public property of the runtime type and picks a reset value from its
            // declared type; in this class the string, numeric (Int32 and Byte), DateTime, Guid
            // and Boolean branches cover all properties, so the char, enum and fallback branches
            // are not reached here.
            System.Reflection.PropertyInfo[] _Properties = this.GetType().GetProperties();
            for (int i = 0; i < _Properties.Length; i++)
            {
                String propertyName = _Properties[i].Name;

                // Strings get "" rather than null, so opc_special1, opc_PersonelKodu and the other
                // text fields can be read after a reset without a null check.
                if (_Properties[i].PropertyType == typeof(string) || _Properties[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", _Properties[i].PropertyType), null);

                else if (_Properties[i].PropertyType == typeof(decimal) || _Properties[i].PropertyType == typeof(int) || _Properties[i].PropertyType == typeof(short) || _Properties[i].PropertyType == typeof(short) ||
                _Properties[i].PropertyType == typeof(byte) || _Properties[i].PropertyType == typeof(short) || _Properties[i].PropertyType == typeof(decimal) ||
                _Properties[i].PropertyType == typeof(int) || _Properties[i].PropertyType == typeof(long) || _Properties[i].PropertyType == typeof(Int32) || _Properties[i].PropertyType == typeof(Int64) ||
                _Properties[i].PropertyType == typeof(Int16) || _Properties[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(0, _Properties[i].PropertyType), null);

                else if (_Properties[i].PropertyType == typeof(DateTime))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(DateTime.Now), _Properties[i].PropertyType), null);

                else if (_Properties[i].PropertyType == typeof(Guid))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Guid.Empty, _Properties[i].PropertyType), null);

                else if (_Properties[i].PropertyType == typeof(bool) || _Properties[i].PropertyType == typeof(Boolean))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(false, _Properties[i].PropertyType), null);

                else if (_Properties[i].PropertyType == typeof(char) || _Properties[i].PropertyType == typeof(Char))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", _Properties[i].PropertyType), null);

                else if (_Properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the value zero of the enum type, whether or not a
                    // named member has that value.
                    Object defaultEnum = Enum.Parse(_Properties[i].PropertyType, "0");
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(defaultEnum, _Properties[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(null, _Properties[i].PropertyType), null);

            }
        }
        /// <summary>
        ///  URETIM_OPERASYON_CALISANLARI Tablosuna kayit eklemek icin
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            // Starts from a fresh DefaultReturn; if the session version is neither V16 nor V17, no
            // case runs, nothing is inserted and this untouched object is returned.
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            try
            {
                // The target version comes from the session here, whereas Delete and the ReadData
                // overloads take it from the caller.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16.V16_URETIM_OPERASYON_CALISANLARI dataV16 =
                         new V16.V16_URETIM_OPERASYON_CALISANLARI();
                        // Iterates the versioned type's properties, not this one's, so a property
                        // that exists only here is never sent, while a versioned property with no
                        // same-named property here makes GetProperty return null and the resulting
                        // NullReferenceException ends in the catch block.
                        foreach (System.Reflection.PropertyInfo property in dataV16.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            // Convert.ChangeType converts toward the versioned property's type, so
                            // an Int32 value of 40000 bound for an Int16 property would throw an
                            // OverflowException, which the catch block reports as a failed insert.
                            dataV16.GetType().GetProperty(propertyName).SetValue(dataV16, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        // The versioned object's result replaces retVal as it is, so its Basarili,
                        // Sonuc and Hatakodu reach the caller unchanged.
                        retVal = dataV16.Insert(km, oturum);
                        break;
                    // Same copy-then-call path as V16, against the V17 row class.
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17.V17_URETIM_OPERASYON_CALISANLARI dataV17 =
                        new V17.V17_URETIM_OPERASYON_CALISANLARI();
                        foreach (System.Reflection.PropertyInfo property in dataV17.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            dataV17.GetType().GetProperty(propertyName).SetValue(dataV17, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        retVal = dataV17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether from reflection, conversion or the versioned insert, is
                // folded into the result; nothing is rethrown, so callers must check Basarili, and
                // Sonuc holds the full exception text including the stack trace.
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
                retVal.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQLHata;
            }
            return retVal;
        }

        /// <summary>
        /// URETIM_OPERASYON_CALISANLARI Tablosunda guncelleme yapmak icin
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            try
            {
                // Mirrors Insert: the version comes from the session, the same by-name copy runs,
                // and then the versioned Update is called; an unmatched version returns the
                // untouched DefaultReturn.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16.V16_URETIM_OPERASYON_CALISANLARI dataV16 =
                         new V16.V16_URETIM_OPERASYON_CALISANLARI();
                        foreach (System.Reflection.PropertyInfo property in dataV16.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            dataV16.GetType().GetProperty(propertyName).SetValue(dataV16, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        retVal = dataV16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17.V17_URETIM_OPERASYON_CALISANLARI dataV17 =
                         new V17.V17_URETIM_OPERASYON_CALISANLARI();
                        foreach (System.Reflection.PropertyInfo property in dataV17.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            dataV17.GetType().GetProperty(propertyName).SetValue(dataV17, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        retVal = dataV17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Write failures are tagged SQLHata whatever their actual cause, the same as in
                // Insert and Delete.
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
                retVal.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQLHata;
            }
            return retVal;
        }

        /// <summary>
        /// URETIM_OPERASYON_CALISANLARI Tablosundaki kaydi silmek icin
        /// </summary>
        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            // Unlike Insert and Update, this takes the version from the caller and needs no
            // session, and the versioned Delete receives only the command.
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16.V16_URETIM_OPERASYON_CALISANLARI dataV16 =
                          new V16.V16_URETIM_OPERASYON_CALISANLARI();
                        // Copies every property rather than a single key, so whichever values the
                        // versioned Delete relies on must already be set on this object before the
                        // call.
                        foreach (System.Reflection.PropertyInfo property in dataV16.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            dataV16.GetType().GetProperty(propertyName).SetValue(dataV16, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        retVal = dataV16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17.V17_URETIM_OPERASYON_CALISANLARI dataV17 =
                          new V17.V17_URETIM_OPERASYON_CALISANLARI();
                        foreach (System.Reflection.PropertyInfo property in dataV17.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            dataV17.GetType().GetProperty(propertyName).SetValue(dataV17, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        retVal = dataV17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
                retVal.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQLHata;
            }
            return retVal;
        }

        /// <summary>
        /// URETIM_OPERASYON_CALISANLARI tablosundaki kayitlari okumak icin
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            // With no key argument, row selection is left entirely to the versioned ReadData and
            // the command km.
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            // Resetting before the try means that after a failed read, an exception or an
            // unmatched version, the object holds cleared values rather than data from a previous
            // row.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16.V16_URETIM_OPERASYON_CALISANLARI dataV16 = new V16.V16_URETIM_OPERASYON_CALISANLARI();
                        retVal = dataV16.ReadData(km);
                        // Copies back only on success, this time from the versioned object into
                        // this one, again matching properties by name.
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV16.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV16.GetType().GetProperty(propertyName).GetValue(dataV16, null);
                                // property belongs to the versioned type, so each value is
                                // converted to that type, not to this object's declared type,
                                // before SetValue assigns it here.
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(myVal, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17.V17_URETIM_OPERASYON_CALISANLARI dataV17 = new V17.V17_URETIM_OPERASYON_CALISANLARI();
                        retVal = dataV17.ReadData(km);
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV17.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV17.GetType().GetProperty(propertyName).GetValue(dataV17, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(myVal, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Read failures use OkumaHatasi rather than SQLHata, so a caller can tell a failed
                // read from a failed write by Hatakodu.
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
                retVal.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return retVal;
        }

        /// <summary>
        /// URETIM_OPERASYON_CALISANLARI tablosundaki kayitlari okumak icin
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            // Same flow as the keyless overload, except that recno is passed straight to the
            // versioned ReadData with no check or conversion here.
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16.V16_URETIM_OPERASYON_CALISANLARI dataV16 = new V16.V16_URETIM_OPERASYON_CALISANLARI();
                        retVal = dataV16.ReadData(km, recno);
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV16.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV16.GetType().GetProperty(propertyName).GetValue(dataV16, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(myVal, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17.V17_URETIM_OPERASYON_CALISANLARI dataV17 = new V17.V17_URETIM_OPERASYON_CALISANLARI();
                        retVal = dataV17.ReadData(km, recno);
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV17.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV17.GetType().GetProperty(propertyName).GetValue(dataV17, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(myVal, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
                retVal.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return retVal;
        }

        /// <summary>
        /// URETIM_OPERASYON_CALISANLARI tablosundaki kayitlari okumak icin
        /// </summary> 
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            // deger and okumaTipi go unchanged to the versioned ReadData, which decides how deger
            // is matched; the reset, copy-back and error handling are the same as in the other
            // overloads.
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16.V16_URETIM_OPERASYON_CALISANLARI dataV16 = new V16.V16_URETIM_OPERASYON_CALISANLARI();
                        retVal = dataV16.ReadData(km, deger, okumaTipi);
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV16.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV16.GetType().GetProperty(propertyName).GetValue(dataV16, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(myVal, property.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17.V17_URETIM_OPERASYON_CALISANLARI dataV17 = new V17.V17_URETIM_OPERASYON_CALISANLARI();
                        retVal = dataV17.ReadData(km, deger, okumaTipi);
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV17.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV17.GetType().GetProperty(propertyName).GetValue(dataV17, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(myVal, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
                retVal.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            // As everywhere in this class, the outcome is returned rather than thrown, so a caller
            // that ignores Basarili keeps the cleared values without any other signal.
            return retVal;
        }
    }
}
