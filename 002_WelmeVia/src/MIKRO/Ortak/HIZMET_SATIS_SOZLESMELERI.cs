/*
 * Holds one row of service sales contract data as public properties and passes insert, update,
 * delete and read requests to a matching V14, V15, V16 or V17 class chosen by ERP version. Data
 * moves by reflection: for writes, each property of the version object is looked up by name here
 * and copied with Convert.ChangeType; for reads, the version object is filled first and its values
 * are copied back. Temizle resets every property to a type-based default; the constructor and all
 * three ReadData overloads call it first. Every database method turns exceptions into a failed
 * TeldaRia.DefaultReturn instead of throwing. Insert and Update take the version from the session,
 * while Delete and ReadData take it as a parameter.
 */
using System;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// hizmet_satis_sozlesmeleri tablosu structure sınıfıdır.
    /// </summary>
    public class HIZMET_SATIS_SOZLESMELERI
    {
        /// <summary>
        /// Creates a blank record whose properties already hold Temizle's defaults, so a caller may
        /// fill only the columns it needs.
        /// </summary>
        public HIZMET_SATIS_SOZLESMELERI()
        {
            // Runs the reset before any caller touches the object. A partly filled instance
            // therefore carries empty strings, zeros, false and Guid.Empty in its untouched
            // properties when a write copies it to a version object, instead of nulls.
            Temizle();
        }
        /// <summary>
        /// Property names must match the version classes exactly, because every copy loop finds
        /// properties by name. If a version class has a property not declared here, GetProperty
        /// returns null, the copy throws, and the caller gets a failed DefaultReturn. A property
        /// declared only here is skipped by writes and keeps its Temizle default after reads.
        /// </summary>
        public Guid HSS_Guid { get; set; }
        public Int32 HSS_DBCno { get; set; }
        public Int32 HSS_Spec_Rec_no { get; set; }
        public bool HSS_iptal { get; set; }
        public Int32 HSS_fileid { get; set; }
        public bool HSS_hidden { get; set; }
        public bool HSS_kilitli { get; set; }
        public bool HSS_degisti { get; set; }
        public Int32 HSS_checksum { get; set; }
        public Int32 HSS_create_user { get; set; }
        public DateTime HSS_create_date { get; set; }
        public Int32 HSS_lastup_user { get; set; }
        public DateTime HSS_lastup_date { get; set; }
        public string HSS_special1 { get; set; }
        public string HSS_special2 { get; set; }
        public string HSS_special3 { get; set; }
        public Int32 HSS_MainProgramNo { get; set; }
        public string HSS_VersionNo { get; set; }
        public string HSS_MenuNo { get; set; }
        public string HSS_MikroSpecial1 { get; set; }
        public string HSS_MikroSpecial2 { get; set; }
        public string HSS_MikroSpecial3 { get; set; }
        /// <summary>
        /// Byte properties fall into Temizle's numeric branch, which lists byte next to the
        /// integer, float and decimal types, so they reset to (byte)0.
        /// </summary>
        public Byte HSS_ExternalProgramType { get; set; }
        public string HSS_ExternalProgramId { get; set; }
        public Int32 HSS_Hash { get; set; }
        public Int32 HSS_firmano { get; set; }
        public Int32 HSS_subeno { get; set; }
        /// <summary>
        /// Temizle sets DateTime properties from Tools.bostarih(DateTime.Now), not from a fixed
        /// constant, so the reset value depends on that helper and the current time.
        /// </summary>
        public DateTime HSS_evraktarihi { get; set; }
        public string HSS_evrakseri { get; set; }
        public Int32 HSS_evraksira { get; set; }
        public Int32 HSS_evraksatir { get; set; }
        public string HSS_carikodu { get; set; }
        public string HSS_carisrmmrk { get; set; }
        public DateTime HSS_tarihi { get; set; }
        public string HSS_hizmetkodu { get; set; }
        public string HSS_aciklama { get; set; }
        public decimal HSS_fiyati { get; set; }
        public Int32 HSS_opno { get; set; }
        public string HSS_kesfatseri { get; set; }
        public Int32 HSS_kesfatsira { get; set; }
        public string HSS_srmmrkkodu { get; set; }
        public string HSS_projekodu { get; set; }
        public decimal HSS_miktari { get; set; }
        public Int32 HSS_OnaylayanKulNo { get; set; }
        public bool HSS_cagrilabilir_fl { get; set; }
        public string HSS_carisozlesmekodu { get; set; }
        public Byte HSS_carisozlesmeakttipi { get; set; }
        public Byte HSS_grupno { get; set; }
        public Byte HSS_doviz_cins { get; set; }
        public decimal HSS_doviz_kur { get; set; }
        public decimal HSS_alt_doviz_kur { get; set; }
        /// <summary>
        /// Guid properties reset to Guid.Empty through a dedicated branch in Temizle.
        /// </summary>
        public Guid HSS_chasgir_uid { get; set; }
        public bool HSS_Guncellendi_fl { get; set; }
        public decimal HSS_GuncOncekifiyati { get; set; }
        public decimal HSS_GuncOncekiEndeks { get; set; }
        public string HSS_saticikodu { get; set; }
        public string HSS_belgeno { get; set; }
        public DateTime HSS_belge_tarih { get; set; }
        public Byte HSS_kesevraktip { get; set; }
        public Int32 HSS_RECno { get; set; }
        public Int32 HSS_RECid_DBCno { get; set; }
        public Int32 HSS_RECid_RECno { get; set; }
        public Int32 HSS_chasgir_recid_dbcno { get; set; }
        public Int32 HSS_chasgir_recid_recno { get; set; }
        public Int32 HSS_BagliKiraNo { get; set; }
        /// <summary>
        /// Resets every public property of this object to a default chosen only by its declared
        /// type. The constructor and each ReadData overload call it, so a read that fails or finds
        /// nothing leaves the object blank rather than holding values from an earlier read.
        /// </summary>
        public void Temizle()
        {
            // GetProperties is taken from the runtime type, so a subclass calling Temizle would
            // also have its own public properties reset.
            var properties = GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                // The name is kept because each branch looks the property up again by name before
                // setting it.
                string name = properties[i].Name;
                // Branches are tested in order: string, numeric (Int16, Int32, Int64, float,
                // decimal, byte), DateTime, Guid, bool, char, enum, then everything else. Each
                // property is handled by the first branch that matches. Strings become "", and
                // numerics become 0 converted to the property's own type. For example, HSS_fiyati
                // becomes 0m and HSS_grupno becomes (byte)0.
                if(properties[i].PropertyType == typeof(String) || properties[i].PropertyType == typeof(System.String))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(byte) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float))
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // The date is produced by Tools.bostarih from the current time and converted
                    // to DateTime. Code that compares dates after a reset should call the same
                    // helper rather than assume DateTime.MinValue.
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // Guid has no numeric zero, so Guid.Empty is its reset value.
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(System.Boolean))
                {
                    // Bool flags such as HSS_iptal and HSS_kilitli reset to false.
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(System.Char))
                {
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the enum value whose underlying number is 0,
                    // whether or not a named member has that value.
                    object enumDefaultValue = Enum.Parse(properties[i].PropertyType, "0");
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(enumDefaultValue, properties[i].PropertyType), null);
                }
                else
                {
                    // Reached only by types not matched above. Every property currently declared
                    // matches an earlier branch, so this branch would first apply to a new
                    // property of another type, such as double or a nullable.
                    GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Kaydın Insert sql komutunu Execüte eden metottur.
        /// ErpVersions a göre komut işletilir.
        /// </summary>
        /// <param name="km">sqlcommand</param>
        /// <param name="oturum">Oturum bilgisi</param>
        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            // Starts as a fresh result. If the session's version is not one of the four cases, the
            // switch does nothing and this object is returned unchanged, with no SQL run.
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                // The version comes from the session carried by oturum, unlike Delete and
                // ReadData, which receive it as a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV14:
                        V14.V14_HIZMET_SATIS_SOZLESMELERI v14 = new V14.V14_HIZMET_SATIS_SOZLESMELERI();
                        // Copies by walking the version class's properties and reading the
                        // same-named property from this object. If a version property has a
                        // narrower type, Convert.ChangeType converts the value or throws; an Int32
                        // of 40000 into an Int16 would throw OverflowException, which the catch
                        // turns into a failed result.
                        foreach (var property in v14.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v14.GetType().GetProperty(name).SetValue(v14, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        // The version object builds and runs the INSERT on the caller's command,
                        // so any connection or transaction already set on km applies to it.
                        dr = v14.Insert(km, oturum);
                        // On failure the insert's own result goes straight back, and the
                        // record-number step below is skipped.
                        if (dr.Basarili == false)
                        {
                            return dr;
                        }
                        // The insert's Sonuc is converted with Tools.Tamsayi and passed to
                        // UpdateRecNo on the same command. UpdateRecNo's result replaces the
                        // insert's, so the caller sees the outcome of this second step. Only V14
                        // and V15 have this follow-up.
                        dr = v14.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV15:
                        // Follows the same path as V14: copy, insert, stop on failure, then
                        // UpdateRecNo with the integer form of the insert's Sonuc.
                        V15.V15_HIZMET_SATIS_SOZLESMELERI v15 = new V15.V15_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v15.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v15.Insert(km, oturum);
                        if (dr.Basarili == false)
                        {
                            return dr;
                        }
                        dr = v15.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        // For V16 the insert result is returned directly, with no UpdateRecNo
                        // call.
                        V16.V16_HIZMET_SATIS_SOZLESMELERI v16 = new V16.V16_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v16.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v16.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        // V17 behaves like V16: copy, then a single Insert whose result is
                        // returned.
                        V17.V17_HIZMET_SATIS_SOZLESMELERI v17 = new V17.V17_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v17.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Any exception, from reflection, type conversion or the SQL call, is reported as
                // a failed result instead of being thrown.
                dr.Basarili = false;
                // Exception.ToString includes the type, message and stack trace, so Sonuc holds
                // diagnostic text rather than a value.
                dr.Sonuc = hata.ToString();
                // Write paths use ExceptionError, while the ReadData overloads use ReadError, so
                // callers can tell the two apart.
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ExceptionError;
            }
            return dr;
        }
        /// <summary>
        /// Kaydın Update sql komutunu Execüte eden metottur.
        /// ErpVersions a göre komut işletilir.
        /// </summary>
        /// <param name="km">sqlcommand</param>
        /// <param name="oturum">Oturum bilgisi</param>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            // As in Insert, a version outside the four cases returns this fresh result untouched.
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                // Update reads the version from the session, just as Insert does.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV14:
                        V14.V14_HIZMET_SATIS_SOZLESMELERI v14 = new V14.V14_HIZMET_SATIS_SOZLESMELERI();
                        // The whole record is copied, not only the changed columns, so properties
                        // the caller never set are sent with their Temizle defaults.
                        foreach (var property in v14.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v14.GetType().GetProperty(name).SetValue(v14, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        // For every version, Update is a single call with no follow-up step, and
                        // its result is returned as is.
                        dr = v14.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV15:
                        V15.V15_HIZMET_SATIS_SOZLESMELERI v15 = new V15.V15_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v15.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v15.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        V16.V16_HIZMET_SATIS_SOZLESMELERI v16 = new V16.V16_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v16.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v16.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        V17.V17_HIZMET_SATIS_SOZLESMELERI v17 = new V17.V17_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v17.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ExceptionError;
            }
            return dr;
        }
        /// <summary>
        /// Deletes through the version object selected by V. Unlike Insert and Update, it takes the
        /// version directly and passes no session to the version class.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV14:
                        V14.V14_HIZMET_SATIS_SOZLESMELERI v14 = new V14.V14_HIZMET_SATIS_SOZLESMELERI();
                        // Copies every property before deleting, because the version class's
                        // Delete works from its own property values; which of them it uses is
                        // decided inside that class.
                        foreach (var property in v14.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v14.GetType().GetProperty(name).SetValue(v14, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        // The version object's Delete result becomes this method's result.
                        dr = v14.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV15:
                        V15.V15_HIZMET_SATIS_SOZLESMELERI v15 = new V15.V15_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v15.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v15.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        V16.V16_HIZMET_SATIS_SOZLESMELERI v16 = new V16.V16_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v16.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        V17.V17_HIZMET_SATIS_SOZLESMELERI v17 = new V17.V17_HIZMET_SATIS_SOZLESMELERI();
                        foreach (var property in v17.GetType().GetProperties())
                        {
                            string name = property.Name;
                            object value = GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(value, property.PropertyType), null);
                        }
                        dr = v17.Delete(km);
                        break;
                }
            }
            catch (Exception hata)
            {
                // A failure anywhere in the copy or the delete comes back as a failed result
                // marked ExceptionError.
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ExceptionError;
            }
            return dr;
        }
        /// <summary>
        /// Reads one record with the version class's parameterless read, which works from the
        /// command as given. The values are copied into this object only if that read succeeds.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // Clearing before the read means an unsuccessful read returns a blank object rather
            // than stale values from an earlier call.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV14:
                        // A new, empty version object is used, so its values come only from its
                        // own ReadData call.
                        V14.V14_HIZMET_SATIS_SOZLESMELERI v14 = new V14.V14_HIZMET_SATIS_SOZLESMELERI();
                        dr = v14.ReadData(km);
                        // On failure the copy is skipped; this object keeps the Temizle defaults
                        // and the caller receives the version class's result.
                        if (dr.Basarili)
                        {
                            // The copy now runs from the version object into this one, still by
                            // name. Each value is converted to the version property's type and
                            // then assigned here, so it works only while both classes declare the
                            // same types.
                            foreach (var property in v14.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v14.GetType().GetProperty(name).GetValue(v14, null);
                                // If the copy throws partway through, the catch reports ReadError.
                                // Properties copied before the exception keep their new values,
                                // and the rest keep their defaults.
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV15:
                        V15.V15_HIZMET_SATIS_SOZLESMELERI v15 = new V15.V15_HIZMET_SATIS_SOZLESMELERI();
                        dr = v15.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (var property in v15.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v15.GetType().GetProperty(name).GetValue(v15, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        V16.V16_HIZMET_SATIS_SOZLESMELERI v16 = new V16.V16_HIZMET_SATIS_SOZLESMELERI();
                        dr = v16.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (var property in v16.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v16.GetType().GetProperty(name).GetValue(v16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        V17.V17_HIZMET_SATIS_SOZLESMELERI v17 = new V17.V17_HIZMET_SATIS_SOZLESMELERI();
                        dr = v17.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (var property in v17.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                // Read paths report ReadError rather than ExceptionError, and Sonuc holds the
                // exception text.
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ReadError;
            }
            return dr;
        }
        /// <summary>
        /// Reads by a record number passed as an object and handed unchanged to the version class's
        /// ReadData(km, recno). Its interpretation is left to that class.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // Clears first, as the other overloads do, so a record number that matches nothing
            // leaves a blank object.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV14:
                        V14.V14_HIZMET_SATIS_SOZLESMELERI v14 = new V14.V14_HIZMET_SATIS_SOZLESMELERI();
                        // Only the argument list differs from the parameterless overload. The
                        // success check and copy-back that follow are the same.
                        dr = v14.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var property in v14.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v14.GetType().GetProperty(name).GetValue(v14, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV15:
                        V15.V15_HIZMET_SATIS_SOZLESMELERI v15 = new V15.V15_HIZMET_SATIS_SOZLESMELERI();
                        dr = v15.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var property in v15.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v15.GetType().GetProperty(name).GetValue(v15, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        V16.V16_HIZMET_SATIS_SOZLESMELERI v16 = new V16.V16_HIZMET_SATIS_SOZLESMELERI();
                        dr = v16.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var property in v16.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v16.GetType().GetProperty(name).GetValue(v16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        V17.V17_HIZMET_SATIS_SOZLESMELERI v17 = new V17.V17_HIZMET_SATIS_SOZLESMELERI();
                        dr = v17.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var property in v17.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ReadError;
            }
            // The result is the version class's read result, or a ReadError result if an exception
            // occurred.
            return dr;
        }
        /// <summary>
        /// Reads by a lookup value and a read mode, both forwarded to the version class. Here the
        /// value comes before V, while in the record-number overload V comes before recno. Because
        /// both take object, swapping the arguments may still compile, so callers must keep this
        /// order.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // Clearing before the read keeps a failed lookup from leaving values from an earlier
            // read.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV14:
                        V14.V14_HIZMET_SATIS_SOZLESMELERI v14 = new V14.V14_HIZMET_SATIS_SOZLESMELERI();
                        // How deger is matched depends on okumaTipi and is handled entirely inside
                        // the version class.
                        dr = v14.ReadData(km, deger, okumaTipi);
                        // Values are copied back only when the version class reports success, as
                        // in the other overloads.
                        if (dr.Basarili)
                        {
                            foreach (var property in v14.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v14.GetType().GetProperty(name).GetValue(v14, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV15:
                        V15.V15_HIZMET_SATIS_SOZLESMELERI v15 = new V15.V15_HIZMET_SATIS_SOZLESMELERI();
                        dr = v15.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var property in v15.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v15.GetType().GetProperty(name).GetValue(v15, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        V16.V16_HIZMET_SATIS_SOZLESMELERI v16 = new V16.V16_HIZMET_SATIS_SOZLESMELERI();
                        dr = v16.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var property in v16.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v16.GetType().GetProperty(name).GetValue(v16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        V17.V17_HIZMET_SATIS_SOZLESMELERI v17 = new V17.V17_HIZMET_SATIS_SOZLESMELERI();
                        dr = v17.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var property in v17.GetType().GetProperties())
                            {
                                string name = property.Name;
                                object value = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, property.PropertyType), null);

                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                dr.Basarili = false;
                dr.Sonuc = hata.ToString();
                dr.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ReadError;
            }
            // For a version not listed in the switch, this returns the freshly constructed result,
            // and the object stays as Temizle left it.
            return dr;
        }

    }
}
