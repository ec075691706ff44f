/*
 * Keeps one campaign definition record as a version-neutral object and hands each database
 * operation to a V16 or V17 counterpart chosen by the ERP version. For writes, each property of a
 * fresh counterpart is filled from the same-named property here before its Insert, Update or
 * Delete runs. For reads, this object is first cleared, the counterpart reads, and on success its
 * values are copied back by name. Matching is by property name through reflection alone, and any
 * exception is caught and reported through the returned DefaultReturn instead of being thrown.
 */
using System;
using System.Data.SqlClient;
using TeldaRia;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The reflection copies loop over the counterpart's properties, not this class's, so a
    /// property that exists only here is never sent or filled; a counterpart property missing here
    /// makes GetProperty return null and the copy fails inside the try.
    /// </summary>
    public class STOK_CARI_KAMPANYA_TANIMLARI
    {
        /// <summary>
        /// Calling Temizle here means a new instance starts with empty strings, zeros, false,
        /// Guid.Empty and the Tools.bostarih date instead of nulls and default dates.
        /// </summary>
        public STOK_CARI_KAMPANYA_TANIMLARI()
        {
            Temizle();
        }

        public Guid kampanya_Guid { get; set; }

        public int kampanya_DBCno { get; set; }

        public int kampanya_SpecRECno { get; set; }

        public bool kampanya_iptal { get; set; }

        public int kampanya_fileid { get; set; }

        public bool kampanya_hidden { get; set; }

        public bool kampanya_kilitli { get; set; }

        public bool kampanya_degisti { get; set; }

        public int kampanya_checksum { get; set; }

        public int kampanya_create_user { get; set; }

        /// <summary>
        /// Temizle sets this and kampanya_lastup_date to Tools.bostarih(DateTime.Now), not to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime kampanya_create_date { get; set; }

        public int kampanya_lastup_user { get; set; }

        public DateTime kampanya_lastup_date { get; set; }

        public string kampanya_special1 { get; set; }

        public string kampanya_special2 { get; set; }

        public string kampanya_special3 { get; set; }

        public int kampanya_MainProgramNo { get; set; }

        public string kampanya_VersionNo { get; set; }

        public string kampanya_MenuNo { get; set; }

        public string kampanya_MikroSpecial1 { get; set; }

        public string kampanya_MikroSpecial2 { get; set; }

        public string kampanya_MikroSpecial3 { get; set; }

        public byte kampanya_ExternalProgramType { get; set; }

        public string kampanya_ExternalProgramId { get; set; }

        public int kampanya_Hash { get; set; }

        public string kampanya_stok_kod { get; set; }

        public string kampanya_cari_kod { get; set; }

        public string kampanya_aciklama { get; set; }

        public int kampanya_ilave_vade { get; set; }

        /// <summary>
        /// Zeroed by Temizle through Convert.ChangeType(0, typeof(decimal)), which gives 0m.
        /// </summary>
        public decimal kampanya_ilave_iskonto { get; set; }

        public byte kampanya_iskonto_no { get; set; }

        /// <summary>
        /// Resets every public property by its type, so the same object can be reused between reads
        /// without leftovers from an earlier record.
        /// </summary>
        public void Temizle()
        {
            // Type.GetProperties() with no flags returns public properties, so only the members
            // declared above are visited.
            var properties = GetType().GetProperties();
            // Each property takes the first branch whose type test matches; the repeated types in
            // the tests do not change which branch is taken.
            for (var i = 0; i < properties.Length; i++)
            {
                // The value is set through GetType().GetProperty(name) rather than properties[i]
                // itself; both resolve to the same public property here.
                var propertyName = properties[i].Name;
                // Example of the numeric branch below: for kampanya_iskonto_no (byte)
                // Convert.ChangeType(0, typeof(byte)) boxes a byte 0, which SetValue accepts,
                // whereas a boxed int 0 would be rejected by a byte setter.
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string))
                    GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(int) ||
                         properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(long) ||
                         properties[i].PropertyType == typeof(float) || properties[i].PropertyType == typeof(decimal) ||
                         properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(long) ||
                         properties[i].PropertyType == typeof(short) || properties[i].PropertyType == typeof(byte) ||
                         properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(float))
                    GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                    GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(Guid))
                    GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(bool))
                    GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(char))
                    GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" yields the enum member whose underlying value is zero,
                    // even when no member is named for it.
                    var value = Enum.Parse(properties[i].PropertyType, "0");
                    // The final else covers any other type; for a reference type
                    // Convert.ChangeType(null, type) returns null, leaving the property unset.
                    GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(value, properties[i].PropertyType), null);
                }
                else
                    GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
            }
        }

        /// <summary>
        /// The ERP version is read from the session; for a version other than V16 or V17 no case
        /// matches and the freshly constructed DefaultReturn is returned untouched.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            var dr = new DefaultReturn();

            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.V16:

                        V16.V16_STOK_CARI_KAMPANYA_TANIMLARI deger = new V16.V16_STOK_CARI_KAMPANYA_TANIMLARI();

                        // Values flow from this object into the counterpart; Convert.ChangeType
                        // converts to the counterpart's type, so a value like 300 in an int
                        // property here would throw OverflowException if the counterpart used
                        // byte, landing in the catch.
                        foreach (var property in deger.GetType().GetProperties())
                        {
                            string propertyName = property.Name;

                            var dd = GetType().GetProperty(propertyName).GetValue(this, null);
                            deger.GetType().GetProperty(propertyName).SetValue(deger, Convert.ChangeType(dd, property.PropertyType), null);
                        }

                        // The counterpart's own result replaces dr, so success, messages and error
                        // codes come from its Insert.
                        dr = deger.Insert(km, oturum);
                        break;

                    case enumarations.ErpVersions.V17:

                        V17.V17_STOK_CARI_KAMPANYA_TANIMLARI deger17 = new V17.V17_STOK_CARI_KAMPANYA_TANIMLARI();

                        foreach (var property in deger17.GetType().GetProperties())
                        {
                            string propertyName = property.Name;

                            var dd = GetType().GetProperty(propertyName).GetValue(this, null);
                            deger17.GetType().GetProperty(propertyName).SetValue(deger17, Convert.ChangeType(dd, property.PropertyType), null);
                        }

                        dr = deger17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including reflection or conversion failures during the copy, is
                // reported as SQLHATASI with the full ex.ToString() text, stack trace included, in
                // Sonuc.
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SQLHATASI;
            }

            return dr;
        }

        /// <summary>
        /// Same copy-then-delegate sequence as Insert, with the version taken from the session and
        /// the counterpart's Update supplying the result.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            var dr = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.V16:

                        V16.V16_STOK_CARI_KAMPANYA_TANIMLARI deger = new V16.V16_STOK_CARI_KAMPANYA_TANIMLARI();

                        foreach (var property in deger.GetType().GetProperties())
                        {
                            string propertyName = property.Name;

                            var dd = GetType().GetProperty(propertyName).GetValue(this, null);
                            deger.GetType().GetProperty(propertyName).SetValue(deger, Convert.ChangeType(dd, property.PropertyType), null);
                        }

                        dr = deger.Update(km, oturum);
                        break;

                    case enumarations.ErpVersions.V17:

                        V17.V17_STOK_CARI_KAMPANYA_TANIMLARI deger17 = new V17.V17_STOK_CARI_KAMPANYA_TANIMLARI();

                        foreach (var property in deger17.GetType().GetProperties())
                        {
                            string propertyName = property.Name;

                            var dd = GetType().GetProperty(propertyName).GetValue(this, null);
                            deger17.GetType().GetProperty(propertyName).SetValue(deger17, Convert.ChangeType(dd, property.PropertyType), null);
                        }

                        dr = deger17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SQLHATASI;
            }
            return dr;
        }

        /// <summary>
        /// Unlike Insert and Update, the version comes from the caller rather than the session, and
        /// the counterpart's Delete receives only the command, so which row is deleted depends on
        /// the fields copied into it.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            var dr = new DefaultReturn();

            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.V16:

                        V16.V16_STOK_CARI_KAMPANYA_TANIMLARI deger = new V16.V16_STOK_CARI_KAMPANYA_TANIMLARI();

                        foreach (var property in deger.GetType().GetProperties())
                        {
                            string propertyName = property.Name;

                            var dd = GetType().GetProperty(propertyName).GetValue(this, null);
                            deger.GetType().GetProperty(propertyName).SetValue(deger, Convert.ChangeType(dd, property.PropertyType), null);
                        }
                        // The full property copy above runs before Delete, so the counterpart
                        // holds every field of this object, not only a key.
                        dr = deger.Delete(km);
                        break;

                    case enumarations.ErpVersions.V17:

                        V17.V17_STOK_CARI_KAMPANYA_TANIMLARI deger17 = new V17.V17_STOK_CARI_KAMPANYA_TANIMLARI();

                        foreach (var property in deger17.GetType().GetProperties())
                        {
                            string propertyName = property.Name;

                            var dd = GetType().GetProperty(propertyName).GetValue(this, null);
                            deger17.GetType().GetProperty(propertyName).SetValue(deger17, Convert.ChangeType(dd, property.PropertyType), null);
                        }
                        dr = deger17.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                dr.Basarili = false;
                dr.Sonuc = ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.SQLHATASI;
            }
            return dr;
        }

        /// <summary>
        /// Because Temizle runs before the try, a failed read, an unmatched version or an exception
        /// all leave this object cleared rather than holding the previous record.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            var drm = new DefaultReturn();

            //Ilk tabloyu degistirdigime nesnemi bosaltmak icin temizle yapmliyim
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_STOK_CARI_KAMPANYA_TANIMLARI deger = new V16.V16_STOK_CARI_KAMPANYA_TANIMLARI();
                        // The counterpart performs the query with km as given; this method adds no
                        // command text or parameters of its own.
                        drm = deger.ReadData(km);

                        // Values are copied back only on success; otherwise the cleared defaults
                        // from Temizle remain.
                        if (drm.Basarili)
                        {
                            foreach (var property in deger.GetType().GetProperties())
                            {
                                string propertyName = property.Name;

                                var dd = deger.GetType().GetProperty(propertyName).GetValue(deger, null);
                                // The value is converted to the counterpart's property type but
                                // assigned to this object's property, so SetValue succeeds only
                                // when both same-named properties have the same type.
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dd, property.PropertyType), null);
                            }
                        }
                        break;


                    case enumarations.ErpVersions.V17:
                        V17.V17_STOK_CARI_KAMPANYA_TANIMLARI deger17 = new V17.V17_STOK_CARI_KAMPANYA_TANIMLARI();
                        drm = deger17.ReadData(km);

                        if (drm.Basarili)
                        {
                            foreach (var property in deger17.GetType().GetProperties())
                            {
                                string propertyName = property.Name;

                                var dd = deger17.GetType().GetProperty(propertyName).GetValue(deger17, null);
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dd, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Read failures use OKUMAHATASI, whereas the write methods use SQLHATASI, so
                // callers can tell which path failed.
                drm.Basarili = false;
                drm.Sonuc = ex.ToString();
                drm.Hatakodu = DefaultReturn.Hatakodlari.OKUMAHATASI;
            }
            return drm;
        }

        /// <summary>
        /// Same flow as the parameterless read, except recno is passed unchanged to the
        /// counterpart's ReadData(km, recno), which decides which record is loaded.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            var drm = new DefaultReturn();
            //Ilk tabloyu degistirdigime nesnemi bosaltmak icin temizle yapmliyim
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_STOK_CARI_KAMPANYA_TANIMLARI deger = new V16.V16_STOK_CARI_KAMPANYA_TANIMLARI();
                        // drm takes the counterpart's result, so Basarili below reflects whether
                        // the counterpart read succeeded.
                        drm = deger.ReadData(km, recno);

                        if (drm.Basarili)
                        {
                            foreach (var property in deger.GetType().GetProperties())
                            {
                                string propertyName = property.Name;

                                var dd = deger.GetType().GetProperty(propertyName).GetValue(deger, null);
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dd, property.PropertyType), null);
                            }
                        }
                        break;


                    case enumarations.ErpVersions.V17:
                        V17.V17_STOK_CARI_KAMPANYA_TANIMLARI deger17 = new V17.V17_STOK_CARI_KAMPANYA_TANIMLARI();
                        drm = deger17.ReadData(km, recno);

                        if (drm.Basarili)
                        {
                            foreach (var property in deger17.GetType().GetProperties())
                            {
                                string propertyName = property.Name;

                                var dd = deger17.GetType().GetProperty(propertyName).GetValue(deger17, null);
                                // Copying back uses the counterpart's property list, so properties
                                // declared only in this class keep their Temizle values after the
                                // read.
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dd, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                drm.Basarili = false;
                drm.Sonuc = ex.ToString();
                drm.Hatakodu = DefaultReturn.Hatakodlari.OKUMAHATASI;
            }
            return drm;
        }

        /// <summary>
        /// Here deger is the lookup value handed to the counterpart together with okumaTipi; the
        /// local instances are named degerim and deger17 so they do not clash with it.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
        {
            var drm = new DefaultReturn();
            //Ilk tabloyu degistirdigime nesnemi bosaltmak icin temizle yapmliyim
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.V16:
                        V16.V16_STOK_CARI_KAMPANYA_TANIMLARI degerim = new V16.V16_STOK_CARI_KAMPANYA_TANIMLARI();
                        // Both deger and okumaTipi pass through unchanged; how they select the
                        // record is decided by the counterpart's ReadData.
                        drm = degerim.ReadData(km, deger, okumaTipi);

                        if (drm.Basarili)
                        {
                            foreach (var property in degerim.GetType().GetProperties())
                            {
                                string propertyName = property.Name;

                                var dd = degerim.GetType().GetProperty(propertyName).GetValue(degerim, null);
                                // Same name-by-name copy into this object as in the other
                                // overloads, with the same identical-type requirement for
                                // SetValue.
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dd, property.PropertyType), null);
                            }
                        }
                        break;

                    case enumarations.ErpVersions.V17:

                        V17.V17_STOK_CARI_KAMPANYA_TANIMLARI deger17 = new V17.V17_STOK_CARI_KAMPANYA_TANIMLARI();
                        drm = deger17.ReadData(km, deger, okumaTipi);

                        if (drm.Basarili)
                        {
                            foreach (var property in deger17.GetType().GetProperties())
                            {
                                string propertyName = property.Name;

                                var dd = deger17.GetType().GetProperty(propertyName).GetValue(deger17, null);
                                GetType().GetProperty(propertyName).SetValue(this, Convert.ChangeType(dd, property.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported with OKUMAHATASI, and this object keeps whatever
                // values the copy had set before the failure.
                drm.Basarili = false;
                drm.Sonuc = ex.ToString();
                drm.Hatakodu = DefaultReturn.Hatakodlari.OKUMAHATASI;
            }
            return drm;
        }
    }
}
