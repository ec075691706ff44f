/*
 * Holds one record of sfl_ fields in a form that does not depend on the ERP version, and passes it
 * to a V16 or V17 class that does the database work through the SqlCommand it is given. Insert,
 * Update and Delete copy this object's property values by name into a new version object, then
 * call that object's method of the same name. The three ReadData overloads go the other way: they
 * reset this object with Temizle, let the version object read, and copy its properties back only
 * when the read succeeds. Insert and Update take the version from the session; Delete and ReadData
 * take it as a parameter. Every exception is caught and returned inside a DefaultReturn instead of
 * being thrown.
 */
namespace WelmeVia.MIKRO.Ortak
{
    public class STOK_SATIS_FIYAT_LISTE_TANIMLARI
    {
        public STOK_SATIS_FIYAT_LISTE_TANIMLARI()
        {
            // Resetting in the constructor means a new instance has "" rather than null in every
            // string property and a bostarih value in every DateTime property before any copy to a
            // version class.
            Temizle();
        }



        /// <summary>
        /// All public properties below take part in the name-based copies in Insert, Update, Delete
        /// and ReadData. Renaming one, or changing its type, changes whether and how its value
        /// reaches the version classes.
        /// </summary>
        public System.Guid sfl_Guid { get; set; }
        public int sfl_DBCno { get; set; }
        public int sfl_SpecRECno { get; set; }
        public bool sfl_iptal { get; set; }
        public int sfl_fileid { get; set; }
        public bool sfl_hidden { get; set; }
        public bool sfl_kilitli { get; set; }
        public bool sfl_degisti { get; set; }
        public int sfl_checksum { get; set; }
        public int sfl_create_user { get; set; }
        public System.DateTime sfl_create_date { get; set; }
        public int sfl_lastup_user { get; set; }
        public System.DateTime sfl_lastup_date { get; set; }
        public string sfl_special1 { get; set; }
        public string sfl_special2 { get; set; }
        public string sfl_special3 { get; set; }
        public int sfl_MainProgramNo { get; set; }
        public string sfl_VersionNo { get; set; }
        public string sfl_MenuNo { get; set; }
        public string sfl_MikroSpecial1 { get; set; }
        public string sfl_MikroSpecial2 { get; set; }
        public string sfl_MikroSpecial3 { get; set; }
        public byte sfl_ExternalProgramType { get; set; }
        public string sfl_ExternalProgramId { get; set; }
        public int sfl_Hash { get; set; }
        public int sfl_sirano { get; set; }
        public string sfl_aciklama { get; set; }
        public byte sfl_fiyatuygulama { get; set; }
        public string sfl_fiyatformul { get; set; }
        public byte sfl_odepluygulama { get; set; }
        public string sfl_odeplformul { get; set; }
        public int sfl_sabit_odeme_plani { get; set; }
        public bool sfl_kdvdahil { get; set; }
        public System.DateTime sfl_ilktarih { get; set; }
        public System.DateTime sfl_sontarih { get; set; }
        public int sfl_yerineuygulanacakfiyat { get; set; }
        public byte sfl_kurhesaplamasekli { get; set; }
        public byte sfl_doviz_uygulama { get; set; }
        public byte sfl_sabit_doviz { get; set; }
        public byte sfl_iskonto_uygulama { get; set; }
        public string sfl_sabit_iskonto { get; set; }
        public decimal sfl_sabit_kur { get; set; }
        public byte sfl_kampanya_uygulama { get; set; }
        public string sfl_sabit_kampanya { get; set; }
        public bool sfl_kampanya_vade_gozardi { get; set; }
        public bool sfl_kampanya_iskonto_gozardi { get; set; }
        public bool sfl_otvdahil { get; set; }
        public bool sfl_oivdahil { get; set; }

