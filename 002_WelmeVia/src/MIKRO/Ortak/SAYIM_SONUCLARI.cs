/*
 * Holds one count-result row of the SAYIM_SONUCLARI table as a flat set of properties and routes
 * its insert, update, delete and read calls to a version-specific class chosen by an ErpVersions
 * value. Each routing method builds an instance of the V14, V15, V16 or V17 class and copies
 * values between it and this object through reflection, matching properties by name. It then
 * returns the DefaultReturn that the version class produced. Insert and Update take the version
 * from the Oturum session, while Delete and the three ReadData overloads take it as an argument.
 * Temizle resets every property to a typed default and runs before each read, and two SQL helpers
 * compute the next document and line numbers from rows already in the table.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Version-neutral form of the row. Callers fill these properties and call a routing method,
    /// and database work happens only when the ErpVersions value is V14, V15, V16 or Ticari174.
    /// </summary>
    public class SAYIM_SONUCLARI
    {
        /// <summary>
        /// Resetting in the constructor means a new object starts with empty strings, zeros,
        /// Guid.Empty, false and the Tools.bostarih value for dates, never with null strings.
        /// </summary>
        public SAYIM_SONUCLARI()
        {
            Temizle();
        }

        /// <summary>
        /// The property names are the link to the version classes. Each copy loop looks up a
        /// version property here by the same name, so renaming or removing one of these makes that
        /// lookup return null and sends the routing method into its catch block.
        /// </summary>
        public Guid sym_Guid { get; set; }
        public int sym_DBCno { get; set; }
        public int sym_SpecRECno { get; set; }
        public bool sym_iptal { get; set; }
        public int sym_fileid { get; set; }
        public bool sym_hidden { get; set; }
        public bool sym_kilitli { get; set; }
        public bool sym_degisti { get; set; }
        public int sym_checksum { get; set; }
        public int sym_create_user { get; set; }
        public DateTime sym_create_date { get; set; }
        public int sym_lastup_user { get; set; }
        public DateTime sym_lastup_date { get; set; }
        public string sym_special1 { get; set; }
        public string sym_special2 { get; set; }
        public string sym_special3 { get; set; }
        public int sym_MainProgramNo { get; set; }
        public string sym_VersionNo { get; set; }
        public string sym_MenuNo { get; set; }
        public string sym_MikroSpecial1 { get; set; }
        public string sym_MikroSpecial2 { get; set; }
        public string sym_MikroSpecial3 { get; set; }
        public byte sym_ExternalProgramType { get; set; }
        public string sym_ExternalProgramId { get; set; }
        public int sym_Hash { get; set; }
        /// <summary>
        /// getSirano and getSatirno compare the column of this name for equality against a date
        /// whose time part has been removed.
        /// </summary>
        public DateTime sym_tarihi { get; set; }
        public int sym_depono { get; set; }
        public int sym_evrakno { get; set; }
        public int sym_satirno { get; set; }
        public string sym_Stokkodu { get; set; }
        public string sym_reyonkodu { get; set; }
        public string sym_koridorkodu { get; set; }
        public string sym_rafkodu { get; set; }
        /// <summary>
        /// Temizle sets each of these to 0m by converting the int 0 to decimal, and the copy loops
        /// convert them to whatever type the version class declares for the same name.
        /// </summary>
        public decimal sym_miktar1 { get; set; }
        public decimal sym_miktar2 { get; set; }
        public decimal sym_miktar3 { get; set; }
        public decimal sym_miktar4 { get; set; }
        public decimal sym_miktar5 { get; set; }
        public byte sym_birim_pntr { get; set; }
        public string sym_barkod { get; set; }
        public int sym_renkno { get; set; }
        public int sym_bedenno { get; set; }
        public string sym_parti_kodu { get; set; }
        public int sym_lot_no { get; set; }
        public string sym_serino { get; set; }
        /// <summary>
        /// Temizle sets these to Guid.Empty. Convert.ChangeType passes a Guid through unchanged
        /// because a value already of the target type is returned as is, so the copy loops do not
        /// fail on them.
        /// </summary>
        public Guid sym_VarBaglantiUId1 { get; set; }
        public Guid sym_VarBaglantiUId2 { get; set; }
        public Guid sym_VarBaglantiUId3 { get; set; }
        public Guid sym_VarBaglantiUId4 { get; set; }
        public Guid sym_VarBaglantiUId5 { get; set; }
        public int sym_RECno { get; set; }
        public int sym_RECid_DBCno { get; set; }
        public int sym_RECid_RECno { get; set; }

        /// <summary>
        /// Resets each public property to a default picked by its type: "" for text, zero for the
        /// numeric types, Tools.bostarih(DateTime.Now) for dates, Guid.Empty for Guids and false
        /// for booleans. It walks the type's property list by reflection, so a property added later
        /// is also reset, provided its type has a branch here.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] properties;
            properties = this.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string name = properties[i].Name;
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(Int16) ||
                    properties[i].PropertyType == typeof(Int32) ||
                    properties[i].PropertyType == typeof(Int64) ||
                    properties[i].PropertyType == typeof(long) ||
                    properties[i].PropertyType == typeof(float) ||
                    properties[i].PropertyType == typeof(decimal) ||
                    properties[i].PropertyType == typeof(int) ||
                    properties[i].PropertyType == typeof(long) ||
                    properties[i].PropertyType == typeof(short) ||
                    properties[i].PropertyType == typeof(byte) ||
                    properties[i].PropertyType == typeof(decimal) ||
                    properties[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    // Date properties are not left at DateTime.MinValue; each one takes the value
                    // Tools.bostarih returns for the current time.
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(Guid))
                {
                    // A Guid.Empty key here means the row has no Guid yet; it stays that way until
                    // a caller or a read sets one.
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool))
                {
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char))
                {
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    var val = Enum.Parse(properties[i].PropertyType, "0");
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(val, properties[i].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Writes this row as a new record. It copies the values into the version class picked from
        /// the session and calls that class's Insert on the given command. For V14 and V15 it then
        /// also calls UpdateRecNo.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // For a version that is not listed in the switch, this object is returned exactly as
            // its constructor left it.
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                // The version comes from the session here, whereas Delete and ReadData take it as
                // a parameter.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI V14_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI();
                        // The loop runs over the version class's properties, not this class's, so
                        // a field that exists only here is not sent. Each value is read from the
                        // same-named property here and converted to the version property's type
                        // before it is set.
                        foreach (var item2 in V14_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V14_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V14_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V14_SAYIM_SONUCLARI.Insert(km, oturum);
                        if (rtn.Basarili == false)
                        {
                            // A failed insert returns at once, so UpdateRecNo never runs for a row
                            // that was not written.
                            return rtn;
                        }
                        // After a successful insert, Tools.Tamsayi turns the insert result's Sonuc
                        // into an integer, which is handed to UpdateRecNo on the same command. The
                        // UpdateRecNo result then replaces the insert result as the value
                        // returned.
                        rtn = V14_SAYIM_SONUCLARI.UpdateRecNo(km, Tools.Tamsayi(rtn.Sonuc));
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI V15_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI();
                        foreach (var item2 in V15_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V15_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V15_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V15_SAYIM_SONUCLARI.Insert(km, oturum);
                        if (rtn.Basarili == false)
                        {
                            return rtn;
                        }
                        rtn = V15_SAYIM_SONUCLARI.UpdateRecNo(km, Tools.Tamsayi(rtn.Sonuc));
                        break;

                    // The V16 and Ticari174 branches return the version Insert result directly,
                    // with no UpdateRecNo call after it.
                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI V16_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI();
                        foreach (var item2 in V16_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V16_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V16_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V16_SAYIM_SONUCLARI.Insert(km, oturum);
                        break;

                    // Ticari174 maps to the class in the V17 namespace, in this method and in
                    // every other routing method below.
                    case ErpVersions.Ticari174:
                        WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI V17_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI();
                        foreach (var item2 in V17_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V17_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V17_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V17_SAYIM_SONUCLARI.Insert(km, oturum);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the copy or the database call, including a missing same-named
                // property here, becomes a failed result. It carries the full exception text in
                // Sonuc and the Hata code.
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.Hata;
            }
            return rtn;
        }

        /// <summary>
        /// Follows the same copy-then-delegate path as Insert, with the version read from the
        /// session. It calls the version Update in every branch and adds no record-number step
        /// afterwards.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                // Both Insert and Update need a session whose erp object is set, because the
                // version is read through oturum.session.erp before any branch runs.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI V14_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI();
                        foreach (var item2 in V14_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V14_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V14_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V14_SAYIM_SONUCLARI.Update(km, oturum);
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI V15_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI();
                        foreach (var item2 in V15_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V15_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V15_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V15_SAYIM_SONUCLARI.Update(km, oturum);
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI V16_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI();
                        foreach (var item2 in V16_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V16_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V16_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V16_SAYIM_SONUCLARI.Update(km, oturum);
                        break;

                    case ErpVersions.Ticari174:
                        WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI V17_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI();
                        foreach (var item2 in V17_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V17_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V17_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V17_SAYIM_SONUCLARI.Update(km, oturum);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.Hata;
            }
            return rtn;
        }

        /// <summary>
        /// Copies every value across as Insert does, then calls the version Delete with only the
        /// command. The copied values are the only row data that the version Delete receives.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn rtn = new DefaultReturn();
            try
            {
                // The caller supplies the version directly, and it is not checked against the
                // session's version.
                switch (V)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI V14_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI();
                        foreach (var item2 in V14_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V14_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V14_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V14_SAYIM_SONUCLARI.Delete(km);
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI V15_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI();
                        foreach (var item2 in V15_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V15_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V15_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V15_SAYIM_SONUCLARI.Delete(km);
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI V16_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI();
                        foreach (var item2 in V16_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V16_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V16_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V16_SAYIM_SONUCLARI.Delete(km);
                        break;

                    case ErpVersions.Ticari174:
                        WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI V17_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI();
                        foreach (var item2 in V17_SAYIM_SONUCLARI.GetType().GetProperties())
                        {
                            var name2 = item2.Name;
                            object value2 = this.GetType().GetProperty(name2).GetValue(this, null);
                            V17_SAYIM_SONUCLARI.GetType().GetProperty(name2).SetValue(V17_SAYIM_SONUCLARI, Convert.ChangeType(value2, item2.PropertyType), null);
                        }
                        rtn = V17_SAYIM_SONUCLARI.Delete(km);
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.Hata;
            }
            return rtn;
        }

        /// <summary>
        /// Reads a row through the version class's ReadData(km). When that succeeds, it copies
        /// every version property back into the same-named property here.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn rtn = new DefaultReturn();
            // Clearing first means a failed or empty read leaves this object at its reset defaults
            // rather than holding values from an earlier row.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI V14_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI();
                        rtn = V14_SAYIM_SONUCLARI.ReadData(km);
                        if (rtn.Basarili == true)
                        {
                            // The copy runs the opposite way from Insert. Values come from the
                            // version object and are converted to the version property's type
                            // before being set here, so each pair of same-named properties needs
                            // compatible types.
                            foreach (var item2 in V14_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V14_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V14_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI V15_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI();
                        rtn = V15_SAYIM_SONUCLARI.ReadData(km);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V15_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V15_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V15_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI V16_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI();
                        rtn = V16_SAYIM_SONUCLARI.ReadData(km);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V16_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V16_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V16_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.Ticari174:
                        WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI V17_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI();
                        rtn = V17_SAYIM_SONUCLARI.ReadData(km);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V17_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V17_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V17_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
                // Exceptions during a read get the Bulunamadi code, whereas Insert, Update and
                // Delete use Hata. An exception part-way through the copy leaves the properties
                // copied so far in place.
                rtn.Hatakodu = DefaultReturn.Hatakodlari.Bulunamadi;
            }
            return rtn;
        }

        /// <summary>
        /// Works like the single-argument read, except recno is passed unchanged to the version
        /// ReadData(km, recno), which decides what type it accepts.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, Object recno)
        {
            DefaultReturn rtn = new DefaultReturn();
            // The reset happens before the version call, so even an unknown ErpVersions value
            // leaves this object cleared.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI V14_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI();
                        rtn = V14_SAYIM_SONUCLARI.ReadData(km, recno);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V14_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V14_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V14_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI V15_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI();
                        rtn = V15_SAYIM_SONUCLARI.ReadData(km, recno);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V15_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V15_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V15_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI V16_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI();
                        rtn = V16_SAYIM_SONUCLARI.ReadData(km, recno);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V16_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V16_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V16_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.Ticari174:
                        WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI V17_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI();
                        rtn = V17_SAYIM_SONUCLARI.ReadData(km, recno);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V17_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V17_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V17_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
                rtn.Hatakodu = DefaultReturn.Hatakodlari.Bulunamadi;
            }
            return rtn;
        }

        /// <summary>
        /// Reads by a lookup value deger and a read mode okumaTipi, which are handed unchanged to
        /// the version ReadData(km, deger, okumaTipi). The ErpVersions argument sits between them
        /// here but is used only to choose the branch.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn rtn = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V14:
                        WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI V14_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V14.V14_SAYIM_SONUCLARI();
                        rtn = V14_SAYIM_SONUCLARI.ReadData(km, deger, okumaTipi);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V14_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V14_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V14_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V15:
                        WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI V15_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V15.V15_SAYIM_SONUCLARI();
                        rtn = V15_SAYIM_SONUCLARI.ReadData(km, deger, okumaTipi);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V15_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V15_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V15_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.V16:
                        WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI V16_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V16.V16_SAYIM_SONUCLARI();
                        rtn = V16_SAYIM_SONUCLARI.ReadData(km, deger, okumaTipi);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V16_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V16_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V16_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    case ErpVersions.Ticari174:
                        WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI V17_SAYIM_SONUCLARI = new WelmeVia.MIKRO.V17.V17_SAYIM_SONUCLARI();
                        rtn = V17_SAYIM_SONUCLARI.ReadData(km, deger, okumaTipi);
                        if (rtn.Basarili == true)
                        {
                            foreach (var item2 in V17_SAYIM_SONUCLARI.GetType().GetProperties())
                            {
                                var name2 = item2.Name;
                                object value2 = V17_SAYIM_SONUCLARI.GetType().GetProperty(name2).GetValue(V17_SAYIM_SONUCLARI, null);
                                this.GetType().GetProperty(name2).SetValue(this, Convert.ChangeType(value2, item2.PropertyType), null);
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                rtn.Basarili = false;
                rtn.Sonuc = ex.ToString();
                // As in the other read overloads, a caught exception is reported as Bulunamadi
                // with the exception text in Sonuc.
                rtn.Hatakodu = DefaultReturn.Hatakodlari.Bulunamadi;
            }
            return rtn;
        }

        /// <summary>
        /// Returns one more than the highest sym_evrakno stored for the given day and depot, or 1
        /// when there is none, because isnull turns the empty max into 0. For example, rows with
        /// evrakno 1, 2 and 5 for that day and depot give 6. The number is computed, not reserved,
        /// and counts as used only once a row carrying it is inserted.
        /// </summary>
        public int getSirano(SqlCommand km, DateTime tarih, int depo)
        {
            // The NOLOCK hint reads without taking shared locks, so rows from transactions that
            // have not yet committed also count toward the max.
            km.CommandText = "select isnull(max(sym_evrakno),0)+1 from SAYIM_SONUCLARI with (NOLOCK) where sym_tarihi=@date and sym_depono=@depo";
            // This replaces the text and parameters of the shared command, so the caller must set
            // km up again before reusing it for anything else.
            km.Parameters.Clear();
            // tarih.Date drops the time part, so the equality test matches only rows whose
            // sym_tarihi is exactly midnight of that day.
            km.Parameters.AddWithValue("@date", tarih.Date);
            km.Parameters.AddWithValue("@depo", depo);
            int evrakno = Convert.ToInt32(km.ExecuteScalar());
            return evrakno;
        }

        public int getSatirno(SqlCommand km, DateTime tarih, int depo, int Evrakno)
        {
            km.CommandText = "select isnull(max(sym_satirno),0)+1 from SAYIM_SONUCLARI with (NOLOCK) where sym_tarihi=@date and sym_depono=@depo and sym_evrakno=@sym_evrakno";
            // Like getSirano, this overwrites the command's text and parameters. A fresh number
            // from getSirano passed in as Evrakno finds no rows, so the first line of a new
            // document gets 1.
            km.Parameters.Clear();
            km.Parameters.AddWithValue("@date", tarih.Date);
            km.Parameters.AddWithValue("@depo", depo);
            km.Parameters.AddWithValue("@sym_evrakno", Evrakno);
            // The day, depot and document number must be the same values that will be stored on
            // the row. Otherwise the max is taken over a different group and the line number can
            // repeat within the intended document.
            int satirno = Convert.ToInt32(km.ExecuteScalar());
            return satirno;
        }
    }
}
