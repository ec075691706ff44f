/*
 * Keeps one production-operation error record in a single shape and forwards its database work to
 * a per-version class for either the V16 or the V17 layout. Insert and Update pick the version
 * from the session, while Delete and the ReadData overloads take it as an argument. On writes,
 * this object's property values are copied by name into a new versioned instance, which then does
 * the database call. On reads, the versioned instance loads the row first, and its values are
 * copied back here only when it reports success. Temizle resets every property by type, and it
 * runs both in the constructor and before each read.
 */
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Reflection;
using static TeldaRia.DefaultReturn;

namespace WelmeVia.MIKRO.Ortak
{
    #region URETIM_OPERASYON_HATALARI
    public class URETIM_OPERASYON_HATALARI
    {
        /// <summary>
        /// Starting from Temizle means strings begin as empty text rather than null, numbers as
        /// zero, Guids as empty and flags as false, before any field is set.
        /// </summary>
        public URETIM_OPERASYON_HATALARI()
        {
            this.Temizle();
        }

        /// <summary>
        /// These public properties are the whole set that the reflection loops below copy by name.
        /// Any property added here must keep the same name and a compatible type in both versioned
        /// classes before it can travel to or from them.
        /// </summary>
        public Guid oph_Guid { get; set; }
        public int oph_DBCno { get; set; }
        public int oph_SpecRECNo { get; set; }
        public bool oph_iptal { get; set; }
        public int oph_fileid { get; set; }
        public bool oph_hidden { get; set; }
        public bool oph_kilitli { get; set; }
        public bool oph_degisti { get; set; }
        public int oph_CheckSum { get; set; }
        public int oph_create_user { get; set; }
        public DateTime oph_create_date { get; set; }
        public int oph_lastup_user { get; set; }
        public DateTime oph_lastup_date { get; set; }
        public string oph_special1 { get; set; }
        public string oph_special2 { get; set; }
        public string oph_special3 { get; set; }
        public int oph_MainProgramNo { get; set; }
        public string oph_VersionNo { get; set; }
        public string oph_MenuNo { get; set; }
        public string oph_MikroSpecial1 { get; set; }
        public string oph_MikroSpecial2 { get; set; }
        public string oph_MikroSpecial3 { get; set; }
        public byte oph_ExternalProgramType { get; set; }
        public string oph_ExternalProgramId { get; set; }
        public int oph_Hash { get; set; }
        public Guid oph_OpTamam_uid { get; set; }
        public string oph_HataKodlari { get; set; }
        public string oph_Personel { get; set; }
        public DateTime oph_Tarih { get; set; }
        public decimal oph_HataliMiktar { get; set; }            
        #endregion
        #region Methods
        /// <summary>
        /// Walks every public property of the runtime type and assigns a reset value chosen by its
        /// declared type. The value is passed through Convert.ChangeType so it matches the
        /// property's type exactly; for example, the boxed int 0 becomes a decimal 0 for
        /// oph_HataliMiktar and a byte 0 for oph_ExternalProgramType.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] p = this.GetType().GetProperties();
            for (int i = 0; i < p.Length; i++)
            {
                string propName = p[i].Name;
                // The string test appears twice with the same type, so in effect it is a single
                // check that sets the property to empty text.
                if (p[i].PropertyType == typeof(string) || p[i].PropertyType == typeof(string))
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", p[i].PropertyType), null);
                else if (p[i].PropertyType == typeof(short) || p[i].PropertyType == typeof(int) || p[i].PropertyType == typeof(Int64) || p[i].PropertyType == typeof(long) || p[i].PropertyType == typeof(float) || p[i].PropertyType == typeof(Decimal) || p[i].PropertyType == typeof(int) || p[i].PropertyType == typeof(Int64) || p[i].PropertyType == typeof(Int16) || p[i].PropertyType == typeof(byte) || p[i].PropertyType == typeof(decimal) || p[i].PropertyType == typeof(float))
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(0, p[i].PropertyType), null);
                else if (p[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties are not set to DateTime.MinValue; each one gets the
                    // value that Tools.bostarih returns for the current time, so all the date
                    // fields share that reset value.
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), p[i].PropertyType), null);
                }
                else if (p[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Guid.Empty, p[i].PropertyType), null);
                }
                else if (p[i].PropertyType == typeof(Boolean) || p[i].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(false, p[i].PropertyType), null);
                }
                else if (p[i].PropertyType == typeof(char) || p[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", p[i].PropertyType), null);
                }
                else if (p[i].PropertyType.IsEnum)
                {
                    // An enum property would be reset to the member whose underlying value is
                    // zero. Parsing "0" works even when no member is named that way.
                    object value = Enum.Parse(p[i].PropertyType, "0");
                    GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, p[i].PropertyType), null);
                }
                else
                {
                    // This is the fallback for any other property type. None of the properties
                    // declared here reach it, since each is string, numeric, DateTime, Guid or
                    // bool.
                    this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(null, p[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Returns the result produced by the versioned Insert, or a failed result built here if
        /// copying or the insert throws.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();

            try
            {
                // The layout is taken from the session's ERP version. A version other than V16 or
                // V17 matches no case, so no database call is made and the freshly constructed dr
                // is returned.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V16:
                        V16_URETIM_OPERASYON_HATALARI dr_v16 = new V16_URETIM_OPERASYON_HATALARI();
                        // The versioned type's property list drives the copy, so every name it has
                        // must also exist on this class. If a name is missing, GetProperty returns
                        // null, the call that follows throws, and the exception is caught below.
                        foreach (var prop in dr_v16.GetType().GetProperties())
                        {
                            string propName = prop.Name;
                            var value = this.GetType().GetProperty(propName).GetValue(this, null);
                            // The value is converted to the versioned property's type, which
                            // allows that class to declare a field with a different but
                            // convertible type.
                            dr_v16.GetType().GetProperty(propName).SetValue(dr_v16, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        // The km command is passed through as is, so any connection or transaction
                        // it already carries is used for the insert.
                        dr = dr_v16.Insert(km, oturum);
                        break;
                    case ErpVersions.V17:
                        V17_URETIM_OPERASYON_HATALARI dr_v17 = new V17_URETIM_OPERASYON_HATALARI();
                        // The V17 path mirrors the V16 path: it copies by name from this object
                        // and lets the V17 class build and run the insert.
                        foreach (var prop in dr_v17.GetType().GetProperties())
                        {
                            string propName = prop.Name;
                            var value = this.GetType().GetProperty(propName).GetValue(this, null);
                            dr_v17.GetType().GetProperty(propName).SetValue(dr_v17, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dr = dr_v17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception in this method is turned into a failed result. The full
                // ex.ToString() text goes in Sonuc and the code is Hatakodlari.Genel, so callers
                // test Basarili and get no exception.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = Hatakodlari.Genel;
            }
            return dr;
        }

        /// <summary>
        /// Update follows the same copy-then-delegate pattern as Insert. The versioned Update
        /// receives every copied property, including the key fields it needs to locate the row.
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            TeldaRia.DefaultReturn dr = new DefaultReturn();

            try
            {
                // A version with no matching case returns the untouched new DefaultReturn, with no
                // update attempted.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V16:
                        V16_URETIM_OPERASYON_HATALARI dr_v16 = new V16_URETIM_OPERASYON_HATALARI();
                        foreach (var prop in dr_v16.GetType().GetProperties())
                        {
                            string propName = prop.Name;
                            var value = this.GetType().GetProperty(propName).GetValue(this, null);
                            dr_v16.GetType().GetProperty(propName).SetValue(dr_v16, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        // Whatever the versioned Update reports is passed back to the caller
                        // unchanged.
                        dr = dr_v16.Update(km, oturum);
                        break;
                    case ErpVersions.V17:
                        V17_URETIM_OPERASYON_HATALARI dr_v17 = new V17_URETIM_OPERASYON_HATALARI();
                        foreach (var prop in dr_v17.GetType().GetProperties())
                        {
                            string propName = prop.Name;
                            var value = this.GetType().GetProperty(propName).GetValue(this, null);
                            dr_v17.GetType().GetProperty(propName).SetValue(dr_v17, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dr = dr_v17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure during the copy or the update is reported here as Hatakodlari.Genel
                // with the exception text.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = Hatakodlari.Genel;
            }
            return dr;
        }

        /// <summary>
        /// Unlike Insert and Update, Delete takes the ERP version directly instead of reading it
        /// from a session, and it passes only the command on to the versioned Delete.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_URETIM_OPERASYON_HATALARI dr_v16 = new V16_URETIM_OPERASYON_HATALARI();
                        // All properties are copied even though a delete only needs to identify
                        // the row. This keeps the versioned instance in the same state that its
                        // Insert and Update receive.
                        foreach (var prop in dr_v16.GetType().GetProperties())
                        {
                            string propName = prop.Name;
                            var value = this.GetType().GetProperty(propName).GetValue(this, null);
                            dr_v16.GetType().GetProperty(propName).SetValue(dr_v16, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dr = dr_v16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_URETIM_OPERASYON_HATALARI dr_v17 = new V17_URETIM_OPERASYON_HATALARI();
                        foreach (var prop in dr_v17.GetType().GetProperties())
                        {
                            string propName = prop.Name;
                            var value = this.GetType().GetProperty(propName).GetValue(this, null);
                            dr_v17.GetType().GetProperty(propName).SetValue(dr_v17, Convert.ChangeType(value, prop.PropertyType), null);
                        }
                        dr = dr_v17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                // A delete that throws is reported with the general error code, the same as the
                // write methods.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = Hatakodlari.Genel;
            }
            return dr;
        }

        /// <summary>
        /// Clears this object first, then asks the versioned class to load using only the command,
        /// so the row is selected by whatever km already holds.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            // Clearing happens before the try block, so after a failed or unmatched read the
            // caller sees reset values rather than data from an earlier read.
            this.Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_URETIM_OPERASYON_HATALARI dr_v16 = new V16_URETIM_OPERASYON_HATALARI();
                        dr = dr_v16.ReadData(km);
                        // Values are copied back only when the versioned read reports success.
                        // Otherwise this object keeps the reset values from Temizle.
                        if (dr.Basarili)
                        {
                            // The copy runs in the reverse direction from the writes, with the
                            // versioned class as the source. Each of its property names must exist
                            // on this class, or the exception is reported as KayitBulunamadi.
                            foreach (var prop in dr_v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var value = dr_v16.GetType().GetProperty(propName).GetValue(dr_v16, null);
                                // The value is converted to the versioned class's property type
                                // before it is set here, so the two classes need assignable types
                                // for each shared name.
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_URETIM_OPERASYON_HATALARI dr_v17 = new V17_URETIM_OPERASYON_HATALARI();
                        dr = dr_v17.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (var prop in dr_v17.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var value = dr_v17.GetType().GetProperty(propName).GetValue(dr_v17, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception during a read, including one thrown while copying the values back,
                // is reported as Hatakodlari.KayitBulunamadi rather than Genel.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = Hatakodlari.KayitBulunamadi;
            }
            return dr;
        }

        /// <summary>
        /// This overload is the same as the one above, except that recno is passed to the versioned
        /// ReadData to choose the row.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_URETIM_OPERASYON_HATALARI dr_v16 = new V16_URETIM_OPERASYON_HATALARI();
                        // recno is typed object and handed on unchanged, so its expected form is
                        // decided by the versioned class.
                        dr = dr_v16.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var prop in dr_v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var value = dr_v16.GetType().GetProperty(propName).GetValue(dr_v16, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_URETIM_OPERASYON_HATALARI dr_v17 = new V17_URETIM_OPERASYON_HATALARI();
                        dr = dr_v17.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (var prop in dr_v17.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var value = dr_v17.GetType().GetProperty(propName).GetValue(dr_v17, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure in this overload is also reported as a missing record, with the
                // exception text in Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = Hatakodlari.KayitBulunamadi;
            }
            return dr;
        }

        /// <summary>
        /// Reads by a lookup value whose meaning is set by okumaTipi. Both arguments go straight to
        /// the versioned ReadData, and the argument order there differs from this method's order.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn dr = new TeldaRia.DefaultReturn();
            this.Temizle();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V16:
                        V16_URETIM_OPERASYON_HATALARI dr_v16 = new V16_URETIM_OPERASYON_HATALARI();
                        // Note that deger comes before okumaTipi here, while V sits between them
                        // in this method's own signature.
                        dr = dr_v16.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var prop in dr_v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var value = dr_v16.GetType().GetProperty(propName).GetValue(dr_v16, null);
                                // Only a successful lookup fills this object; otherwise every
                                // property stays at its reset value.
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
                        V17_URETIM_OPERASYON_HATALARI dr_v17 = new V17_URETIM_OPERASYON_HATALARI();
                        dr = dr_v17.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (var prop in dr_v17.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var value = dr_v17.GetType().GetProperty(propName).GetValue(dr_v17, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(value, prop.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // As with the other reads, a thrown exception leaves the reset state in place and
                // returns KayitBulunamadi.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = Hatakodlari.KayitBulunamadi;
            }
            return dr;
        }

        #endregion
    }
}