        /// <summary>
        /// Called by the constructor and at the start of each ReadData overload, so a failed or
        /// unmatched read leaves reset values rather than the previous record.
        /// </summary>
        public void Temizle()
        {
            // Every public property is reset by its type: strings to "", the numeric types
            // (including byte and decimal) to 0, DateTime to the value
            // TeldaRia.Tools.bostarih returns for the current time, Guid to Guid.Empty and
            // bool to false. After this call no string property on this class is null.
            System.Reflection.PropertyInfo[] t = GetType().GetProperties();
            // GetType() is the runtime type, so a derived class's extra properties are reset here
            // too. The properties declared in this class are string, int, bool, byte, decimal,
            // DateTime and Guid, so only those branches run for them.
            for (int i = 0; i < t.Length; i++)
            {
                string name = t[i].Name;

                if (t[i].PropertyType == typeof(string) || t[i].PropertyType == typeof(System.String))
                    GetType().GetProperty(name).SetValue(this, System.Convert.ChangeType("", t[i].PropertyType), null);
                else if (t[i].PropertyType == typeof(System.Int16) || t[i].PropertyType == typeof(System.Int32) || t[i].PropertyType == typeof(System.Int64) || t[i].PropertyType == typeof(long) || t[i].PropertyType == typeof(float) || t[i].PropertyType == typeof(decimal) || t[i].PropertyType == typeof(System.Int32) || t[i].PropertyType == typeof(System.Int64) || t[i].PropertyType == typeof(System.Int16) || t[i].PropertyType == typeof(byte) || t[i].PropertyType == typeof(decimal) || t[i].PropertyType == typeof(float))
                    GetType().GetProperty(name).SetValue(this, System.Convert.ChangeType(0, t[i].PropertyType), null);
                else if (t[i].PropertyType == typeof(System.DateTime))
                    GetType().GetProperty(name).SetValue(this, System.Convert.ChangeType(TeldaRia.Tools.bostarih(System.DateTime.Now), t[i].PropertyType), null);
                else if (t[i].PropertyType == typeof(System.Guid))
                    GetType().GetProperty(name).SetValue(this, System.Convert.ChangeType(System.Guid.Empty, t[i].PropertyType), null);
                else if (t[i].PropertyType == typeof(System.Boolean) || t[i].PropertyType == typeof(bool))
                    GetType().GetProperty(name).SetValue(this, System.Convert.ChangeType(false, t[i].PropertyType), null);
                else if (t[i].PropertyType == typeof(System.Char) || t[i].PropertyType == typeof(char))
                    GetType().GetProperty(name).SetValue(this, System.Convert.ChangeType("", t[i].PropertyType), null);
                else if (t[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the enum member whose value is zero, or an unnamed
                    // zero value if the enum has no such member.
                    object enmField = System.Enum.Parse(t[i].PropertyType, "0");
                    GetType().GetProperty(name).SetValue(this, System.Convert.ChangeType(enmField, t[i].PropertyType), null);
                }
                else
                    GetType().GetProperty(name).SetValue(this, System.Convert.ChangeType(null, t[i].PropertyType), null);
            }
        }

        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn k = new TeldaRia.DefaultReturn();
            try
            {
                // Only V16 and V17 have cases. Any other version value skips both cases, makes no
                // database call and returns the new DefaultReturn unchanged.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        // The loop runs over the version class's properties, not this class's. A
                        // property that exists only here is never sent. A property that exists
                        // only in the version class makes GetProperty below return null, and the
                        // NullReferenceException ends in the catch.
                        System.Reflection.PropertyInfo[] t = odUye.GetType().GetProperties();
                        for (int i = 0; i < t.Length; i++)
                        {
                            string propertyName = t[i].Name;
                            object oVal = GetType().GetProperty(propertyName).GetValue(this, null);
                            // Convert.ChangeType lets the version class declare a different but
                            // convertible type for a field. A value that does not fit the target
                            // type throws and is reported through the catch. Guid is not
                            // IConvertible, so it passes only when the target property is also
                            // Guid.
                            odUye.GetType().GetProperty(propertyName).SetValue(odUye, System.Convert.ChangeType(oVal, t[i].PropertyType), null);
                        }
                        // The version object's result replaces k, so its Basarili, Sonuc and
                        // Hatakodu reach the caller as they are.
                        k = odUye.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        System.Reflection.PropertyInfo[] t17 = odUye17.GetType().GetProperties();

                        for (int i = 0; i < t17.Length; i++)
                        {
                            string propertyName = t17[i].Name;
                            object oVal = GetType().GetProperty(propertyName).GetValue(this, null);
                            // The same copy as the V16 branch, done against the V17 class's
                            // property list.
                            odUye17.GetType().GetProperty(propertyName).SetValue(odUye17, System.Convert.ChangeType(oVal, t17[i].PropertyType), null);
                        }
                        k = odUye17.Insert(km, oturum);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // ex.ToString() keeps the exception type, message and stack trace in Sonuc.
                // Insert, Update and Delete report LOCAL_HATASI here, while the ReadData overloads
                // use LOCAL_FONKSIYON_HATASI.
                k.Basarili = false;
                k.Sonuc = ex.ToString();
                k.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.LOCAL_HATASI;
            }
            return k;
        }

        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn k = new TeldaRia.DefaultReturn();
            try
            {
                // Same dispatch as Insert: the version comes from the session, and versions other
                // than V16 and V17 return the new DefaultReturn without a call.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        System.Reflection.PropertyInfo[] t = odUye.GetType().GetProperties();
                        for (int i = 0; i < t.Length; i++)
                        {
                            string propertyName = t[i].Name;
                            object oVal = GetType().GetProperty(propertyName).GetValue(this, null);
                            // The whole record is copied before Update, so the values set on this
                            // object are the ones the version class gets to write.
                            odUye.GetType().GetProperty(propertyName).SetValue(odUye, System.Convert.ChangeType(oVal, t[i].PropertyType), null);
                        }
                        // The version object's result replaces k.
                        k = odUye.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        System.Reflection.PropertyInfo[] t17 = odUye17.GetType().GetProperties();

                        for (int i = 0; i < t17.Length; i++)
                        {
                            string propertyName = t17[i].Name;
                            object oVal = GetType().GetProperty(propertyName).GetValue(this, null);
                            odUye17.GetType().GetProperty(propertyName).SetValue(odUye17, System.Convert.ChangeType(oVal, t17[i].PropertyType), null);
                        }
                        // The version object's result replaces k.
                        k = odUye17.Update(km, oturum);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                k.Basarili = false;
                k.Sonuc = ex.ToString();
                k.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.LOCAL_HATASI;
            }
            return k;
        }

        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn k = new TeldaRia.DefaultReturn();
            try
            {
                // The version is the caller's V, not the session's, so a caller must pass the
                // version that matches the database behind km.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        System.Reflection.PropertyInfo[] t = odUye.GetType().GetProperties();
                        for (int i = 0; i < t.Length; i++)
                        {
                            string propertyName = t[i].Name;
                            // The full record is copied even for a delete, so whatever fields the
                            // version class's Delete reads are taken from this object's current
                            // values.
                            object oVal = GetType().GetProperty(propertyName).GetValue(this, null);
                            odUye.GetType().GetProperty(propertyName).SetValue(odUye, System.Convert.ChangeType(oVal, t[i].PropertyType), null);
                        }
                        // Delete gets only the command, not the session, so nothing from the
                        // session reaches the version class here.
                        k = odUye.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        System.Reflection.PropertyInfo[] t17 = odUye17.GetType().GetProperties();

                        for (int i = 0; i < t17.Length; i++)
                        {
                            string propertyName = t17[i].Name;
                            object oVal = GetType().GetProperty(propertyName).GetValue(this, null);
                            odUye17.GetType().GetProperty(propertyName).SetValue(odUye17, System.Convert.ChangeType(oVal, t17[i].PropertyType), null);
                        }
                        // The version object's result replaces k.
                        k = odUye17.Delete(km);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                k.Basarili = false;
                k.Sonuc = ex.ToString();
                k.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.LOCAL_HATASI;
            }
            return k;
        }

        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn k = new TeldaRia.DefaultReturn();
            // Reset happens before the try. If the read fails, throws or matches no version, this
            // object holds the Temizle defaults, not the previous record.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        // The version object reads first. This object is filled only from that
                        // object and only if the read reports success.
                        k = odUye.ReadData(km);
                        // On failure k is returned as the version object built it, and no property
                        // is copied.
                        if (k.Basarili)
                        {
                            System.Reflection.PropertyInfo[] t = odUye.GetType().GetProperties();
                            for (int i = 0; i < t.Length; i++)
                            {
                                string propertyName = t[i].Name;
                                // The direction is reversed from Insert: values flow from the
                                // version object into this object. Properties that exist only here
                                // keep their Temizle values.
                                object oVal = odUye.GetType().GetProperty(propertyName).GetValue(odUye, null);
                                // A version property with no match here makes GetProperty return
                                // null, and the exception ends in the catch with a partly filled
                                // object.
                                GetType().GetProperty(propertyName).SetValue(this, System.Convert.ChangeType(oVal, t[i].PropertyType), null);
                            }
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        // Same as the V16 branch, using the V17 class's read and property list.
                        k = odUye17.ReadData(km);
                        if (k.Basarili)
                        {
                            System.Reflection.PropertyInfo[] t17 = odUye17.GetType().GetProperties();

                            for (int i = 0; i < t17.Length; i++)
                            {
                                string propertyName = t17[i].Name;
                                object oVal = odUye17.GetType().GetProperty(propertyName).GetValue(odUye17, null);
                                GetType().GetProperty(propertyName).SetValue(this, System.Convert.ChangeType(oVal, t17[i].PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Sonuc gets the full exception text, and the error code differs from the one used
                // by Insert, Update and Delete.
                k.Basarili = false;
                k.Sonuc = ex.ToString();
                k.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.LOCAL_FONKSIYON_HATASI;
            }
            return k;
        }
        /// <summary>
        /// Same flow as the first overload, except that recno is handed to the version class's
        /// ReadData to choose the row. This overload does not inspect or convert recno.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn k = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        // On success the copy below runs exactly as in the overload without recno.
                        k = odUye.ReadData(km, recno);
                        if (k.Basarili)
                        {
                            System.Reflection.PropertyInfo[] t = odUye.GetType().GetProperties();
                            for (int i = 0; i < t.Length; i++)
                            {
                                string propertyName = t[i].Name;
                                object oVal = odUye.GetType().GetProperty(propertyName).GetValue(odUye, null);
                                GetType().GetProperty(propertyName).SetValue(this, System.Convert.ChangeType(oVal, t[i].PropertyType), null);
                            }
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        // The V17 read uses the same recno, and the copy below runs only if it
                        // succeeds.
                        k = odUye17.ReadData(km, recno);
                        if (k.Basarili)
                        {
                            System.Reflection.PropertyInfo[] t17 = odUye17.GetType().GetProperties();

                            for (int i = 0; i < t17.Length; i++)
                            {
                                string propertyName = t17[i].Name;
                                object oVal = odUye17.GetType().GetProperty(propertyName).GetValue(odUye17, null);
                                GetType().GetProperty(propertyName).SetValue(this, System.Convert.ChangeType(oVal, t17[i].PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                k.Basarili = false;
                k.Sonuc = ex.ToString();
                k.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.LOCAL_FONKSIYON_HATASI;
            }
            return k;
        }


        /// <summary>
        /// The parameter order differs from the recno overload: the lookup value comes before the
        /// version, and okumaTipi comes last. Both deger and okumaTipi go to the version class
        /// unchanged.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn k = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye = new WelmeVia.MIKRO.V16.V16_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        // The version class decides how deger is matched according to okumaTipi.
                        // This method only copies the result back on success.
                        k = odUye.ReadData(km, deger, okumaTipi);
                        if (k.Basarili)
                        {
                            System.Reflection.PropertyInfo[] t = odUye.GetType().GetProperties();
                            for (int i = 0; i < t.Length; i++)
                            {
                                string propertyName = t[i].Name;
                                object oVal = odUye.GetType().GetProperty(propertyName).GetValue(odUye, null);
                                GetType().GetProperty(propertyName).SetValue(this, System.Convert.ChangeType(oVal, t[i].PropertyType), null);
                            }
                        }
                        break;

                    case TeldaRia.enumarations.ErpVersions.V17:
                        WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI odUye17 = new WelmeVia.MIKRO.V17.V17_STOK_SATIS_FIYAT_LISTE_TANIMLARI();
                        // Same lookup against the V17 class, followed by the same copy-back on
                        // success.
                        k = odUye17.ReadData(km, deger, okumaTipi);
                        if (k.Basarili)
                        {
                            System.Reflection.PropertyInfo[] t17 = odUye17.GetType().GetProperties();

                            for (int i = 0; i < t17.Length; i++)
                            {
                                string propertyName = t17[i].Name;
                                object oVal = odUye17.GetType().GetProperty(propertyName).GetValue(odUye17, null);
                                GetType().GetProperty(propertyName).SetValue(this, System.Convert.ChangeType(oVal, t17[i].PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // As in the other ReadData overloads, this object keeps whatever values it had
                // when the exception was thrown: the Temizle defaults, or a partial copy.
                k.Basarili = false;
                k.Sonuc = ex.ToString();
                k.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.LOCAL_FONKSIYON_HATASI;
            }
            return k;
        }
    }
}
