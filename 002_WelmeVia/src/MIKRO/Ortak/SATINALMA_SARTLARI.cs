/*
 * Holds the values of one record whose fields all share the sas_ prefix, and forwards insert,
 * update, delete and read calls to one of the V14, V15, V16 or V17 classes, chosen by an
 * ErpVersions value. Each operation creates a fresh version-specific object and copies values
 * between it and this instance by matching public property names through reflection. That object
 * then runs the database work with the caller's SqlCommand. Writes copy from this instance into
 * the version object. Reads first clear this instance with Temizle, then copy back only when the
 * version object reports success. Every public operation returns a DefaultReturn and turns any
 * exception into a failed result instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using TeldaRia;
using TeldaRia.Utilities;
using static TeldaRia.enumarations;
using WelmeVia.MIKRO.V15;
using WelmeVia.MIKRO.V14;
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;


namespace WelmeVia.MIKRO.Ortak
{
	/// <summary>
	/// Every copy loop looks up each property of a version class on this type by name, so this
	/// class's property list must contain every name those classes expose. If a name is missing,
	/// GetProperty returns null, the next call throws, and the caller gets a failed DefaultReturn
	/// instead of an exception.
	/// </summary>
	public class SATINALMA_SARTLARI
    {
		/// <summary>
		/// Running Temizle here means a new instance starts with empty strings, zero numbers, false
		/// flags and Guid.Empty rather than nulls. Those are the values a version object receives
		/// for anything the caller never sets.
		/// </summary>
		public SATINALMA_SARTLARI()
		{
			Temizle();
		}
		
		/// <summary>
		/// These identity and bookkeeping properties are copied by name like all the others.
		/// Nothing in this class fills them in, so an Insert sends whatever the caller assigned or
		/// the Temizle defaults.
		/// </summary>
		public Guid sas_Guid {get; set;}
        public int sas_DBCno {get; set;}
        public int sas_SpecRECno {get; set;}
        public bool sas_iptal {get; set;}
        public int sas_fileid {get; set;}
        public bool sas_hidden {get; set;}
        public bool sas_kilitli {get; set;}
        public bool sas_degisti {get; set;}
        public int sas_checksum {get; set;}
        public int sas_create_user {get; set;}
        public DateTime sas_create_date {get; set;}
        public int sas_lastup_user {get; set;}
        public DateTime sas_lastup_date {get; set;}
        public string sas_special1 {get; set;}
        public string sas_special2 {get; set;}
        public string sas_special3 {get; set;}
        public int sas_MainProgramNo {get; set;}
        public string sas_VersionNo {get; set;}
        public string sas_MenuNo {get; set;}
        public string sas_MikroSpecial1 {get; set;}
        public string sas_MikroSpecial2 {get; set;}
        public string sas_MikroSpecial3 {get; set;}
        public byte sas_ExternalProgramType {get; set;}
        public string sas_ExternalProgramId {get; set;}
        public int sas_Hash {get; set;}
        public string sas_stok_kod {get; set;}
        public string sas_cari_kod {get; set;}
        public string sas_evrak_no_seri {get; set;}
        public int sas_evrak_no_sira {get; set;}
        public DateTime sas_evrak_tarih {get; set;}
        public int sas_satir_no {get; set;}
        public string sas_belge_no {get; set;}
        public DateTime sas_belge_tarih {get; set;}
        public decimal sas_asgari_miktar {get; set;}
        public int sas_teslim_sure {get; set;}
        public DateTime sas_basla_tarih {get; set;}
        public DateTime sas_bitis_tarih {get; set;}
        public decimal sas_brut_fiyat {get; set;}
        /// <summary>
        /// Six numbered groups start here, with suffixes 1 to 6. Each has seven properties of the
        /// same names and types: acik is a string, uyg, durum and vergi are bytes, and kriter,
        /// yuzde and miktar are decimals. Renaming or retyping one must be matched in each version
        /// class that declares it, because copying goes by exact name and converts to that class's
        /// type.
        /// </summary>
        public string sas_isk_acik1 {get; set;}
        public byte sas_isk_uyg1 {get; set;}
        public byte sas_isk_durum1 {get; set;}
        public byte sas_isk_vergi1 {get; set;}
        public decimal sas_isk_kriter1 {get; set;}
        public decimal sas_isk_yuzde1 {get; set;}
        public decimal sas_isk_miktar1 {get; set;}
        public string sas_isk_acik2 {get; set;}
        public byte sas_isk_uyg2 {get; set;}
        public byte sas_isk_durum2 {get; set;}
        public byte sas_isk_vergi2 {get; set;}
        public decimal sas_isk_kriter2 {get; set;}
        public decimal sas_isk_yuzde2 {get; set;}
        public decimal sas_isk_miktar2 {get; set;}
        public string sas_isk_acik3 {get; set;}
        public byte sas_isk_uyg3 {get; set;}
        public byte sas_isk_durum3 {get; set;}
        public byte sas_isk_vergi3 {get; set;}
        public decimal sas_isk_kriter3 {get; set;}
        public decimal sas_isk_yuzde3 {get; set;}
        public decimal sas_isk_miktar3 {get; set;}
        public string sas_isk_acik4 {get; set;}
        public byte sas_isk_uyg4 {get; set;}
        public byte sas_isk_durum4 {get; set;}
        public byte sas_isk_vergi4 {get; set;}
        public decimal sas_isk_kriter4 {get; set;}
        public decimal sas_isk_yuzde4 {get; set;}
        public decimal sas_isk_miktar4 {get; set;}
        public string sas_isk_acik5 {get; set;}
        public byte sas_isk_uyg5 {get; set;}
        public byte sas_isk_durum5 {get; set;}
        public byte sas_isk_vergi5 {get; set;}
        public decimal sas_isk_kriter5 {get; set;}
        public decimal sas_isk_yuzde5 {get; set;}
        public decimal sas_isk_miktar5 {get; set;}
        public string sas_isk_acik6 {get; set;}
        public byte sas_isk_uyg6 {get; set;}
        public byte sas_isk_durum6 {get; set;}
        public byte sas_isk_vergi6 {get; set;}
        public decimal sas_isk_kriter6 {get; set;}
        public decimal sas_isk_yuzde6 {get; set;}
        public decimal sas_isk_miktar6 {get; set;}
        /// <summary>
        /// Four more groups with the same seven-property shape follow, numbered 1 to 4 under the
        /// mas prefix.
        /// </summary>
        public string sas_mas_acik1 {get; set;}
        public byte sas_mas_uyg1 {get; set;}
        public byte sas_mas_durum1 {get; set;}
        public byte sas_mas_vergi1 {get; set;}
        public decimal sas_mas_kriter1 {get; set;}
        public decimal sas_mas_yuzde1 {get; set;}
        public decimal sas_mas_miktar1 {get; set;}
        public string sas_mas_acik2 {get; set;}
        public byte sas_mas_uyg2 {get; set;}
        public byte sas_mas_durum2 {get; set;}
        public byte sas_mas_vergi2 {get; set;}
        public decimal sas_mas_kriter2 {get; set;}
        public decimal sas_mas_yuzde2 {get; set;}
        public decimal sas_mas_miktar2 {get; set;}
        public string sas_mas_acik3 {get; set;}
        public byte sas_mas_uyg3 {get; set;}
        public byte sas_mas_durum3 {get; set;}
        public byte sas_mas_vergi3 {get; set;}
        public decimal sas_mas_kriter3 {get; set;}
        public decimal sas_mas_yuzde3 {get; set;}
        public decimal sas_mas_miktar3 {get; set;}
        public string sas_mas_acik4 {get; set;}
        public byte sas_mas_uyg4 {get; set;}
        public byte sas_mas_durum4 {get; set;}
        public byte sas_mas_vergi4 {get; set;}
        public decimal sas_mas_kriter4 {get; set;}
        public decimal sas_mas_yuzde4 {get; set;}
        public decimal sas_mas_miktar4 {get; set;}
        public int sas_odeme_plan {get; set;}
        public decimal sas_net_alis_kdvli {get; set;}
        public decimal sas_kar_oran {get; set;}
        public decimal sas_net_satis_kdvli {get; set;}
        public decimal sas_satis_fiyat {get; set;}
        public byte sas_doviz_cinsi {get; set;}
        public byte sas_evrtipi {get; set;}
        public string sas_aciklama {get; set;}
        public int sas_depo_no {get; set;}
        public bool sas_maliyette_kullan_fl {get; set;}
        public decimal sas_ilave_maliyet_tutari {get; set;}
        public decimal sas_ilave_maliyet_yuzdesi {get; set;}
        /// <summary>
        /// These two names begin with a capital S. GetProperty matches names case-sensitively, so
        /// the spelling must agree exactly with the version classes, or the copy loops hit a null
        /// lookup.
        /// </summary>
        public bool Sas_Kesinlesti_fl {get; set;}
        public Guid Sas_ProSas_uid {get; set;}
        public byte sas_miktar_tip {get; set;}
        public decimal sas_miktar {get; set;}
        public string sas_proje_kodu {get; set;}
        public string sas_srmmrk_kodu {get; set;}
        /// <summary>
        /// The record-number properties travel in both directions like the rest. Insert copies
        /// nothing back into this instance, so after an Insert they still hold what the caller set
        /// or zero.
        /// </summary>
        public int sas_RECno {get; set;}
        public int sas_RECid_DBCno {get; set;}
        public int sas_RECid_RECno {get; set;}
        public int Sas_ProSas_RECid_DBCno {get; set;}
        public int Sas_ProSas_RECid_RECno {get; set;}

		
		/// <summary>
		/// Resets each public property of the runtime type to an empty value chosen by its type. It
		/// walks the properties through reflection, so newly added properties are covered without
		/// editing this method.
		/// </summary>
		public void Temizle()
		{
			// GetProperties is called on the runtime type, so properties added by a derived class
			// are reset too.
			foreach (var item in this.GetType().GetProperties())
            {
                string propertyName = item.Name;

                // Strings become "" rather than null. For numeric properties, the literal 0 is a
                // boxed int, so Convert.ChangeType first turns it into the property's own type.
                // For sas_brut_fiyat it becomes 0m and for sas_isk_uyg1 a byte 0, because SetValue
                // rejects a boxed int for a decimal or byte property.
                if(item.PropertyType == typeof(string) || item.PropertyType == typeof(String))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", item.PropertyType), null);

                else if(item.PropertyType == typeof(Int16) || item.PropertyType == typeof(Int32) || item.PropertyType == typeof(Int64) || item.PropertyType == typeof(long) || item.PropertyType == typeof(float) || item.PropertyType == typeof(decimal) || item.PropertyType == typeof(int) || item.PropertyType == typeof(Int64) || item.PropertyType == typeof(Int16) || item.PropertyType == typeof(byte) || item.PropertyType == typeof(Decimal) || item.PropertyType == typeof(Single))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(0, item.PropertyType), null);

                else if (item.PropertyType == typeof(DateTime))
                {
                    // Date properties get whatever Tools.bostarih returns for DateTime.Now, not
                    // default(DateTime). It is called once per date property, so each call reads
                    // the clock again.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), item.PropertyType), null);
                }

                else if (item.PropertyType == typeof(Guid))
                {
                    // sas_Guid and Sas_ProSas_uid are the Guid properties here, and both are set
                    // to Guid.Empty.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Guid.Empty, item.PropertyType), null);   
                }

                else if (item.PropertyType == typeof(bool) || item.PropertyType == typeof(Boolean))
                {
                    // Every flag property, including sas_iptal and sas_hidden, starts out false.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(false, item.PropertyType), null);
                }
                else if (item.PropertyType == typeof(char) || item.PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", item.PropertyType), null);
                }
                else if (item.PropertyType.IsEnum)
                {
                    object value = Enum.Parse(item.PropertyType, "0"); 
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, item.PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(null, item.PropertyType), null);
                }
            }
		}
		
		/// <summary>
		/// Inserts through the class for the session's ERP version. Unlike Delete and ReadData, the
		/// version comes from oturum rather than a parameter. Nothing flows back into this instance
		/// afterwards.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                // A version outside v14 to v17 matches no case, so no database call runs and the
                // freshly constructed DefaultReturn is returned untouched.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v14:
                        var def14 = new V14_SATINALMA_SARTLARI();
                        // The version object's property list drives the copy. Each of its names is
                        // read from this instance, and properties only this class declares are
                        // simply not sent.
                        PropertyInfo[] PS14 = def14.GetType().GetProperties();

                        foreach (var item in PS14)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            // Convert.ChangeType adapts each value to the target property's type,
                            // and an identical type passes straight through. A conversion that
                            // overflows, or a version property without a setter, throws and ends
                            // in the catch with TryCatch_Hatasi.
                            def14.GetType().GetProperty(propertyName).SetValue(def14, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        // km is used exactly as the caller passed it. This method opens, closes
                        // and commits nothing on it.
                        result = def14.Insert(km, oturum);

                        // For v14 and v15, a successful insert is followed by UpdateRecNo on the
                        // same command, with result.Sonuc passed through Tools.Tamsayi. That
                        // second result replaces the insert result. A failed insert returns at
                        // once and UpdateRecNo is not called.
                        if (!result.Basarili)
                            return result;
                        else
                            result = def14.UpdateRecNo(km, Tools.Tamsayi(result.Sonuc));
                        break;
                    case ErpVersions.v15:
                        var def15 = new V15_SATINALMA_SARTLARI();
                        PropertyInfo[] PS15 = def15.GetType().GetProperties();

                        foreach (var item in PS15)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def15.GetType().GetProperty(propertyName).SetValue(def15, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def15.Insert(km, oturum);

                        // v15 repeats the v14 two-step insert exactly, so a failure in UpdateRecNo
                        // is what the caller sees even though the row was already inserted on km.
                        if (!result.Basarili)
                            return result;
                        else
                            result = def15.UpdateRecNo(km, Tools.Tamsayi(result.Sonuc));
                        break;
                    case ErpVersions.v16:
                        var def16 = new V16_SATINALMA_SARTLARI();
                        PropertyInfo[] PS16 = def16.GetType().GetProperties();

                        foreach (var item in PS16)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def16.GetType().GetProperty(propertyName).SetValue(def16, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        // v16 and v17 stop after the insert with no UpdateRecNo step, so their
                        // returned result is the insert result itself.
                        result = def16.Insert(km, oturum);
                        break;
                    case ErpVersions.v17:
                        var def17 = new V17_SATINALMA_SARTLARI();
                        PropertyInfo[] PS17 = def17.GetType().GetProperties();

                        foreach (var item in PS17)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def17.GetType().GetProperty(propertyName).SetValue(def17, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Any exception becomes a failed result whose Sonuc holds the full exception text,
                // including the stack trace. This covers a null property lookup when a version
                // class declares a name this class lacks.
                result.Basarili = false;
                result.Sonuc = hata.ToString();
                result.Hatakodu = DefaultReturn.Hatakodlari.TryCatch_Hatasi;
            }

            return result;
        }
		
		/// <summary>
		/// Uses the same copy-and-dispatch as Insert, with the version taken from the session and
		/// one Update call per branch. No follow-up step runs and nothing is copied back.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                // An unmatched version falls through and returns the new DefaultReturn without
                // touching the database.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v14:
                        var def14 = new V14_SATINALMA_SARTLARI();
                        PropertyInfo[] PS14 = def14.GetType().GetProperties();

                        foreach (var item in PS14)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            // All values the version class knows about are copied. The version
                            // class alone decides which of them identify the row to change and
                            // which are written.
                            def14.GetType().GetProperty(propertyName).SetValue(def14, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def14.Update(km, oturum);
                        break;
                    case ErpVersions.v15:
                        var def15 = new V15_SATINALMA_SARTLARI();
                        PropertyInfo[] PS15 = def15.GetType().GetProperties();

                        foreach (var item in PS15)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def15.GetType().GetProperty(propertyName).SetValue(def15, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def15.Update(km, oturum);
                        break;
                    case ErpVersions.v16:
                        var def16 = new V16_SATINALMA_SARTLARI();
                        PropertyInfo[] PS16 = def16.GetType().GetProperties();

                        foreach (var item in PS16)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def16.GetType().GetProperty(propertyName).SetValue(def16, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def16.Update(km, oturum);
                        break;
                    case ErpVersions.v17:
                        var def17 = new V17_SATINALMA_SARTLARI();
                        PropertyInfo[] PS17 = def17.GetType().GetProperties();

                        foreach (var item in PS17)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def17.GetType().GetProperty(propertyName).SetValue(def17, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Failures here carry TryCatch_Hatasi, like Insert and Delete.
                result.Basarili = false;
                result.Sonuc = hata.ToString();
                result.Hatakodu = DefaultReturn.Hatakodlari.TryCatch_Hatasi;
            }

            return result;
        }
		
		/// <summary>
		/// Unlike Insert and Update, the version is passed in, and the version object's Delete
		/// receives only the command, not the session. All matching properties are copied first, so
		/// whichever of them locate the row must already be set, for instance by an earlier
		/// ReadData on this instance.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn result = new DefaultReturn();

            try
            {
                // If V matches no case, nothing is deleted and the default DefaultReturn comes
                // back.
                switch (V)
                {
                    case ErpVersions.v14:
                        var def14 = new V14_SATINALMA_SARTLARI();
                        PropertyInfo[] PS14 = def14.GetType().GetProperties();

                        foreach (var item in PS14)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def14.GetType().GetProperty(propertyName).SetValue(def14, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def14.Delete(km);
                        break;
                    case ErpVersions.v15:
                        var def15 = new V15_SATINALMA_SARTLARI();
                        PropertyInfo[] PS15 = def15.GetType().GetProperties();

                        foreach (var item in PS15)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def15.GetType().GetProperty(propertyName).SetValue(def15, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def15.Delete(km);
                        break;
                    case ErpVersions.v16:
                        var def16 = new V16_SATINALMA_SARTLARI();
                        PropertyInfo[] PS16 = def16.GetType().GetProperties();

                        foreach (var item in PS16)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def16.GetType().GetProperty(propertyName).SetValue(def16, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def16.Delete(km);
                        break;
                    case ErpVersions.v17:
                        var def17 = new V17_SATINALMA_SARTLARI();
                        PropertyInfo[] PS17 = def17.GetType().GetProperties();

                        foreach (var item in PS17)
                        {
                            string propertyName = item.Name;
                            object v = this.GetType().GetProperty(propertyName).GetValue(this, null);

                            def17.GetType().GetProperty(propertyName).SetValue(def17, Convert.ChangeType(v, item.PropertyType), null);
                        }

                        result = def17.Delete(km);
                        break;
                }
            }
            catch (Exception hata)
            {
                // A lookup, conversion or database error is reported through the result rather
                // than thrown.
                result.Basarili = false;
                result.Sonuc = hata.ToString();
                result.Hatakodu = DefaultReturn.Hatakodlari.TryCatch_Hatasi;
            }

            return result;
        }
		
		/// <summary>
		/// Reads one record through the version class's ReadData(km) and copies it into this
		/// instance.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn result = new DefaultReturn();
            // Clearing first means a failed read, a thrown exception before copying, or an
            // unmatched version leaves this instance at Temizle defaults instead of still holding
            // the previous record's values.
            Temizle();

            try
            {
                switch(V)
                {
                    case ErpVersions.v14:
                        var def14 = new V14_SATINALMA_SARTLARI();
                        // Copying happens only when Basarili is true. Otherwise the version
                        // object's result is returned as produced, and this instance stays
                        // cleared.
                        result = def14.ReadData(km);

                        if (result.Basarili)
                        {
                            // This loop runs the opposite way from the write methods: version
                            // properties are read and set onto this instance. Properties this
                            // class has but the version class lacks keep their cleared values.
                            foreach (var item in def14.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def14.GetType().GetProperty(propertyName).GetValue(def14, null);

                                // If a lookup or conversion fails partway through, the properties
                                // already copied stay overwritten. The instance can then be partly
                                // filled when Okuma_Hatasi comes back.
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v15:
                        var def15 = new V15_SATINALMA_SARTLARI();
                        result = def15.ReadData(km);

                        if (result.Basarili)
                        {
                            foreach (var item in def15.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def15.GetType().GetProperty(propertyName).GetValue(def15, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null); 
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        var def16 = new V16_SATINALMA_SARTLARI();
                        result = def16.ReadData(km);

                        if (result.Basarili)
                        {
                            foreach (var item in def16.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def16.GetType().GetProperty(propertyName).GetValue(def16, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var def17 = new V17_SATINALMA_SARTLARI();
                        result = def17.ReadData(km);

                        if (result.Basarili)
                        {
                            foreach (var item in def17.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def17.GetType().GetProperty(propertyName).GetValue(def17, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }

            catch (Exception hata)
            {
                // Read failures carry Okuma_Hatasi instead of the TryCatch_Hatasi used by the
                // write methods, so callers can tell a failed read from a failed write by
                // Hatakodu.
                result.Basarili = false;
                result.Sonuc = hata.ToString();
                result.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }

            return result;
        }

        /// <summary>
        /// Works like the two-argument read, but hands recno to the version class unchanged.
        /// Because it is typed object here, no conversion or check happens in this class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn result = new DefaultReturn();
            // Cleared before dispatch for the same reason as the other read: a failed lookup must
            // not leave an older record's values behind.
            Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        var def14 = new V14_SATINALMA_SARTLARI();
                        result = def14.ReadData(km, recno);

                        // The copy back runs only on success, so a record number that matches
                        // nothing leaves the cleared defaults in place.
                        if (result.Basarili)
                        {
                            foreach (var item in def14.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def14.GetType().GetProperty(propertyName).GetValue(def14, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v15:
                        var def15 = new V15_SATINALMA_SARTLARI();
                        result = def15.ReadData(km, recno);

                        if (result.Basarili)
                        {
                            foreach (var item in def15.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def15.GetType().GetProperty(propertyName).GetValue(def15, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        var def16 = new V16_SATINALMA_SARTLARI();
                        result = def16.ReadData(km, recno);

                        if (result.Basarili)
                        {
                            foreach (var item in def16.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def16.GetType().GetProperty(propertyName).GetValue(def16, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var def17 = new V17_SATINALMA_SARTLARI();
                        result = def17.ReadData(km, recno);

                        if (result.Basarili)
                        {
                            foreach (var item in def17.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def17.GetType().GetProperty(propertyName).GetValue(def17, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }

            catch (Exception hata)
            {
                // Exceptions from the version read or from the copy loop both end up here with
                // Okuma_Hatasi.
                result.Basarili = false;
                result.Sonuc = hata.ToString();
                result.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }

            return result;
        }

        /// <summary>
        /// The parameter order differs from the other overloads: the lookup value deger comes
        /// before the version. Both deger and okumaTipi are passed unchanged to the version class's
        /// ReadData.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn result = new DefaultReturn();
            // Cleared first, as in the other reads, so each overload leaves the same state on
            // failure.
            Temizle();

            try
            {
                switch (V)
                {
                    case ErpVersions.v14:
                        var def14 = new V14_SATINALMA_SARTLARI();
                        result = def14.ReadData(km, deger, okumaTipi);

                        // As in the other overloads, only a successful read copies values in, and
                        // the copy uses the version class's property list.
                        if (result.Basarili)
                        {
                            foreach (var item in def14.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def14.GetType().GetProperty(propertyName).GetValue(def14, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v15:
                        var def15 = new V15_SATINALMA_SARTLARI();
                        result = def15.ReadData(km, deger, okumaTipi);

                        if (result.Basarili)
                        {
                            foreach (var item in def15.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def15.GetType().GetProperty(propertyName).GetValue(def15, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v16:
                        var def16 = new V16_SATINALMA_SARTLARI();
                        result = def16.ReadData(km, deger, okumaTipi);

                        if (result.Basarili)
                        {
                            foreach (var item in def16.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def16.GetType().GetProperty(propertyName).GetValue(def16, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        var def17 = new V17_SATINALMA_SARTLARI();
                        result = def17.ReadData(km, deger, okumaTipi);

                        if (result.Basarili)
                        {
                            foreach (var item in def17.GetType().GetProperties())
                            {
                                string propertyName = item.Name;
                                object v = def17.GetType().GetProperty(propertyName).GetValue(def17, null);

                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(v, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }

            catch (Exception hata)
            {
                // The same error shape as the other reads: Basarili false, the exception text in
                // Sonuc and Okuma_Hatasi in Hatakodu.
                result.Basarili = false;
                result.Sonuc = hata.ToString();
                result.Hatakodu = DefaultReturn.Hatakodlari.Okuma_Hatasi;
            }

            return result;
        }
    }
}
