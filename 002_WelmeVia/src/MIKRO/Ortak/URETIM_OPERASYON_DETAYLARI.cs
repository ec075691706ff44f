/*
 * Holds one row of URETIM_OPERASYON_DETAYLARI as plain properties and forwards insert, update,
 * delete and three kinds of read to V15.V15_URETIM_OPERASYON_DETAYLARI, the only version this
 * class handles. Writes copy each property of the V15 object from the same-named property here and
 * then call its method. Reads reset this object with Temizle, let the V15 object load, and copy
 * the values back only on success. Insert runs two steps: the V15 insert, then UpdateRecNo with a
 * number taken from that insert's Sonuc. Errors come back inside a TeldaRia.DefaultReturn rather
 * than being thrown.
 */
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Property names must match those of V15.V15_URETIM_OPERASYON_DETAYLARI, because all copying
    /// looks each name up on both objects.
    /// </summary>
    public class URETIM_OPERASYON_DETAYLARI
    {
        /// <summary>
        /// URETIM_OPERASYON_DETAYLARI constructor
        /// </summary>
        public URETIM_OPERASYON_DETAYLARI()
            {
            // A new instance is reset at once, so Opd_OpKodu, Opd_KalipKodu and the other strings
            // start as "" rather than null.
            Temizle();
            }
        /// <summary>
        /// URETIM_OPERASYON_DETAYLARI Özellikleri
        /// </summary>
        public System.Int32 Opd_RECno { get; set; }
		public System.Int32 Opd_RECid_DBCno { get; set; }
		public System.Int32 Opd_RECid_RECno { get; set; }
		public System.Int32 Opd_SpecRECNo { get; set; }
		public System.Boolean Opd_iptal { get; set; }
		public System.Int32 Opd_fileid { get; set; }
		public System.Boolean Opd_hidden { get; set; }
		public System.Boolean Opd_kilitli { get; set; }
		public System.Boolean Opd_degisti { get; set; }
		public System.Int32 Opd_CheckSum { get; set; }
		public System.Int32 Opd_create_user { get; set; }
		public System.DateTime Opd_create_date { get; set; }
		public System.Int32 Opd_lastup_user { get; set; }
		public System.DateTime Opd_lastup_date { get; set; }
		public System.String Opd_special1 { get; set; }
		public System.String Opd_special2 { get; set; }
		public System.String Opd_special3 { get; set; }
		public System.String Opd_OpKodu { get; set; }
		public System.Int32 Opd_SatirNo { get; set; }
		public System.Byte Opd_Oncelik { get; set; }
		public System.Decimal Opd_Asgari_Miktar { get; set; }
		public System.Decimal Opd_Azami_Miktar { get; set; }
		public System.Byte Opd_ismerkezi_tipi { get; set; }
		public System.String Opd_IsmerkeziorGrupKod { get; set; }
		public System.Int32 Opd_SabitHazirlikSuresi { get; set; }
		public System.Int32 Opd_OperasyonSuresi { get; set; }
		public System.Decimal Opd_UretimMiktari { get; set; }
		public System.Int32 Opd_SabitOperasyonSuresi { get; set; }
		public System.String Opd_KalipKodu { get; set; }
		public System.Decimal Opd_HazirlikElemanIhtiyaci { get; set; }
		public System.Decimal Opd_OperasyonElemanIhtiyaci { get; set; }

        /// <summary>
        /// URETIM_OPERASYON_DETAYLARI Temizle
        /// </summary>
        public void Temizle()
        {
            // Type-driven reset; decimal quantities and byte codes fall into the zero branch, and
            // DateTime fields take the value TeldaRia.Tools.bostarih returns.
            System.Reflection.PropertyInfo[] _Properties = this.GetType().GetProperties();
            for (int i = 0; i < _Properties.Length; i++)
            {
                String propertyName = _Properties[i].Name;

                // Text fields such as Opd_IsmerkeziorGrupKod and the three special fields get "",
                // so they never hold null after a reset.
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
                    // Enum.Parse with "0" gives the zero value of the enum type; no property of
                    // this class takes this branch.
                    Object defaultEnum = Enum.Parse(_Properties[i].PropertyType, "0");
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(defaultEnum, _Properties[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(null, _Properties[i].PropertyType), null);

            }
        }
        /// <summary>
        ///  URETIM_OPERASYON_DETAYLARI Tablosuna kayit eklemek icin
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            // Only V15 is handled; a session on any other version, V16 or V17 included, skips the
            // switch and returns the fresh DefaultReturn with nothing written.
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15.V15_URETIM_OPERASYON_DETAYLARI dataV15 =
                         new V15.V15_URETIM_OPERASYON_DETAYLARI();
                        // The V15 type's property list drives the copy, so a V15 property with no
                        // same-named property here makes GetProperty return null, and the
                        // exception is reported through the catch block.
                        foreach (System.Reflection.PropertyInfo property in dataV15.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            dataV15.GetType().GetProperty(propertyName).SetValue(dataV15, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        retVal = dataV15.Insert(km, oturum);
                        // Stops after a failed insert so that UpdateRecNo never runs for a row
                        // that was not written, and the failure goes back exactly as the V15
                        // Insert built it.
                        if (!retVal.Basarili) return retVal;
                        // On success, the insert's Sonuc is converted with TeldaRia.Tools.Tamsayi
                        // and passed to UpdateRecNo; retVal is then replaced by that second
                        // result, so an insert that succeeded followed by a failed UpdateRecNo
                        // reports failure to the caller.
                        retVal = dataV15.UpdateRecNo(km, TeldaRia.Tools.Tamsayi(retVal.Sonuc));
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception raised inside UpdateRecNo lands here after the insert has already
                // run, so a failed result does not by itself show that no row was written.
                retVal.Basarili = false;
                retVal.Sonuc = ex.ToString();
                retVal.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SQLHata;
            }
            return retVal;
        }

        /// <summary>
        /// URETIM_OPERASYON_DETAYLARI Tablosunda guncelleme yapmak icin
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            try
            {
                // Same by-name copy as Insert, but with a single call: the V15 Update result is
                // returned with no record-number step.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15.V15_URETIM_OPERASYON_DETAYLARI dataV15 =
                         new V15.V15_URETIM_OPERASYON_DETAYLARI();
                        foreach (System.Reflection.PropertyInfo property in dataV15.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            dataV15.GetType().GetProperty(propertyName).SetValue(dataV15, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        retVal = dataV15.Update(km, oturum);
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
        /// URETIM_OPERASYON_DETAYLARI Tablosundaki kaydi silmek icin
        /// </summary>
        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            try
            {
                // The version comes from the caller; only V15 triggers a delete, and any other
                // value returns the empty result with nothing removed.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15.V15_URETIM_OPERASYON_DETAYLARI dataV15 =
                          new V15.V15_URETIM_OPERASYON_DETAYLARI();
                        foreach (System.Reflection.PropertyInfo property in dataV15.GetType().GetProperties())
                        {
                            String propertyName = property.Name;
                            Object myVal = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            dataV15.GetType().GetProperty(propertyName).SetValue(dataV15, Convert.ChangeType(myVal, property.PropertyType), null);
                        }
                        retVal = dataV15.Delete(km);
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
        /// URETIM_OPERASYON_DETAYLARI tablosundaki kayitlari okumak icin
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            // Resetting before the try leaves cleared values in place when the read fails, throws,
            // or the version is not V15.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15.V15_URETIM_OPERASYON_DETAYLARI dataV15 = new V15.V15_URETIM_OPERASYON_DETAYLARI();
                        retVal = dataV15.ReadData(km);
                        // Values are copied back only when the V15 read reports success, matching
                        // properties by name.
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV15.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV15.GetType().GetProperty(propertyName).GetValue(dataV15, null);
                                // Each value is converted to the V15 property's type before being
                                // set on this object's same-named property.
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
                // Read failures carry OkumaHatasi, which sets them apart from the SQLHata used by
                // the write methods.
                retVal.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumaHatasi;
            }
            return retVal;
        }

        /// <summary>
        /// URETIM_OPERASYON_DETAYLARI tablosundaki kayitlari okumak icin
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15.V15_URETIM_OPERASYON_DETAYLARI dataV15 = new V15.V15_URETIM_OPERASYON_DETAYLARI();
                        // recno goes unchanged to the V15 ReadData, which alone decides how it
                        // selects the row.
                        retVal = dataV15.ReadData(km, recno);
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV15.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV15.GetType().GetProperty(propertyName).GetValue(dataV15, null);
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
        /// URETIM_OPERASYON_DETAYLARI tablosundaki kayitlari okumak icin
        /// </summary> 
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn retVal = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
                        V15.V15_URETIM_OPERASYON_DETAYLARI dataV15 = new V15.V15_URETIM_OPERASYON_DETAYLARI();
                        // deger and okumaTipi pass straight through to the V15 ReadData; the reset
                        // and copy-back around the call are the same as in the other overloads.
                        retVal = dataV15.ReadData(km, deger, okumaTipi);
                        if (retVal.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo property in dataV15.GetType().GetProperties())
                            {
                                String propertyName = property.Name;
                                Object myVal = dataV15.GetType().GetProperty(propertyName).GetValue(dataV15, null);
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
            // The result is returned in every path, so callers must check Basarili before trusting
            // the properties.
            return retVal;
        }
    }
}
