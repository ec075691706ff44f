/*
 * Holds one record of ssip_ fields as plain properties and reads or writes it through one of four
 * version-specific classes, V14 to V17, chosen at run time. Each operation builds an instance of
 * the matching version class and copies values between it and this object by property name, using
 * reflection and Convert.ChangeType. The version class then does the database work on the caller's
 * SqlCommand. Writes copy from this object into the version instance; reads first reset this
 * object with Temizle and copy back only when the read reports success. Every operation returns a
 * DefaultReturn, and exceptions are caught and turned into a failed result rather than thrown.
 */
using TeldaRia.Utilities;
using TeldaRia;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The property list is what ties this class to the V14–V17 classes. Every copy walks the
    /// version class's properties and looks each name up on this type, so any property a version
    /// class exposes must also exist here under the same name. If a name is missing, GetProperty
    /// returns null, the next call throws, and the operation reports failure.
    /// </summary>
    public class DEPOLAR_ARASI_SIPARISLER
    {
        /// <summary>
        /// Resetting in the constructor means a new instance starts with empty strings, zero
        /// numbers, false flags, empty Guids and Tools.bostarih dates. Without it, strings would be
        /// null and dates DateTime.MinValue.
        /// </summary>
        public DEPOLAR_ARASI_SIPARISLER()
        {
            Temizle();
        }


        /// <summary>
        /// On reads, each value is converted to the version class's property type and then assigned
        /// to the same-named property here. If a property here has a type the converted value
        /// cannot be assigned to, SetValue throws, and that read reports okumaHatasi.
        /// </summary>
        public Guid ssip_Guid { get; set; }
        public int ssip_DBCno { get; set; }
        public int ssip_SpecRECno { get; set; }
        public bool ssip_iptal { get; set; }
        public int ssip_fileid { get; set; }
        public bool ssip_hidden { get; set; }
        public bool ssip_kilitli { get; set; }
        public bool ssip_degisti { get; set; }
        public int ssip_checksum { get; set; }
        public int ssip_create_user { get; set; }
        public DateTime ssip_create_date { get; set; }
        public int ssip_lastup_user { get; set; }
        public DateTime ssip_lastup_date { get; set; }
        public string ssip_special1 { get; set; }
        public string ssip_special2 { get; set; }
        public string ssip_special3 { get; set; }
        public int ssip_MainProgramNo { get; set; }
        public string ssip_VersionNo { get; set; }
        public string ssip_MenuNo { get; set; }
        public string ssip_MikroSpecial1 { get; set; }
        public string ssip_MikroSpecial2 { get; set; }
        public string ssip_MikroSpecial3 { get; set; }
        public byte ssip_ExternalProgramType { get; set; }
        public string ssip_ExternalProgramId { get; set; }
        public int ssip_Hash { get; set; }
        public int ssip_firmano { get; set; }
        public int ssip_subeno { get; set; }
        public DateTime ssip_tarih { get; set; }
        public DateTime ssip_teslim_tarih { get; set; }
        public string ssip_evrakno_seri { get; set; }
        public int ssip_evrakno_sira { get; set; }
        public int ssip_satirno { get; set; }
        public string ssip_belgeno { get; set; }
        public DateTime ssip_belge_tarih { get; set; }
        public string ssip_stok_kod { get; set; }
        public decimal ssip_miktar { get; set; }
        public decimal ssip_b_fiyat { get; set; }
        public decimal ssip_tutar { get; set; }
        public decimal ssip_teslim_miktar { get; set; }
        public string ssip_aciklama { get; set; }
        public int ssip_girdepo { get; set; }
        public int ssip_cikdepo { get; set; }
        public bool ssip_kapat_fl { get; set; }
        public byte ssip_birim_pntr { get; set; }
        public int ssip_fiyat_liste_no { get; set; }
        public Guid ssip_stal_uid { get; set; }
        public string ssip_paket_kod { get; set; }
        public string ssip_kapatmanedenkod { get; set; }
        public string ssip_projekodu { get; set; }
        public string ssip_sormerkezi { get; set; }
        public DateTime ssip_gecerlilik_tarihi { get; set; }
        public decimal ssip_rezervasyon_miktari { get; set; }
        public decimal ssip_rezerveden_teslim_edilen { get; set; }
        public decimal ssip_miktar2 { get; set; }
        public int ssip_RECno { get; set; }
        public int ssip_RECid_DBCno { get; set; }
        public int ssip_RECid_RECno { get; set; }
        public int ssip_stalRecId_DBCno { get; set; }
        public int ssip_stalRecId_RECno { get; set; }

        /// <summary>
        /// Resets every public property of the runtime type through reflection, picking the reset
        /// value by the property's type. Because it uses GetType(), properties added by a derived
        /// class are reset as well. It is called by the constructor and at the start of every
        /// ReadData overload.
        /// </summary>
        public void Temizle()
        {
            // The property list is fetched once. Each branch below fetches the same property again
            // by name before calling SetValue, which reaches the same property.
            System.Reflection.PropertyInfo[] info = this.GetType().GetProperties();
            for (int i = 0; i < info.Length; i++)
            {
                string propertyName = info[i].Name;
                // Strings become "", so code that reads fields after a reset, such as
                // ssip_stok_kod, gets an empty string rather than null. The numeric branch that
                // follows boxes an int 0 and lets Convert.ChangeType turn it into the property's
                // type. For example, 0 becomes 0m for ssip_miktar and (byte)0 for ssip_birim_pntr;
                // SetValue would reject a boxed int for a decimal or byte property.
                if (info[i].PropertyType == typeof(string) || info[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
                else if (info[i].PropertyType == typeof(Int16) || info[i].PropertyType == typeof(Int32) || info[i].PropertyType == typeof(Int64) || info[i].PropertyType == typeof(Int64) ||
                    info[i].PropertyType == typeof(float) || info[i].PropertyType == typeof(decimal) || info[i].PropertyType == typeof(int) || info[i].PropertyType == typeof(long) || info[i].PropertyType == typeof(short) || info[i].PropertyType == typeof(byte) || info[i].PropertyType == typeof(decimal) || info[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(0, info[i].PropertyType), null);
                else if (info[i].PropertyType == typeof(DateTime))
                {
                    // Every DateTime property, such as ssip_tarih, ssip_teslim_tarih and
                    // ssip_create_date, gets the value Tools.bostarih returns for the current
                    // time. DateTime.Now is read again for each such property.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(Guid))
                {
                    // Guid properties such as ssip_Guid and ssip_stal_uid reset to Guid.Empty.
                    // After a reset the record carries no Guid of its own until one is assigned or
                    // read.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(System.Guid.Empty, info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(bool) || info[i].PropertyType == typeof(Boolean))
                {
                    // Flags such as ssip_iptal, ssip_hidden and ssip_kapat_fl reset to false.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(false, info[i].PropertyType), null);
                }
                else if (info[i].PropertyType == typeof(char) || info[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", info[i].PropertyType), null);
                }
                else if (info[i].PropertyType.IsEnum)
                {
                    object enmobj = Enum.Parse(info[i].PropertyType, "0");
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(enmobj, info[i].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(null, info[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Copies this record into the version class that matches the session's ERP version and
        /// inserts it. The caller's SqlCommand km is passed straight through, so whatever
        /// connection and transaction it carries stay the caller's to manage.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                // The version comes from oturum.session.erp.erpversiyon. A value other than V14 to
                // V17 matches no case, so nothing is written and the DefaultReturn created above
                // is returned as constructed.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14.V14_DEPOLAR_ARASI_SIPARISLER tmp = new V14.V14_DEPOLAR_ARASI_SIPARISLER();
                            // Walks the V14 class's properties and pulls the same-named value from
                            // this object. Convert.ChangeType adapts each value to the target
                            // type. A value that cannot be converted, such as null for a
                            // value-type property, throws and is reported by the catch below.
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            // The result of tmp.Insert is used only to check success and to supply
                            // Sonuc to the next step.
                            donendeger = tmp.Insert(km, oturum);
                            // A failed insert returns its own result immediately, so UpdateRecNo
                            // runs only after a successful insert.
                            if (donendeger.Basarili == false)
                            {
                                return donendeger;
                            }
                            // The insert's Sonuc is passed through Tools.Tamsayi and handed to
                            // UpdateRecNo. The caller receives UpdateRecNo's result, not the
                            // insert's, so on this path the insert's own Sonuc is replaced. If
                            // UpdateRecNo fails or throws, this method does nothing to undo the
                            // row tmp.Insert wrote.
                            donendeger = tmp.UpdateRecNo(km, Tools.Tamsayi(donendeger.Sonuc));
                            break;
                        }

                    // V15 follows the same sequence as V14: copy, Insert, stop on failure, then
                    // UpdateRecNo with the insert's Sonuc.
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15.V15_DEPOLAR_ARASI_SIPARISLER tmp = new V15.V15_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            donendeger = tmp.Insert(km, oturum);
                            if (donendeger.Basarili == false)
                            {
                                return donendeger;
                            }
                            donendeger = tmp.UpdateRecNo(km, Tools.Tamsayi(donendeger.Sonuc));
                            break;
                        }

                    // For V16 the copy is followed by tmp.Insert alone, and its result is returned
                    // as is, with no UpdateRecNo call.
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16.V16_DEPOLAR_ARASI_SIPARISLER tmp = new V16.V16_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            donendeger = tmp.Insert(km, oturum);
                            break;
                        }
                    // V17 behaves like V16: one Insert call on the V17 class, whose result becomes
                    // this method's result.
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17.V17_DEPOLAR_ARASI_SIPARISLER tmp = new V17.V17_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            donendeger = tmp.Insert(km, oturum);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any exception from reflection, conversion or the version class comes back as a
                // failed result. Sonuc holds the full exception text and Hatakodu is set to hata,
                // so callers must check Basarili rather than expect an exception.
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
                donendeger.Hatakodu = DefaultReturn.Hatakodlari.hata;
            }
            return donendeger;
        }



        /// <summary>
        /// Uses the same dispatch and copy as Insert but calls the version class's Update. There is
        /// no follow-up step in any case, so each branch is a copy followed by one Update call.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                // As in Insert, the version is taken from the session. A version outside V14 to
                // V17 updates nothing and returns the new DefaultReturn untouched.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14.V14_DEPOLAR_ARASI_SIPARISLER tmp = new V14.V14_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            // This method passes no key of its own. Which row is changed is left
                            // to the V14 class and the values just copied into it, including
                            // fields such as ssip_Guid and ssip_RECno.
                            donendeger = tmp.Update(km, oturum);
                            break;
                        }

                    // V15 is the same copy-then-Update step against the V15 class.
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15.V15_DEPOLAR_ARASI_SIPARISLER tmp = new V15.V15_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            donendeger = tmp.Update(km, oturum);
                            break;
                        }

                    // V16 is the same copy-then-Update step. Unlike Insert, Update has no
                    // V16-specific difference.
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16.V16_DEPOLAR_ARASI_SIPARISLER tmp = new V16.V16_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            donendeger = tmp.Update(km, oturum);
                            break;
                        }
                    // V17 is the same copy-then-Update step, with the V17 class's result returned
                    // unchanged.
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17.V17_DEPOLAR_ARASI_SIPARISLER tmp = new V17.V17_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            donendeger = tmp.Update(km, oturum);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Update failures carry Hatakodu hata, the same code Insert and Delete use. The
                // code alone therefore does not say which write failed; Sonuc holds the exception
                // text.
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
                donendeger.Hatakodu = DefaultReturn.Hatakodlari.hata;
            }
            return donendeger;
        }


        /// <summary>
        /// Takes the ERP version as a parameter instead of reading it from a session, so it can be
        /// called without an Oturum. The version class's Delete receives only km.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn donendeger = new DefaultReturn();
            try
            {
                // A V outside V14 to V17 deletes nothing and returns the freshly built
                // DefaultReturn.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14.V14_DEPOLAR_ARASI_SIPARISLER tmp = new V14.V14_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            // All properties are copied before Delete, even though the version
                            // class alone decides which of them identify the row to remove.
                            donendeger = tmp.Delete(km);
                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15.V15_DEPOLAR_ARASI_SIPARISLER tmp = new V15.V15_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            // V15 copies the whole record and calls the V15 class's Delete in the
                            // same way.
                            donendeger = tmp.Delete(km);
                            break;
                        }

                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16.V16_DEPOLAR_ARASI_SIPARISLER tmp = new V16.V16_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            // V16 and V17 below repeat the same copy and Delete against their own
                            // classes.
                            donendeger = tmp.Delete(km);
                            break;
                        }
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17.V17_DEPOLAR_ARASI_SIPARISLER tmp = new V17.V17_DEPOLAR_ARASI_SIPARISLER();
                            foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                            {
                                string propertyName = info1.Name;
                                object val = this.GetType().GetProperty(propertyName).GetValue(this, null);
                                tmp.GetType().GetProperty(propertyName).SetValue(tmp, Convert.ChangeType(val, info1.PropertyType), null);
                            }
                            donendeger = tmp.Delete(km);
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Delete errors, like those of the other writes, are reported with hata and the
                // exception text.
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
                donendeger.Hatakodu = DefaultReturn.Hatakodlari.hata;
            }
            return donendeger;
        }


        /// <summary>
        /// Reads one record through the version class's parameterless ReadData. On success it
        /// copies every property of that class back onto this object, so this object ends up
        /// holding the version class's values.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn donendeger = new DefaultReturn();
            // Resetting first means a failed read, or a version that matches no case, leaves this
            // object at its defaults rather than holding the previous record's values. The reset
            // runs before the try, so an exception from Temizle itself is not caught here and
            // reaches the caller.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14.V14_DEPOLAR_ARASI_SIPARISLER tmp = new V14.V14_DEPOLAR_ARASI_SIPARISLER();
                            // This overload passes no key. What the version class selects depends
                            // on that class and on the command km as the caller prepared it.
                            donendeger = tmp.ReadData(km);
                            // Values are copied back only when Basarili is true. On failure this
                            // object keeps the defaults set by Temizle.
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    // Each value is converted to the version class's property type
                                    // and assigned to the same-named property here. If an
                                    // exception occurs partway through, properties copied earlier
                                    // keep their new values and later ones stay at their defaults.
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }

                    // V15 reads through the V15 class and copies back under the same success
                    // check.
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15.V15_DEPOLAR_ARASI_SIPARISLER tmp = new V15.V15_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }

                    // V16 repeats the same read and conditional copy with its own class.
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16.V16_DEPOLAR_ARASI_SIPARISLER tmp = new V16.V16_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }
                    // V17 repeats the same read and conditional copy with its own class.
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17.V17_DEPOLAR_ARASI_SIPARISLER tmp = new V17.V17_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Read failures use okumaHatasi instead of hata, which lets callers tell a failed
                // read from a failed write.
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
                donendeger.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            return donendeger;
        }


        /// <summary>
        /// Works like the previous overload but forwards recno to the version class's ReadData(km,
        /// recno). recno is typed object and passed on unchanged, so the type it must have is set
        /// by that class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn donendeger = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14.V14_DEPOLAR_ARASI_SIPARISLER tmp = new V14.V14_DEPOLAR_ARASI_SIPARISLER();
                            // The V14 class reads the record identified by recno. On success its
                            // values overwrite the defaults that Temizle set above.
                            donendeger = tmp.ReadData(km, recno);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }

                    // V15 forwards recno the same way and copies back only on success.
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15.V15_DEPOLAR_ARASI_SIPARISLER tmp = new V15.V15_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km, recno);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }

                    // V16 forwards recno the same way and copies back only on success.
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16.V16_DEPOLAR_ARASI_SIPARISLER tmp = new V16.V16_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km, recno);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }
                    // V17 forwards recno the same way and copies back only on success.
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17.V17_DEPOLAR_ARASI_SIPARISLER tmp = new V17.V17_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km, recno);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The exception text goes into Sonuc with okumaHatasi, as in the other ReadData
                // overloads.
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
                donendeger.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            return donendeger;
        }


        /// <summary>
        /// Lets the caller choose the lookup through okumaTipi and the value deger, both forwarded
        /// to the version class. Here deger comes before V in the argument list, unlike the recno
        /// overload where recno comes last.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn donendeger = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V14:
                        {
                            V14.V14_DEPOLAR_ARASI_SIPARISLER tmp = new V14.V14_DEPOLAR_ARASI_SIPARISLER();
                            // The version class receives deger and okumaTipi in that order after
                            // km. Interpreting deger according to okumaTipi is left entirely to
                            // that class.
                            donendeger = tmp.ReadData(km, deger, okumaTipi);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }

                    // V15 forwards deger and okumaTipi the same way and copies back on success.
                    case TeldaRia.enumarations.ErpVersions.V15:
                        {
                            V15.V15_DEPOLAR_ARASI_SIPARISLER tmp = new V15.V15_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km, deger, okumaTipi);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }
                    // V16 forwards deger and okumaTipi the same way and copies back on success.
                    case TeldaRia.enumarations.ErpVersions.V16:
                        {
                            V16.V16_DEPOLAR_ARASI_SIPARISLER tmp = new V16.V16_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km, deger, okumaTipi);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }
                    // V17 forwards deger and okumaTipi the same way and copies back on success.
                    case TeldaRia.enumarations.ErpVersions.V17:
                        {
                            V17.V17_DEPOLAR_ARASI_SIPARISLER tmp = new V17.V17_DEPOLAR_ARASI_SIPARISLER();
                            donendeger = tmp.ReadData(km, deger, okumaTipi);
                            if (donendeger.Basarili == true)
                            {
                                foreach (System.Reflection.PropertyInfo info1 in tmp.GetType().GetProperties())
                                {
                                    string propertyName = info1.Name;
                                    object val = tmp.GetType().GetProperty(propertyName).GetValue(tmp, null);
                                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(val, info1.PropertyType), null);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // A read that throws is marked with okumaHatasi. This object may by then hold
                // defaults or a partial copy, depending on where the exception occurred.
                donendeger.Basarili = false;
                donendeger.Sonuc = ex.ToString();
                donendeger.Hatakodu = DefaultReturn.Hatakodlari.okumaHatasi;
            }
            // The caller gets the version class's own result when no exception occurs, whether
            // that read succeeded or failed, and the caught-exception result otherwise. This
            // object is filled from the database only when that result reports success.
            return donendeger;
        }

    }
}
