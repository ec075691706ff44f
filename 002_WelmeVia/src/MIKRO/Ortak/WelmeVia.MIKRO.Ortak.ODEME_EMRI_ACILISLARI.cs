/*
 * Holds one record of sca_ columns plus two cha_kirahar columns and moves it to and from one of
 * three version-specific classes (V15, V16, V17), picked by an ERP version value. Insert, Update
 * and Delete copy each property of the chosen version class from this object by name through
 * reflection, then call that class's own method and return its DefaultReturn. The ReadData
 * overloads go the other way: they reset this object with Temizle, let the version class read, and
 * copy its properties back here only when the read succeeded. Every public method catches any
 * exception and turns it into a failed DefaultReturn carrying the exception text and an error
 * code.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace WelmeVia.MIKRO.Ortak
{ 
	/// <summary>
	/// The copy loops look up each property of the version classes on this class by exact name, so
	/// every property those classes declare must also exist here with the same name; if one is
	/// missing, GetProperty returns null, the next call throws, and the method's catch block
	/// reports the failure.
	/// </summary>
	public  class ODEME_EMRI_ACILISLARI
	{
		/// <summary>
		/// Resetting at construction means a new instance has empty strings, zero numbers, empty
		/// Guids, false flags and bostarih dates instead of nulls before any copy or read runs.
		/// </summary>
		public ODEME_EMRI_ACILISLARI()
{
Temizle();
}
			#region 	Properties 
/// <summary>
/// Each property type here matters when values are copied, because Convert.ChangeType converts
/// between this class's type and the version class's type for the same name; for example, a Byte 3
/// copied into an Int32 property becomes 3, while a value that does not fit the target type throws
/// OverflowException.
/// </summary>
public System.Guid sca_Guid { get; set; }
public Int32 sca_DBCno { get; set; }
public Int32 sca_SpecRecNo { get; set; }
public Boolean sca_iptal { get; set; }
public Int32 sca_fileid { get; set; }
public Boolean sca_hidden { get; set; }
public Boolean sca_kilitli { get; set; }
public Boolean sca_degisti { get; set; }
public Int32 sca_CheckSum { get; set; }
public Int32 sca_create_user { get; set; }
public System.DateTime sca_create_date { get; set; }
public Int32 sca_lastup_user { get; set; }
public System.DateTime sca_lastup_date { get; set; }
public string sca_special1 { get; set; }
public string sca_special2 { get; set; }
public string sca_special3 { get; set; }
public Int32 sca_MainProgramNo { get; set; }
public string sca_VersionNo { get; set; }
public string sca_MenuNo { get; set; }
public string sca_MikroSpecial1 { get; set; }
public string sca_MikroSpecial2 { get; set; }
public string sca_MikroSpecial3 { get; set; }
public Byte sca_ExternalProgramType { get; set; }
public string sca_ExternalProgramId { get; set; }
public Int32 sca_Hash { get; set; }
public Int32 sca_firmano { get; set; }
public Int32 sca_subeno { get; set; }
public Byte sca_evrak_tip { get; set; }
public string sca_evrakno_seri { get; set; }
public Int32 sca_evrakno_sira { get; set; }
public Int32 sca_satir_no { get; set; }
public System.DateTime sca_tarihi { get; set; }
public Byte sca_tip { get; set; }
public Byte sca_cinsi { get; set; }
public Byte sca_normal_Iade { get; set; }
public Byte sca_tpoz { get; set; }
public Byte sca_disticaret_turu { get; set; }
public string sca_belge_no { get; set; }
public System.DateTime sca_belge_tarih { get; set; }
public string sca_aciklama { get; set; }
public string sca_satici_kodu { get; set; }
public string sca_EXIMkodu { get; set; }
public string sca_projekodu { get; set; }
public string sca_yat_tes_kodu { get; set; }
public Byte sca_cari_cins { get; set; }
public string sca_kod { get; set; }
public string sca_ciro_cari_kodu { get; set; }
public Byte sca_d_cins { get; set; }
public Decimal sca_d_kur { get; set; }
public Decimal sca_altd_kur { get; set; }
public Byte sca_grupno { get; set; }
public string sca_srmrkkodu { get; set; }
public Byte sca_kasa_hizmet { get; set; }
public string sca_kasa_hizkod { get; set; }
public Byte sca_karsidcinsi { get; set; }
public Decimal sca_karsid_kur { get; set; }
public Byte sca_karsidgrupno { get; set; }
public string sca_karsisrmrkkodu { get; set; }
public Decimal sca_miktari { get; set; }
public Decimal sca_birimfiyat { get; set; }
public Decimal sca_meblag { get; set; }
public Decimal sca_aratoplam { get; set; }
public Int32 sca_vade { get; set; }
public Decimal sca_Vade_Farki_Yuz { get; set; }
public Decimal sca_ft_iskonto1 { get; set; }
public Decimal sca_ft_iskonto2 { get; set; }
public Decimal sca_ft_iskonto3 { get; set; }
public Decimal sca_ft_iskonto4 { get; set; }
public Decimal sca_ft_iskonto5 { get; set; }
public Decimal sca_ft_iskonto6 { get; set; }
public Decimal sca_ft_masraf1 { get; set; }
public Decimal sca_ft_masraf2 { get; set; }
public Decimal sca_ft_masraf3 { get; set; }
public Decimal sca_ft_masraf4 { get; set; }
public Byte sca_isk_mas1 { get; set; }
public Byte sca_isk_mas2 { get; set; }
public Byte sca_isk_mas3 { get; set; }
public Byte sca_isk_mas4 { get; set; }
public Byte sca_isk_mas5 { get; set; }
public Byte sca_isk_mas6 { get; set; }
public Byte sca_isk_mas7 { get; set; }
public Byte sca_isk_mas8 { get; set; }
public Byte sca_isk_mas9 { get; set; }
public Byte sca_isk_mas10 { get; set; }
public Boolean sca_sat_iskmas1 { get; set; }
public Boolean sca_sat_iskmas2 { get; set; }
public Boolean sca_sat_iskmas3 { get; set; }
public Boolean sca_sat_iskmas4 { get; set; }
public Boolean sca_sat_iskmas5 { get; set; }
public Boolean sca_sat_iskmas6 { get; set; }
public Boolean sca_sat_iskmas7 { get; set; }
public Boolean sca_sat_iskmas8 { get; set; }
public Boolean sca_sat_iskmas9 { get; set; }
public Boolean sca_sat_iskmas10 { get; set; }
public Decimal sca_yuvarlama { get; set; }
public Byte sca_StFonPntr { get; set; }
public Decimal sca_stopaj { get; set; }
public Decimal sca_savsandesfonu { get; set; }
public Decimal sca_avansmak_damgapul { get; set; }
public Byte sca_vergipntr { get; set; }
public Boolean sca_vergisiz_fl { get; set; }
public Decimal sca_otvtutari { get; set; }
public Boolean sca_otvvergisiz_fl { get; set; }
public Byte sca_oiv_pntr { get; set; }
public Decimal sca_oivtutari { get; set; }
public Decimal sca_oiv_vergi { get; set; }
public Boolean sca_oivergisiz_fl { get; set; }
public System.DateTime sca_fis_tarih { get; set; }
public Int32 sca_fis_sirano { get; set; }
public string sca_trefno { get; set; }
public Byte sca_sntck_poz { get; set; }
public System.DateTime sca_reftarihi { get; set; }
public Byte sca_istisnakodu { get; set; }
public Byte sca_pos_hareketi { get; set; }
public Byte sca_meblag_ana_doviz_icin_gecersiz_fl { get; set; }
public Byte sca_meblag_alt_doviz_icin_gecersiz_fl { get; set; }
public Byte sca_meblag_orj_doviz_icin_gecersiz_fl { get; set; }
public System.Guid sca_sip_uid { get; set; }
/// <summary>
/// Unlike its neighbours this name starts with cha_ rather than sca_; matching is by exact
/// spelling, so the version classes must use the same name.
/// </summary>
public System.Guid cha_kirahar_uid { get; set; }
public System.DateTime sca_vardiya_tarihi { get; set; }
public Byte sca_vardiya_no { get; set; }
public Byte sca_vardiya_evrak_ti { get; set; }
public Byte sca_ebelge_cinsi { get; set; }
public Decimal sca_tevkifat_toplam { get; set; }
public Byte sca_e_islem_turu { get; set; }
public Byte sca_fatura_belge_turu { get; set; }
public string sca_diger_belge_adi { get; set; }
public string sca_uuid { get; set; }
public Int32 sca_adres_no { get; set; }
public Decimal sca_vergifon_toplam { get; set; }
public System.DateTime sca_ilk_belge_tarihi { get; set; }
public Decimal sca_ilk_belge_doviz_kuru { get; set; }
public string sca_HareketGrupKodu1 { get; set; }
public string sca_HareketGrupKodu2 { get; set; }
public string sca_HareketGrupKodu3 { get; set; }
public string sca_ebelgeno_seri { get; set; }
public Int32 sca_ebelgeno_sira { get; set; }
public string sca_hubid { get; set; }
public string sca_hubglbid { get; set; }
public Byte sca_bsba_e_belge_mi { get; set; }
public string sca_eticaret_kanal_kodu { get; set; }
public Int32 sca_hizli_satis_kasa_no { get; set; }
public Byte sca_ebelge_Islemturu { get; set; }
public Boolean sca_tevkifat_sifirlandi_fl { get; set; }
public Decimal sca_vergi1 { get; set; }
public Decimal sca_vergi2 { get; set; }
public Decimal sca_vergi3 { get; set; }
public Decimal sca_vergi4 { get; set; }
public Decimal sca_vergi5 { get; set; }
public Decimal sca_vergi6 { get; set; }
public Decimal sca_vergi7 { get; set; }
public Decimal sca_vergi8 { get; set; }
public Decimal sca_vergi9 { get; set; }
public Decimal sca_vergi10 { get; set; }
public Decimal sca_vergi11 { get; set; }
public Decimal sca_vergi12 { get; set; }
public Decimal sca_vergi13 { get; set; }
public Decimal sca_vergi14 { get; set; }
public Decimal sca_vergi15 { get; set; }
public Decimal sca_vergi16 { get; set; }
public Decimal sca_vergi17 { get; set; }
public Decimal sca_vergi18 { get; set; }
public Decimal sca_vergi19 { get; set; }
public Decimal sca_vergi20 { get; set; }
public Decimal sca_ilave_edilecek_kdv1 { get; set; }
public Decimal sca_ilave_edilecek_kdv2 { get; set; }
public Decimal sca_ilave_edilecek_kdv3 { get; set; }
public Decimal sca_ilave_edilecek_kdv4 { get; set; }
public Decimal sca_ilave_edilecek_kdv5 { get; set; }
public Decimal sca_ilave_edilecek_kdv6 { get; set; }
public Decimal sca_ilave_edilecek_kdv7 { get; set; }
public Decimal sca_ilave_edilecek_kdv8 { get; set; }
public Decimal sca_ilave_edilecek_kdv9 { get; set; }
public Decimal sca_ilave_edilecek_kdv10 { get; set; }
public Decimal sca_ilave_edilecek_kdv11 { get; set; }
public Decimal sca_ilave_edilecek_kdv12 { get; set; }
public Decimal sca_ilave_edilecek_kdv13 { get; set; }
public Decimal sca_ilave_edilecek_kdv14 { get; set; }
public Decimal sca_ilave_edilecek_kdv15 { get; set; }
public Decimal sca_ilave_edilecek_kdv16 { get; set; }
public Decimal sca_ilave_edilecek_kdv17 { get; set; }
public Decimal sca_ilave_edilecek_kdv18 { get; set; }
public Decimal sca_ilave_edilecek_kdv19 { get; set; }
public Decimal sca_ilave_edilecek_kdv20 { get; set; }
public Decimal sca_kdv_toplam { get; set; }
public Byte sca_efatura_belge_tipi { get; set; }
public string sca_disyazilimid { get; set; }
public Byte sca_disyazilim_tip { get; set; }
public Int32 sca_RECno { get; set; }
public Int32 sca_RECid_DBCno { get; set; }
public Int32 sca_RECid_RECno { get; set; }
public Int32 sca_sip_recid_dbcno { get; set; }
public Int32 sca_sip_recid_recno { get; set; }
/// <summary>
/// Same exact-name rule as cha_kirahar_uid applies to these two cha_ fields.
/// </summary>
public Int32 cha_kirahar_recid_dbcno { get; set; }
public Int32 cha_kirahar_recid_recno { get; set; }
		#endregion 

		/// <summary>
		/// Resets every public property to a default chosen by its type, so a read that fails or
		/// fills only some fields leaves known values rather than leftovers from an earlier record;
		/// the constructor and each ReadData overload call it first.
		/// </summary>
		public void Temizle()
		{
			// Every property this class declares is a Guid, Int32, Boolean, DateTime, string, Byte
			// or Decimal, so only the string, numeric, DateTime, Guid and Boolean branches below
			// run for this class.
			PropertyInfo[] pr = this.GetType().GetProperties();
			for (int i = 0; i < pr.Length; i++)
            {
				string colname = pr[i].Name;
				// Strings become empty rather than null, so after a reset no string property is
				// null when it is later copied into a version class.
				if (pr[i].PropertyType == typeof(string) || pr[i].PropertyType == typeof(string))
					this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType("", pr[i].PropertyType), null);
				else if (pr[i].PropertyType == typeof(Int16) || pr[i].PropertyType == typeof(int) || pr[i].PropertyType == typeof(long) || pr[i].PropertyType == typeof(Int64) || pr[i].PropertyType == typeof(float) || pr[i].PropertyType == typeof(decimal) || pr[i].PropertyType == typeof(Int32) || pr[i].PropertyType == typeof(Int64) || pr[i].PropertyType == typeof(Int16) || pr[i].PropertyType == typeof(Byte) || pr[i].PropertyType == typeof(Decimal) || pr[i].PropertyType == typeof(float))
					this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(0, pr[i].PropertyType), null);
				else if (pr[i].PropertyType == typeof(DateTime))
				{
			// Each DateTime property gets whatever TeldaRia.Tools.bostarih returns for the current
			// time; DateTime.Now is read again for each property in the loop.
			this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(DateTime.Now), pr[i].PropertyType), null);
				}
				else if (pr[i].PropertyType == typeof(Guid))
				{
					// Guid properties, including sca_Guid and sca_sip_uid, reset to Guid.Empty.
					this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(Guid.Empty, pr[i].PropertyType), null);
				}
				else if (pr[i].PropertyType == typeof(Boolean) || pr[i].PropertyType == typeof(bool))
				{
					this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(false, pr[i].PropertyType), null);
				}
				else if (pr[i].PropertyType == typeof(Char) || pr[i].PropertyType == typeof(char))
				{
					this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType("", pr[i].PropertyType), null);
				}
				else if (pr[i].PropertyType.IsEnum)
				{
					// Enum.Parse with "0" yields the value zero of the enum type even when no
					// member is defined as zero.
					object enm = System.Enum.Parse(pr[i].PropertyType, "0");
					this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(enm, pr[i].PropertyType), null);
				}
				else
				{
					this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(null, pr[i].PropertyType), null);
				}
			}
		}
        #region 	DM Methods

        /// <summary>
        /// Writes this record through the version class chosen by the session's ERP version; a
        /// version outside V15, V16 and V17 matches no case, so the DefaultReturn created at the
        /// start is returned untouched and nothing is written.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {

            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
				// Insert and Update read the version from the session object, while Delete and the
				// ReadData overloads take it as a parameter.
				switch (oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
            WelmeVia.MIKRO.V15.V15_ODEME_EMRI_ACILISLARI v15 = new V15.V15_ODEME_EMRI_ACILISLARI();
            // The loop runs over the version class's properties, not this class's, so fields
            // declared only here are simply not copied.
            foreach (PropertyInfo pr in v15.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                // The value is converted to the version class's declared type before being set, so
                // a type difference between the two classes for the same name is handled here,
                // provided the value converts.
                v15.GetType().GetProperty(colname).SetValue(v15, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            // On a failed insert the method returns at once, so UpdateRecNo is never called for a
            // row that was not written.
            d = v15.Insert(km,oturum);
			if (!d.Basarili)
				return d;

			// Only for V15, the insert's Sonuc is turned into an integer with Tamsayi and passed
			// to UpdateRecNo; the DefaultReturn from that call replaces the insert's result, so
			// the caller sees the outcome of the second step.
			d = v15.UpdateRecNo(km, TeldaRia.Tools.Tamsayi(d.Sonuc));
					break;
					case TeldaRia.enumarations.ErpVersions.V16:
            WelmeVia.MIKRO.V16.V16_ODEME_EMRI_ACILISLARI v16 = new V16.V16_ODEME_EMRI_ACILISLARI();
            foreach (PropertyInfo pr in v16.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                v16.GetType().GetProperty(colname).SetValue(v16, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            // For V16 the insert's own DefaultReturn is returned as is, with no record-number step
            // afterwards.
            d = v16.Insert(km,oturum);
					break;
					case TeldaRia.enumarations.ErpVersions.V17:
            WelmeVia.MIKRO.V17.V17_ODEME_EMRI_ACILISLARI v17 = new V17.V17_ODEME_EMRI_ACILISLARI();
            foreach (PropertyInfo pr in v17.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                v17.GetType().GetProperty(colname).SetValue(v17, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            // V17 follows the same path as V16: copy, insert, return the insert's result.
            d = v17.Insert(km,oturum);
					break;
				
				}
            }
            catch (Exception ex)
            {
                // Any exception, including one from a failed conversion or property lookup in the
                // copy loop, is reported as a failed result whose Sonuc holds the full exception
                // text and whose code is BilinmeyenHata.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                d.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.BilinmeyenHata;
            }
            return d;
        }

        /// <summary>
        /// Follows the same path as Insert: pick the version from the session, copy every property
        /// of the version class from this object by name, then return that class's Update result;
        /// no record-number step follows for any version.
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {

            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
				switch(oturum.session.erp.erpversiyon)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
            WelmeVia.MIKRO.V15.V15_ODEME_EMRI_ACILISLARI v15 = new V15.V15_ODEME_EMRI_ACILISLARI();
            // All properties are copied, not only changed ones, so the version class's Update
            // receives the full current state of this object.
            foreach (PropertyInfo pr in v15.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                v15.GetType().GetProperty(colname).SetValue(v15, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            d = v15.Update(km,oturum);
					break;
					case TeldaRia.enumarations.ErpVersions.V16:
            WelmeVia.MIKRO.V16.V16_ODEME_EMRI_ACILISLARI v16 = new V16.V16_ODEME_EMRI_ACILISLARI();
            foreach (PropertyInfo pr in v16.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                v16.GetType().GetProperty(colname).SetValue(v16, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            d = v16.Update(km,oturum);
					break;
					case TeldaRia.enumarations.ErpVersions.V17:
            WelmeVia.MIKRO.V17.V17_ODEME_EMRI_ACILISLARI v17 = new V17.V17_ODEME_EMRI_ACILISLARI();
            foreach (PropertyInfo pr in v17.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                v17.GetType().GetProperty(colname).SetValue(v17, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            d = v17.Update(km,oturum);
					break;
					
				}
            }
            catch (Exception ex)
            {
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                d.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.BilinmeyenHata;
            }
            return d;
        }

        /// <summary>
        /// Copies this object into the version class selected by the V argument and returns that
        /// class's Delete result; unlike Insert and Update, no session is passed on, only the
        /// command.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {

            TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.V15:
            WelmeVia.MIKRO.V15.V15_ODEME_EMRI_ACILISLARI v15 = new V15.V15_ODEME_EMRI_ACILISLARI();
            // The full property copy runs before deleting, so whatever fields the version class's
            // Delete relies on carry this object's current values.
            foreach (PropertyInfo pr in v15.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                v15.GetType().GetProperty(colname).SetValue(v15, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            d = v15.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V16:
            WelmeVia.MIKRO.V16.V16_ODEME_EMRI_ACILISLARI v16 = new V16.V16_ODEME_EMRI_ACILISLARI();
            foreach (PropertyInfo pr in v16.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                v16.GetType().GetProperty(colname).SetValue(v16, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            d = v16.Delete(km);
                        break;
                    case TeldaRia.enumarations.ErpVersions.V17:
            WelmeVia.MIKRO.V17.V17_ODEME_EMRI_ACILISLARI v17 = new V17.V17_ODEME_EMRI_ACILISLARI();
            foreach (PropertyInfo pr in v17.GetType().GetProperties())
            {
                string colname = pr.Name;
                object colval = this.GetType().GetProperty(colname).GetValue(this, null);
                v17.GetType().GetProperty(colname).SetValue(v17, Convert.ChangeType(colval, pr.PropertyType), null);
            }
            d = v17.Delete(km);
                        break;
                   
                }
            }
            catch (Exception ex)
            {
                // Delete failures are reported with BilinmeyenHata, as in Insert and Update.
                d.Basarili = false;
                d.Sonuc = ex.ToString();
                d.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.BilinmeyenHata;
            }
            return d;
        }


		/// <summary>
		/// Reads a record through the version class selected by V, calling its parameterless
		/// ReadData on the given command, then copies each of its properties into this object by
		/// name.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
		{
			TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
			// Reset happens before the read, so when the read fails or the version is not matched
			// this object holds Temizle's defaults rather than the previous record.
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						WelmeVia.MIKRO.V15.V15_ODEME_EMRI_ACILISLARI v15 = new V15.V15_ODEME_EMRI_ACILISLARI();
						d = v15.ReadData(km);
						// Properties are copied back only on success; on failure the version
						// class's DefaultReturn is returned and this object stays reset.
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v15.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v15.GetType().GetProperty(colname).GetValue(v15, null);
								// The conversion here targets the version class's property type,
								// not this class's, so SetValue succeeds only where both classes
								// declare the same type for that name; otherwise the exception
								// lands in the catch below.
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						WelmeVia.MIKRO.V16.V16_ODEME_EMRI_ACILISLARI v16 = new V16.V16_ODEME_EMRI_ACILISLARI();
						d = v16.ReadData(km);
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v16.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v16.GetType().GetProperty(colname).GetValue(v16, null);
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							} 									
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						WelmeVia.MIKRO.V17.V17_ODEME_EMRI_ACILISLARI v17 = new V17.V17_ODEME_EMRI_ACILISLARI();
						d = v17.ReadData(km);
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v17.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v17.GetType().GetProperty(colname).GetValue(v17, null);
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							} 									
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// Read failures use OkumaHatasi instead of BilinmeyenHata; an exception partway
				// through the copy leaves this object partly filled with read values and partly
				// with defaults.
				d.Basarili = false;
				d.Sonuc = ex.ToString();
				d.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumaHatasi;
			}
			return d;
		}

		/// <summary>
		/// Same flow as the two-argument ReadData, but the recno argument is handed unchanged to
		/// the version class's ReadData(km, recno); this method neither checks nor converts it.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
		{
			TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
			this.Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						V15.V15_ODEME_EMRI_ACILISLARI v15 = new V15.V15_ODEME_EMRI_ACILISLARI();
						// The version class's result is kept as the return value whether or not
						// the read found a row, and it decides whether the copy below runs.
						d = v15.ReadData(km, recno);
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v15.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v15.GetType().GetProperty(colname).GetValue(v15, null);
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						V16.V16_ODEME_EMRI_ACILISLARI v16 = new V16.V16_ODEME_EMRI_ACILISLARI();
						d = v16.ReadData(km, recno);
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v16.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v16.GetType().GetProperty(colname).GetValue(v16, null);
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						V17.V17_ODEME_EMRI_ACILISLARI v17 = new V17.V17_ODEME_EMRI_ACILISLARI();
						d = v17.ReadData(km, recno);
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v17.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v17.GetType().GetProperty(colname).GetValue(v17, null);
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// As in the other overloads, any exception turns into a failed result with
				// OkumaHatasi and the full exception text in Sonuc.
				d.Basarili = false;
				d.Sonuc = ex.ToString();
				d.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumaHatasi;
			}
			return d;
		}
		/// <summary>
		/// Same flow again, passing deger and okumaTipi through to the version class's
		/// three-argument ReadData; note that here the lookup value comes before the version, while
		/// in the recno overload it comes after it.
		/// </summary>
		public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
		{
			TeldaRia.DefaultReturn d = new TeldaRia.DefaultReturn();
			Temizle();
			try
			{
				switch (V)
				{
					case TeldaRia.enumarations.ErpVersions.V15:
						V15.V15_ODEME_EMRI_ACILISLARI v15 = new V15.V15_ODEME_EMRI_ACILISLARI();
						// How deger is matched depends on okumaTipi inside the version class; this
						// method only forwards both and copies the result back on success.
						d = v15.ReadData(km, deger, okumaTipi);
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v15.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v15.GetType().GetProperty(colname).GetValue(v15, null);
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V16:
						V16.V16_ODEME_EMRI_ACILISLARI v16 = new V16.V16_ODEME_EMRI_ACILISLARI();
						d = v16.ReadData(km, deger, okumaTipi);
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v16.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v16.GetType().GetProperty(colname).GetValue(v16, null);
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							}
						}
						break;
					case TeldaRia.enumarations.ErpVersions.V17:
						V17.V17_ODEME_EMRI_ACILISLARI v17 = new V17.V17_ODEME_EMRI_ACILISLARI();
						d = v17.ReadData(km, deger, okumaTipi);
						if (d.Basarili)
						{
							foreach (PropertyInfo pr in v17.GetType().GetProperties())
							{
								string colname = pr.Name;
								object colval = v17.GetType().GetProperty(colname).GetValue(v17, null);
								this.GetType().GetProperty(colname).SetValue(this, Convert.ChangeType(colval, pr.PropertyType), null);
							}
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// Errors here are reported the same way as in the other two ReadData overloads,
				// with OkumaHatasi.
				d.Basarili = false;
				d.Sonuc = ex.ToString();
				d.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.OkumaHatasi;
			}
			return d;
		}
        #endregion

    }

}
