/*
 * Holds one production route plan record as plain properties and passes its database work to a V16
 * or V17 class chosen by the ERP version. Temizle resets every public property to a default by its
 * type through reflection, and the constructor and each ReadData overload call it first. Insert,
 * Update and Delete fill a new version object by copying each of its properties from the
 * same-named property here, then call that object's own method. The ReadData overloads run the
 * version object's read and, only on success, copy its properties back here. Exceptions are caught
 * and returned as a failed DefaultReturn rather than thrown to the caller.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;





namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// A version-neutral record. The property names are the only link to the V16 and V17 classes,
    /// because every copy goes through reflection by name.
    /// </summary>
    public class URETIM_ROTA_PLANLARI
    {
        /// <summary>
        /// Starts from the same defaults that Temizle gives, so a new instance holds empty strings,
        /// zeros, false and empty Guids rather than nulls.
        /// </summary>
        public URETIM_ROTA_PLANLARI()
        {
            Temizle();
        }
        /// <summary>
        /// Walks every public property, including those a subclass adds because GetType() is used,
        /// and picks a default by comparing the exact property type. For the properties this class
        /// declares, each one falls under the string, numeric, DateTime, Guid or bool branch.
        /// </summary>
        public void Temizle()
        {
            // GetProperties returns public instance and static properties with no guaranteed
            // order, but each property is handled on its own, so order has no effect here.
            PropertyInfo[] properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string propertyName = properties[i].Name;

                if ((properties[i].PropertyType == typeof(String) || properties[i].PropertyType == typeof(string)))
                {
                    // String properties become the empty string rather than null, so a reset or
                    // freshly built object yields "" for text fields.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }

                else if
                (properties[i].PropertyType == typeof(Int16) ||
                properties[i].PropertyType == typeof(Int32) ||
                properties[i].PropertyType == typeof(Int64) ||
                properties[i].PropertyType == typeof(long) ||
                properties[i].PropertyType == typeof(Single) ||
                properties[i].PropertyType == typeof(decimal) ||
                properties[i].PropertyType == typeof(int) ||
                properties[i].PropertyType == typeof(long) ||
                properties[i].PropertyType == typeof(short) ||
                properties[i].PropertyType == typeof(byte) ||
                properties[i].PropertyType == typeof(decimal)
                || properties[i].PropertyType == typeof(float))
                {
                    // Convert.ChangeType turns the int literal 0 into the property's own type,
                    // such as 0m for decimal or (byte)0. Passing a boxed int straight to SetValue
                    // would fail for decimal and byte properties, because reflection does not
                    // convert int to those types.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Tools.bostarih is called with DateTime.Now once for each DateTime property,
                    // and its result is stored in RtP_create_date, RtP_lastup_date and both
                    // planned date fields.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);

                }

                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // Guid properties such as RtP_Guid are reset to Guid.Empty, which is all
                    // zeros.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }

                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(Boolean))
                {
                    // Flag properties such as RtP_iptal, RtP_kilitli and RtP_Bitti_fl are reset to
                    // false.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);

                }
                else if (properties[i].PropertyType == typeof(Char) || properties[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);

                }

                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" gives the enum value whose underlying number is 0, even
                    // when no named member has that value.
                    object mEnum = Enum.Parse(properties[i].PropertyType, "0");
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(mEnum, properties[i].PropertyType), null);

                }
                else
                {
                    // Any type not matched above is given null. None of the properties declared
                    // here reaches this branch.
                    this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }

        }
        #region MIKRO IMPLEMENTATION      

        /// <summary>
        /// These names act as keys for the copies below. Each property of the V16 or V17 class is
        /// looked up here by exactly the same name, so renaming one here affects every operation
        /// for that version.
        /// </summary>
        public System.Guid RtP_Guid { get; set; }
        public int RtP_DBCno { get; set; }
        public int RtP_SpecRECNo { get; set; }
        public bool RtP_iptal { get; set; }
        public int RtP_fileid { get; set; }
        public bool RtP_hidden { get; set; }
        public bool RtP_kilitli { get; set; }
        public bool RtP_degisti { get; set; }
        public int RtP_CheckSum { get; set; }
        public int RtP_create_user { get; set; }
        public System.DateTime RtP_create_date { get; set; }
        public int RtP_lastup_user { get; set; }
        public System.DateTime RtP_lastup_date { get; set; }
        public string RtP_special1 { get; set; }
        public string RtP_special2 { get; set; }
        public string RtP_special3 { get; set; }
        public int RtP_MainProgramNo { get; set; }
        public string RtP_VersionNo { get; set; }
        public string RtP_MenuNo { get; set; }
        public string RtP_MikroSpecial1 { get; set; }
        public string RtP_MikroSpecial2 { get; set; }
        public string RtP_MikroSpecial3 { get; set; }
        public byte RtP_ExternalProgramType { get; set; }
        public string RtP_ExternalProgramId { get; set; }
        public int RtP_Hash { get; set; }
        public string RtP_IsEmriKodu { get; set; }
        public int RtP_SatirNo { get; set; }
        public string RtP_UrunKodu { get; set; }
        public int RtP_OperasyonSafhaNo { get; set; }
        public string RtP_OperasyonKodu { get; set; }
        public int RtP_PlanlananSure { get; set; }
        public int RtP_TamamlananSure { get; set; }
        public decimal RtP_PlanlananMiktar { get; set; }
        public decimal RtP_TamamlananMiktar { get; set; }
        public System.DateTime Rtp_PlanlananBaslamaTarihi { get; set; }
        public string RtP_PlanlananIsMerkezi { get; set; }
        public int RtP_OperasyonDetayPtr { get; set; }
        public decimal RtP_BozukMiktar { get; set; }
        public int RtP_SonrakiSafhaNo { get; set; }
        public int RtP_PlanlananSetupSuresi { get; set; }
        public int RtP_TamamlananSetupSuresi { get; set; }
        public bool RtP_Kapandi_fl { get; set; }
        public string RtP_Aciklama { get; set; }
        public decimal RtP_PlanlananEnerji1 { get; set; }
        public decimal RtP_TuketilenEnerji1 { get; set; }
        public decimal RtP_PlanlananEnerji2 { get; set; }
        public decimal RtP_TuketilenEnerji2 { get; set; }
        public decimal Rtp_CikisPartiMiktari { get; set; }
        public int Rtp_CalisanSayisi { get; set; }
        public string Rtp_PlanlananKalipKodu { get; set; }
        public decimal Rtp_PlanlananHazirlikElemanIhtiyaci { get; set; }
        public decimal Rtp_PlanlananOperasyonElemanIhtiyaci { get; set; }
        public bool Rtp_Kilitli_fl { get; set; }
        public bool Rtp_Is_Zamani_Belirli_fl { get; set; }
        public bool RtP_Basladi_fl { get; set; }
        public bool RtP_Setup_Bitti_fl { get; set; }
        public bool RtP_Bitti_fl { get; set; }
        public System.DateTime Rtp_PlanlananBitisTarihi { get; set; }

        /// <summary>
        /// Unlike Delete and ReadData, this takes the ERP version from the session and passes the
        /// session on to the version object's Insert.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn defAls = new TeldaRia.DefaultReturn();

            try
            {
                // If the version is neither MikroV16 nor MikroV17, no case runs. The result is
                // then the newly constructed DefaultReturn with whatever defaults it sets.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI v16Map = new WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI();
                        // The loop is driven by the version class's properties. Properties that
                        // exist only here are not copied. If a property of the version class has
                        // no match here, GetProperty returns null, and the exception that follows
                        // is handled by the catch.
                        foreach (PropertyInfo pi in v16Map.GetType().GetProperties())
                        {
                            string propertyName = pi.Name;
                            object deger = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            // Convert.ChangeType converts the value to the target property's type.
                            // For example, an int 5 going into a short property becomes (short)5,
                            // and a value too large for the target type throws OverflowException.
                            // A null string here stays null.
                            v16Map.GetType().GetProperty(propertyName).SetValue(v16Map, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        // The database write and its result come entirely from the version object.
                        // Nothing in this object changes, so values the write may produce on the
                        // version object, such as keys, are not copied back.
                        defAls = v16Map.Insert(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI v17Map = new WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI();
                        foreach (PropertyInfo pi in v17Map.GetType().GetProperties())
                        {
                            string propertyName = pi.Name;
                            object deger = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            v17Map.GetType().GetProperty(propertyName).SetValue(v17Map, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        defAls = v17Map.Insert(km, oturum);
                        break;
                }

            }
            catch (Exception e)
            {
                // Any failure inside the try is reported as sqlhatasi, including reflection or
                // conversion errors during the copy as well as database errors. e.ToString() keeps
                // the exception type, message and stack trace in Sonuc.
                defAls.Basarili = false;
                defAls.Sonuc = e.ToString();
                defAls.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.sqlhatasi;

            }
            return defAls;
        }
        /// <summary>
        /// Works like Insert, taking the version from the session, but calls the version object's
        /// Update. The whole record is copied, so every field of the version object is set from
        /// this instance, not only the changed ones.
        /// </summary>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            TeldaRia.DefaultReturn defAls = new TeldaRia.DefaultReturn();

            try
            {
                // As in Insert, an unknown version skips both cases and returns the untouched
                // DefaultReturn.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI v16Map = new WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI();
                        foreach (PropertyInfo pi in v16Map.GetType().GetProperties())
                        {
                            string propertyName = pi.Name;
                            object deger = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            v16Map.GetType().GetProperty(propertyName).SetValue(v16Map, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        defAls = v16Map.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI v17Map = new WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI();
                        foreach (PropertyInfo pi in v17Map.GetType().GetProperties())
                        {
                            string propertyName = pi.Name;
                            object deger = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            v17Map.GetType().GetProperty(propertyName).SetValue(v17Map, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        defAls = v17Map.Update(km, oturum);
                        break;
                }

            }
            catch (Exception e)
            {
                defAls.Basarili = false;
                defAls.Sonuc = e.ToString();
                defAls.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.sqlhatasi;

            }
            return defAls;

        }
        /// <summary>
        /// The version comes from the caller instead of a session, and the version object's Delete
        /// gets only the command. The full property copy still runs first, so the version object
        /// has the identifying values it needs.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn defAls = new TeldaRia.DefaultReturn();

            try
            {
                // V selects which version class performs the delete. Any other value leaves defAls
                // as constructed.
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI v16Map = new WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI();
                        foreach (PropertyInfo pi in v16Map.GetType().GetProperties())
                        {
                            string propertyName = pi.Name;
                            object deger = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            v16Map.GetType().GetProperty(propertyName).SetValue(v16Map, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        defAls = v16Map.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI v17Map = new WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI();
                        foreach (PropertyInfo pi in v17Map.GetType().GetProperties())
                        {
                            string propertyName = pi.Name;
                            object deger = this.GetType().GetProperty(propertyName).GetValue(this, null);
                            v17Map.GetType().GetProperty(propertyName).SetValue(v17Map, Convert.ChangeType(deger, pi.PropertyType), null);
                        }
                        defAls = v17Map.Delete(km);
                        break;
                }

            }
            catch (Exception e)
            {
                defAls.Basarili = false;
                defAls.Sonuc = e.ToString();
                // Delete failures use the same sqlhatasi code as Insert and Update, and the read
                // methods below use readHatasi.
                defAls.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.sqlhatasi;

            }
            return defAls;
        }
        /// <summary>
        /// Reads one record through the version class, using whatever the command km already holds,
        /// and loads it into this instance.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn defAls = new TeldaRia.DefaultReturn();
            // The reset runs before the try, so a failed read or an unknown version leaves default
            // values here instead of the previous record's values.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI v16Map = new WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI();
                        // The version object runs the read itself, and its Basarili decides
                        // whether any values are copied back.
                        defAls = v16Map.ReadData(km);
                        if (defAls.Basarili)
                        {

                            // Here the copy runs the other way, from the version object into this
                            // instance. Properties that exist only here keep the defaults set by
                            // Temizle.
                            foreach (PropertyInfo pi in v16Map.GetType().GetProperties())
                            {
                                string propertyName = pi.Name;
                                object deger = v16Map.GetType().GetProperty(propertyName).GetValue(v16Map, null);
                                // If a conversion throws partway through, the properties copied so
                                // far keep their new values, the rest keep their reset values, and
                                // the catch marks the result as failed.
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI v17Map = new WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI();
                        defAls = v17Map.ReadData(km);
                        if (defAls.Basarili)
                        {

                            foreach (PropertyInfo pi in v17Map.GetType().GetProperties())
                            {
                                string propertyName = pi.Name;
                                object deger = v17Map.GetType().GetProperty(propertyName).GetValue(v17Map, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception e)
            {
                defAls.Basarili = false;
                defAls.Sonuc = e.ToString();
                // Read failures, including copy failures, get the readHatasi code, so callers can
                // tell them apart from write failures.
                defAls.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.readHatasi;
            }
            return defAls;

        }
        /// <summary>
        /// Same flow as the overload above, but recno is passed unchanged as an object to the
        /// version class's ReadData(km, recno), which decides how to use it.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn defAls = new TeldaRia.DefaultReturn();
            // The reset happens first here too, so a record number that fails to read leaves a
            // default object rather than older data.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI v16Map = new WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI();
                        // Only defAls.Basarili from the version object's read decides whether its
                        // properties are copied back into this instance.
                        defAls = v16Map.ReadData(km, recno);
                        if (defAls.Basarili)
                        {

                            foreach (PropertyInfo pi in v16Map.GetType().GetProperties())
                            {
                                string propertyName = pi.Name;
                                object deger = v16Map.GetType().GetProperty(propertyName).GetValue(v16Map, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI v17Map = new WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI();
                        defAls = v17Map.ReadData(km, recno);
                        if (defAls.Basarili)
                        {

                            foreach (PropertyInfo pi in v17Map.GetType().GetProperties())
                            {
                                string propertyName = pi.Name;
                                object deger = v17Map.GetType().GetProperty(propertyName).GetValue(v17Map, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(deger, pi.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception e)
            {
                defAls.Basarili = false;
                defAls.Sonuc = e.ToString();
                defAls.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.readHatasi;
            }
            return defAls;

        }
        /// <summary>
        /// The parameter order differs from the other overloads, with the lookup value before the
        /// version. Both deger and okumaTipi are passed unchanged to the version class's
        /// ReadData(km, deger, okumaTipi).
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn defAls = new TeldaRia.DefaultReturn();
            // The reset happens before the lookup, as in the other ReadData overloads.
            Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.MikroV16:
                        WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI v16Map = new WelmeVia.MIKRO.V16.V16_URETIM_ROTA_PLANLARI();
                        // How deger is matched depends on okumaTipi and is handled inside the
                        // version class. This method only acts on the success flag it gets back.
                        defAls = v16Map.ReadData(km, deger, okumaTipi);
                        if (defAls.Basarili)
                        {

                            foreach (PropertyInfo pi in v16Map.GetType().GetProperties())
                            {
                                string propertyName = pi.Name;
                                object degeral = v16Map.GetType().GetProperty(propertyName).GetValue(v16Map, null);
                                // The loop variable is named degeral because deger is already the
                                // lookup parameter. The copy follows the same by-name rules as the
                                // other read overloads.
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(degeral, pi.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.MikroV17:
                        WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI v17Map = new WelmeVia.MIKRO.V17.V17_URETIM_ROTA_PLANLARI();
                        defAls = v17Map.ReadData(km, deger, okumaTipi);
                        if (defAls.Basarili)
                        {

                            foreach (PropertyInfo pi in v17Map.GetType().GetProperties())
                            {
                                string propertyName = pi.Name;
                                object degeral = v17Map.GetType().GetProperty(propertyName).GetValue(v17Map, null);
                                this.GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(degeral, pi.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception e)
            {
                defAls.Basarili = false;
                defAls.Sonuc = e.ToString();
                // Failures are again reported as readHatasi, and the instance keeps whatever mix
                // of reset and copied values it held when the exception was thrown.
                defAls.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.readHatasi;
            }
            return defAls;
        }
        #endregion
    }

}
