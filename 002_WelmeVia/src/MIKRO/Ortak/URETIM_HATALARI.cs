/*
 * Carries the fields of one record as public properties and delegates insert, update, delete and
 * three forms of read to V16_URETIM_HATALARI or V17_URETIM_HATALARI, depending on the ERP version.
 * Writes copy the helper's properties from this object by name via reflection, then call the
 * helper. Reads call the helper first and copy its properties back here only when it reports
 * success. Temizle blanks every property by type, in the constructor and before each read.
 * Exceptions inside the version switch are caught and returned in a DefaultReturn, never rethrown.
 */
using WelmeVia.MIKRO.V16;
using WelmeVia.MIKRO.V17;
using TeldaRia;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The properties here must match the V16 and V17 classes in both name and type, because every
    /// transfer finds them by name and converts to the helper class's type.
    /// </summary>
    public class URETIM_HATALARI
    {
        /// <summary>
        /// Running Temizle on construction gives a new object "" strings, 0 numbers, false flags,
        /// Guid.Empty and the Tools.bostarih date, never nulls.
        /// </summary>
        public URETIM_HATALARI() { Temizle(); }
        /// <summary>
        /// Starts as Guid.Empty after Temizle and is copied to the helper like any other property.
        /// Nothing in this class generates a new value for it.
        /// </summary>
        public Guid uh_Guid { get; set; }
        public int uh_DBCno { get; set; }
        public int uh_SpecRECNo { get; set; }
        public bool uh_iptal { get; set; }
        public int uh_fileid { get; set; }
        public bool uh_hidden { get; set; }
        public bool uh_kilitli { get; set; }
        public bool uh_degisti { get; set; }
        public int uh_CheckSum { get; set; }
        public int uh_create_user { get; set; }
        public DateTime uh_create_date { get; set; }
        public int uh_lastup_user { get; set; }
        public DateTime uh_lastup_date { get; set; }
        public string uh_special1 { get; set; }
        public string uh_special2 { get; set; }
        public string uh_special3 { get; set; }
        public int uh_MainProgramNo { get; set; }
        public string uh_VersionNo { get; set; }
        public string uh_MenuNo { get; set; }
        public string uh_MikroSpecial1 { get; set; }
        public string uh_MikroSpecial2 { get; set; }
        public string uh_MikroSpecial3 { get; set; }
        /// <summary>
        /// Byte is one of the numeric types Temizle checks, so this is reset to byte 0.
        /// </summary>
        public byte uh_ExternalProgramType { get; set; }
        public string uh_ExternalProgramId { get; set; }
        public int uh_Hash { get; set; }
        public string uh_kod { get; set; }
        public string uh_aciklama { get; set; }
        /// <summary>
        /// Loops over the runtime type's public properties and assigns a blank by property type.
        /// Convert.ChangeType makes each blank match the property's exact type, because SetValue
        /// will not accept, say, a boxed int for a byte property.
        /// </summary>
        public void Temizle()
        {
            var InfoS = this.GetType().GetProperties();
            for (int i = 0; i < InfoS.Length; i++)
            {
                string Sutun = InfoS[i].Name;
                // Strings are set to "", not null, so reads and writes of text fields start from
                // an empty value.
                if (InfoS[i].PropertyType == typeof(string) || InfoS[i].PropertyType == typeof(string))
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType("", InfoS[i].PropertyType), null);
                else if (InfoS[i].PropertyType == typeof(Int16) || InfoS[i].PropertyType == typeof(Int32) || InfoS[i].PropertyType == typeof(Int64) || InfoS[i].PropertyType == typeof(Int64) || InfoS[i].PropertyType == typeof(float) || InfoS[i].PropertyType == typeof(decimal) || InfoS[i].PropertyType == typeof(Int32) || InfoS[i].PropertyType == typeof(Int64) || InfoS[i].PropertyType == typeof(Int16) || InfoS[i].PropertyType == typeof(Byte) || InfoS[i].PropertyType == typeof(decimal) || InfoS[i].PropertyType == typeof(float))
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(0, InfoS[i].PropertyType), null);
                else if (InfoS[i].PropertyType == typeof(DateTime))
                {
                    // The reset date is whatever Tools.bostarih returns for the current time, so
                    // it can vary with the moment Temizle runs.
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), InfoS[i].PropertyType), null);
                }
                else if (InfoS[i].PropertyType == typeof(Guid))
                {
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(Guid.Empty, InfoS[i].PropertyType), null);
                }
                else if (InfoS[i].PropertyType == typeof(bool) || InfoS[i].PropertyType == typeof(bool))
                {
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(false, InfoS[i].PropertyType), null);
                }
                else if (InfoS[i].PropertyType == typeof(char) || InfoS[i].PropertyType == typeof(char))
                {
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType("", InfoS[i].PropertyType), null);
                }
                else if (InfoS[i].PropertyType.IsEnum)
                {
                    // Enum properties would get the value 0, parsed from "0". This class declares
                    // no enum properties.
                    object myEnumValue = Enum.Parse(InfoS[i].PropertyType, "0");
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(myEnumValue, InfoS[i].PropertyType), null);
                }
                else
                {
                    GetType().GetProperty(Sutun).SetValue(this, Convert.ChangeType(null, InfoS[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Takes the ERP version from the session, fills the matching helper object from this one
        /// and hands it the insert along with the command and session. The helper's result is
        /// returned as is.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn Dr = new DefaultReturn();


            try
            {
                // Only V16 and V17 are handled. Any other version leaves the DefaultReturn as
                // constructed and touches no database.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_HATALARI v16 = new V16_URETIM_HATALARI();
                        foreach (var Pinfo in v16.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            // Values are converted to the helper's property type. Each helper
                            // property must have a same-named property here, or GetProperty
                            // returns null and GetValue throws into the catch.
                            v16.GetType().GetProperty(Propname).SetValue(v16, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v16.Insert(km, oturum);
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_HATALARI v17 = new V17_URETIM_HATALARI();
                        foreach (var Pinfo in v17.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v17.GetType().GetProperty(Propname).SetValue(v17, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v17.Insert(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                // Conversion errors and errors from the helper's Insert both arrive here. Sonuc
                // holds the complete exception text, and the code is always SQLException.
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SQLException;
            }
            return Dr;
        }
        /// <summary>
        /// Follows the Insert path, with the helper's Update doing the write and the version read
        /// from the session.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_HATALARI v16 = new V16_URETIM_HATALARI();
                        foreach (var Pinfo in v16.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v16.GetType().GetProperty(Propname).SetValue(v16, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v16.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_HATALARI v17 = new V17_URETIM_HATALARI();
                        foreach (var Pinfo in v17.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v17.GetType().GetProperty(Propname).SetValue(v17, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v17.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SQLException;
            }
            return Dr;
        }
        /// <summary>
        /// The caller passes the version instead of a session. The helper's Delete receives only
        /// the command, after every property it declares has been copied from this object.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn Dr = new DefaultReturn();

            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_HATALARI v16 = new V16_URETIM_HATALARI();
                        foreach (var Pinfo in v16.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v16.GetType().GetProperty(Propname).SetValue(v16, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v16.Delete(km);
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_HATALARI v17 = new V17_URETIM_HATALARI();
                        foreach (var Pinfo in v17.GetType().GetProperties())
                        {
                            var Propname = Pinfo.Name;
                            var value = GetType().GetProperty(Propname).GetValue(this, null);
                            v17.GetType().GetProperty(Propname).SetValue(v17, Convert.ChangeType(value, Pinfo.PropertyType), null);
                        }
                        Dr = v17.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.SQLException;
            }
            return Dr;
        }
        /// <summary>
        /// Runs the helper's parameterless ReadData with the given command and, on success, copies
        /// every helper property into this object.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn Dr = new DefaultReturn();
            // Clearing before the read means that on failure this object holds blanks instead of
            // the previous record's values.
            Temizle();
            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_HATALARI v16 = new V16_URETIM_HATALARI();
                        Dr = v16.ReadData(km);
                        // When the helper reports failure, its DefaultReturn comes back as is and
                        // nothing is copied.
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v16.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v16.GetType().GetProperty(Propname).GetValue(v16, null);
                                // The value is converted to the helper's type but stored in this
                                // class's property, so the two types must match. An exception
                                // partway through leaves a mix of read and cleared values.
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_HATALARI v17 = new V17_URETIM_HATALARI();
                        Dr = v17.ReadData(km);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v17.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v17.GetType().GetProperty(Propname).GetValue(v17, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                // Errors here, including failed conversions while copying back, use the Cevrim
                // code rather than SQLException.
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.Cevrim;
            }
            return Dr;
        }
        /// <summary>
        /// Passes recno unchanged to the helper's ReadData. The helper decides which record that
        /// value selects.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn Dr = new DefaultReturn();
            Temizle();
            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_HATALARI v16 = new V16_URETIM_HATALARI();
                        Dr = v16.ReadData(km, recno);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v16.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v16.GetType().GetProperty(Propname).GetValue(v16, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_HATALARI v17 = new V17_URETIM_HATALARI();
                        Dr = v17.ReadData(km, recno);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v17.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v17.GetType().GetProperty(Propname).GetValue(v17, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.Cevrim;
            }
            return Dr;
        }
        /// <summary>
        /// The value comes before the version in this overload. deger and okumaTipi go unchanged to
        /// the helper's ReadData, and the copy-back runs only on success.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn Dr = new DefaultReturn();
            Temizle();
            try
            {

                switch (V)
                {
                    case enumarations.ErpVersions.ERP_V16:
                        V16_URETIM_HATALARI v16 = new V16_URETIM_HATALARI();
                        Dr = v16.ReadData(km, deger, okumaTipi);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v16.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v16.GetType().GetProperty(Propname).GetValue(v16, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.ERP_V17:
                        V17_URETIM_HATALARI v17 = new V17_URETIM_HATALARI();
                        Dr = v17.ReadData(km, deger, okumaTipi);
                        if (Dr.Basarili)
                        {
                            foreach (var Pinfo in v17.GetType().GetProperties())
                            {
                                var Propname = Pinfo.Name;
                                var value = v17.GetType().GetProperty(Propname).GetValue(v17, null);
                                GetType().GetProperty(Propname).SetValue(this, Convert.ChangeType(value, Pinfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception EX)
            {
                Dr.Basarili = false;
                Dr.Sonuc = EX.ToString();
                Dr.Hatakodu = DefaultReturn.Hatakodlari.Cevrim;
            }
            return Dr;
        }
    }
}
