/*
 * Holds the values of one stl_ row and passes each database operation to a version-specific class,
 * chosen from ErpVersions v14 to v17. Insert, Update and Delete copy this object's values by
 * property name into a new V14–V17 SATINALMA_TALEPLERI instance and call that instance's matching
 * method. The ReadData overloads work the other way: they call the version class's ReadData and
 * copy its values back by name, but only when the result is Basarili. Temizle resets every
 * property by type; it runs from the constructor and at the start of every ReadData. Insert,
 * Update, Delete and ReadData catch exceptions and report them through the DefaultReturn they
 * return instead of throwing.
 */
using System;
using TeldaRia;
using TeldaRia.Utilities;
using System.Reflection;
using System.Data.SqlClient;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// A version-neutral container whose public property names are the mapping key to the V14–V17
    /// classes. Every property read from or written to a version class must exist here under the
    /// same name, because each copy loop looks names up with GetProperty and would dereference a
    /// null PropertyInfo otherwise. Properties that exist here but not in a given version class are
    /// left untouched by that version's copy.
    /// </summary>
    public class SATINALMA_TALEPLERI
    {
        /// <summary>
        /// Runs Temizle so that a new instance starts with every property at its reset value:
        /// strings empty, numbers zero, Guids empty, bools false and DateTimes at the
        /// Tools.bostarih value. Callers therefore never see null strings on a fresh object.
        /// </summary>
        public SATINALMA_TALEPLERI()
        {
            Temizle();
        }
        #region NORMAL
        /// <summary>
        /// Guid properties, such as this one and stl_KaynakSip_uid, are reset to Guid.Empty by
        /// Temizle and copied unchanged between this class and the version classes.
        /// </summary>
        public Guid stl_Guid { get; set; }
        public int stl_DBCno { get; set; }
        public int stl_SpecRECno { get; set; }
        public bool stl_iptal { get; set; }
        public int stl_fileid { get; set; }
        public bool stl_hidden { get; set; }
        public bool stl_kilitli { get; set; }
        public bool stl_degisti { get; set; }
        public int stl_checksum { get; set; }
        public int stl_create_user { get; set; }
        public DateTime stl_create_date { get; set; }
        public int stl_lastup_user { get; set; }
        public DateTime stl_lastup_date { get; set; }
        public string stl_special1 { get; set; }
        public string stl_special2 { get; set; }
        public string stl_special3 { get; set; }
        public int stl_MainProgramNo { get; set; }
        public string stl_VersionNo { get; set; }
        public string stl_MenuNo { get; set; }
        public string stl_MikroSpecial1 { get; set; }
        public string stl_MikroSpecial2 { get; set; }
        public string stl_MikroSpecial3 { get; set; }
        public Byte stl_ExternalProgramType { get; set; }
        public string stl_ExternalProgramId { get; set; }
        public int stl_Hash { get; set; }
        public int stl_firmano { get; set; }
        public int stl_subeno { get; set; }
        /// <summary>
        /// DateTime properties, such as stl_create_date, stl_lastup_date and stl_belge_tarihi, are
        /// reset to whatever Tools.bostarih returns for the current time, not to DateTime.MinValue.
        /// </summary>
        public DateTime stl_tarihi { get; set; }
        public DateTime stl_teslim_tarihi { get; set; }
        public string stl_evrak_seri { get; set; }
        public int stl_evrak_sira { get; set; }
        public int stl_satir_no { get; set; }
        public string stl_belge_no { get; set; }
        public DateTime stl_belge_tarihi { get; set; }
        public string stl_Sor_Merk { get; set; }
        public string stl_Stok_kodu { get; set; }
        public string stl_Satici_Kodu { get; set; }
        /// <summary>
        /// stl_miktari, stl_teslim_miktari and stl_Franchise_Fiyati are the decimal members;
        /// Temizle sets them to 0m, and each copy loop passes them through Convert.ChangeType to
        /// the version class's property type.
        /// </summary>
        public decimal stl_miktari { get; set; }
        public decimal stl_teslim_miktari { get; set; }
        public string stl_aciklama { get; set; }
        public string stl_aciklama2 { get; set; }
        public int stl_depo_no { get; set; }
        public bool stl_kapat_fl { get; set; }
        public string stl_projekodu { get; set; }
        public string stl_parti_kodu { get; set; }
        public int stl_lot_no { get; set; }
        public int stl_OnaylayanKulNo { get; set; }
        public bool stl_cagrilabilir_fl { get; set; }
        /// <summary>
        /// Byte-typed members, here and at stl_ExternalProgramType, stl_birim_pntr and stl_cinsi,
        /// fall into Temizle's numeric branch and become (byte)0 after a reset.
        /// </summary>
        public byte stl_harekettipi { get; set; }
        public string stl_talep_eden { get; set; }
        public string stl_kapatmanedenkod { get; set; }
        public Guid stl_KaynakSip_uid { get; set; }
        public string stl_HareketGrupKodu1 { get; set; }
        public string stl_HareketGrupKodu2 { get; set; }
        public string stl_HareketGrupKodu3 { get; set; }
        public byte stl_birim_pntr { get; set; }
        public decimal stl_Franchise_Fiyati { get; set; }
        public byte stl_cinsi { get; set; }
        /// <summary>
        /// stl_RECno and the RECid pairs below are copied by name like every other property. After
        /// a successful ReadData they hold whatever the version class loaded; after a failed one
        /// they stay at the zero set by Temizle.
        /// </summary>
        public int stl_RECno { get; set; }
        public int stl_RECid_DBCno { get; set; }
        public int stl_RECid_RECno { get; set; }
        public int stl_KaynakSip_RECid_DBCno { get; set; }
        public int stl_KaynakSip_RECid_RECno { get; set; }
        #endregion
        /// <summary>
        /// Resets every public property by reflection, choosing a value from the property's
        /// declared type. Because it uses GetType(), properties of a derived runtime type are
        /// included too. The ReadData overloads call it first, so a failed read leaves reset values
        /// behind rather than data from an earlier record.
        /// </summary>
        public void Temizle()
        {
            // The property array is read once, and the loop uses its index both for the type test
            // and for the property name passed back to GetProperty.
            PropertyInfo[] propertyInfos = GetType().GetProperties();

            for (int i = 0; i < propertyInfos.Length; i++)
            {
                string isim = propertyInfos[i].Name;
                // Strings get "". The next branch sends Int16, int, Int64, float, decimal and Byte
                // to Convert.ChangeType(0, type), which turns the boxed int 0 into the target
                // type; for example, decimal yields 0m and Byte yields (byte)0.
                if (propertyInfos[i].PropertyType == typeof(string) || propertyInfos[i].PropertyType == typeof(string))
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType("", propertyInfos[i].PropertyType), null);
                else if (propertyInfos[i].PropertyType == typeof(Int16) || propertyInfos[i].PropertyType == typeof(int) || propertyInfos[i].PropertyType == typeof(Int64) || propertyInfos[i].PropertyType == typeof(Int64) || propertyInfos[i].PropertyType == typeof(float) || propertyInfos[i].PropertyType == typeof(decimal) || propertyInfos[i].PropertyType == typeof(int) || propertyInfos[i].PropertyType == typeof(Int64) || propertyInfos[i].PropertyType == typeof(Int16) || propertyInfos[i].PropertyType == typeof(Byte) || propertyInfos[i].PropertyType == typeof(decimal) || propertyInfos[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(0, propertyInfos[i].PropertyType), null);
                else if (propertyInfos[i].PropertyType == typeof(DateTime))
                {
                    // Passes Tools.bostarih(DateTime.Now) through ChangeType to DateTime. Every
                    // DateTime property therefore gets the same kind of value, computed once per
                    // property from the clock at reset time.
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), propertyInfos[i].PropertyType), null);
                }
                else if (propertyInfos[i].PropertyType == typeof(Guid))
                {
                    // Guid does not implement IConvertible, but ChangeType returns the value as is
                    // when it already has the target type, so this assigns Guid.Empty.
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(Guid.Empty, propertyInfos[i].PropertyType), null);
                }
                else if (propertyInfos[i].PropertyType == typeof(bool) || propertyInfos[i].PropertyType == typeof(Boolean))
                {
                    // Both bool tests name the same type, so every bool property ends up false.
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(false, propertyInfos[i].PropertyType), null);
                }
                else if (propertyInfos[i].PropertyType == typeof(char) || propertyInfos[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType("", propertyInfos[i].PropertyType), null);
                }
                else if (propertyInfos[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with "0" produces the member whose underlying value is zero, or a
                    // zero-valued enum if no member is named for it. No property of this class is
                    // an enum, so this branch only matters for derived types.
                    var result = Enum.Parse(propertyInfos[i].PropertyType, "0");
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(result, propertyInfos[i].PropertyType), null);
                }
                else
                {
                    this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(null, propertyInfos[i].PropertyType), null);
                }
            }
        }
        /// <summary>
        /// Writes this object through the version class selected by oturum.session.erp.erpversiyon.
        /// Only v14 and v15 follow a successful Insert with UpdateRecNo; v16 and v17 return the
        /// version Insert result directly.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // This is the value returned unchanged when the session version matches none of the
            // four cases, since the switch has no default branch and no database call is made.
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // Insert and Update read the version from the session. Delete and ReadData take it
                // as an explicit parameter instead.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        // A fresh version object is built for each call, so none of its state
                        // survives between calls; only km and the returned DefaultReturn link this
                        // step to the next one.
                        WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI newDevice = new WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI();
                        // The loop walks the version class's properties, not this class's, so the
                        // target type decides which fields are sent. Any field the version class
                        // lacks is simply not transferred.
                        foreach (System.Reflection.PropertyInfo p in newDevice.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            // ChangeType adapts each value to the target property's type; a value
                            // that cannot be converted throws and ends up in the catch below as
                            // Hatakodlari.Exception.
                            newDevice.GetType().GetProperty(isim).SetValue(newDevice, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // km is passed straight through, so any connection or transaction already
                        // attached to the command by the caller also covers this insert.
                        dr = newDevice.Insert(km, oturum);

                        // The early return also skips UpdateRecNo, so Tools.Tamsayi is only ever
                        // applied to a Sonuc produced by a successful Insert.
                        if (!dr.Basarili)
                        {
                            // Insert SP'si hatalı sonuç dönmüş ise üst katmana return et
                            return dr;
                        }

                        // Insert SP'si başarılı ise, insert edilen kaydın RECno'sunu dr.Sonuc değişkenine basmaktadır.
                        // Bunu kullanarak işlemi tamamlıyoruz.
                        dr = newDevice.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        // dr now holds the UpdateRecNo result, not the Insert result. A failure in
                        // that second step is what the caller sees, even though the insert itself
                        // succeeded.
                        break;
                    // Same sequence as v14: copy by name, Insert, return early on failure, then
                    // UpdateRecNo with Tools.Tamsayi(dr.Sonuc).
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI newDevice1 = new WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice1.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice1.GetType().GetProperty(isim).SetValue(newDevice1, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // On success, Sonuc is read by Tools.Tamsayi in the following UpdateRecNo
                        // call, so the order Insert then UpdateRecNo on the same km must be kept.
                        dr = newDevice1.Insert(km, oturum);

                        if (!dr.Basarili)
                        {
                            // Insert SP'si hatalı sonuç dönmüş ise üst katmana return et
                            return dr;
                        }

                        // Insert SP'si başarılı ise, insert edilen kaydın RECno'sunu dr.Sonuc değişkenine basmaktadır.
                        // Bunu kullanarak işlemi tamamlıyoruz.
                        dr = newDevice1.UpdateRecNo(km, Tools.Tamsayi(dr.Sonuc));
                        break;
                    // Unlike v14 and v15, the v16 path makes a single Insert call and does not
                    // call UpdateRecNo afterwards.
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI newDevice2 = new WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice2.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice2.GetType().GetProperty(isim).SetValue(newDevice2, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // The Insert result, successful or not, becomes the method's return value
                        // without further processing.
                        dr = newDevice2.Insert(km, oturum);
                        break;
                    // v17 follows the v16 pattern: copy by name, then one Insert call, with no
                    // UpdateRecNo step.
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI newDevice3 = new WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice3.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice3.GetType().GetProperty(isim).SetValue(newDevice3, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        dr = newDevice3.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Any exception, whether from reflection, ChangeType or the version Insert, is
                // turned into a failed DefaultReturn. Sonuc carries the full Ex.ToString() text
                // including the stack trace, and Hatakodu is Exception.
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Exception;
            }
            // Every path returns a DefaultReturn; callers must check Basarili because nothing is
            // thrown out of this method.
            return dr;
        }
        /// <summary>
        /// Mirrors Insert without any follow-up call. The values are copied by name into the
        /// selected version object, and that object's Update result is returned for all four
        /// versions.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                // As in Insert, an erpversiyon outside v14 to v17 leaves dr as freshly constructed
                // and performs no update.
                switch (oturum.session.erp.erpversiyon)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI newDevice = new WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            // The whole object is sent, not just changed fields, so properties
                            // left at their Temizle values are passed to the version Update as
                            // they are.
                            newDevice.GetType().GetProperty(isim).SetValue(newDevice, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // Update receives oturum as well as km. Delete and the ReadData overloads
                        // pass only the command and their own arguments.
                        dr = newDevice.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI newDevice1 = new WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice1.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice1.GetType().GetProperty(isim).SetValue(newDevice1, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // The v15 path matches v14: copy by name, then return the version Update
                        // result directly.
                        dr = newDevice1.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI newDevice2 = new WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice2.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice2.GetType().GetProperty(isim).SetValue(newDevice2, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // v16 uses the same copy-then-Update sequence as the other versions.
                        dr = newDevice2.Update(km, oturum);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI newDevice3 = new WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice3.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice3.GetType().GetProperty(isim).SetValue(newDevice3, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // v17 result is returned without post-processing, as in the other three
                        // cases.
                        dr = newDevice3.Update(km, oturum);
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Same error mapping as Insert: the failure flag is set, Sonuc holds the exception
                // text, and the code is Hatakodlari.Exception.
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Exception;
            }
            return dr;
        }
        /// <summary>
        /// Takes the version V from the caller instead of from a session. It copies the current
        /// values by name into the version object before calling its Delete, so whichever
        /// identifying fields that Delete uses must already be set on this object.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        // The v14 object receives the complete property set, even though Delete is
                        // called with only km.
                        WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI newDevice = new WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice.GetType().GetProperty(isim).SetValue(newDevice, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // Delete takes no session argument, unlike Insert and Update.
                        dr = newDevice.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI newDevice1 = new WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice1.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice1.GetType().GetProperty(isim).SetValue(newDevice1, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // The v15 result is returned directly, with no follow-up step.
                        dr = newDevice1.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI newDevice2 = new WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice2.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice2.GetType().GetProperty(isim).SetValue(newDevice2, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // v16 follows the same copy-then-Delete pattern.
                        dr = newDevice2.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI newDevice3 = new WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI();
                        foreach (System.Reflection.PropertyInfo p in newDevice3.GetType().GetProperties())
                        {
                            string isim = p.Name;
                            var deger = this.GetType().GetProperty(isim).GetValue(this, null);

                            newDevice3.GetType().GetProperty(isim).SetValue(newDevice3, Convert.ChangeType(deger, p.PropertyType), null);
                        }
                        // v17 likewise returns the version Delete result unchanged.
                        dr = newDevice3.Delete(km);
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Delete failures use Hatakodlari.Exception, the same code as Insert and Update.
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Exception;
            }
            return dr;
        }
        /// <summary>
        /// Loads a record through the version class's parameterless ReadData(km), so what gets read
        /// is decided by km, which the caller must prepare. The direction is the reverse of the
        /// write methods: values flow from the version object into this one.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn dr = new DefaultReturn();
            // The reset happens before the try block, so even if the read fails or throws, this
            // object holds reset values rather than mixing old and new data.
            Temizle();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI newDevice = new WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI();
                        // The version object starts empty and is filled only by its own ReadData;
                        // the copy below then depends on that call's Basarili flag.
                        dr = newDevice.ReadData(km);
                        // On failure nothing is copied, so this object keeps its Temizle values
                        // and dr carries the version class's error unchanged.
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var deger = newDevice.GetType().GetProperty(isim).GetValue(newDevice, null);

                                // Each loaded value is converted to the property type of the
                                // version class, which must match or be convertible to this
                                // class's type of the same name.
                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI newDevice1 = new WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI();
                        dr = newDevice1.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice1.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var deger = newDevice1.GetType().GetProperty(isim).GetValue(newDevice1, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        // v15 repeats the v14 sequence: read through the version object, then copy
                        // back only on success.
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI newDevice2 = new WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI();
                        dr = newDevice2.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice2.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var deger = newDevice2.GetType().GetProperty(isim).GetValue(newDevice2, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        // v16 uses the same read-then-copy-on-success pattern.
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI newDevice3 = new WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI();
                        dr = newDevice3.ReadData(km);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice3.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var deger = newDevice3.GetType().GetProperty(isim).GetValue(newDevice3, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        // v17 ends the same way as the other three cases.
                        break;
                }
            }
            catch (Exception Ex)
            {
                // Read errors are marked with Hatakodlari.Read instead of Exception, so callers
                // can tell a failed load from a failed write.
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Read;
            }
            return dr;
        }
        /// <summary>
        /// Same flow as the parameterless overload, but it passes recno through to the version
        /// ReadData as an untyped object. This class itself neither checks nor converts that value.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dr = new DefaultReturn();
            // A reset runs here too, so a lookup that finds nothing or throws leaves default
            // values rather than the previous record's values.
            Temizle();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI newDevice = new WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI();
                        // recno is handed over as received; any interpretation or validation
                        // happens inside the version class.
                        dr = newDevice.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var deger = newDevice.GetType().GetProperty(isim).GetValue(newDevice, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        // The break is reached whether or not the copy ran; dr always reflects the
                        // v14 ReadData outcome.
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI newDevice1 = new WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI();
                        dr = newDevice1.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice1.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var deger = newDevice1.GetType().GetProperty(isim).GetValue(newDevice1, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        // v15 uses the same recno-based read and conditional copy as v14.
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI newDevice2 = new WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI();
                        dr = newDevice2.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice2.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var deger = newDevice2.GetType().GetProperty(isim).GetValue(newDevice2, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        // v16 follows the same pattern.
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI newDevice3 = new WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI();
                        dr = newDevice3.ReadData(km, recno);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice3.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var deger = newDevice3.GetType().GetProperty(isim).GetValue(newDevice3, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(deger, p.PropertyType), null);
                            }
                        }
                        // v17 follows the same pattern.
                        break;
                }
            }
            catch (Exception Ex)
            {
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                // As in the other readers, the exception text goes into Sonuc and the code is
                // Hatakodlari.Read.
                dr.Hatakodu = DefaultReturn.Hatakodlari.Read;
            }
            return dr;
        }
        /// <summary>
        /// Reads by an arbitrary value deger combined with okumaTipi, both forwarded unchanged to
        /// the version ReadData. The parameter order here puts deger before V, unlike the recno
        /// overload, so callers must not swap the two.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dr = new DefaultReturn();
            // Reset before the read, matching the other two overloads.
            Temizle();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v14:
                        WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI newDevice = new WelmeVia.MIKRO.V14.V14_SATINALMA_TALEPLERI();
                        // deger and okumaTipi are passed straight through, so how the lookup value
                        // is matched is decided entirely by the version class.
                        dr = newDevice.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                // The local is named degr because deger already names the method's
                                // lookup parameter in this scope.
                                var degr = newDevice.GetType().GetProperty(isim).GetValue(newDevice, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(degr, p.PropertyType), null);
                            }
                        }
                        break;
                    case TeldaRia.enumarations.ErpVersions.v15:
                        WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI newDevice1 = new WelmeVia.MIKRO.V15.V15_SATINALMA_TALEPLERI();
                        dr = newDevice1.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice1.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var degr = newDevice1.GetType().GetProperty(isim).GetValue(newDevice1, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(degr, p.PropertyType), null);
                            }
                        }
                        // v15 copies back by name only after a successful read.
                        break;
                    case TeldaRia.enumarations.ErpVersions.v16:
                        WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI newDevice2 = new WelmeVia.MIKRO.V16.V16_SATINALMA_TALEPLERI();
                        dr = newDevice2.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice2.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var degr = newDevice2.GetType().GetProperty(isim).GetValue(newDevice2, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(degr, p.PropertyType), null);
                            }
                        }
                        // v16 follows the same pattern.
                        break;
                    case TeldaRia.enumarations.ErpVersions.v17:
                        WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI newDevice3 = new WelmeVia.MIKRO.V17.V17_SATINALMA_TALEPLERI();
                        dr = newDevice3.ReadData(km, deger, okumaTipi);
                        if (dr.Basarili)
                        {
                            foreach (System.Reflection.PropertyInfo p in newDevice3.GetType().GetProperties())
                            {
                                string isim = p.Name;
                                var degr = newDevice3.GetType().GetProperty(isim).GetValue(newDevice3, null);

                                this.GetType().GetProperty(isim).SetValue(this, Convert.ChangeType(degr, p.PropertyType), null);
                            }
                        }
                        // v17 follows the same pattern.
                        break;
                }
            }
            catch (Exception Ex)
            {
                dr.Basarili = false;
                dr.Sonuc = Ex.ToString();
                dr.Hatakodu = DefaultReturn.Hatakodlari.Read;
            }
            // The returned DefaultReturn is either the version ReadData result or, after an
            // exception, one marked as a Read failure.
            return dr;
        }
    }
}
