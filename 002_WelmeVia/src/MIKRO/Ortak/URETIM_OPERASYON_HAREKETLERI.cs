/*
 * Holds one production operation movement record in version-neutral properties and passes insert,
 * update, delete and read requests to the version-specific class for the ERP version in play: V16
 * or V17, with nothing done for _15. Data moves between this object and the versioned object by
 * reflection, matching properties by name and passing each value through Convert.ChangeType. The
 * write methods copy this object's values into a new versioned instance and then call its method.
 * The read methods call the versioned ReadData first and copy values back only when it reports
 * success. Temizle resets every property to a default for its type, and the constructor and each
 * ReadData call it first. Every method catches all exceptions and returns them as a failed
 * DefaultReturn instead of throwing.
 */
using TeldaRia;
using TeldaRia.Utilities;
using System.Data.SqlClient;
using System;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Property names are the contract with the versioned classes. Each copy loop looks up the
    /// versioned type's property names on this class, so renaming or removing one here breaks that
    /// version's copy. A property that exists only here is never copied.
    /// </summary>
    public class URETIM_OPERASYON_HAREKETLERI
    {
        /// <summary>
        /// Because Temizle runs here, a new instance starts with "" in its strings, zero in its
        /// numbers, false in its flags and Guid.Empty in its Guids, instead of nulls and bare CLR
        /// defaults.
        /// </summary>
        public URETIM_OPERASYON_HAREKETLERI()
        {
            Temizle();
        }
        public System.Guid OpT_Guid{ get; set; }
        public int OpT_DBCno{ get; set; }
        public int OpT_SpecRECNo{ get; set; }
        public bool OpT_iptal{ get; set; }
        public int OpT_fileid{ get; set; }
        public bool OpT_hidden{ get; set; }
        public bool OpT_kilitli{ get; set; }
        public bool OpT_degisti{ get; set; }
        public int OpT_CheckSum{ get; set; }
        public int OpT_create_user{ get; set; }
        public System.DateTime OpT_create_date{ get; set; }
        public int OpT_lastup_user{ get; set; }
        public System.DateTime OpT_lastup_date{ get; set; }
        public string OpT_special1{ get; set; }
        public string OpT_special2{ get; set; }
        public string OpT_special3{ get; set; }
        public int OpT_MainProgramNo{ get; set; }
        public string OpT_VersionNo{ get; set; }
        public string OpT_MenuNo{ get; set; }
        public string OpT_MikroSpecial1{ get; set; }
        public string OpT_MikroSpecial2{ get; set; }
        public string OpT_MikroSpecial3{ get; set; }
        public byte OpT_ExternalProgramType{ get; set; }
        public string OpT_ExternalProgramId{ get; set; }
        public int OpT_Hash{ get; set; }
        public int OpT_firmano{ get; set; } 
        public int OpT_subeno { get; set; }
        public string OpT_EvrakNoSeri{ get; set; }
        public int OpT_EvrakNoSira{ get; set; }
        public int OpT_EvrakSatirNo{ get; set; }
        public System.Guid OpT_RotaPlan_uid{ get; set; }
        public System.DateTime OpT_baslamatarihi{ get; set; }
        public System.DateTime OpT_bitis_tarihi{ get; set; }
        public string OpT_IsEmriKodu{ get; set; }
        public string OpT_UrunKodu{ get; set; }
        public int OpT_OperasyonSafhaNo{ get; set; }
        public string OpT_OperasyonKodu{ get; set; }
        public int Opt_SonrakiSafhaNo{ get; set; }
        public string OpT_ismerkezi{ get; set; }
        public decimal OpT_ismerkezi_hizi{ get; set; }
        public string OpT_PersonelKodu{ get; set; }
        public decimal OpT_TamamlananMiktar{ get; set; }
        public decimal Opt_TamamlananMiktar2{ get; set; }
        public decimal Opt_TamamlananMiktar3{ get; set; }
        public decimal Opt_TamamlananMiktar4{ get; set; }
        public decimal Opt_BozukMiktar{ get; set; }
        public decimal Opt_BozukMiktar2{ get; set; }
        public decimal Opt_BozukMiktar3{ get; set; }
        public decimal Opt_BozukMiktar4{ get; set; }
        public int Opt_SetupSuresi{ get; set; }
        public int OpT_TamamlananSure{ get; set; }
        public int Opt_Gecikme_suresi{ get; set; }
        public decimal Opt_iscilik_Maliyet_ana{ get; set; }
        public decimal Opt_iscilik_Maliyet_Alt{ get; set; }
        public decimal Opt_iscilik_Maliyet_Orj{ get; set; }
        public decimal Opt_Genel_uretim_Maliyet_ana{ get; set; }
        public decimal Opt_Genel_uretim_Maliyet_Alt{ get; set; }
        public decimal Opt_Genel_uretim_Maliyet_Orj{ get; set; }
        public bool Opt_Kapat_fl{ get; set; }
        public decimal Opt_calisan_adam{ get; set; }
        public decimal Opt_islenen_alan{ get; set; }
        public decimal Opt_islenen_hacim{ get; set; }
        public decimal Opt_islenen_agirlik{ get; set; }
        public decimal Opt_tuketilen_enerji1{ get; set; }
        public decimal Opt_tuketilen_enerji2{ get; set; }
        public string Opt_aciklama{ get; set; }
        public decimal Opt_ufrs_iscilik_maliyet_ana{ get; set; }
        public decimal Opt_ufrs_iscilik_maliyet_alt{ get; set; }
        public decimal Opt_ufrs_iscilik_maliyet_orj{ get; set; }
        public decimal Opt_ufrs_genel_uretim_maliyet_ana{ get; set; }
        public decimal Opt_ufrs_genel_uretim_maliyet_alt{ get; set; }
        public decimal Opt_ufrs_genel_uretim_maliyet_orj{ get; set; }
        public string Opt_kalipkodu{ get; set; }
        public decimal Opt_HazirlikElemanSayisi { get; set; }
        public decimal Opt_OperasyonElemanSayisi { get; set; }
        public string Opt_HareketGrupKodu1 { get; set; }
        public string Opt_HareketGrupKodu2 { get; set; } 
        public string Opt_HareketGrupKodu3 { get; set; }

        /// <summary>
        /// Walks every public property by reflection and assigns a default chosen by its type. Each
        /// value goes through Convert.ChangeType because PropertyInfo.SetValue needs a value of the
        /// exact property type. For example, a boxed int 0 cannot be stored in a decimal or byte
        /// property.
        /// </summary>
        public void Temizle()
        {
            System.Reflection.PropertyInfo[] Props = this.GetType().GetProperties();
            for (int a = 0; a < Props.Length; a++)
            {
                string PName = Props[a].Name;
                // Strings get "" rather than null. A later ReadData copy can still bring null
                // back, because Convert.ChangeType turns null into null for a string target.
                if (Props[a].PropertyType == typeof(string) || Props[a].PropertyType == typeof(string))
                    GetType().GetProperty(PName).SetValue(this, Convert.ChangeType("", Props[a].PropertyType), null);

                else if (Props[a].PropertyType == typeof(short) || Props[a].PropertyType == typeof(int) ||
                    Props[a].PropertyType == typeof(long) || Props[a].PropertyType == typeof(long) ||
                    Props[a].PropertyType == typeof(float) ||  Props[a].PropertyType == typeof(decimal) ||
                    Props[a].PropertyType == typeof(int) || Props[a].PropertyType == typeof(long) ||
                    Props[a].PropertyType == typeof(short) || Props[a].PropertyType == typeof(byte) ||
                    Props[a].PropertyType == typeof(decimal) || Props[a].PropertyType == typeof(float))
                {
                    // The int literal 0 is converted to the property's own type. For
                    // OpT_TamamlananMiktar, which is decimal, it becomes 0m. For
                    // OpT_ExternalProgramType, which is byte, it becomes (byte)0.
                    GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(0, Props[a].PropertyType), null);
                }
                else if (Props[a].PropertyType == typeof(System.DateTime))
                {
                    // Dates do not get DateTime.MinValue; they get whatever Tools.bostarih returns
                    // for the current time. OpT_create_date, OpT_lastup_date, OpT_baslamatarihi
                    // and OpT_bitis_tarihi all start with that value.
                    GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), Props[a].PropertyType), null);
                }
                else if (Props[a].PropertyType == typeof(Guid))
                {
                    // Guid does not implement IConvertible. Convert.ChangeType still accepts it
                    // here because it returns such a value unchanged when its type already matches
                    // the target.
                    GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(System.Guid.Empty, Props[a].PropertyType), null);
                }
                else if (Props[a].PropertyType == typeof(bool) || Props[a].PropertyType == typeof(bool))
                {
                    GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(false, Props[a].PropertyType), null);
                }
                else if (Props[a].PropertyType == typeof(char) ||
                    Props[a].PropertyType == typeof(char))
                {
                    GetType().GetProperty(PName).SetValue(this, Convert.ChangeType("", Props[a].PropertyType), null);
                }
                else if (Props[a].PropertyType.IsEnum)
                {
                    // Parsing "0" gives the enum value whose underlying number is zero, whether or
                    // not a member is named for it. No property of this class is currently an
                    // enum, so this branch is not reached.
                    object Secenek = Enum.Parse(Props[a].PropertyType, "0".ToString());
                    GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(Secenek, Props[a].PropertyType), null);
                }
                else
                {
                    // Only reference-type properties can reach this branch without error.
                    // Convert.ChangeType throws InvalidCastException when asked to turn null into
                    // a value type, and because the constructor calls Temizle, that exception
                    // would escape object creation.
                    GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(null, Props[a].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Picks the versioned class from the session's ERP version, copies this object into it and
        /// returns that class's own Insert result. km and oturum are passed to the versioned Insert
        /// unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, Oturum oturum)
        {

            // No case assigns dR for _15 or for any version the switch does not list. In those
            // cases the caller gets this newly constructed DefaultReturn back and no database call
            // is made.
            DefaultReturn dR = new DefaultReturn();
            try
            {
                WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI V16_Ortak;
                WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI V17_Ortak;
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions._15:

                        break;
                    case ErpVersions._16:
                        V16_Ortak = new WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI();
                        // The loop runs over the versioned type's properties, not this class's.
                        // Each one must exist here by name. For a missing name, GetProperty
                        // returns null and the GetValue call on it throws NullReferenceException.
                        // The catch then reports that as sqlhatasi, and the versioned Insert is
                        // never called.
                        System.Reflection.PropertyInfo[] V16Pinfo = V16_Ortak.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo prop in V16Pinfo)
                        {
                            string PName = prop.Name;
                            object val = GetType().GetProperty(PName).GetValue(this, null);
                            // Convert.ChangeType lets a same-named property differ in convertible
                            // type. For example, if the versioned property were short and the
                            // value here an int of 40000, the conversion would throw
                            // OverflowException and end in the catch.
                            V16_Ortak.GetType().GetProperty(PName).SetValue(V16_Ortak, Convert.ChangeType(val, prop.PropertyType), null);
                        }

                        // The versioned result replaces dR entirely, so Basarili, Sonuc and
                        // Hatakodu on success or on a reported SQL failure come from the V16
                        // class.
                        dR = V16_Ortak.Insert(km, oturum);
                        break;
                    case ErpVersions._17:
                        V17_Ortak = new WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI();
                        System.Reflection.PropertyInfo[] V17Pinfo = V17_Ortak.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo prop in V17Pinfo)
                        {
                            string PName = prop.Name;
                            object val = GetType().GetProperty(PName).GetValue(this, null);
                            V17_Ortak.GetType().GetProperty(PName).SetValue(V17_Ortak, Convert.ChangeType(val, prop.PropertyType), null);
                        }

                        dR = V17_Ortak.Insert(km, oturum);
                        break;
                }
            }

            catch (Exception ex)
            {
                // Every exception is reported the same way, including reflection and conversion
                // failures that happen before any SQL runs: Basarili is false, Sonuc holds the
                // full exception text with its stack trace, and the code is sqlhatasi.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
                dR.Hatakodu = DefaultReturn.Hatakodlari.sqlhatasi;
            }

            return dR;

        }

        /// <summary>
        /// Same copy-then-call sequence as Insert, ending in the versioned Update with the same km
        /// and oturum. The version again comes from the session rather than from a parameter.
        /// </summary>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, Oturum oturum)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI V16_UretimOp;
                WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI V17_UretimOp;
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions._15:
                        break;
                    // Every property of the V16 type is copied before Update runs. A missing name
                    // or a failed conversion therefore stops the update before any call to the
                    // versioned class.
                    case ErpVersions._16:
                        V16_UretimOp = new WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI();
                        System.Reflection.PropertyInfo[] V16Pinfo = V16_UretimOp.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo prop in V16Pinfo)
                        {
                            string PName = prop.Name;
                            object val = GetType().GetProperty(PName).GetValue(this, null);
                            V16_UretimOp.GetType().GetProperty(PName).SetValue(V16_UretimOp, Convert.ChangeType(val, prop.PropertyType), null);
                        }

                        // The V16 Update result is returned as is, so its success flag and message
                        // reach the caller unchanged.
                        dR = V16_UretimOp.Update(km, oturum);
                        break;
                    case ErpVersions._17:
                        V17_UretimOp = new WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI();
                        System.Reflection.PropertyInfo[] V17Pinfo = V17_UretimOp.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo prop in V17Pinfo)
                        {
                            string PName = prop.Name;
                            object val = GetType().GetProperty(PName).GetValue(this, null);
                            V17_UretimOp.GetType().GetProperty(PName).SetValue(V17_UretimOp, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        // As in the V16 branch, the V17 result replaces dR unchanged.
                        dR = V17_UretimOp.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
                dR.Hatakodu = DefaultReturn.Hatakodlari.sqlhatasi;
            }

            return dR;
        }

        /// <summary>
        /// Unlike Insert and Update, the ERP version arrives as V rather than from a session, and
        /// the versioned Delete receives only km. All properties are still copied first, so the
        /// versioned object holds this record's values when Delete runs.
        /// </summary>
        public DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, ErpVersions V)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI V16_UretimOp;
                WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI V17_UretimOp;
                switch (V)
                {
                    case ErpVersions._15:
                        break;
                    // A failed copy here skips the versioned Delete, and the error is reported
                    // through the catch below.
                    case ErpVersions._16:
                        V16_UretimOp = new WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI();
                        System.Reflection.PropertyInfo[] V16Pinfo = V16_UretimOp.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo prop in V16Pinfo)
                        {
                            string PName = prop.Name;
                            object val = GetType().GetProperty(PName).GetValue(this, null);
                            V16_UretimOp.GetType().GetProperty(PName).SetValue(V16_UretimOp, Convert.ChangeType(val, prop.PropertyType), null);
                        }

                        dR = V16_UretimOp.Delete(km);
                        break;
                    case ErpVersions._17:
                        V17_UretimOp = new WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI();
                        System.Reflection.PropertyInfo[] V17Pinfo = V17_UretimOp.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo prop in V17Pinfo)
                        {
                            string PName = prop.Name;
                            object val = GetType().GetProperty(PName).GetValue(this, null);
                            V17_UretimOp.GetType().GetProperty(PName).SetValue(V17_UretimOp, Convert.ChangeType(val, prop.PropertyType), null);
                        }
                        // The V17 Delete result is returned unchanged; for _15, dR stays as
                        // constructed.
                        dR = V17_UretimOp.Delete(km);
                        break;
                }
            }

            catch (Exception ex)
            {
                // Delete uses sqlhatasi like the other write methods, which sets it apart from the
                // read methods.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
                dR.Hatakodu = DefaultReturn.Hatakodlari.sqlhatasi;
            }

            return dR;
        }

        /// <summary>
        /// Reads through the versioned class and copies the result into this object. Temizle runs
        /// before the try, so this object is cleared rather than left holding the previous record,
        /// even when the read fails or V is _15. Copying goes the opposite way from the writes:
        /// each versioned property is read and written here by name, and properties here with no
        /// counterpart keep their Temizle defaults.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, ErpVersions V)
        {
            DefaultReturn dR = new DefaultReturn();
            Temizle();
            try
            {
                WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI V16_UretimOp;
                WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI V17_UretimOp;
                switch (V)
                {
                    case ErpVersions._15:
                        break;
                    case ErpVersions._16:
                        V16_UretimOp = new WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI();
                        // Only km is passed, so which row is read depends on km and the V16 class
                        // alone.
                        dR = V16_UretimOp.ReadData(km);
                        // Values are copied back only on success. On failure this object keeps its
                        // Temizle defaults, and dR carries the versioned result unchanged.
                        if (dR.Basarili)
                        {
                            System.Reflection.PropertyInfo[] V16Pinfo = V16_UretimOp.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo prop in V16Pinfo)
                            {
                                string PName = prop.Name;
                                // The value is read from the versioned instance and converted to
                                // the property type of the V16 class. Unlike the write loops, the
                                // target is then this class's same-named property.
                                object val = V16_UretimOp.GetType().GetProperty(PName).GetValue(V16_UretimOp, null);
                                GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions._17:
                        V17_UretimOp = new WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI();
                        dR = V17_UretimOp.ReadData(km);
                        // As with V16, a failed V17 read leaves this object at its Temizle
                        // defaults.
                        if (dR.Basarili)
                        {
                            System.Reflection.PropertyInfo[] V17Pinfo = V17_UretimOp.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo prop in V17Pinfo)
                            {
                                string PName = prop.Name;
                                object val = V17_UretimOp.GetType().GetProperty(PName).GetValue(V17_UretimOp, null);
                                GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The read methods report exceptions as readhatasi rather than sqlhatasi, so a
                // failed read carries a different code from a failed write. A failure partway
                // through the copy can leave some properties filled and the rest at their
                // defaults.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
                dR.Hatakodu = DefaultReturn.Hatakodlari.readhatasi;
            }

            return dR;
        }

        /// <summary>
        /// Same flow as the two-argument ReadData, except that recno is passed to the versioned
        /// ReadData(km, recno) unchanged as an object. Temizle again runs first, so an unsuccessful
        /// lookup leaves this object cleared.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn dR = new DefaultReturn();
            Temizle();
            try
            {
                WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI V16_UretimOp;
                WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI V17_UretimOp;
                switch (V)
                {
                    case ErpVersions._15:
                        break;
                    case ErpVersions._16:
                        V16_UretimOp = new WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI();
                        // The V16 class receives recno as given; this class does no type check or
                        // conversion on it.
                        dR = V16_UretimOp.ReadData(km, recno);
                        // Only a successful keyed read overwrites the cleared properties.
                        if (dR.Basarili)
                        {
                            System.Reflection.PropertyInfo[] V16Pinfo = V16_UretimOp.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo prop in V16Pinfo)
                            {
                                string PName = prop.Name;
                                object val = V16_UretimOp.GetType().GetProperty(PName).GetValue(V16_UretimOp, null);
                                GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions._17:
                        V17_UretimOp = new WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI();
                        dR = V17_UretimOp.ReadData(km, recno);
                        if (dR.Basarili)
                        {
                            System.Reflection.PropertyInfo[] V17Pinfo = V17_UretimOp.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo prop in V17Pinfo)
                            {
                                string PName = prop.Name;
                                object val = V17_UretimOp.GetType().GetProperty(PName).GetValue(V17_UretimOp, null);
                                GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Conversion errors during the copy-back land here too and are reported as
                // readhatasi.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
                dR.Hatakodu = DefaultReturn.Hatakodlari.readhatasi;
            }

            return dR;
        }

        /// <summary>
        /// Third ReadData overload: deger and okumaTipi are passed unchanged to the versioned
        /// ReadData(km, deger, okumaTipi). The parameter order differs from the other overloads,
        /// with deger coming before V, so positional callers must follow this order.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn dR = new DefaultReturn();
            // Clearing first means a read that finds nothing, or that runs with V set to _15,
            // returns with every property at its Temizle default.
            Temizle();
            try
            {
                WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI V16_UretimOp;
                WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI V17_UretimOp;
                switch (V)
                {
                    case ErpVersions._15:
                        break;
                    case ErpVersions._16:
                        V16_UretimOp = new WelmeVia.MIKRO.V16.V16_URETIM_OPERASYON_HAREKETLERI();
                        // What deger is matched against is left to the V16 class, according to
                        // okumaTipi.
                        dR = V16_UretimOp.ReadData(km, deger, okumaTipi);
                        if (dR.Basarili)
                        {
                            System.Reflection.PropertyInfo[] V16Pinfo = V16_UretimOp.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo prop in V16Pinfo)
                            {
                                string PName = prop.Name;
                                object val = V16_UretimOp.GetType().GetProperty(PName).GetValue(V16_UretimOp, null);
                                GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions._17:
                        V17_UretimOp = new WelmeVia.MIKRO.V17.V17_URETIM_OPERASYON_HAREKETLERI();
                        dR = V17_UretimOp.ReadData(km, deger, okumaTipi);
                        // The copy-back runs only when the versioned read reports success, as in
                        // the other overloads.
                        if (dR.Basarili)
                        {
                            System.Reflection.PropertyInfo[] V17Pinfo = V17_UretimOp.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo prop in V17Pinfo)
                            {
                                string PName = prop.Name;
                                object val = V17_UretimOp.GetType().GetProperty(PName).GetValue(V17_UretimOp, null);
                                GetType().GetProperty(PName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // As in the other read overloads, any exception becomes readhatasi with the full
                // exception text in Sonuc.
                dR.Basarili = false;
                dR.Sonuc = ex.ToString();
                dR.Hatakodu = DefaultReturn.Hatakodlari.readhatasi;
            }
            
            return dR;
        }
    }
}
