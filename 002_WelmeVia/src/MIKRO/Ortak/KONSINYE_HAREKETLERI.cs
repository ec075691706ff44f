/*
 * Holds one consignment movement record as a flat set of properties and moves it to and from a
 * version-specific class chosen by the Mikro ERP version (S15, S16 or S17). The constructor and
 * every ReadData overload first reset all properties through Temizle, which uses reflection to
 * pick a default for each property type. Insert, Update and Delete fill a new versioned object
 * from the same-named properties here and then call that object's method of the same name. The
 * ReadData overloads run the versioned read and, on success, copy its values back the other way.
 * Each public operation returns a DefaultReturn and turns any exception into a failed result
 * carrying the exception text, rather than throwing.
 */
using System;
using TeldaRia;
using System.Reflection;
using System.Data;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Property names form the link with the V15, V16 and V17 classes, because every copy between
    /// them matches properties by name through reflection and never by position or by an explicit
    /// mapping.
    /// </summary>
    public class KONSINYE_HAREKETLERI
    {
        public KONSINYE_HAREKETLERI()
        {
            // Resetting here means a new instance starts with empty strings, zero numbers, false
            // flags, Guid.Empty links and dates from Tools.bostarih, not with null strings or
            // default DateTime values.
            Temizle();
        }

        /// <summary>
        /// Renaming, removing or retyping a property here breaks any versioned class that has a
        /// property of that name. The lookup then returns null, or the value cannot be converted or
        /// assigned, and the problem only appears at run time as a failed DefaultReturn.
        /// </summary>
        public System.Guid kon_Guid { get; set; }
        public int kon_DBCno { get; set; }
        public int kon_SpecRecno { get; set; }
        public bool kon_iptal { get; set; }
        public int kon_fileid { get; set; }
        public bool kon_hidden { get; set; }
        public bool kon_kilitli { get; set; }
        public bool kon_degisti { get; set; }
        public int kon_checksum { get; set; }
        public int kon_create_user { get; set; }
        public System.DateTime kon_create_date { get; set; }
        public int kon_lastup_user { get; set; }
        public System.DateTime kon_lastup_date { get; set; }
        public string kon_special1 { get; set; }
        public string kon_special2 { get; set; }
        public string kon_special3 { get; set; }
        public int kon_MainProgramNo { get; set; }
        public string kon_VersionNo { get; set; }
        public string kon_MenuNo { get; set; }
        public string kon_MikroSpecial1 { get; set; }
        public string kon_MikroSpecial2 { get; set; }
        public string kon_MikroSpecial3 { get; set; }
        public byte kon_ExternalProgramType { get; set; }
        public string kon_ExternalProgramId { get; set; }
        public int kon_Hash { get; set; }

        //KONSINYE HAREKET
        public int kon_firmano { get; set; }
        public int kon_subeno { get; set; }
        public System.DateTime kon_tarih { get; set; }
        public byte kon_tip { get; set; }
        public byte kon_normal_iade { get; set; }
        public string kon_evrakno_seri { get; set; }
        public int kon_evrakno_sira { get; set; }
        public int kon_satirno { get; set; }
        public string kon_belge_no { get; set; }
        public System.DateTime kon_belge_tarih { get; set; }
        public string kon_stok_kod { get; set; }
        public string kon_cari_kod { get; set; }
        public string kon_satici_kod { get; set; }
        public decimal kon_miktar { get; set; }
        public decimal kon_faturalanan { get; set; }
        public string kon_aciklama { get; set; }
        public int kon_giris_depo_no { get; set; }
        public int kon_cikis_depo_no { get; set; }
        public System.DateTime kon_malkabul_tarih { get; set; }
        public System.Guid kon_sip_uid { get; set; }
        public decimal kon_islemgoren { get; set; }
        public System.Guid kon_karkon_uid { get; set; }
        public decimal kon_netagirlik { get; set; }
        public decimal kon_brutagirlik { get; set; }
        public decimal kon_rehinmiktari { get; set; }
        public decimal kon_rehinfiyati { get; set; }
        public decimal kon_miktar2 { get; set; }
        public decimal kon_islemgoren2 { get; set; }
        public decimal kon_sandikmiktari { get; set; }
        public decimal kon_sandikfiyati { get; set; }
        public int kon_sevk_adresno { get; set; }
        public string kon_cari_srm_merkez { get; set; }
        public string kon_stok_srm_merkez { get; set; }
        /// <summary>
        /// The names switch between the kon_ and kons_ prefixes from here on; they must be kept
        /// exactly as written, since each is looked up by its literal name on the versioned
        /// objects.
        /// </summary>
        public string kons_parti_kodu { get; set; }
        public int kons_lot_no { get; set; }
        public string kons_projekodu { get; set; }
        public byte kons_har_doviz_cinsi { get; set; }
        public decimal kons_har_doviz_kuru { get; set; }
        public decimal kons_alt_doviz_kuru { get; set; }
        public byte kons_stok_doviz_cinsi { get; set; }
        public decimal kons_stok_doviz_kuru { get; set; }
        public int kons_odeme_op { get; set; }
        public byte kons_birim_pntr { get; set; }
        public decimal kons_tutar { get; set; }
        public byte kons_isk_mas1 { get; set; }
        public byte kons_isk_mas2 { get; set; }
        public byte kons_isk_mas3 { get; set; }
        public byte kons_isk_mas4 { get; set; }
        public byte kons_isk_mas5 { get; set; }
        public byte kons_isk_mas6 { get; set; }
        public byte kons_isk_mas7 { get; set; }
        public byte kons_isk_mas8 { get; set; }
        public byte kons_isk_mas9 { get; set; }
        public byte kons_isk_mas10 { get; set; }
        public bool kons_sat_iskmas1 { get; set; }
        public bool kons_sat_iskmas2 { get; set; }
        public bool kons_sat_iskmas3 { get; set; }
        public bool kons_sat_iskmas4 { get; set; }
        public bool kons_sat_iskmas5 { get; set; }
        public bool kons_sat_iskmas6 { get; set; }
        public bool kons_sat_iskmas7 { get; set; }
        public bool kons_sat_iskmas8 { get; set; }
        public bool kons_sat_iskmas9 { get; set; }
        public bool kons_sat_iskmas10 { get; set; }
        public decimal kons_iskonto1 { get; set; }
        public decimal kons_iskonto2 { get; set; }
        public decimal kons_iskonto3 { get; set; }
        public decimal kons_iskonto4 { get; set; }
        public decimal kons_iskonto5 { get; set; }
        public decimal kons_iskonto6 { get; set; }
        public decimal kons_masraf1 { get; set; }
        public decimal kons_masraf2 { get; set; }
        public decimal kons_masraf3 { get; set; }
        public decimal kons_masraf4 { get; set; }
        public byte kons_vergi_pntr { get; set; }
        public decimal kons_vergi { get; set; }
        public byte kons_masraf_vergi_pntr { get; set; }
        public decimal kons_masraf_vergi { get; set; }
        public bool kons_vergisiz_fl { get; set; }
        public byte kons_otv_pntr { get; set; }
        public decimal kons_otv_vergi { get; set; }
        public decimal kons_otvtutari { get; set; }
        public bool kons_otvvergisiz_fl { get; set; }
        public byte kons_oiv_pntr { get; set; }
        public decimal kons_oiv_vergi { get; set; }
        public bool kons_oivvergisiz_fl { get; set; }
        public int kons_fiyat_liste_no { get; set; }
        public byte kon_cins { get; set; }
        public byte kon_evraktip { get; set; }
        public string kon_gider_kodu { get; set; }
        public decimal kons_oivtutari { get; set; }
        public System.Guid kon_irs_uid { get; set; }
        public System.Guid kon_yetkili_uid { get; set; }
        public int kon_nakliyedeposu { get; set; }
        public byte kon_nakliyedurumu { get; set; }
        public string kon_kunye_no { get; set; }
        public byte kon_eirs_senaryo { get; set; }
        public byte kon_eirs_tipi { get; set; }
        public System.DateTime kon_teslim_tarihi { get; set; }
        public bool kon_matbu_fl { get; set; }
        /// <summary>
        /// Within this class the record number fields are only written by Temizle and by the
        /// ReadData copies, like any other property; nothing here computes them.
        /// </summary>
        public int kon_RECno { get; set; }
        public int kon_RECid_DBCno { get; set; }
        public int kon_RECid_RECno { get; set; }
        public int kon_sip_RECid_DBCno { get; set; }
        public int kon_sip_RECid_RECno { get; set; }
        public int kon_karkonRecId_DBCn { get; set; }
        public int kon_karkonRecId_RECn { get; set; }
        public int kon_irs_RECid_DBCno { get; set; }
        public int kon_irs_RECid_RECno { get; set; }
        public int kon_yetkili_recid_dbcno { get; set; }
        public int kon_yetkili_recid_recno { get; set; }

        #region Class Sıfırlama

        /// <summary>
        /// Walks the public properties of the runtime type and gives each one a default chosen by
        /// its declared type. Because GetType() is used, properties added by a derived class are
        /// reset too. Each property is set on its own, so the order returned by GetProperties does
        /// not matter.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] props = this.GetType().GetProperties();
            for (int i = 0; i < props.Length; i++)
            {
                string ad = props[i].Name;

                // Strings become empty rather than null. In the next branch the int literal 0 is
                // converted to the property's own type: for example, Convert.ChangeType(0,
                // typeof(byte)) gives a byte 0 for kon_tip, and the same call gives a decimal 0
                // for kon_miktar and an int 0 for kon_firmano.
                if (props[i].PropertyType == typeof(string) || props[i].PropertyType == typeof(System.String))
                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);

                else if ((props[i].PropertyType == typeof(System.Int16)) || props[i].PropertyType == typeof(System.Int32) || props[i].PropertyType == typeof(System.Int64) || (props[i].PropertyType == typeof(System.Int64)) || (props[i].PropertyType == typeof(System.Single)) || (props[i].PropertyType == typeof(System.Decimal)) || (props[i].PropertyType == typeof(int)) || (props[i].PropertyType == typeof(long)) || (props[i].PropertyType == typeof(short)) || (props[i].PropertyType == typeof(byte)) || (props[i].PropertyType == typeof(decimal)) || props[i].PropertyType == typeof(float))
                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);

                else if (props[i].PropertyType == typeof(System.DateTime))
                {
                    // Each DateTime property, such as kon_tarih, kon_belge_tarih and
                    // kon_teslim_tarihi, receives whatever Tools.bostarih returns when given
                    // DateTime.Now, with one call made per property.
                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(System.Guid))
                {
                    // Guid links such as kon_sip_uid, kon_karkon_uid and kon_irs_uid reset to
                    // Guid.Empty.
                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(Guid.Empty, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(System.Boolean) || props[i].PropertyType == typeof(bool))
                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);

                else if (props[i].PropertyType == typeof(System.Char) || props[i].PropertyType == typeof(char))
                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);

                else if (props[i].PropertyType.IsEnum)
                {
                    // No property of this class is an enum. For one that is, parsing the text "0"
                    // yields the value whose underlying number is 0, and Enum.Parse accepts
                    // numeric text even when no named member has that value.
                    object value = Enum.Parse(props[i].PropertyType, "0");

                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(value, props[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(ad).SetValue(this, Convert.ChangeType(null, props[i].PropertyType), null);
            }
        }
        #endregion Class Sıfırlama

        #region Insert Update Delete

        //Mikroda oturumid olması gerekiyormuş

        public DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            // Writes this record through the versioned class that matches the session's ERP
            // version. If the version matches none of the three cases, no database work is done
            // and the freshly constructed DefaultReturn is returned unchanged.
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.MikroS15:
                        V15.V15_KONSINYE_HAREKETLERI v15 = new V15.V15_KONSINYE_HAREKETLERI();
                        // Copies outward: each property of the versioned class is read from the
                        // same-named property here and converted to the versioned property's type.
                        // If this class lacks such a property, GetProperty returns null and the
                        // exception becomes a failed result before any insert is attempted.
                        foreach (PropertyInfo p in v15.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // Nothing is copied back after the insert, so any value the versioned
                        // object fills in stays on that object and this instance keeps what it
                        // had.
                        cevap = v15.Insert(km, oturum);
                        // Only the S15 path has a second step. A failed insert returns at once, so
                        // UpdateRecNo never runs for it. After a successful insert, its Sonuc is
                        // turned into an integer by Tools.Tamsayi and passed to UpdateRecNo, and
                        // that result replaces the insert's.
                        if (!cevap.Basarili) return cevap;
                        cevap = v15.UpdateRecNo(km, Tools.Tamsayi(cevap.Sonuc));

                        break;
                    case enumarations.ErpVersions.MikroS16:
                        V16.V16_KONSINYE_HAREKETLERI v16 = new V16.V16_KONSINYE_HAREKETLERI();
                        foreach (PropertyInfo p in v16.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // S16 and S17 make a single Insert call, and its DefaultReturn goes back
                        // to the caller as is.
                        cevap = v16.Insert(km, oturum);
                        break;
                    case enumarations.ErpVersions.MikroS17:
                        V17.V17_KONSINYE_HAREKETLERI v17 = new V17.V17_KONSINYE_HAREKETLERI();
                        foreach (PropertyInfo p in v17.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        cevap = v17.Insert(km, oturum);
                        break;
                }

            }
            catch (Exception hata)
            {
                // Any exception from the property copy, the versioned call or the S15 record
                // number step ends here. Sonuc then holds the full exception text, including the
                // stack trace, instead of whatever the versioned method would have returned.
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.ClassInsertHatasi;
            }

            return cevap;
        }

        /// <summary>
        /// Chooses the version from the session, as Insert does, but has no follow-up step for any
        /// version. The whole property set is copied before the call, so the versioned Update sees
        /// the current value of every shared property, including the record number fields.
        /// </summary>
        public DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                // A version outside the three cases skips all work and returns the untouched
                // DefaultReturn.
                switch (oturum.session.erp.erpversiyon)
                {
                    case enumarations.ErpVersions.MikroS15:
                        V15.V15_KONSINYE_HAREKETLERI v15 = new V15.V15_KONSINYE_HAREKETLERI();
                        foreach (PropertyInfo p in v15.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        cevap = v15.Update(km, oturum);

                        break;
                    case enumarations.ErpVersions.MikroS16:
                        V16.V16_KONSINYE_HAREKETLERI v16 = new V16.V16_KONSINYE_HAREKETLERI();
                        foreach (PropertyInfo p in v16.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        cevap = v16.Update(km, oturum);
                        break;
                    case enumarations.ErpVersions.MikroS17:
                        V17.V17_KONSINYE_HAREKETLERI v17 = new V17.V17_KONSINYE_HAREKETLERI();
                        foreach (PropertyInfo p in v17.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        cevap = v17.Update(km, oturum);
                        break;
                }

            }
            catch (Exception hata)
            {
                // An exception from the copy or from the versioned Update is reported here with
                // its full text in Sonuc.
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.ClassInsertHatasi;
            }

            return cevap;
        }

        /// <summary>
        /// Takes the ERP version as a parameter instead of reading it from a session, so it can be
        /// called without an Oturum. The full property copy still runs, even though the versioned
        /// Delete receives only the command object.
        /// </summary>
        public DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn cevap = new DefaultReturn();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.MikroS15:
                        V15.V15_KONSINYE_HAREKETLERI v15 = new V15.V15_KONSINYE_HAREKETLERI();
                        foreach (PropertyInfo p in v15.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v15.GetType().GetProperty(name).SetValue(v15, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        // The versioned Delete has only km as an argument, so it can see the
                        // values of this record only through the properties copied into v15 just
                        // above.
                        cevap = v15.Delete(km);

                        break;
                    case enumarations.ErpVersions.MikroS16:
                        V16.V16_KONSINYE_HAREKETLERI v16 = new V16.V16_KONSINYE_HAREKETLERI();
                        foreach (PropertyInfo p in v16.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v16.GetType().GetProperty(name).SetValue(v16, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        cevap = v16.Delete(km);
                        break;
                    case enumarations.ErpVersions.MikroS17:
                        V17.V17_KONSINYE_HAREKETLERI v17 = new V17.V17_KONSINYE_HAREKETLERI();
                        foreach (PropertyInfo p in v17.GetType().GetProperties())
                        {
                            string name = p.Name;
                            object value = this.GetType().GetProperty(name).GetValue(this, null);
                            v17.GetType().GetProperty(name).SetValue(v17, Convert.ChangeType(value, p.PropertyType), null);
                        }
                        cevap = v17.Delete(km);
                        break;
                }

            }
            catch (Exception hata)
            {
                // Failures are reported the same way as in Insert and Update: the exception text
                // goes into Sonuc and the call returns normally.
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.ClassInsertHatasi;
            }

            return cevap;
        }

        /// <summary>
        /// Loads a record into this instance. The object is reset first, so if the read fails,
        /// throws, or V matches none of the cases, every property holds its Temizle default and not
        /// data from an earlier read.
        /// </summary>
        public DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn cevap = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.MikroS15:
                        V15.V15_KONSINYE_HAREKETLERI v15 = new V15.V15_KONSINYE_HAREKETLERI();
                        cevap = v15.ReadData(km);
                        // Values are copied back only on success. The copy walks the versioned
                        // class's properties, so a property that exists only here keeps its reset
                        // value.
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v15.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v15.GetType().GetProperty(name).GetValue(v15, null);
                                // The value is converted to the versioned property's type and then
                                // assigned here, so the two same-named properties need compatible
                                // types or SetValue throws. If that happens partway through,
                                // properties copied earlier keep their new values, later ones stay
                                // reset, and the read is reported as failed.
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.MikroS16:
                        V16.V16_KONSINYE_HAREKETLERI v16 = new V16.V16_KONSINYE_HAREKETLERI();
                        cevap = v16.ReadData(km);
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v16.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v16.GetType().GetProperty(name).GetValue(v16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.MikroS17:
                        V17.V17_KONSINYE_HAREKETLERI v17 = new V17.V17_KONSINYE_HAREKETLERI();
                        cevap = v17.ReadData(km);
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v17.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception hata)
            {
                // Because Temizle ran before the try, a caught failure leaves the object reset, or
                // only partly filled if the copy-back loop was the part that threw.
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.ClassReadHatasi;
            }

            return cevap;
        }

        /// <summary>
        /// Same flow as the two-argument overload, but recno is passed unchanged to the versioned
        /// ReadData; this class neither checks it nor converts its type.
        /// </summary>
        public DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            DefaultReturn cevap = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.MikroS15:
                        V15.V15_KONSINYE_HAREKETLERI v15 = new V15.V15_KONSINYE_HAREKETLERI();
                        cevap = v15.ReadData(km, recno);
                        // As in the other overloads, a failed versioned read leaves this instance
                        // at its Temizle defaults, because nothing is copied on failure.
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v15.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v15.GetType().GetProperty(name).GetValue(v15, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.MikroS16:
                        V16.V16_KONSINYE_HAREKETLERI v16 = new V16.V16_KONSINYE_HAREKETLERI();
                        cevap = v16.ReadData(km, recno);
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v16.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v16.GetType().GetProperty(name).GetValue(v16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.MikroS17:
                        V17.V17_KONSINYE_HAREKETLERI v17 = new V17.V17_KONSINYE_HAREKETLERI();
                        cevap = v17.ReadData(km, recno);
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v17.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.ClassReadHatasi;
            }

            return cevap;
        }

        /// <summary>
        /// The lookup value comes before the version here, unlike in the recno overload. deger and
        /// okumaTipi are passed unchanged to the versioned ReadData, and this class inspects
        /// neither of them.
        /// </summary>
        public DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn cevap = new DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case enumarations.ErpVersions.MikroS15:
                        V15.V15_KONSINYE_HAREKETLERI v15 = new V15.V15_KONSINYE_HAREKETLERI();
                        cevap = v15.ReadData(km, deger, okumaTipi);
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v15.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v15.GetType().GetProperty(name).GetValue(v15, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.MikroS16:
                        V16.V16_KONSINYE_HAREKETLERI v16 = new V16.V16_KONSINYE_HAREKETLERI();
                        cevap = v16.ReadData(km, deger, okumaTipi);
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v16.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v16.GetType().GetProperty(name).GetValue(v16, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                    case enumarations.ErpVersions.MikroS17:
                        V17.V17_KONSINYE_HAREKETLERI v17 = new V17.V17_KONSINYE_HAREKETLERI();
                        // The S17 object receives the same three arguments as S15 and S16; only
                        // the class that runs the read differs between the cases.
                        cevap = v17.ReadData(km, deger, okumaTipi);
                        if (cevap.Basarili)
                        {
                            foreach (PropertyInfo p in v17.GetType().GetProperties())
                            {
                                string name = p.Name;
                                object value = v17.GetType().GetProperty(name).GetValue(v17, null);
                                this.GetType().GetProperty(name).SetValue(this, Convert.ChangeType(value, p.PropertyType), null);
                            }
                        }
                        break;
                }

            }
            catch (Exception hata)
            {
                cevap.Basarili = false;
                cevap.Sonuc = hata.ToString();
                cevap.Hatakodu = DefaultReturn.Hatakodlari.ClassReadHatasi;
            }

            // A failure still returns normally, so callers must check Basarili before trusting any
            // property, because the object may hold reset values or a partial copy.
            return cevap;
        }
        #endregion IşlemType
    }
}
