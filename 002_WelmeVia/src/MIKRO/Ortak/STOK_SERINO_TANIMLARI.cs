/*
 * Holds one serial-number definition row as flat properties and hands each database operation to
 * the V16 or V17 class of the same table. Every operation follows the same path: create the
 * version-specific object, copy values across by property name with reflection, then call that
 * object's method with the given SqlCommand. Insert and Update take the version from the session
 * in Oturum, while Delete and the ReadData overloads take it as an explicit ErpVersions argument.
 * Reads clear this object first and copy values back only when the version object reports success.
 * Exceptions are caught and returned inside a DefaultReturn instead of being thrown to the caller.
 */
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// STOK SERINO TANIMLARI tablosu
    /// </summary>
    public class STOK_SERINO_TANIMLARI
    {
        /// <summary>
        /// Resetting here means a new instance never exposes null strings or unset dates, because
        /// every property gets the default that Temizle picks for its type.
        /// </summary>
        public STOK_SERINO_TANIMLARI()
        {
            Temizle();
        }
        /// <summary>
        /// Property names here are the link to the V16/V17 classes, which look each other up by
        /// name. If a version class has a property with no match here, GetProperty returns null and
        /// the copy throws. The catch blocks then turn that into a failed DefaultReturn.
        /// </summary>
        public System.Guid chz_Guid { get; set; }
        public int chz_DBCno { get; set; }
        public int chz_Spec_Rec_no { get; set; }
        public bool chz_iptal { get; set; }
        public int chz_fileid { get; set; }
        public bool chz_hidden { get; set; }
        public bool chz_kilitli { get; set; }
        public bool chz_degisti { get; set; }
        public int chz_checksum { get; set; }
        public int chz_create_user { get; set; }
        public DateTime chz_create_date { get; set; }
        public int chz_lastup_user { get; set; }
        public DateTime chz_lastup_date { get; set; }
        public string chz_special1 { get; set; }
        public string chz_special2 { get; set; }
        public string chz_special3 { get; set; }
        public int chz_MainProgramNo { get; set; }
        public string chz_VersionNo { get; set; }
        public string chz_MenuNo { get; set; }
        public string chz_MikroSpecial1 { get; set; }
        public string chz_MikroSpecial2 { get; set; }
        public string chz_MikroSpecial3 { get; set; }
        public byte chz_ExternalProgramType { get; set; }
        public string chz_ExternalProgramId { get; set; }
        public int chz_Hash { get; set; }
        public string chz_serino { get; set; }
        public string chz_stok_kodu { get; set; }
        public string chz_grup_kodu { get; set; }
        public string chz_Tuktckodu { get; set; }
        public DateTime chz_GrnBasTarihi { get; set; }
        public DateTime chz_GrnBitTarihi { get; set; }
        public string chz_aciklama1 { get; set; }
        public string chz_aciklama2 { get; set; }
        public string chz_aciklama3 { get; set; }
        public DateTime chz_al_tarih { get; set; }
        public string chz_al_evr_seri { get; set; }
        public int chz_al_evr_sira { get; set; }
        public string chz_al_cari_kodu { get; set; }
        public DateTime chz_al_wd_tarih { get; set; }
        public string chz_al_wd_evr_seri { get; set; }
        public int chz_al_wd_evr_sira { get; set; }
        public DateTime chz_st_tarih { get; set; }
        public string chz_st_evr_seri { get; set; }
        public int chz_st_evr_sira { get; set; }
        public string chz_st_cari_kodu { get; set; }
        public DateTime chz_st_wd_tarih { get; set; }
        public string chz_st_wd_evr_seri { get; set; }
        public int chz_st_wd_evr_sira { get; set; }
        public decimal chz_brut_fiati { get; set; }
        public decimal chz_al_fiati_ana { get; set; }
        public decimal chz_al_fiati_alt { get; set; }
        public decimal chz_al_fiati_orj { get; set; }
        public decimal chz_st_fiati_ana { get; set; }
        public decimal chz_st_fiati_alt { get; set; }
        public decimal chz_st_fiati_orj { get; set; }
        public bool chz_parca_garantisi { get; set; }
        public string chz_parca_serino { get; set; }
        public DateTime chz_parca_garanti_baslangic { get; set; }
        public DateTime chz_parca_garanti_bitis { get; set; }
        public byte chz_makina_tipi { get; set; }
        public string chz_model_yili { get; set; }
        public DateTime chz_kiraya_acilma_tarihi { get; set; }
        public DateTime chz_musteri_garanti_baslangic { get; set; }
        public DateTime chz_musteri_garanti_bitis { get; set; }
        public string chz_demirbas_kodu { get; set; }
        public DateTime chz_tescil_tarihi { get; set; }
        public byte chz_bakim_tipi { get; set; }
        public DateTime chz_bakim_tarihi { get; set; }
        public int chz_ara_bakim_sayisi { get; set; }
        public byte chz_bakim_peryodu { get; set; }
        public byte chz_sayac_tipi { get; set; }
        public decimal chz_son_sayac_degeri { get; set; }
        public string chz_motor_seri_no { get; set; }
        public string chz_sase_no { get; set; }
        public bool chz_HGS_fl { get; set; }
        public string chz_HGS_no { get; set; }
        public bool chz_OGS_fl { get; set; }
        public string chz_OGS_no { get; set; }
        public string chz_ruhsat_no { get; set; }
        public string chz_ruhsat_sahibi { get; set; }
        public bool chz_rehin_fl { get; set; }
        public string chz_rehin_nedeni { get; set; }
        public decimal chz_sifirlama_oncesi_sayac { get; set; }
        public decimal chz_devir_servis_sayac { get; set; }
        public decimal chz_devir_servis_peryodu { get; set; }
        public DateTime chz_uretim_tarihi { get; set; }
        public string chz_lotno { get; set; }
        public int chz_RECno { get; set; }
        public int chz_RECid_DBCno { get; set; }
        public int chz_RECid_RECno { get; set; }

        /// <summary>
        /// STOK SERINO TANIMLARI tablosu Temizle Methodudur.
        /// </summary>
        public void Temizle()
        {
            // GetType() reflects over the runtime type, so a derived class's public properties are
            // reset too. Each property is dispatched on its declared type, with one default value
            // per type group.
            PropertyInfo[] properties = GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string propname = properties[i].Name;
                // Strings become "" rather than null, so callers can concatenate or compare
                // without null checks.
                if ((properties[i].PropertyType == typeof(string)) || (properties[i].PropertyType == typeof(String)))
                    GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if ((properties[i].PropertyType == typeof(System.Int16)) || (properties[i].PropertyType == typeof(System.Int32)) || (properties[i].PropertyType == typeof(System.Int64)) || (properties[i].PropertyType == typeof(long)) || (properties[i].PropertyType == typeof(float)) || (properties[i].PropertyType == typeof(decimal)) || (properties[i].PropertyType == typeof(int)) || (properties[i].PropertyType == typeof(long)) || (properties[i].PropertyType == typeof(short)) || (properties[i].PropertyType == typeof(byte)) || (properties[i].PropertyType == typeof(decimal)) || (properties[i].PropertyType == typeof(float)))
                    GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if ((properties[i].PropertyType == typeof(System.DateTime)))
                {
                    // Dates get whatever Tools.bostarih returns for the current time; the same
                    // value is what a cleared record carries in every DateTime column.
                    GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(System.Guid))
                {
                    // Guid properties are set to Guid.Empty, the all-zero identifier.
                    GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(System.Guid.Empty, properties[i].PropertyType), null);
                }
                else if ((properties[i].PropertyType == typeof(bool)) || (properties[i].PropertyType == typeof(Boolean)))
                {
                    // Every flag property starts as false.
                    GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if ((properties[i].PropertyType == typeof(char)) || (properties[i].PropertyType == typeof(Char)))
                {
                    GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum properties get the value parsed from "0", meaning the member whose
                    // underlying value is zero.
                    object val = Enum.Parse(properties[i].PropertyType, "0");
                    GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, properties[i].PropertyType), null);
                }
                else
                    GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
            }
        }

        /// <summary>
        /// STOK SERINO TANIMLARI Insert Methodudur.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // Returned unchanged when the version matches no case, so the caller gets a
            // DefaultReturn that no delegate has filled in.
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // The target table layout is chosen from the ERP version stored in the session,
                // not from an argument.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v16:
                        V16_STOK_SERINO_TANIMLARI V16 = new V16_STOK_SERINO_TANIMLARI { };
                        // The loop walks the V16 class's properties, not this one's. Only columns
                        // that V16 declares are copied, and any extra properties here are ignored
                        // for this version.
                        foreach (PropertyInfo i in V16.GetType().GetProperties())
                        {
                            string propname = i.Name;
                            object val = GetType().GetProperty(propname).GetValue(this, null);
                            // The value is converted to the V16 property's type, so a column stays
                            // copyable even if its numeric type differs between the two classes.
                            // For example, an int 5 still lands as 5 in a short or decimal
                            // property.
                            V16.GetType().GetProperty(propname).SetValue(V16, Convert.ChangeType(val, i.PropertyType), null);
                        }
                        // The delegate's DefaultReturn replaces the local one, so its Basarili,
                        // Sonuc and Hatakodu reach the caller unchanged.
                        ret = V16.Insert(km, oturum);
                        break;
                    case ErpVersions.v17:
                        V17_STOK_SERINO_TANIMLARI V17 = new V17_STOK_SERINO_TANIMLARI { };
                        // Same name-based copy as the V16 branch, driven by the V17 class's
                        // property list.
                        foreach (PropertyInfo i in V17.GetType().GetProperties())
                        {
                            string propname = i.Name;
                            object val = GetType().GetProperty(propname).GetValue(this, null);
                            V17.GetType().GetProperty(propname).SetValue(V17, Convert.ChangeType(val, i.PropertyType), null);
                        }
                        ret = V17.Insert(km, oturum);
                        break;
                    // An unrecognised version performs no database work and raises no error.
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                // Failures during the copy or the insert are reported, not rethrown. Sonuc
                // receives Exception.ToString(), which includes the type, message and stack trace.
                ret.Basarili = new bool(); ret.Basarili = false;
                ret.Sonuc = ""; ret.Sonuc += e.ToString();
                // Write operations tag caught exceptions with NESNE_DEGERI; the read methods below
                // use VERI_DONDURMEDI instead.
                ret.Hatakodu = DefaultReturn.Hatakodlari.NESNE_DEGERI;
            }
            return ret;
        }

        /// <summary>
        /// STOK SERINO TANIMLARI Update Methodudur.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // Like Insert, the version comes from the session; only Delete and ReadData take
                // it as a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.v16:
                        V16_STOK_SERINO_TANIMLARI V16 = new V16_STOK_SERINO_TANIMLARI { };
                        // Every property the V16 class declares is pushed across before the
                        // update, so that object sees this instance's current values.
                        foreach (PropertyInfo i in V16.GetType().GetProperties())
                        {
                            string propname = i.Name;
                            object val = GetType().GetProperty(propname).GetValue(this, null);
                            V16.GetType().GetProperty(propname).SetValue(V16, Convert.ChangeType(val, i.PropertyType), null);
                        }
                        // How the row to update is identified is up to V16.Update; this method
                        // only supplies the values and the command.
                        ret = V16.Update(km, oturum);
                        break;
                    case ErpVersions.v17:
                        V17_STOK_SERINO_TANIMLARI V17 = new V17_STOK_SERINO_TANIMLARI { };
                        foreach (PropertyInfo i in V17.GetType().GetProperties())
                        {
                            string propname = i.Name;
                            object val = GetType().GetProperty(propname).GetValue(this, null);
                            // Same conversion rule as Insert: each value is converted to the V17
                            // property's type before assignment.
                            V17.GetType().GetProperty(propname).SetValue(V17, Convert.ChangeType(val, i.PropertyType), null);
                        }
                        ret = V17.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                ret.Basarili = new bool(); ret.Basarili = false;
                ret.Sonuc = ""; ret.Sonuc += e.ToString();
                // As in Insert, an exception yields Basarili false and the NESNE_DEGERI code
                // rather than a thrown error.
                ret.Hatakodu = DefaultReturn.Hatakodlari.NESNE_DEGERI;
            }
            return ret;
        }
        /// <summary>
        /// STOK SERINO TANIMLARI Delete Methodudur.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn ret = new DefaultReturn();
            try
            {
                // The version is passed in, so Delete needs no session. Only the SqlCommand
                // reaches the version object's Delete.
                switch (V)
                {
                    case ErpVersions.v16:
                        V16_STOK_SERINO_TANIMLARI V16 = new V16_STOK_SERINO_TANIMLARI { };
                        // The full set of properties is copied even for a delete, so the V16
                        // object holds the same values as this instance when its Delete runs.
                        foreach (PropertyInfo i in V16.GetType().GetProperties())
                        {
                            string propname = i.Name;
                            object val = GetType().GetProperty(propname).GetValue(this, null);
                            V16.GetType().GetProperty(propname).SetValue(V16, Convert.ChangeType(val, i.PropertyType), null);
                        }
                        ret = V16.Delete(km);
                        break;
                    case ErpVersions.v17:
                        V17_STOK_SERINO_TANIMLARI V17 = new V17_STOK_SERINO_TANIMLARI { };
                        foreach (PropertyInfo i in V17.GetType().GetProperties())
                        {
                            string propname = i.Name;
                            object val = GetType().GetProperty(propname).GetValue(this, null);
                            V17.GetType().GetProperty(propname).SetValue(V17, Convert.ChangeType(val, i.PropertyType), null);
                        }
                        // The delegate's result is returned as is; no check is made here on how
                        // many rows were affected.
                        ret = V17.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                ret.Basarili = new bool(); ret.Basarili = false;
                ret.Sonuc = ""; ret.Sonuc += e.ToString();
                ret.Hatakodu = DefaultReturn.Hatakodlari.NESNE_DEGERI;
            }
            return ret;
        }
        /// <summary>
        /// STOK SERINO TANIMLARI ReadData Methodudur.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn ret = new DefaultReturn();
            // Clearing first means a failed read, a thrown exception or an unknown version leaves
            // defaults in this object instead of the previous record's values.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v16:
                        V16_STOK_SERINO_TANIMLARI V16 = new V16_STOK_SERINO_TANIMLARI { };
                        // The V16 object fills itself from the command; what it queries is decided
                        // inside V16.ReadData.
                        ret = V16.ReadData(km);
                        // Values are copied back only on success, so a failed read keeps the
                        // cleared state from Temizle.
                        if (ret.Basarili)
                        {
                            // The copy runs in reverse here: from the version object into this
                            // one, again keyed by the version class's property names.
                            foreach (PropertyInfo i in V16.GetType().GetProperties())
                            {
                                string propname = i.Name;
                                object val = V16.GetType().GetProperty(propname).GetValue(V16, null);
                                // The value is converted to the V16 property's type, not to this
                                // class's, so the property here with the same name must accept
                                // that type.
                                GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, i.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        V17_STOK_SERINO_TANIMLARI V17 = new V17_STOK_SERINO_TANIMLARI { };
                        ret = V17.ReadData(km);
                        if (ret.Basarili)
                        {
                            // Same reverse copy as the V16 branch, over the V17 class's
                            // properties.
                            foreach (PropertyInfo i in V17.GetType().GetProperties())
                            {
                                string propname = i.Name;
                                object val = V17.GetType().GetProperty(propname).GetValue(V17, null);
                                GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, i.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                ret.Basarili = new bool(); ret.Basarili = false;
                ret.Sonuc = ""; ret.Sonuc += e.ToString();
                // Read failures are tagged VERI_DONDURMEDI so callers can tell them apart from
                // write failures.
                ret.Hatakodu = DefaultReturn.Hatakodlari.VERI_DONDURMEDI;
            }
            return ret;
        }

        /// <summary>
        /// STOK SERINO TANIMLARI ReadData Methodudur.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn ret = new DefaultReturn();
            // The same clearing rule as the first overload applies: nothing from an earlier read
            // survives a failed one.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v16:
                        V16_STOK_SERINO_TANIMLARI V16 = new V16_STOK_SERINO_TANIMLARI { };
                        // recno is passed through as an object without inspection; its type and
                        // meaning are left to V16.ReadData.
                        ret = V16.ReadData(km, recno);
                        if (ret.Basarili)
                        {
                            foreach (PropertyInfo i in V16.GetType().GetProperties())
                            {
                                string propname = i.Name;
                                object val = V16.GetType().GetProperty(propname).GetValue(V16, null);
                                // The successful V16 read is mirrored into this object property by
                                // property, as in the overload above.
                                GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, i.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        V17_STOK_SERINO_TANIMLARI V17 = new V17_STOK_SERINO_TANIMLARI { };
                        // Same delegation for V17, with recno handed over untouched.
                        ret = V17.ReadData(km, recno);
                        if (ret.Basarili)
                        {
                            foreach (PropertyInfo i in V17.GetType().GetProperties())
                            {
                                string propname = i.Name;
                                object val = V17.GetType().GetProperty(propname).GetValue(V17, null);
                                GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, i.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                ret.Basarili = new bool(); ret.Basarili = false;
                ret.Sonuc = ""; ret.Sonuc += e.ToString();
                // Errors produce the same VERI_DONDURMEDI result as the other read overloads.
                ret.Hatakodu = DefaultReturn.Hatakodlari.VERI_DONDURMEDI;
            }
            return ret;
        }

        /// <summary>
        /// STOK SERINO TANIMLARI ReadData Methodudur.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn ret = new DefaultReturn();
            // Resetting before the lookup keeps a failed search from leaving stale values behind.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.v16:
                        V16_STOK_SERINO_TANIMLARI V16 = new V16_STOK_SERINO_TANIMLARI { };
                        // deger and okumaTipi go straight to the version class, which decides
                        // which column the value is matched against. Note that this overload takes
                        // deger before the version argument, unlike the other overloads.
                        ret = V16.ReadData(km, deger, okumaTipi);
                        if (ret.Basarili)
                        {
                            foreach (PropertyInfo i in V16.GetType().GetProperties())
                            {
                                string propname = i.Name;
                                object val = V16.GetType().GetProperty(propname).GetValue(V16, null);
                                // Explicit this.GetType() is the same call as the bare GetType()
                                // used in the other branches.
                                this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, i.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.v17:
                        V17_STOK_SERINO_TANIMLARI V17 = new V17_STOK_SERINO_TANIMLARI { };
                        // The V17 read gets the same lookup value and read type as the V16 branch.
                        ret = V17.ReadData(km, deger, okumaTipi);
                        if (ret.Basarili)
                        {
                            foreach (PropertyInfo i in V17.GetType().GetProperties())
                            {
                                string propname = i.Name;
                                object val = V17.GetType().GetProperty(propname).GetValue(V17, null);
                                // On success each V17 value is converted and assigned to the
                                // matching property here, as in the V16 branch.
                                GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(val, i.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception e)
            {
                ret.Basarili = new bool(); ret.Basarili = false;
                ret.Sonuc = ""; ret.Sonuc += e.ToString();
                // Any exception during the lookup or the copy ends as a failed result with
                // VERI_DONDURMEDI.
                ret.Hatakodu = DefaultReturn.Hatakodlari.VERI_DONDURMEDI;
            }
            return ret;
        }

    }
}
