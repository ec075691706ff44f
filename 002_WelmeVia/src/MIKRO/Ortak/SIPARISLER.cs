/*
 * Holds one record's worth of sip_ fields in a form shared by MikroV15, V16 and V17, and moves it
 * to and from the version-specific classes by matching public property names through reflection.
 * Each CRUD method builds the versioned object for the chosen version and copies values across
 * with Convert.ChangeType. It then hands the SQL work to that object's own Insert, Update, Delete
 * or ReadData, together with the caller's SqlCommand. Insert and Update take the version from the
 * session, while Delete and the ReadData overloads take it as an argument. Temizle resets every
 * property to a typed default, and the constructor and each ReadData call it first. Exceptions
 * raised inside the version dispatch are caught and reported in the returned DefaultReturn instead
 * of being thrown.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using TeldaRia;
namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// Instances only hold values and keep no link to the database. Every CRUD call creates a new
    /// versioned object, so nothing is cached from one call to the next.
    /// </summary>
    public class SIPARISLER
    {
        /// <summary>
        /// Runs Temizle so a new instance starts with empty strings, zero numbers, Guid.Empty and
        /// false, not null strings and unset dates.
        /// </summary>
        public SIPARISLER()
        {
            Temizle();
        }

        /// <summary>
        /// Property names are the contract with the versioned classes. Each copy loop looks up the
        /// same name on both sides. A name that a versioned class declares but this class lacks
        /// makes GetProperty return null, so the operation fails with the caught exception. A name
        /// that exists only here is never transferred.
        /// </summary>
        public Guid sip_Guid { get; set; }
		public Int32 sip_DBCno { get; set; }
		public Int32 sip_SpecRECno { get; set; }
		public Boolean sip_iptal { get; set; }
		public Int32 sip_fileid { get; set; }
		public Boolean sip_hidden { get; set; }
		public Boolean sip_kilitli { get; set; }
		public Boolean sip_degisti { get; set; }
		public Int32 sip_checksum { get; set; }
		public Int32 sip_create_user { get; set; }
		public DateTime sip_create_date { get; set; }
		public Int32 sip_lastup_user { get; set; }
		public DateTime sip_lastup_date { get; set; }
		public String sip_special1 { get; set; }
		public String sip_special2 { get; set; }
		public String sip_special3 { get; set; }
		public Int32 sip_MainProgramNo { get; set; }
		public String sip_VersionNo { get; set; }
		public String sip_MenuNo { get; set; }
		public String sip_MikroSpecial1 { get; set; }
		public String sip_MikroSpecial2 { get; set; }
		public String sip_MikroSpecial3 { get; set; }
		public Byte sip_ExternalProgramType { get; set; }
		public String sip_ExternalProgramId { get; set; }
		public Int32 sip_Hash { get; set; }
		public Int32 sip_firmano { get; set; }
		public Int32 sip_subeno { get; set; }
		public DateTime sip_tarih { get; set; }
		public DateTime sip_teslim_tarih { get; set; }
		public Byte sip_tip { get; set; }
		public Byte sip_cins { get; set; }
		public String sip_evrakno_seri { get; set; }
		public Int32 sip_evrakno_sira { get; set; }
		public Int32 sip_satirno { get; set; }
		public String sip_belgeno { get; set; }
		public DateTime sip_belge_tarih { get; set; }
		public String sip_satici_kod { get; set; }
		public String sip_musteri_kod { get; set; }
		public String sip_stok_kod { get; set; }
		public Decimal sip_b_fiyat { get; set; }
		public Decimal sip_miktar { get; set; }
		public Byte sip_birim_pntr { get; set; }
		public Decimal sip_teslim_miktar { get; set; }
		public Decimal sip_tutar { get; set; }
		public Decimal sip_iskonto_1 { get; set; }
		public Decimal sip_iskonto_2 { get; set; }
		public Decimal sip_iskonto_3 { get; set; }
		public Decimal sip_iskonto_4 { get; set; }
		public Decimal sip_iskonto_5 { get; set; }
		public Decimal sip_iskonto_6 { get; set; }
		public Decimal sip_masraf_1 { get; set; }
		public Decimal sip_masraf_2 { get; set; }
		public Decimal sip_masraf_3 { get; set; }
		public Decimal sip_masraf_4 { get; set; }
		public Byte sip_vergi_pntr { get; set; }
		public Decimal sip_vergi { get; set; }
		public Byte sip_masvergi_pntr { get; set; }
		public Decimal sip_masvergi { get; set; }
		public Int32 sip_opno { get; set; }
		public String sip_aciklama { get; set; }
		public String sip_aciklama2 { get; set; }
		public Int32 sip_depono { get; set; }
		public Int32 sip_OnaylayanKulNo { get; set; }
		public Boolean sip_vergisiz_fl { get; set; }
		public Boolean sip_kapat_fl { get; set; }
		public Boolean sip_promosyon_fl { get; set; }
		public String sip_cari_sormerk { get; set; }
		public String sip_stok_sormerk { get; set; }
		public Byte sip_cari_grupno { get; set; }
		public Byte sip_doviz_cinsi { get; set; }
		public Decimal sip_doviz_kuru { get; set; }
		public Decimal sip_alt_doviz_kuru { get; set; }
		public Int32 sip_adresno { get; set; }
		public String sip_teslimturu { get; set; }
		public Boolean sip_cagrilabilir_fl { get; set; }
		public Guid sip_prosip_uid { get; set; }
		public Byte sip_iskonto1 { get; set; }
		public Byte sip_iskonto2 { get; set; }
		public Byte sip_iskonto3 { get; set; }
		public Byte sip_iskonto4 { get; set; }
		public Byte sip_iskonto5 { get; set; }
		public Byte sip_iskonto6 { get; set; }
		public Byte sip_masraf1 { get; set; }
		public Byte sip_masraf2 { get; set; }
		public Byte sip_masraf3 { get; set; }
		public Byte sip_masraf4 { get; set; }
		public Boolean sip_isk1 { get; set; }
		public Boolean sip_isk2 { get; set; }
		public Boolean sip_isk3 { get; set; }
		public Boolean sip_isk4 { get; set; }
		public Boolean sip_isk5 { get; set; }
		public Boolean sip_isk6 { get; set; }
		public Boolean sip_mas1 { get; set; }
		public Boolean sip_mas2 { get; set; }
		public Boolean sip_mas3 { get; set; }
		public Boolean sip_mas4 { get; set; }
		public String sip_Exp_Imp_Kodu { get; set; }
		public Decimal sip_kar_orani { get; set; }
		public Byte sip_durumu { get; set; }
		public Guid sip_stal_uid { get; set; }
		public Decimal sip_planlananmiktar { get; set; }
		public Guid sip_teklif_uid { get; set; }
		public String sip_parti_kodu { get; set; }
		public Int32 sip_lot_no { get; set; }
		public String sip_projekodu { get; set; }
		public Int32 sip_fiyat_liste_no { get; set; }
		public Byte sip_Otv_Pntr { get; set; }
		public Decimal sip_Otv_Vergi { get; set; }
		public Decimal sip_otvtutari { get; set; }
		public Byte sip_OtvVergisiz_Fl { get; set; }
		public String sip_paket_kod { get; set; }
		public Guid sip_Rez_uid { get; set; }
		public Byte sip_harekettipi { get; set; }
		public Guid sip_yetkili_uid { get; set; }
		public String sip_kapatmanedenkod { get; set; }
		public DateTime sip_gecerlilik_tarihi { get; set; }
		public Byte sip_onodeme_evrak_tip { get; set; }
		public String sip_onodeme_evrak_seri { get; set; }
		public Int32 sip_onodeme_evrak_sira { get; set; }
		public Decimal sip_rezervasyon_miktari { get; set; }
		public Decimal sip_rezerveden_teslim_edilen { get; set; }
		public String sip_HareketGrupKodu1 { get; set; }
		public String sip_HareketGrupKodu2 { get; set; }
		public String sip_HareketGrupKodu3 { get; set; }
		public Decimal sip_Olcu1 { get; set; }
		public Decimal sip_Olcu2 { get; set; }
		public Decimal sip_Olcu3 { get; set; }
		public Decimal sip_Olcu4 { get; set; }
		public Decimal sip_Olcu5 { get; set; }
		public Byte sip_FormulMiktarNo { get; set; }
		public Decimal sip_FormulMiktar { get; set; }
		public Byte sip_satis_fiyat_doviz_cinsi { get; set; }
		public Decimal sip_satis_fiyat_doviz_kuru { get; set; }
		public String sip_eticaret_kanal_kodu { get; set; }
		public Byte sip_Tevkifat_turu { get; set; }
		public Byte sip_otv_tevkifat_turu { get; set; }
		public Decimal sip_otv_tevkifat_tutari { get; set; }
		public Boolean sip_tevkifat_sifirlandi_fl { get; set; }
		public Decimal sip_miktar2 { get; set; }
		public Decimal sip_avans_tutari { get; set; }
		public Int32 sip_RECno { get; set; }
		public Int32 sip_RECid_DBCno { get; set; }
		public Int32 sip_RECid_RECno { get; set; }
		public Int32 sip_prosiprecDbId { get; set; }
		public Int32 sip_prosiprecrecI { get; set; }
		public Int32 sip_stalRecId_DBCno { get; set; }
		public Int32 sip_stalRecId_RECno { get; set; }
		public Int32 sip_teklifRecId_DBCno { get; set; }
		public Int32 sip_teklifRecId_RECno { get; set; }
		public Int32 sip_RezRecId_DBCno { get; set; }
		public Int32 sip_RezRecId_RECno { get; set; }
		public Int32 sip_yetkili_recid_dbcno { get; set; }
		public Int32 sip_yetkili_recid_recno { get; set; }

        #region Temizle
        public void Temizle()
        {
			// GetType() is the runtime type, so a derived class would have its own extra public
			// properties reset by the same loop.
			PropertyInfo[] propinfo = GetType().GetProperties();
            for (int i = 0; i < propinfo.Length; i++)
            {
				String PropName = propinfo[i].Name;
                /*Property Type String OR STRING ise*/
                if (propinfo[i].PropertyType == typeof(String) || propinfo[i].PropertyType == typeof(String))
                {
					// Strings become "" rather than null, so the copy into a versioned class and
					// any later reads see an empty value.
					GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", propinfo[i].PropertyType), null); continue;
                }
                /*Property Type Sayi olark: int(16,32,64) Byte Long Float Decimal ise*/
                if (propinfo[i].PropertyType == typeof(System.Int16) || propinfo[i].PropertyType == typeof(Int32) || propinfo[i].PropertyType == typeof(Int64) || propinfo[i].PropertyType == typeof(long) || propinfo[i].PropertyType == typeof(float) || propinfo[i].PropertyType == typeof(decimal) || propinfo[i].PropertyType == typeof(Int32) || propinfo[i].PropertyType == typeof(Int64) || propinfo[i].PropertyType == typeof(Int16) || propinfo[i].PropertyType == typeof(Byte) || propinfo[i].PropertyType == typeof(decimal) || propinfo[i].PropertyType == typeof(float))
                {
					// A boxed int 0 cannot be assigned through SetValue to a Byte or Decimal
					// property, so Convert.ChangeType first turns it into the exact property type.
					// For example, sip_tip gets (byte)0 and sip_miktar gets 0m.
					GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(0, propinfo[i].PropertyType), null); continue;
                }

                /*Property Type DateTime ise*/
                if (propinfo[i].PropertyType == typeof(System.DateTime))
                {
					// DateTime properties such as sip_tarih and sip_teslim_tarih take whatever
					// Tools.bostarih returns for DateTime.Now, not DateTime.MinValue.
					GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), propinfo[i].PropertyType), null); continue;
                }
                /*Property Type Guid ise*/
                if (propinfo[i].PropertyType == typeof(System.Guid))
                {
					// Guid properties such as sip_Guid, sip_prosip_uid and sip_teklif_uid are set
					// to Guid.Empty.
					GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(System.Guid.Empty, propinfo[i].PropertyType), null); continue;
                }
                // Boolean properties such as sip_iptal and sip_kapat_fl start as false.
                if (propinfo[i].PropertyType == typeof(bool) || propinfo[i].PropertyType == typeof(bool))
                {
					GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(false, propinfo[i].PropertyType), null); continue;
                }
                if (propinfo[i].PropertyType == typeof(char) || propinfo[i].PropertyType == typeof(char))
                {
					GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", propinfo[i].PropertyType), null); continue;
                }
                // Enum.Parse with "0" returns the value 0 even if no member carries that number,
                // so any enum property starts at its zero value.
                if (propinfo[i].PropertyType.IsEnum)
                {
                    Object EnmsDefaultValue = Enum.Parse(propinfo[i].PropertyType, "0");
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(EnmsDefaultValue, propinfo[i].PropertyType), null); continue;
                }
				// Any property type not matched above ends here, and Convert.ChangeType(null, ...)
				// gives null for reference types. Every property type declared in this class
				// (Guid, Int32, Boolean, DateTime, String, Byte, Decimal) is caught by an earlier
				// branch, so none of them reaches this line.
				GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(null, propinfo[i].PropertyType), null);
            }
        }
        #endregion
        #region CRUD

        /// <summary>
        /// Picks the versioned class from the session's ERP version, copies this object's values
        /// into it and calls its Insert. km and oturum are passed through unchanged.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
        {
            // This result is returned as constructed when the version matches no case below, and
            // then nothing is written.
            DefaultReturn Donen = new DefaultReturn();
            try
            {
               // A null session, erp or oturum throws inside the try and comes back as a kodhata
               // failure instead of an exception.
               switch (oturum.session.erp.erpversiyon)
                {
                     case TeldaRia.enumarations.ErpVersions.MikroV15:
                          // A new versioned object is made for every call. Its own defaults are
                          // overwritten for each property it declares, because the loop sets every
                          // one of them.
                          WelmeVia.MIKRO.V15.V15_SIPARISLER DönüşümV15 = new WelmeVia.MIKRO.V15.V15_SIPARISLER();
                          // The loop walks the target's properties, not this class's. Each target
                          // name is looked up here, and its value is converted to the target's
                          // property type before it is set. If a target declared a narrower type,
                          // the conversion would check the range. For example, an Int32 300 would
                          // become Int16 300, but 40000 would throw OverflowException and the
                          // insert would fail before any SQL runs.
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV15.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 DönüşümV15.GetType().GetProperty(PropName).SetValue(DönüşümV15, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          // A failed V15 insert returns at once, so UpdateRecNo never runs for a
                          // row that was not written.
                          Donen = DönüşümV15.Insert(km, oturum); if (Donen.Basarili == false) { return Donen; }
                          // On success, the Sonuc of the insert result is read as an integer
                          // through Tools.Tamsayi and passed to UpdateRecNo. Donen is then
                          // replaced by the UpdateRecNo result, and that is what the caller
                          // receives.
                          Donen = DönüşümV15.UpdateRecNo(km, Tools.Tamsayi(Donen.Sonuc));
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV16:
                          WelmeVia.MIKRO.V16.V16_SIPARISLER DönüşümV16 = new WelmeVia.MIKRO.V16.V16_SIPARISLER();
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV16.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 DönüşümV16.GetType().GetProperty(PropName).SetValue(DönüşümV16, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          // For V16 and V17 the versioned Insert result is returned directly, with
                          // no record-number step afterwards.
                          Donen = DönüşümV16.Insert(km, oturum);
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV17:
                          WelmeVia.MIKRO.V17.V17_SIPARISLER DönüşümV17 = new WelmeVia.MIKRO.V17.V17_SIPARISLER();
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV17.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 // This is the same copy as for V15. The set of properties on the
                                 // V17 class decides which fields are transferred.
                                 DönüşümV17.GetType().GetProperty(PropName).SetValue(DönüşümV17, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          Donen = DönüşümV17.Insert(km, oturum);
                     break;
                }

            }
            catch (Exception ex)
            {
                // Any exception ends up here and becomes a failed result. Examples are a name
                // missing on this class, a failed conversion, or a SQL error thrown out of the
                // versioned call. Sonuc gets the full exception text, stack trace included, and
                // Hatakodu is kodhata.
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.kodhata;
            }
            return Donen;
        }

        /// <summary>
        /// Works like Insert, with the version also taken from the session, but calls the versioned
        /// Update. No record-number step follows for any version.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
        {
              DefaultReturn Donen = new DefaultReturn();
              try
              {
               switch (oturum.session.erp.erpversiyon)
                {
                     case TeldaRia.enumarations.ErpVersions.MikroV15:
                          WelmeVia.MIKRO.V15.V15_SIPARISLER DönüşümV15 = new WelmeVia.MIKRO.V15.V15_SIPARISLER();
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV15.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 DönüşümV15.GetType().GetProperty(PropName).SetValue(DönüşümV15, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          // The V15 Update gets the session as well. Its result is returned as is,
                          // whether it succeeded or failed.
                          Donen = DönüşümV15.Update(km, oturum);
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV16:
                          WelmeVia.MIKRO.V16.V16_SIPARISLER DönüşümV16 = new WelmeVia.MIKRO.V16.V16_SIPARISLER();
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV16.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 DönüşümV16.GetType().GetProperty(PropName).SetValue(DönüşümV16, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          Donen = DönüşümV16.Update(km, oturum);
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV17:
                          WelmeVia.MIKRO.V17.V17_SIPARISLER DönüşümV17 = new WelmeVia.MIKRO.V17.V17_SIPARISLER();
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV17.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 DönüşümV17.GetType().GetProperty(PropName).SetValue(DönüşümV17, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          Donen = DönüşümV17.Update(km, oturum);
                     break;
                }

            }
            catch (Exception ex)
            {
                // Errors are reported as in Insert, with the kodhata code and the exception text
                // in Sonuc.
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.kodhata;
            }
            return Donen;
        }

        /// <summary>
        /// Unlike Insert and Update, the version comes from the argument V and no session is
        /// involved. The versioned Delete takes only km, so whatever it needs from this record must
        /// reach it through the copied properties.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn Donen = new DefaultReturn();
            try
            {
               switch (V)
                {
                     case TeldaRia.enumarations.ErpVersions.MikroV15:
                          // Every property the V15 class declares is copied even for a delete,
                          // because the versioned object has no other source of this record's
                          // values.
                          WelmeVia.MIKRO.V15.V15_SIPARISLER DönüşümV15 = new WelmeVia.MIKRO.V15.V15_SIPARISLER();
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV15.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 DönüşümV15.GetType().GetProperty(PropName).SetValue(DönüşümV15, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          Donen = DönüşümV15.Delete(km);
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV16:
                          WelmeVia.MIKRO.V16.V16_SIPARISLER DönüşümV16 = new WelmeVia.MIKRO.V16.V16_SIPARISLER();
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV16.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 DönüşümV16.GetType().GetProperty(PropName).SetValue(DönüşümV16, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          // The result of the versioned Delete is returned unchanged. A version
                          // that matches no case returns the untouched default result.
                          Donen = DönüşümV16.Delete(km);
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV17:
                          WelmeVia.MIKRO.V17.V17_SIPARISLER DönüşümV17 = new WelmeVia.MIKRO.V17.V17_SIPARISLER();
                          foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV17.GetType().GetProperties())
                          {
				                String PropName = propertyInfo.Name;
                                object Value = GetType().GetProperty(PropName).GetValue(this, null);
                                 DönüşümV17.GetType().GetProperty(PropName).SetValue(DönüşümV17, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          Donen = DönüşümV17.Delete(km);
                     break;
                }

            }
            catch (Exception ex)
            {
                // A delete that throws is reported with kodhata, the same code Insert and Update
                // use.
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.kodhata;
            }
            return Donen;
        }

        /// <summary>
        /// Reads into a new versioned object and, only if that read reports success, copies its
        /// values back into this instance.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            DefaultReturn Donen = new DefaultReturn();
            // Temizle runs before the try, so after a failed or unmatched read this object holds
            // defaults, not the previous record. An exception thrown by Temizle itself is not
            // caught here.
            Temizle();
            try
            {
                switch (V)
                {
                     case TeldaRia.enumarations.ErpVersions.MikroV15:
                          WelmeVia.MIKRO.V15.V15_SIPARISLER DönüşümV15 = new WelmeVia.MIKRO.V15.V15_SIPARISLER();
                          // Only km is passed. Which row is read depends on the versioned ReadData
                          // and on the command it receives.
                          Donen = DönüşümV15.ReadData(km);
                          if (Donen.Basarili)
                          {
                            // The copy runs the other way from Insert: each property of the
                            // versioned class is read there and set here under the same name.
                            // Properties that exist only on this class keep their Temizle
                            // defaults.
                            foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV15.GetType().GetProperties())
                            {
				                String PropName = propertyInfo.Name;
                                object Value = DönüşümV15.GetType().GetProperty(PropName).GetValue(DönüşümV15, null);
                                 GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          }
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV16:
                     // MikroV17 shares this case and reads through the V16 class. A V17 read here
                     // therefore fills only the properties that V16_SIPARISLER declares.
                     case TeldaRia.enumarations.ErpVersions.MikroV17:
                          WelmeVia.MIKRO.V16.V16_SIPARISLER DönüşümV16 = new WelmeVia.MIKRO.V16.V16_SIPARISLER();
                          Donen = DönüşümV16.ReadData(km);
                          // When the versioned read reports failure, nothing is copied. The object
                          // stays at its defaults and the versioned result is returned as given.
                          if (Donen.Basarili)
                          {
                            foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV16.GetType().GetProperties())
                            {
				                String PropName = propertyInfo.Name;
                                object Value = DönüşümV16.GetType().GetProperty(PropName).GetValue(DönüşümV16, null);
                                 GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          }
                     break;
                }
            }
            catch (Exception ex)
            {
                // Read failures use ReadDataHata rather than kodhata, so a caller can tell a
                // failed read from a failed write by Hatakodu.
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.ReadDataHata;
            }
            return Donen;
        }

        /// <summary>
        /// Same as the first ReadData, except that recno is forwarded to the versioned ReadData(km,
        /// recno) and V17 is read through its own V17 class.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, Object recno)
        {
            DefaultReturn Donen = new DefaultReturn();
            // For example, if an earlier read left sip_miktar at 5 and this read fails, sip_miktar
            // is 0 afterwards because of this reset.
            Temizle();
            try
            {
                
                switch (V)
                {
                     case TeldaRia.enumarations.ErpVersions.MikroV15:
                          WelmeVia.MIKRO.V15.V15_SIPARISLER DönüşümV15 = new WelmeVia.MIKRO.V15.V15_SIPARISLER();
                          // recno is an Object and is passed on as given. Its type and meaning are
                          // left to the versioned ReadData.
                          Donen = DönüşümV15.ReadData(km, recno);
                          if (Donen.Basarili)
                          {
                            foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV15.GetType().GetProperties())
                            {
				                String PropName = propertyInfo.Name;
                                object Value = DönüşümV15.GetType().GetProperty(PropName).GetValue(DönüşümV15, null);
                                 GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          }
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV16:
                          WelmeVia.MIKRO.V16.V16_SIPARISLER DönüşümV16 = new WelmeVia.MIKRO.V16.V16_SIPARISLER();
                          Donen = DönüşümV16.ReadData(km, recno);
                          if (Donen.Basarili)
                          {
                            foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV16.GetType().GetProperties())
                            {
				                String PropName = propertyInfo.Name;
                                object Value = DönüşümV16.GetType().GetProperty(PropName).GetValue(DönüşümV16, null);
                                 GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          }
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV17:
                          WelmeVia.MIKRO.V17.V17_SIPARISLER DönüşümV17 = new WelmeVia.MIKRO.V17.V17_SIPARISLER();
                          Donen = DönüşümV17.ReadData(km, recno);
                          if (Donen.Basarili)
                          {
                            foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV17.GetType().GetProperties())
                            {
				                String PropName = propertyInfo.Name;
                                object Value = DönüşümV17.GetType().GetProperty(PropName).GetValue(DönüşümV17, null);
                                 GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          }
                     break;
                }

            }
            catch (Exception ex)
            {
                // An exception during dispatch or copy-back lands here as ReadDataHata. Properties
                // copied before the exception keep their new values, so the object can be partly
                // filled.
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.ReadDataHata;
            }
            return Donen;
        }
        /// <summary>
        /// Forwards deger and okumaTipi so that the versioned class decides how deger is matched.
        /// In this overload deger comes before V, unlike the other overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, Object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            DefaultReturn Donen = new DefaultReturn();
            Temizle();
            try
            {
                
                switch (V)
                {
                     case TeldaRia.enumarations.ErpVersions.MikroV15:
                          WelmeVia.MIKRO.V15.V15_SIPARISLER DönüşümV15 = new WelmeVia.MIKRO.V15.V15_SIPARISLER();
                          // The V15 class receives the same deger and okumaTipi unchanged. Donen
                          // carries its result whether the read succeeds or fails.
                          Donen = DönüşümV15.ReadData(km, deger, okumaTipi);
                          if (Donen.Basarili)
                          {
                            foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV15.GetType().GetProperties())
                            {
				                String PropName = propertyInfo.Name;
                                object Value = DönüşümV15.GetType().GetProperty(PropName).GetValue(DönüşümV15, null);
                                 // Convert.ChangeType(null, typeof(String)) returns null, so a
                                 // null string on the versioned object arrives here as null even
                                 // though Temizle set "". A null going into a value-type property
                                 // would throw InvalidCastException and end in the catch.
                                 GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          }
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV16:
                          WelmeVia.MIKRO.V16.V16_SIPARISLER DönüşümV16 = new WelmeVia.MIKRO.V16.V16_SIPARISLER();
                          Donen = DönüşümV16.ReadData(km, deger, okumaTipi);
                          if (Donen.Basarili)
                          {
                            foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV16.GetType().GetProperties())
                            {
				                String PropName = propertyInfo.Name;
                                object Value = DönüşümV16.GetType().GetProperty(PropName).GetValue(DönüşümV16, null);
                                 GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          }
                     break;
                     case TeldaRia.enumarations.ErpVersions.MikroV17:
                          WelmeVia.MIKRO.V17.V17_SIPARISLER DönüşümV17 = new WelmeVia.MIKRO.V17.V17_SIPARISLER();
                          // The V17 branch uses the V17 class for this lookup, as the recno
                          // overload does.
                          Donen = DönüşümV17.ReadData(km, deger, okumaTipi);
                          if (Donen.Basarili)
                          {
                            foreach (System.Reflection.PropertyInfo propertyInfo in DönüşümV17.GetType().GetProperties())
                            {
				                String PropName = propertyInfo.Name;
                                object Value = DönüşümV17.GetType().GetProperty(PropName).GetValue(DönüşümV17, null);
                                 GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Value, propertyInfo.PropertyType), null);
                            }
                          }
                     break;
                }

            }
            catch (Exception ex)
            {
                // As in the other overloads, the versioned read's own result is returned when no
                // exception occurs. Only exceptions are rewritten here, with ReadDataHata.
                Donen.Basarili = false;
                Donen.Sonuc = ex.ToString();
                Donen.Hatakodu = DefaultReturn.Hatakodlari.ReadDataHata;
            }
            return Donen;
        }
        #endregion

    }
}
