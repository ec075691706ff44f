/*
 * Holds one payment-list record as a flat set of public properties and moves it to and from the
 * database through a per-version class chosen by an ERP version value. Each read or write builds a
 * fresh V14, V15, V16 or V17 object and copies values across by matching property names through
 * reflection. It then hands that object the SqlCommand, and the versioned object does the database
 * work. Writes copy from this object into the versioned one; reads copy back only after the
 * versioned object reports success. Temizle sets every property to a default on construction and
 * before each read, and thrown errors come back as a failed DefaultReturn carrying the exception
 * text.
 */
using WelmeVia.MIKRO.V14;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Callers work with this one set of properties, and the versioned class that matches the
    /// chosen ERP version runs the SQL.
    /// </summary>
    public class ODEME_LISTESI
    {

        /// <summary>
        /// Every property starts at its Temizle default, so strings are empty rather than null, and
        /// dates hold the Tools.bostarih value before any caller sets them.
        /// </summary>
        public ODEME_LISTESI()
        {
            Temizle();
        }
               
        /// <summary>
        /// Properties are matched to the versioned classes by exact name through reflection.
        /// Adding, renaming or retyping one therefore needs the same change in each
        /// VNN_ODEME_LISTESI. On writes, every property of the versioned class must have a
        /// same-named property here; otherwise GetProperty returns null, the copy throws, and the
        /// caller gets a failed DefaultReturn instead of a database write.
        /// </summary>
        public Guid ol_Guid { get; set; }
        public int ol_DBCno { get; set; }
        public int ol_SpecRECno { get; set; }
        public bool ol_iptal { get; set; }
        public int ol_fileid { get; set; }
        public bool ol_hidden { get; set; }
        public bool ol_kilitli { get; set; }
        public bool ol_degisti { get; set; }
        public int ol_checksum { get; set; }
        public int ol_create_user { get; set; }
        public DateTime ol_create_date { get; set; }
        public int ol_lastup_user { get; set; }
        public DateTime ol_lastup_date { get; set; }
        public string ol_special1 { get; set; }
        public string ol_special2 { get; set; }
        public string ol_special3 { get; set; }
        public int ol_MainProgramNo { get; set; }
        public string ol_VersionNo { get; set; }
        public string ol_MenuNo { get; set; }
        public string ol_MikroSpecial1 { get; set; }
        public string ol_MikroSpecial2 { get; set; }
        public string ol_MikroSpecial3 { get; set; }
        public byte ol_ExternalProgramType { get; set; }
        public string ol_ExternalProgramId { get; set; }
        public int ol_Hash { get; set; }
        public string ol_Carikodu { get; set; }
        public decimal ol_Tutari { get; set; }
        public DateTime ol_OrtVadeTarih { get; set; }
        public string ol_CekList1 { get; set; }
        public string ol_CekList2 { get; set; }
        public string ol_CekList3 { get; set; }
        public string ol_CekList4 { get; set; }
        public string ol_CekList5 { get; set; }
        public string ol_CekList6 { get; set; }
        public string ol_CekList7 { get; set; }
        public string ol_CekList8 { get; set; }
        public string ol_CekList9 { get; set; }
        public string ol_CekList10 { get; set; }
        public decimal ol_OdenenTutar { get; set; }
        public DateTime ol_OdenenVade { get; set; }
        public byte ol_OdemeCinsi { get; set; }
        public string ol_KasBankKd1 { get; set; }
        public string ol_KasBankKd2 { get; set; }
        public string ol_KasBankKd3 { get; set; }
        public string ol_KasBankKd4 { get; set; }
        public string ol_KasBankKd5 { get; set; }
        public string ol_KasBankKd6 { get; set; }
        public string ol_KasBankKd7 { get; set; }
        public string ol_KasBankKd8 { get; set; }
        public string ol_KasBankKd9 { get; set; }
        public string ol_KasBankKd10 { get; set; }
        public string ol_KesideYeri { get; set; }
        public int ol_opsiyongun { get; set; }
        public byte ol_carigrup { get; set; }
        public byte ol_caridovizcins { get; set; }
        public string ol_srmmrkkodu { get; set; }
        public string ol_karsisrmmrkkodu { get; set; }
        public string ol_aciklama { get; set; }
        public int ol_onaylayankulno { get; set; }
        public byte ol_onayli_fl { get; set; }
        public byte ol_bakiye_sekli { get; set; }
        public byte ol_odeme_sekli { get; set; }
        public byte ol_alacakfatevrtip { get; set; }
        public string ol_alacakfatevrno_seri { get; set; }
        public int ol_alacakfatevrno_sira { get; set; }
        public Guid ol_alacakfat_uid { get; set; }
        public DateTime ol_alacakfatvadetarihi { get; set; }
        public Guid ol_odemeevragi_uid { get; set; }
        public byte ol_HangiTutar { get; set; }
        public DateTime ol_onaylamaTarihi { get; set; }
        public int ol_rededenkulno { get; set; }
        public DateTime ol_redTarihi { get; set; }
        public int ol_onaysizalankulno { get; set; }
        public DateTime ol_onaysizalmaTarihi { get; set; }
        public int ol_onaylayan_1 { get; set; }
        public DateTime ol_onaylama_tarihi_1 { get; set; }
        public string ol_onay_aciklamasi1_1 { get; set; }
        public string ol_onay_aciklamasi2_1 { get; set; }
        public decimal ol_kullanici_limiti_1 { get; set; }
        public byte ol_kullanici_yetki_tipi_1 { get; set; }
        public decimal ol_evrak_yekun_1 { get; set; }
        public int ol_onaylayan_2 { get; set; }
        public DateTime ol_onaylama_tarihi_2 { get; set; }
        public string ol_onay_aciklamasi1_2 { get; set; }
        public string ol_onay_aciklamasi2_2 { get; set; }
        public decimal ol_kullanici_limiti_2 { get; set; }
        public byte ol_kullanici_yetki_tipi_2 { get; set; }
        public decimal ol_evrak_yekun_2 { get; set; }
        public int ol_onaylayan_3 { get; set; }
        public DateTime ol_onaylama_tarihi_3 { get; set; }
        public string ol_onay_aciklamasi1_3 { get; set; }
        public string ol_onay_aciklamasi2_3 { get; set; }
        public decimal ol_kullanici_limiti_3 { get; set; }
        public byte ol_kullanici_yetki_tipi_3 { get; set; }
        public decimal ol_evrak_yekun_3 { get; set; }
        public int ol_onaylayan_4 { get; set; }
        public DateTime ol_onaylama_tarihi_4 { get; set; }
        public string ol_onay_aciklamasi1_4 { get; set; }
        public string ol_onay_aciklamasi2_4 { get; set; }
        public decimal ol_kullanici_limiti_4 { get; set; }
        public byte ol_kullanici_yetki_tipi_4 { get; set; }
        public decimal ol_evrak_yekun_4 { get; set; }
        public int ol_onaylayan_5 { get; set; }
        public DateTime ol_onaylama_tarihi_5 { get; set; }
        public string ol_onay_aciklamasi1_5 { get; set; }
        public string ol_onay_aciklamasi2_5 { get; set; }
        public decimal ol_kullanici_limiti_5 { get; set; }
        public byte ol_kullanici_yetki_tipi_5 { get; set; }
        public decimal ol_evrak_yekun_5 { get; set; }
        public string ol_alacakfatbelgeno { get; set; }
        /// <summary>
        /// ol_RECno and the RECid pairs are copied like any other property. Insert and Update never
        /// copy values back from the versioned object, so these are not refreshed on this object by
        /// a write; only a ReadData call fills them from the database side.
        /// </summary>
        public int ol_RECno { get; set; }
        public int ol_RECid_DBCno { get; set; }
        public int ol_RECid_RECno { get; set; }
        public int ol_alacakfatRECid_DBCno { get; set; }
        public int ol_alacakfatRECid_RECno { get; set; }
        public int ol_odemeevragiRECid_DBCno { get; set; }
        public int ol_odemeevragiRECid_RECno { get; set; }

        /// <summary>
        /// Sets each public property to a default chosen by its type. Reflection finds the
        /// properties, so a newly added property gets a default with no change here. Each default
        /// passes through Convert.ChangeType first because PropertyInfo.SetValue needs a value
        /// boxed as the property's own type. A plain boxed int 0 cannot be stored into a decimal or
        /// byte property. ChangeType(0, typeof(decimal)) yields 0m, and ChangeType(0, typeof(byte))
        /// yields (byte)0.
        /// </summary>
        public void Temizle()
        {
            // The properties here are all read-write auto-properties with no static members, so
            // every entry returned can be set.
            PropertyInfo[] properties = this.GetType().GetProperties();

            foreach (var item in properties)
            {
                string propName = item.Name;

                // Strings are set to the empty string rather than left null.
                if (item.PropertyType == typeof(string) || item.PropertyType == typeof(System.String))
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", item.PropertyType), null);

                else if (item.PropertyType == typeof(Int16) || item.PropertyType == typeof(Int32) || item.PropertyType == typeof(Int64)
                        || item.PropertyType == typeof(Int64) || item.PropertyType == typeof(Single) || item.PropertyType == typeof(float)
                        || item.PropertyType == typeof(System.Int16) || item.PropertyType == typeof(System.Int32) || item.PropertyType == typeof(System.Int64)
                        || item.PropertyType == typeof(Int16) || item.PropertyType == typeof(Int32) || item.PropertyType == typeof(Int64)
                        || item.PropertyType == typeof(Single) || item.PropertyType == typeof(float)
                        || item.PropertyType == typeof(decimal) || item.PropertyType == typeof(System.Decimal)
                        || item.PropertyType == typeof(byte) || item.PropertyType == typeof(System.Byte)
                        || item.PropertyType == typeof(float) || item.PropertyType.IsValueType && item.PropertyType == typeof(float))
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(0, item.PropertyType), null);
                else if (item.PropertyType == typeof(DateTime))
                {
                    // Dates take whatever Tools.bostarih returns when it is given the current
                    // time.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), item.PropertyType), null);
                }
                else if (item.PropertyType == typeof(Guid))
                {
                    // Each Guid property, such as ol_Guid and the uid links, becomes Guid.Empty.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Guid.Empty, item.PropertyType), null);
                }
                else if (item.PropertyType == typeof(bool) || item.PropertyType == typeof(System.Boolean))
                {
                    // Flags such as ol_iptal, ol_hidden and ol_kilitli start as false.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(false, item.PropertyType), null);
                }
                else if (item.PropertyType == typeof(char) || item.PropertyType == typeof(System.Char))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", item.PropertyType), null);
                }
                else if (item.PropertyType.IsEnum)
                {
                    // Enum.Parse with the text "0" returns the enum's zero value even when no
                    // named member has that value.
                    object zero = System.Enum.Parse(item.PropertyType, "0");
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(zero, item.PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(null, item.PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Writes this record through the versioned class selected by the session's ERP version.
        /// Delete and ReadData instead take the version as a parameter.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // If the version matches no case, no database call is made, and this freshly built
            // result is returned untouched.
            DefaultReturn drn = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_ODEME_LISTESI objV14 = new WelmeVia.MIKRO.V14.V14_ODEME_LISTESI();
                        // The loop walks the versioned class's properties, so any property here
                        // that the versioned class lacks is simply not sent. Each value is
                        // converted to the versioned property's type, so a convertible difference
                        // still copies; for example, an int here can fill a decimal there.
                        foreach (PropertyInfo pr in objV14.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            // This object's property is looked up by the versioned property's
                            // name. If the name is missing here, GetProperty returns null and the
                            // GetValue call throws.
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV14.GetType().GetProperty(prname).SetValue(objV14, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        // The Insert result is checked first. On failure it is returned as is, and
                        // UpdateRecNo is skipped.
                        drn = objV14.Insert(km, oturum);
                        if (drn.Basarili == false)
                        {
                            return drn;
                        }
                        // For V14 and V15, a successful insert is followed by UpdateRecNo on the
                        // same command. UpdateRecNo receives the insert's Sonuc converted with
                        // Tools.Tamsayi. Its result replaces the insert's, so the caller sees the
                        // UpdateRecNo outcome, not the insert's.
                        drn = objV14.UpdateRecNo(km, Tools.Tamsayi(drn.Sonuc));
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_ODEME_LISTESI objV15 = new WelmeVia.MIKRO.V15.V15_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV15.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV15.GetType().GetProperty(prname).SetValue(objV15, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        drn = objV15.Insert(km, oturum);
                        if (drn.Basarili == false)
                        {
                            return drn;
                        }
                        // The V15 path repeats the V14 path: insert, return early on failure, then
                        // UpdateRecNo with the converted Sonuc.
                        drn = objV15.UpdateRecNo(km, Tools.Tamsayi(drn.Sonuc));
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_ODEME_LISTESI objV16 = new WelmeVia.MIKRO.V16.V16_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV16.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV16.GetType().GetProperty(prname).SetValue(objV16, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        // V16 returns the Insert result directly, with no UpdateRecNo step.
                        drn = objV16.Insert(km, oturum);
                        break;

                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_ODEME_LISTESI objV17 = new WelmeVia.MIKRO.V17.V17_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV17.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV17.GetType().GetProperty(prname).SetValue(objV17, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        // V17 also ends with Insert alone.
                        drn = objV17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here, including one from a name missing on this object or a
                // failed conversion during copying. If the copy throws partway, no database call
                // has been made yet.
                drn.Basarili = false;
                // Sonuc receives the full exception text, stack trace included, in place of the
                // usual result value.
                drn.Sonuc = ex.ToString();
                // Write failures are marked with the object-error code; the ReadData overloads use
                // the read-error code instead.
                drn.Hatakodu = DefaultReturn.Hatakodlari.NESNEHATASI;
            }
            return drn;
        }

        /// <summary>
        /// Follows the same copy-then-call path as Insert, keyed on the session's ERP version.
        /// Every version makes a single Update call, with no second step and nothing copied back.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                // The version comes from the session object, so a session without its erp settings
                // fails in the catch below.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_ODEME_LISTESI objV14 = new WelmeVia.MIKRO.V14.V14_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV14.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV14.GetType().GetProperty(prname).SetValue(objV14, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        // The versioned Update receives the command and the session; which row it
                        // changes depends on the key values just copied from this object.
                        drn = objV14.Update(km, oturum);
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_ODEME_LISTESI objV15 = new WelmeVia.MIKRO.V15.V15_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV15.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV15.GetType().GetProperty(prname).SetValue(objV15, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        drn = objV15.Update(km, oturum);
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_ODEME_LISTESI objV16 = new WelmeVia.MIKRO.V16.V16_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV16.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV16.GetType().GetProperty(prname).SetValue(objV16, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        drn = objV16.Update(km, oturum);
                        break;

                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_ODEME_LISTESI objV17 = new WelmeVia.MIKRO.V17.V17_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV17.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV17.GetType().GetProperty(prname).SetValue(objV17, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        drn = objV17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Update errors are reported the same way as Insert errors: full exception text
                // and the object-error code.
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
                drn.Hatakodu = DefaultReturn.Hatakodlari.NESNEHATASI;
            }
            return drn;
        }

        /// <summary>
        /// Picks the versioned class from the version passed in, not from a session. It copies
        /// every value across and then calls that class's Delete with only the command. Whatever
        /// the versioned Delete uses to locate the row must already be set on this object.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn drn = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_ODEME_LISTESI objV14 = new WelmeVia.MIKRO.V14.V14_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV14.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV14.GetType().GetProperty(prname).SetValue(objV14, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        // Delete takes no session, unlike Insert and Update.
                        drn = objV14.Delete(km);
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_ODEME_LISTESI objV15 = new WelmeVia.MIKRO.V15.V15_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV15.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV15.GetType().GetProperty(prname).SetValue(objV15, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        drn = objV15.Delete(km);
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_ODEME_LISTESI objV16 = new WelmeVia.MIKRO.V16.V16_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV16.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV16.GetType().GetProperty(prname).SetValue(objV16, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        drn = objV16.Delete(km);
                        break;

                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_ODEME_LISTESI objV17 = new WelmeVia.MIKRO.V17.V17_ODEME_LISTESI();
                        foreach (PropertyInfo pr in objV17.GetType().GetProperties())
                        {
                            string prname = pr.Name;
                            object prvalue = this.GetType().GetProperty(prname).GetValue(this, null);
                            objV17.GetType().GetProperty(prname).SetValue(objV17, Convert.ChangeType(prvalue, pr.PropertyType), null);
                        }
                        drn = objV17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Delete errors use the same object-error code as the other write methods.
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
                drn.Hatakodu = DefaultReturn.Hatakodlari.NESNEHATASI;
            }
            return drn;
        }

        /// <summary>
        /// Reads through the versioned class's ReadData, giving it only the command. On success, it
        /// copies that object's properties into this one.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn drn = new DefaultReturn();
            // Clearing first means a failed, thrown or unmatched read leaves defaults here instead
            // of values from an earlier record. If the copy loop itself throws partway, the
            // properties copied before the failure already hold new values.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_ODEME_LISTESI objV14 = new WelmeVia.MIKRO.V14.V14_ODEME_LISTESI();
                        // The versioned object is filled by its own ReadData before anything is
                        // copied. Nothing is copied when Basarili is false.
                        drn = objV14.ReadData(km);
                        if (drn.Basarili)
                        {
                            // In this direction, each value is converted to the versioned
                            // property's type but stored into this object's property. A same-named
                            // property here whose type cannot accept that value makes SetValue
                            // throw, and the throw is reported as a read error. Properties here
                            // that the versioned class lacks keep their Temizle defaults.
                            foreach (PropertyInfo pr in objV14.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV14.GetType().GetProperty(prname).GetValue(objV14, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_ODEME_LISTESI objV15 = new WelmeVia.MIKRO.V15.V15_ODEME_LISTESI();
                        drn = objV15.ReadData(km);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV15.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV15.GetType().GetProperty(prname).GetValue(objV15, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_ODEME_LISTESI objV16 = new WelmeVia.MIKRO.V16.V16_ODEME_LISTESI();
                        drn = objV16.ReadData(km);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV16.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV16.GetType().GetProperty(prname).GetValue(objV16, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_ODEME_LISTESI objV17 = new WelmeVia.MIKRO.V17.V17_ODEME_LISTESI();
                        drn = objV17.ReadData(km);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV17.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV17.GetType().GetProperty(prname).GetValue(objV17, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Read failures carry the read-error code, so callers can tell them apart from
                // write failures.
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
                drn.Hatakodu = DefaultReturn.Hatakodlari.OKUMAHATASI;
            }
            return drn;
        }

        /// <summary>
        /// Same flow as the single-command overload, but recno goes to the versioned ReadData,
        /// which does the lookup. This method neither inspects nor converts recno.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn drn = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_ODEME_LISTESI objV14 = new WelmeVia.MIKRO.V14.V14_ODEME_LISTESI();
                        // recno is passed as the same object the caller gave, whatever its runtime
                        // type.
                        drn = objV14.ReadData(km, recno);
                        // On a failed read, this object keeps the defaults set by the Temizle call
                        // above.
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV14.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV14.GetType().GetProperty(prname).GetValue(objV14, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_ODEME_LISTESI objV15 = new WelmeVia.MIKRO.V15.V15_ODEME_LISTESI();
                        drn = objV15.ReadData(km, recno);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV15.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV15.GetType().GetProperty(prname).GetValue(objV15, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_ODEME_LISTESI objV16 = new WelmeVia.MIKRO.V16.V16_ODEME_LISTESI();
                        drn = objV16.ReadData(km, recno);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV16.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV16.GetType().GetProperty(prname).GetValue(objV16, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_ODEME_LISTESI objV17 = new WelmeVia.MIKRO.V17.V17_ODEME_LISTESI();
                        drn = objV17.ReadData(km, recno);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV17.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV17.GetType().GetProperty(prname).GetValue(objV17, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // An exception here also leaves this object cleared, apart from any properties
                // already copied.
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
                drn.Hatakodu = DefaultReturn.Hatakodlari.OKUMAHATASI;
            }
            return drn;
        }

        /// <summary>
        /// The parameter order differs from the other overloads: the lookup value comes before the
        /// version. Both deger and okumaTipi go unchanged to the versioned ReadData, and that
        /// method decides how to use them.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn drn = new DefaultReturn();
            // As in the other overloads, clearing first keeps stale values from surviving a read
            // that finds nothing.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_ODEME_LISTESI objV14 = new WelmeVia.MIKRO.V14.V14_ODEME_LISTESI();
                        // The versioned class receives deger and okumaTipi in the same order it
                        // declares them: value first, then read type.
                        drn = objV14.ReadData(km, deger, okumaTipi);
                        if (drn.Basarili)
                        {
                            // The copy back runs only when the versioned read reports success,
                            // through the same name-matched loop as the other reads.
                            foreach (PropertyInfo pr in objV14.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV14.GetType().GetProperty(prname).GetValue(objV14, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_ODEME_LISTESI objV15 = new WelmeVia.MIKRO.V15.V15_ODEME_LISTESI();
                        drn = objV15.ReadData(km, deger, okumaTipi);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV15.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV15.GetType().GetProperty(prname).GetValue(objV15, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_ODEME_LISTESI objV16 = new WelmeVia.MIKRO.V16.V16_ODEME_LISTESI();
                        drn = objV16.ReadData(km, deger, okumaTipi);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV16.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV16.GetType().GetProperty(prname).GetValue(objV16, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_ODEME_LISTESI objV17 = new WelmeVia.MIKRO.V17.V17_ODEME_LISTESI();
                        drn = objV17.ReadData(km, deger, okumaTipi);
                        if (drn.Basarili)
                        {
                            foreach (PropertyInfo pr in objV17.GetType().GetProperties())
                            {
                                string prname = pr.Name;
                                object prvalue = objV17.GetType().GetProperty(prname).GetValue(objV17, null);
                                this.GetType().GetProperty(prname).SetValue(this, Convert.ChangeType(prvalue, pr.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A thrown error here is reported with the read-error code and the full exception
                // text, like the other ReadData overloads.
                drn.Basarili = false;
                drn.Sonuc = ex.ToString();
                drn.Hatakodu = DefaultReturn.Hatakodlari.OKUMAHATASI;
            }
            return drn;
        }
    }
}
