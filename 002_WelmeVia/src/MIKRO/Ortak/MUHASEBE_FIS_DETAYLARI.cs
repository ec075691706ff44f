/*
 * Holds one accounting voucher detail row in a form that does not depend on the ERP version, and
 * hands insert, update, delete and read work to the V15, V16 or V17 class for the same row. Each
 * write method builds the version object, fills each of its properties from this instance by
 * matching name, then calls that object's own method. Each read method first resets this instance
 * with Temizle, lets the version object read, and on success copies its properties back by name.
 * Every public method catches exceptions and reports them in a DefaultReturn instead of throwing.
 * Insert and Update take the version from the session, while Delete and the ReadData overloads
 * take it as an argument.
 */
using TeldaRia;
using System;
using System.Data.SqlClient;
using static TeldaRia.DefaultReturn;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The mfd_ property names are what tie this class to the version classes, because every copy
    /// below looks properties up by name. Each property a version class declares must exist here
    /// under the same name. Properties declared only here are never copied.
    /// </summary>
    public class MUHASEBE_FIS_DETAYLARI
    {
        /// <summary>
        /// Running Temizle here gives a new instance empty strings, zero numbers, Guid.Empty, false
        /// and the Tools.bostarih date instead of the CLR defaults. As a result, string properties
        /// are not null when the write methods copy them into a version object.
        /// </summary>
        public MUHASEBE_FIS_DETAYLARI() { Temizle(); }
        public Guid mfd_Guid { get; set; }
        public int mfd_DBCno { get; set; }
        public int mfd_SpecRECno { get; set; }
        public bool mfd_iptal { get; set; }
        public int mfd_fileid { get; set; }
        public bool mfd_hidden { get; set; }
        public bool mfd_kilitli { get; set; }
        public bool mfd_degisti { get; set; }
        public int mfd_checksum { get; set; }
        public int mfd_create_user { get; set; }
        public DateTime mfd_create_date { get; set; }
        public int mfd_lastup_user { get; set; }
        public DateTime mfd_lastup_date { get; set; }
        public string mfd_special1 { get; set; }
        public string mfd_special2 { get; set; }
        public string mfd_special3 { get; set; }
        public int mfd_MainProgramNo { get; set; }
        public string mfd_VersionNo { get; set; }
        public string mfd_MenuNo { get; set; }
        public string mfd_MikroSpecial1 { get; set; }
        public string mfd_MikroSpecial2 { get; set; }
        public string mfd_MikroSpecial3 { get; set; }
        public byte mfd_ExternalProgramType { get; set; }
        public string mfd_ExternalProgramId { get; set; }
        public int mfd_Hash { get; set; }
        public byte mfd_ticari_tip { get; set; }
        public byte mfd_evraktip { get; set; }
        public string mfd_evrak_seri { get; set; }
        public int mfd_evrak_sira { get; set; }
        public string mfd_cariunvan { get; set; }
        public string mfd_carivergidaireadi { get; set; }
        public string mfd_carivergidaireno { get; set; }
        public decimal mfd_bsbakonututar { get; set; }
        public byte mfd_bsbatabii { get; set; }
        public string mfd_cariulkekodno { get; set; }
        public DateTime mfd_belgetarihi { get; set; }
        public byte mfd_tutarnereden { get; set; }
        public byte mfd_caritipi { get; set; }
        public string mfd_carikodu { get; set; }
        public string mfd_carimuhkodu { get; set; }
        public string mfd_belgeno { get; set; }
        public byte mfd_kdvid { get; set; }
        public decimal mfd_kdvtutar { get; set; }
        public string mfd_malhizmetkodu { get; set; }
        public string mfd_malhizmetcinsi { get; set; }
        public decimal mfd_malhizmetmiktari { get; set; }
        public string mfd_malhizmetbirim { get; set; }
        public string mfd_ggb_gcb_no { get; set; }
        public string mfd_aracivergidaireadi { get; set; }
        public string mfd_aracivergidaireno { get; set; }
        public string mfd_eximulkekodu { get; set; }
        public decimal mfd_bsbakonuufrstutar { get; set; }
        public string mfd_aciklama { get; set; }
        public decimal mfd_caritutar { get; set; }
        public byte mfd_kisaevraktipi { get; set; }
        public byte mfd_satistipi { get; set; }
        public byte mfd_alistipi { get; set; }
        public byte mfd_tahtedtipi { get; set; }
        public string mfd_digerevrakadi { get; set; }
        public byte mfd_evraktur { get; set; }
        public bool mfd_e_belgemi { get; set; }
        public byte mfd_e_belgemi_nereden { get; set; }
        public string mfd_evrak_hubid { get; set; }
        public string mfd_evrak_hubglbid { get; set; }
        public byte mfd_evrak_baglantisi { get; set; }
        public string mfd_evrak_disyazilimid { get; set; }
        public byte mfd_evrak_disyazilim_tip { get; set; }
        /// <summary>
        /// mfd_RECno and the mfd_RECid_ pair are copied to and from the version classes like every
        /// other property; nothing in this class computes them.
        /// </summary>
        public int mfd_RECno { get; set; }
        public int mfd_RECid_DBCno { get; set; }
        public int mfd_RECid_RECno { get; set; }
        /// <summary>
        /// Resets every public property to a fixed empty value by reflecting over the runtime type
        /// and choosing the value by property type. It is called by the constructor and at the
        /// start of each ReadData overload, so a new read does not start from values left by an
        /// earlier record.
        /// </summary>
        public void Temizle()
        {
            // GetProperties without binding flags returns the public properties, which here are
            // all the mfd_ auto-properties. Each property is set through its own setter, so the
            // loop order does not matter.
            var PropList = this.GetType().GetProperties();
            for (int i = 0; i < PropList.Length; i++)
            {
                string PropName = PropList[i].Name;
                // Strings get the empty string rather than null.
                if (PropList[i].PropertyType == typeof(string) || PropList[i].PropertyType == typeof(String))
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", PropList[i].PropertyType), null);
                else if ((PropList[i].PropertyType == typeof(short)) || (PropList[i].PropertyType == typeof(int)) || (PropList[i].PropertyType == typeof(long)) || (PropList[i].PropertyType == typeof(Int64)) || (PropList[i].PropertyType == typeof(float)) || (PropList[i].PropertyType == typeof(decimal)) || (PropList[i].PropertyType == typeof(Int32)) || (PropList[i].PropertyType == typeof(Int64)) || (PropList[i].PropertyType == typeof(Int16)) || (PropList[i].PropertyType == typeof(byte)) || (PropList[i].PropertyType == typeof(decimal)) || (PropList[i].PropertyType == typeof(float)))
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(0, PropList[i].PropertyType), null);
                else if (PropList[i].PropertyType == typeof(DateTime))
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), PropList[i].PropertyType), null);
                else if (PropList[i].PropertyType == typeof(Guid))
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Guid.Empty, PropList[i].PropertyType), null);
                else if (PropList[i].PropertyType == typeof(bool) || PropList[i].PropertyType == typeof(Boolean))
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(false, PropList[i].PropertyType), null);
                else if (PropList[i].PropertyType == typeof(char) || PropList[i].PropertyType == typeof(Char))
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", PropList[i].PropertyType), null);
                else if (PropList[i].PropertyType.IsEnum)
                {
                    // Enum.Parse accepts the numeric string "0", so the result is the enum value 0
                    // whether or not a member carries that name.
                    object result = Enum.Parse(PropList[i].PropertyType, "0");
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(result, PropList[i].PropertyType), null);
                }
                else
                    this.GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(null, PropList[i].PropertyType), null);
            }
        }
        /// <summary>
        /// Writes this row through the class for the session's ERP version and returns that class's
        /// DefaultReturn. For V15, the value returned is the result of the record-number update
        /// that follows the insert, not the insert itself.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                // erpversiyon is read from the session once, and the switch handles only V15, V16
                // and V17.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V15:
                        // The version object starts from its own constructor state, and each
                        // property it declares is then overwritten from this instance.
                        V15.V15_MUHASEBE_FIS_DETAYLARI v15 = new V15.V15_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v15.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            // Convert.ChangeType bridges a same-named property of a different
                            // type; for example, a byte 3 here becomes the int 3 there. A value
                            // that does not fit the target type, such as 300 into a byte, throws
                            // OverflowException and lands in the catch.
                            v15.GetType().GetProperty(prop).SetValue(v15, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        dR = v15.Insert(km, oturum);
                        // A failed V15 insert returns at once, so UpdateRecNo runs only after
                        // Insert reports success.
                        if (!dR.Basarili)
                            return dR;
                        // Tools.Tamsayi turns the Sonuc of the successful insert into the integer
                        // passed to UpdateRecNo. That call's DefaultReturn then replaces the
                        // insert's result, so a failed update is reported as failure even though
                        // Insert succeeded.
                        dR = v15.UpdateRecNo(km, Tools.Tamsayi(dR.Sonuc));
                        break;
                    case ErpVersions.V16:
                        V16.V16_MUHASEBE_FIS_DETAYLARI v16 = new V16.V16_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v16.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            v16.GetType().GetProperty(prop).SetValue(v16, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        // V16 and V17 return the Insert result directly; no UpdateRecNo call
                        // follows for them.
                        dR = v16.Insert(km, oturum);
                        break;
                    case ErpVersions.V17:
                        V17.V17_MUHASEBE_FIS_DETAYLARI v17 = new V17.V17_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v17.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            v17.GetType().GetProperty(prop).SetValue(v17, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        dR = v17.Insert(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Any exception from reflection, conversion or the version call becomes a failed
                // result that carries the full exception text and Query_Basarisiz. Nothing is
                // rethrown, so callers must check Basarili.
                dR.Basarili = false;
                dR.Sonuc = hata.ToString();
                dR.Hatakodu = Hatakodlari.Query_Basarisiz;
            }
            // If the session version is none of V15, V16 or V17, no case runs and the freshly
            // constructed DefaultReturn is returned unchanged.
            return dR;
        }
        /// <summary>
        /// Uses the same property copy and version dispatch as Insert, ending in the version
        /// class's Update. Unlike Insert, no version gets a record-number step afterwards.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V15:
                        V15.V15_MUHASEBE_FIS_DETAYLARI v15 = new V15.V15_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v15.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            v15.GetType().GetProperty(prop).SetValue(v15, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        dR = v15.Update(km, oturum);
                        break;
                    case ErpVersions.V16:
                        V16.V16_MUHASEBE_FIS_DETAYLARI v16 = new V16.V16_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v16.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            v16.GetType().GetProperty(prop).SetValue(v16, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        dR = v16.Update(km, oturum);
                        break;
                    case ErpVersions.V17:
                        V17.V17_MUHASEBE_FIS_DETAYLARI v17 = new V17.V17_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v17.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            v17.GetType().GetProperty(prop).SetValue(v17, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        dR = v17.Update(km, oturum);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Failures here use the same Query_Basarisiz code as Insert.
                dR.Basarili = false;
                dR.Sonuc = hata.ToString();
                dR.Hatakodu = Hatakodlari.Query_Basarisiz;
            }
            return dR;
        }
        /// <summary>
        /// Deletes through the version class chosen by V rather than by the session, and the
        /// version Delete receives only the command. All properties are still copied first, so that
        /// object carries this row's values when Delete runs.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dR = new DefaultReturn();
            try
            {
                // V comes from the caller, so it need not match the version stored in the session.
                switch (V)
                {
                    case ErpVersions.V15:
                        V15.V15_MUHASEBE_FIS_DETAYLARI v15 = new V15.V15_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v15.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            v15.GetType().GetProperty(prop).SetValue(v15, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        dR = v15.Delete(km);
                        break;
                    case ErpVersions.V16:
                        V16.V16_MUHASEBE_FIS_DETAYLARI v16 = new V16.V16_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v16.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            v16.GetType().GetProperty(prop).SetValue(v16, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        dR = v16.Delete(km);
                        break;
                    case ErpVersions.V17:
                        V17.V17_MUHASEBE_FIS_DETAYLARI v17 = new V17.V17_MUHASEBE_FIS_DETAYLARI();
                        //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                        foreach (var item in v17.GetType().GetProperties())
                        {
                            string prop = item.Name;
                            var propValue = this.GetType().GetProperty(prop).GetValue(this, null); ;
                            v17.GetType().GetProperty(prop).SetValue(v17, Convert.ChangeType(propValue, item.PropertyType), null);
                        }
                        dR = v17.Delete(km);
                        break;
                }
            }
            catch (Exception hata)
            {
                // Exceptions are reported with Query_Basarisiz, the same code as the other write
                // methods.
                dR.Basarili = false;
                dR.Sonuc = hata.ToString();
                dR.Hatakodu = Hatakodlari.Query_Basarisiz;
            }
            return dR;
        }
        /// <summary>
        /// Reads through the version class chosen by V, passing only the command, and on success
        /// copies the version object's properties into this instance.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
        {
            DefaultReturn dR = new DefaultReturn();
            //Oncelikle öncelikle butun propları boş ekliyoruz.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        V15.V15_MUHASEBE_FIS_DETAYLARI v15 = new V15.V15_MUHASEBE_FIS_DETAYLARI();
                        // The copy below runs only when the version read reports success, so a
                        // failed read leaves the Temizle values in place.
                        dR = v15.ReadData(km);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v15.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v15.GetType().GetProperty(prop).GetValue(v15, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        V16.V16_MUHASEBE_FIS_DETAYLARI v16 = new V16.V16_MUHASEBE_FIS_DETAYLARI();
                        // V16 and V17 follow the same read-then-copy steps as V15.
                        dR = v16.ReadData(km);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v16.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v16.GetType().GetProperty(prop).GetValue(v16, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17.V17_MUHASEBE_FIS_DETAYLARI v17 = new V17.V17_MUHASEBE_FIS_DETAYLARI();
                        dR = v17.ReadData(km);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v17.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v17.GetType().GetProperty(prop).GetValue(v17, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                // Read failures are reported with Select_Basarisiz, unlike the Query_Basarisiz
                // used by the write methods.
                dR.Basarili = false;
                dR.Sonuc = hata.ToString();
                dR.Hatakodu = Hatakodlari.Select_Basarisiz;
            }
            return dR;
        }
        /// <summary>
        /// Follows the same flow as the previous overload, with recno passed unchanged to the
        /// version class's ReadData.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
        {
            DefaultReturn dR = new DefaultReturn();
            //Oncelikle öncelikle butun propları boş ekliyoruz.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        V15.V15_MUHASEBE_FIS_DETAYLARI v15 = new V15.V15_MUHASEBE_FIS_DETAYLARI();
                        // recno is handed over as an object, so any conversion of it happens
                        // inside the version class.
                        dR = v15.ReadData(km, recno);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v15.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v15.GetType().GetProperty(prop).GetValue(v15, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        V16.V16_MUHASEBE_FIS_DETAYLARI v16 = new V16.V16_MUHASEBE_FIS_DETAYLARI();
                        dR = v16.ReadData(km, recno);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v16.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v16.GetType().GetProperty(prop).GetValue(v16, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17.V17_MUHASEBE_FIS_DETAYLARI v17 = new V17.V17_MUHASEBE_FIS_DETAYLARI();
                        dR = v17.ReadData(km, recno);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v17.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v17.GetType().GetProperty(prop).GetValue(v17, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                dR.Basarili = false;
                dR.Sonuc = hata.ToString();
                dR.Hatakodu = Hatakodlari.Select_Basarisiz;
            }
            return dR;
        }
        /// <summary>
        /// Follows the same flow again, with deger and okumaTipi passed through to the version
        /// ReadData. Here the value comes before the version argument, unlike the recno overload,
        /// so callers must keep that argument order.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn dR = new DefaultReturn();
            //Oncelikle öncelikle butun propları boş ekliyoruz.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.V15:
                        V15.V15_MUHASEBE_FIS_DETAYLARI v15 = new V15.V15_MUHASEBE_FIS_DETAYLARI();
                        // The version class receives deger and okumaTipi in that order, and this
                        // instance is filled only if that read reports success.
                        dR = v15.ReadData(km, deger, okumaTipi);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v15.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v15.GetType().GetProperty(prop).GetValue(v15, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V16:
                        V16.V16_MUHASEBE_FIS_DETAYLARI v16 = new V16.V16_MUHASEBE_FIS_DETAYLARI();
                        dR = v16.ReadData(km, deger, okumaTipi);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v16.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v16.GetType().GetProperty(prop).GetValue(v16, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17.V17_MUHASEBE_FIS_DETAYLARI v17 = new V17.V17_MUHASEBE_FIS_DETAYLARI();
                        dR = v17.ReadData(km, deger, okumaTipi);
                        if (dR.Basarili)
                        {
                            //Proplar St ile Ort arasında değıs tokus yapılıyor!!!
                            foreach (var item in v17.GetType().GetProperties())
                            {
                                string prop = item.Name;
                                var propValue = v17.GetType().GetProperty(prop).GetValue(v17, null); ;
                                this.GetType().GetProperty(prop).SetValue(this, Convert.ChangeType(propValue, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception hata)
            {
                // As in the other overloads, exceptions become failed results with
                // Select_Basarisiz and the exception text.
                dR.Basarili = false;
                dR.Sonuc = hata.ToString();
                dR.Hatakodu = Hatakodlari.Select_Basarisiz;
            }
            // dR comes from the version read or from the catch, or stays as constructed when V
            // matches no case.
            return dR;
        }
    }
}
