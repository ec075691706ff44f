/*
 * Holds one personnel row as a flat set of public properties and moves it to and from a
 * version-specific class chosen by an ERP version value. Each operation creates the matching V14,
 * V15, V16 or V17 object and copies values across by property name through reflection. It then
 * calls that object's method with the given SqlCommand and returns its DefaultReturn. Insert,
 * Update and Delete copy from this object outward, while the ReadData overloads clear this object
 * with Temizle and copy inward only after a successful read. Exceptions raised inside the version
 * switch come back as a failed DefaultReturn carrying the exception text instead of being thrown.
 */
using TeldaRia;
using System;
using System.Data;
using System.Data.SqlClient;


namespace WelmeVia.MIKRO.Ortak
{
	/// <summary>
	/// The property names are the only link to the version classes, because every copy looks each
	/// property up by its name as a string. A renamed or retyped property therefore fails only at
	/// run time, inside the catch of whichever method hits it.
	/// </summary>
	public class PERSONELLER
	{
		/// <summary>
		/// Temizle runs here, so a new object starts with the values it assigns. Without it,
		/// strings would start as null and dates as DateTime.MinValue.
		/// </summary>
		public PERSONELLER()
		{
			Temizle();
		}
				/// <summary>
				/// Every public property declared below is reset by Temizle according to its type
				/// and copied by name in every operation. Each one must therefore have a type
				/// Temizle handles and a name that matches the version classes exactly, case
				/// included, since GetProperty is case-sensitive (note the capital P on the Per_
				/// properties).
				/// </summary>
				public Guid per_Guid { get; set; } 
		public int per_DBCno { get; set; } 
		public int per_SpecRECno { get; set; } 
		public bool per_iptal { get; set; } 
		public int per_fileid { get; set; } 
		public bool per_hidden { get; set; } 
		public bool per_kilitli { get; set; } 
		public bool per_degisti { get; set; } 
		public int per_checksum { get; set; } 
		public int per_create_user { get; set; } 
		public DateTime per_create_date { get; set; } 
		public int per_lastup_user { get; set; } 
		public DateTime per_lastup_date { get; set; } 
		public string per_special1 { get; set; } 
		public string per_special2 { get; set; } 
		public string per_special3 { get; set; } 
		public int per_MainProgramNo { get; set; } 
		public string per_VersionNo { get; set; } 
		public string per_MenuNo { get; set; } 
		public string per_MikroSpecial1 { get; set; } 
		public string per_MikroSpecial2 { get; set; } 
		public string per_MikroSpecial3 { get; set; } 
		public byte per_ExternalProgramType { get; set; } 
		public string per_ExternalProgramId { get; set; } 
		public int per_Hash { get; set; } 
		public string per_kod { get; set; } 
		public string per_adi { get; set; } 
		public string per_soyadi { get; set; } 
		public string per_orjdildeadisoyadi { get; set; } 
		public string per_sicil_no { get; set; } 
		public int per_firma_no { get; set; } 
		public int per_sube_no { get; set; } 
		public string per_caripers_kodu { get; set; } 
		public byte per_tip { get; set; } 
		public string per_dept_kod { get; set; } 
		public byte per_is_grup { get; set; } 
		public DateTime per_giris_tar { get; set; } 
		public DateTime per_cikis_tar { get; set; } 
		public string per_cikis_neden { get; set; } 
		public string per_muh_kod { get; set; } 
		public byte per_kim_tahsil { get; set; } 
		public string per_kim_meslek { get; set; } 
		public string per_kim_gorev { get; set; } 
		public byte per_kim_sakat_derece { get; set; } 
		public byte per_kim_gocmen { get; set; } 
		public byte per_kim_gorev_kod { get; set; } 
		public byte per_kim_SGK_kod { get; set; } 
		public byte per_kim_cocuk { get; set; } 
		public byte per_kim_okuloncesi { get; set; } 
		public byte per_kim_ilkokul { get; set; } 
		public byte per_kim_ortaokul { get; set; } 
		public byte per_kim_lise { get; set; } 
		public byte per_kim_yuksek { get; set; } 
		public string per_nuf_uyruk { get; set; } 
		public byte per_nuf_cinsiyet { get; set; } 
		public byte per_nuf_medeni_hal { get; set; } 
		public string per_nuf_din { get; set; } 
		public DateTime per_nuf_dogum_tarih { get; set; } 
		public string per_nuf_dogum_yer { get; set; } 
		public byte per_nuf_kangrup { get; set; } 
		public string per_nuf_seri_no { get; set; } 
		public string per_nuf_il { get; set; } 
		public string per_nuf_ilce { get; set; } 
		public string per_nuf_mahalle { get; set; } 
		public string per_nuf_koy { get; set; } 
		public string per_nuf_ciltno { get; set; } 
		public string per_nuf_sayfano { get; set; } 
		public string per_nuf_kutukno { get; set; } 
		public string per_nuf_ver_neden { get; set; } 
		public string per_nuf_ver_yer { get; set; } 
		public DateTime per_nuf_ver_tarih { get; set; } 
		public string per_nuf_cuz_kayitno { get; set; } 
		public byte per_ucr_tip { get; set; } 
		public decimal per_ucret { get; set; } 
		public byte per_Brut_net { get; set; } 
		public byte per_ucr_send_durum { get; set; } 
		public byte per_ucr_send { get; set; } 
		public int per_ucr_PSSK_sube { get; set; } 
		public string per_ucr_hesapno { get; set; } 
		public byte per_ucr_sig_yuzde_gr { get; set; } 
		public byte per_ucr_bode_yapilma { get; set; } 
		public string per_ucr_vdaire { get; set; } 
		public string per_ucr_vkarneno { get; set; } 
		public DateTime per_ucr_vkarne_tarih { get; set; } 
		public byte per_ucr_konutfon { get; set; } 
		public int per_ucr_onceod { get; set; } 
		public decimal per_ozelavansorani { get; set; } 
		public string per_sgk_deger_kodu { get; set; } 
		public byte per_yard_yol { get; set; } 
		public byte per_yard_yemek { get; set; } 
		public byte per_yard_yakacak { get; set; } 
		public byte per_yard_bayram { get; set; } 
		public byte per_yard_cocuk { get; set; } 
		public byte per_yard_aile { get; set; } 
		public byte per_yard_ozelindirim { get; set; } 
		public string per_adr_cadde { get; set; } 
		public string per_adr_mahalle { get; set; } 
		public string per_adr_sokak { get; set; } 
		public string per_adr_semt { get; set; } 
		public string per_adr_apartman_no { get; set; } 
		public string per_adr_daire_no { get; set; } 
		public string per_adr_posta_kod { get; set; } 
		public string per_adr_ilce { get; set; } 
		public string per_adr_il { get; set; } 
		public string per_adr_ulke { get; set; } 
		public string per_adr_adres_kodu { get; set; } 
		public string per_tel_ulke_kod { get; set; } 
		public string per_tel_bolge_kod { get; set; } 
		public string per_tel_no1 { get; set; } 
		public string per_tel_no2 { get; set; } 
		public string per_tel_faxno { get; set; } 
		public string per_tel_cepno { get; set; } 
		public byte per_doviz_cinsi { get; set; } 
		public string per_muh_grpkod { get; set; } 
		public string per_muh_ozelc1 { get; set; } 
		public string per_muh_ozelc2 { get; set; } 
		public string per_muh_ozelc3 { get; set; } 
		public string per_muh_ozelc4 { get; set; } 
		public string per_muh_ozelc5 { get; set; } 
		public string per_muh_ozelc6 { get; set; } 
		public string per_muh_ozelc7 { get; set; } 
		public string per_muh_ozelc8 { get; set; } 
		public string per_muh_ozelc9 { get; set; } 
		public string per_muh_ozelc10 { get; set; } 
		public string per_muh_ozelc11 { get; set; } 
		public string per_muh_ozelc12 { get; set; } 
		public string per_muh_ozelc13 { get; set; } 
		public string per_muh_ozelc14 { get; set; } 
		public string per_muh_ozelc15 { get; set; } 
		public string per_muh_ozelc16 { get; set; } 
		public string per_muh_ozelc17 { get; set; } 
		public string per_muh_ozelc18 { get; set; } 
		public string per_muh_ozelc19 { get; set; } 
		public string per_muh_ozelc20 { get; set; } 
		public string per_muh_ozelc21 { get; set; } 
		public string per_muh_ozelc22 { get; set; } 
		public string per_muh_ozelc23 { get; set; } 
		public string per_muh_ozelc24 { get; set; } 
		public decimal per_old_ucret { get; set; } 
		public DateTime per_old_tarih { get; set; } 
		public byte per_maas_ikramiye { get; set; } 
		public string per_ozel_not { get; set; } 
		public bool per_VkfKesOd_fl { get; set; } 
		public DateTime per_Kidem_Tarih { get; set; } 
		public byte per_iszlksig { get; set; } 
		public byte per_Calismatipi { get; set; } 
		public bool per_dil1 { get; set; } 
		public bool per_dil2 { get; set; } 
		public bool per_dil3 { get; set; } 
		public bool per_dil4 { get; set; } 
		public bool per_dil5 { get; set; } 
		public bool per_dil6 { get; set; } 
		public bool per_dil7 { get; set; } 
		public bool per_dil8 { get; set; } 
		public bool per_dil9 { get; set; } 
		public bool per_dil10 { get; set; } 
		public bool per_dil11 { get; set; } 
		public bool per_dil12 { get; set; } 
		public byte per_mevsim { get; set; } 
		public byte per_kapsam { get; set; } 
		public bool per_asgari_ucretli { get; set; } 
		public byte Per_PerCariCins1 { get; set; } 
		public byte Per_PerCariCins2 { get; set; } 
		public byte Per_PerCariCins3 { get; set; } 
		public byte Per_PerCariCins4 { get; set; } 
		public byte Per_PerCariCins5 { get; set; } 
		public byte Per_PerCariCins6 { get; set; } 
		public byte Per_PerCariCins7 { get; set; } 
		public byte Per_PerCariCins8 { get; set; } 
		public byte Per_PerCariCins9 { get; set; } 
		public byte Per_PerCariCins10 { get; set; } 
		public byte Per_PerCariCins11 { get; set; } 
		public byte Per_PerCariCins12 { get; set; } 
		public byte Per_PerCariCins13 { get; set; } 
		public byte Per_PerCariCins14 { get; set; } 
		public byte Per_PerCariCins15 { get; set; } 
		public byte Per_PerCariCins16 { get; set; } 
		public byte Per_PerCariCins17 { get; set; } 
		public byte Per_PerCariCins18 { get; set; } 
		public byte Per_PerCariCins19 { get; set; } 
		public byte Per_PerCariCins20 { get; set; } 
		public byte Per_PerCariCins21 { get; set; } 
		public byte Per_PerCariCins22 { get; set; } 
		public byte Per_PerCariCins23 { get; set; } 
		public byte Per_PerCariCins24 { get; set; } 
		public byte Per_PerCariCins_grupno1 { get; set; } 
		public byte Per_PerCariCins_grupno2 { get; set; } 
		public byte Per_PerCariCins_grupno3 { get; set; } 
		public byte Per_PerCariCins_grupno4 { get; set; } 
		public byte Per_PerCariCins_grupno5 { get; set; } 
		public byte Per_PerCariCins_grupno6 { get; set; } 
		public byte Per_PerCariCins_grupno7 { get; set; } 
		public byte Per_PerCariCins_grupno8 { get; set; } 
		public byte Per_PerCariCins_grupno9 { get; set; } 
		public byte Per_PerCariCins_grupno10 { get; set; } 
		public byte Per_PerCariCins_grupno11 { get; set; } 
		public byte Per_PerCariCins_grupno12 { get; set; } 
		public byte Per_PerCariCins_grupno13 { get; set; } 
		public byte Per_PerCariCins_grupno14 { get; set; } 
		public byte Per_PerCariCins_grupno15 { get; set; } 
		public byte Per_PerCariCins_grupno16 { get; set; } 
		public byte Per_PerCariCins_grupno17 { get; set; } 
		public byte Per_PerCariCins_grupno18 { get; set; } 
		public byte Per_PerCariCins_grupno19 { get; set; } 
		public byte Per_PerCariCins_grupno20 { get; set; } 
		public byte Per_PerCariCins_grupno21 { get; set; } 
		public byte Per_PerCariCins_grupno22 { get; set; } 
		public byte Per_PerCariCins_grupno23 { get; set; } 
		public byte Per_PerCariCins_grupno24 { get; set; } 
		public string Per_TcKimlikNo { get; set; } 
		public string Per_PersMailAddress { get; set; } 
		public decimal Per_Aylik_calisma_saati { get; set; } 
		public string Per_Muh_Grup_Kodu { get; set; } 
		public string per_bolge_kodu { get; set; } 
		public string per_okul_ad { get; set; } 
		public string per_IdariAmirKodu { get; set; } 
		public string per_TeknikAmirKodu { get; set; } 
		public byte per_CikisSebebiSecimli { get; set; } 
		public string per_ilksoyad { get; set; } 
		public byte per_tabiioldugukanun { get; set; } 
		public byte per_tabiioldugukanun_diger { get; set; } 
		public bool per_semada_gosterme_fl { get; set; } 
		public string per_Ehl_Bel_No { get; set; } 
		public DateTime per_Ehl_Bel_Tar { get; set; } 
		public string per_Ehl_Sinif { get; set; } 
		public DateTime per_Ehl_Ver_Tar { get; set; } 
		public string per_Ehl_Ver_Il { get; set; } 
		public string per_Ehl_Ver_Ilce { get; set; } 
		public string per_Ehl_Kart_No { get; set; } 
		public string per_Pasaprot_No { get; set; } 
		public DateTime per_Pas_Alindigi_Tar { get; set; } 
		public DateTime per_Pas_Gec_Tar { get; set; } 
		public string per_nuf_asker_cuzdan { get; set; } 
		public DateTime per_nuf_asker_bastarih { get; set; } 
		public DateTime per_nuf_asker_bittarih { get; set; } 
		public byte per_nuf_asker_durum { get; set; } 
		public string per_Isy_KimlikNo { get; set; } 
		public string per_calismaizni_no { get; set; } 
		public DateTime per_calismaizni_alindigi_tar { get; set; } 
		public DateTime per_calismaizni_gec_tar { get; set; } 
		public decimal per_boyu { get; set; } 
		public decimal per_kilo { get; set; } 
		public string per_gomlek_bed { get; set; } 
		public string per_pant_bed { get; set; } 
		public string per_etek_bed { get; set; } 
		public string per_ayak_no { get; set; } 
		public string per_sapka_bed { get; set; } 
		public string per_onluk_bed { get; set; } 
		public string per_diger_bed1 { get; set; } 
		public string per_diger_bed2 { get; set; } 
		public string per_diger_bed3 { get; set; } 
		public int per_UserNo { get; set; } 
		public string per_uye_dernek { get; set; } 
		public string per_uye_dernek_sicil_no { get; set; } 
		public bool per_sinyority_uygulamasi_fl { get; set; } 
		public bool per_izinparasi_uygulamasi_fl { get; set; } 
		public string per_YemekKarti_ID { get; set; } 
		public byte per_srmmrkbaglanti_tip { get; set; } 
		public string per_srmmrkdaganah_kodu { get; set; } 
		public byte per_maas_banka { get; set; } 
		public string per_calisma_kodu { get; set; } 
		public string per_meslek_kodu { get; set; } 
		public string per_servis_guzergahi { get; set; } 
		public string per_vize_no { get; set; } 
		public DateTime per_vize_alindigi_tarih { get; set; } 
		public DateTime per_vize_tarihi { get; set; } 
		public byte per_sskbelge_turu { get; set; } 
		public byte per_sskbelge_turu_diger { get; set; } 
		public byte per_agine_tabii { get; set; } 
		public bool per_ozur_5763_kont_dahili_fl { get; set; } 
		public string per_yabanci_ulke { get; set; } 
		public byte per_sigortalilik_turu { get; set; } 
		public string per_eski_sicil_no { get; set; } 
		public byte per_tabiioldugukanun2 { get; set; } 
		public byte per_tabiioldugukanun2_diger { get; set; } 
		public byte per_maaskiminhesabina { get; set; } 
		public string per_maassistemikodu { get; set; } 
		public string per_is_grup_kodu { get; set; } 
		public string per_unvan_kodu { get; set; } 
		public string per_raporlama_yapacagi_per_kod { get; set; } 
		public string per_okul_kodu { get; set; } 
		public string per_okul_bolum_kodu { get; set; } 
		public string per_bolum_kodu { get; set; } 
		public string per_alt_dept_kod { get; set; } 
		public DateTime per_kanun_gecerlilik_tarihi { get; set; } 
		public DateTime per_kanun_gecerlilik_tarihi_diger { get; set; } 
		public byte per_tabiioldugukanun3 { get; set; } 
		public int per_mezuniyetyili { get; set; } 
		public string per_proje_kodu { get; set; } 
		public bool per_hazine_destegine_tabi_fl { get; set; } 
		public string per_KEP_adresi { get; set; } 
		public bool per_sigara_fl { get; set; } 
		public bool per_otobes_fl { get; set; } 
		public byte per_otobes_sigorta { get; set; } 
		public decimal per_otobes_orani { get; set; } 
		public string per_otobes_hesap_no { get; set; } 
		public string per_otobes_grup_sozlesme_no { get; set; } 
		public byte per_otobes_fon_tercihi { get; set; } 
		public DateTime per_otobes_giris { get; set; } 
		public DateTime per_otobes_ayrilis { get; set; } 
		public string per_sosyal_linkedin { get; set; } 
		public string per_sosyal_webadresi { get; set; } 
		public string per_sosyal_youtube { get; set; } 
		public string per_sosyal_twitter { get; set; } 
		public string per_sosyal_facebook { get; set; } 
		public string per_sosyal_google { get; set; } 
		public string per_sosyal_pinterest { get; set; } 
		public string per_sosyal_instagram { get; set; } 
		public string per_sosyal_snapchat { get; set; } 
		public decimal per_vergiden_muhaf_odenek1 { get; set; } 
		public decimal per_vergiden_muhaf_odenek2 { get; set; } 
		public decimal per_sabit_gelirversi_orani { get; set; } 
		public byte per_spor_dali { get; set; } 
		public bool per_kisacalisma_fl { get; set; } 
		public DateTime per_kisacalisma_baslangic { get; set; } 
		public DateTime per_kisacalisma_bitis { get; set; } 
		public decimal per_kisacalisma_haftaliksaat { get; set; } 
		public byte per_7252_ortalama_gun { get; set; } 
		public byte per_engellilik_orani { get; set; } 
		public int per_cikis_nakil_ssk_sube { get; set; } 
		public byte per_4691_calisma_tipi { get; set; } 
		public string per_teknokentproje { get; set; } 
		public byte per_asgucrverind_yapilmasin_fl { get; set; } 
		public DateTime per_asgucrverind_tarihi { get; set; } 
		public int per_calisma_gunu { get; set; } 
		public byte per_digerkanunaktif { get; set; } 
		public DateTime per_izin_Kidem_Tarih { get; set; } 
		public string per_tugs_gemisicilno { get; set; } 
		public string per_madenkodu { get; set; } 
		public byte per_varsayilan_eksikgun_nedeni { get; set; } 
		public int per_RECno { get; set; } 
		public int per_RECid_DBCno { get; set; } 
		public int per_RECid_RECno { get; set; } 
		public byte per_ucr_pzortasi { get; set; } 
		public string per_ucr_ptastes_hesa { get; set; } 
		public decimal per_AlTTTutari { get; set; } 
		
		/// <summary>
		/// Resets every public property to a per-type empty value by reflection, so the same object
		/// can be reused for another read without keeping values from the previous one. It is
		/// called by the constructor and again at the start of each ReadData overload.
		/// </summary>
		public void Temizle()
		{
			foreach (var item in this.GetType().GetProperties())
			{
				string propName = item.Name;
				// The branches go by declared type. Strings become "". Numeric types receive the
				// int 0 converted to their own type, so Convert.ChangeType(0, typeof(byte)) gives
				// a byte 0 and the same literal also fits decimal and int properties. DateTime
				// properties get whatever Tools.bostarih returns for DateTime.Now, Guid gets
				// Guid.Empty and bool gets false. The char, enum and final branches serve types
				// this class does not declare.
				if (item.PropertyType == typeof(string) || item.PropertyType == typeof(string))
					this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", item.PropertyType), null);
				else if (item.PropertyType == typeof(short) || item.PropertyType == typeof(int) || item.PropertyType == typeof(long) || item.PropertyType == typeof(long) || item.PropertyType == typeof(float) || item.PropertyType == typeof(decimal) || item.PropertyType == typeof(int) || item.PropertyType == typeof(long) || item.PropertyType == typeof(short) || item.PropertyType == typeof(byte) || item.PropertyType == typeof(decimal) || item.PropertyType == typeof(float))
					this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(0, item.PropertyType), null);
				else if (item.PropertyType == typeof(DateTime))
					this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), item.PropertyType), null);
				else if (item.PropertyType == typeof(Guid))
					this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(Guid.Empty, item.PropertyType), null);
				else if (item.PropertyType == typeof(bool) || item.PropertyType == typeof(Boolean))
					this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(false, item.PropertyType), null);
				else if (item.PropertyType == typeof(char) || item.PropertyType == typeof(Char))
					this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType("", item.PropertyType), null);
				else if (item.PropertyType.IsEnum)
				{
					// Enum.Parse with the text "0" returns the value whose underlying number is 0,
					// whether or not a member with that value is named, so an enum property would
					// reset to its zero value.
					object enumvalue = Enum.Parse(item.PropertyType, "0");
					this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(enumvalue, item.PropertyType), null);
				}
				else
					this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(null, item.PropertyType), null);
			}
		}
		
		/// <summary>
		/// Writes this object's values through the version class selected by the session's ERP
		/// version. V14 and V15 need a second call after the insert, while V16 and V17 finish in
		/// one. An unmatched version falls to the default branch and returns the freshly
		/// constructed DefaultReturn without using km at all.
		/// </summary>
		public DefaultReturn Insert(SqlCommand km, Utilities.Oturum oturum)
		{
			DefaultReturn defaultRet = new DefaultReturn();
			try
			{
				// Here and in Update the version comes from oturum.session.erp.erpversiyon. Delete
				// and the ReadData overloads instead take it as an argument from the caller.
				switch (oturum.session.erp.erpversiyon)
				{
					case enumarations.ErpVersions.V14:
						var V14 = new V14.V14_PERSONELLER();
						// The loop walks the version class's properties, not this class's. A
						// property that exists only here is simply not sent. A version-class
						// property with no same-named property here makes GetProperty return null,
						// so the following GetValue call throws and the catch reports a failure.
						foreach (var item in V14.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							// Convert.ChangeType converts to the version class's property type, so
							// the two classes may use different numeric widths for the same name.
							// A value that does not fit the target, such as an int of 300 going
							// into a byte, throws OverflowException and ends in the catch. A Guid
							// is not IConvertible, so ChangeType hands it back unchanged only when
							// the target is also Guid.
							V14.GetType().GetProperty(propName).SetValue(V14, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						// The session is passed along together with km. This class does nothing
						// with km except hand it on.
						defaultRet = V14.Insert(km, oturum);
						// A failed insert returns its own result at once, so UpdateRecNo never
						// runs after a write that did not succeed.
						if(!defaultRet.Basarili) { return defaultRet; }
						// Sonuc from the successful insert is turned into a number with
						// Tools.Tamsayi and passed to UpdateRecNo. The UpdateRecNo result then
						// replaces the insert result, so the caller sees only the second step's
						// outcome. If that step fails, nothing in this method reverses the insert
						// that already succeeded.
						defaultRet = V14.UpdateRecNo(km, Tools.Tamsayi(defaultRet.Sonuc));
						break;
					case enumarations.ErpVersions.V15:
						// V15 follows the same order as V14: copy out, insert, stop on failure,
						// then UpdateRecNo with the numeric Sonuc.
						var V15 = new V15.V15_PERSONELLER();
						foreach (var item in V15.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V15.GetType().GetProperty(propName).SetValue(V15, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						defaultRet = V15.Insert(km, oturum);
						if(!defaultRet.Basarili) { return defaultRet; }
						// As with V14, the returned DefaultReturn is the UpdateRecNo result, not
						// the insert result.
						defaultRet = V15.UpdateRecNo(km, Tools.Tamsayi(defaultRet.Sonuc));
						break;
					case enumarations.ErpVersions.V16:
						var V16 = new V16.V16_PERSONELLER();
						foreach (var item in V16.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V16.GetType().GetProperty(propName).SetValue(V16, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						// V16 ends after Insert, so whatever that call puts in Sonuc reaches the
						// caller unchanged and there is no UpdateRecNo step.
						defaultRet = V16.Insert(km, oturum);						
						break;
					case enumarations.ErpVersions.V17:
						var V17 = new V17.V17_PERSONELLER();
						foreach (var item in V17.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V17.GetType().GetProperty(propName).SetValue(V17, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						// V17 likewise returns the Insert result directly, with no follow-up call.
						defaultRet = V17.Insert(km, oturum);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Any exception from reflection, conversion or the version class lands here. The
				// full exception text, stack trace included, goes into Sonuc and the code is set
				// to bilinmiyor, so callers check Basarili instead of catching.
				defaultRet.Basarili = false;
				defaultRet.Sonuc = ex.ToString();
				defaultRet.Hatakodu = DefaultReturn.Hatakodlari.bilinmiyor;
			}
			return defaultRet;
		}
		/// <summary>
		/// Same copy-out pattern as Insert, with the version taken from the session, but every
		/// version finishes with a single Update call and no follow-up step.
		/// </summary>
		public DefaultReturn Update(SqlCommand km, Utilities.Oturum oturum)
		{
			DefaultReturn defaultRet = new DefaultReturn();
			try
			{
				switch (oturum.session.erp.erpversiyon)
				{
					case enumarations.ErpVersions.V14:
						var V14 = new V14.V14_PERSONELLER();
						// The copy runs completely before Update is called, so a missing name or a
						// value that cannot be converted fails through the catch without Update
						// ever running.
						foreach (var item in V14.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V14.GetType().GetProperty(propName).SetValue(V14, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						// Whatever V14.Update returns is passed back unchanged as this method's
						// result.
						defaultRet = V14.Update(km, oturum);
						break;
					case enumarations.ErpVersions.V15:
						var V15 = new V15.V15_PERSONELLER();
						foreach (var item in V15.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V15.GetType().GetProperty(propName).SetValue(V15, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						defaultRet = V15.Update(km, oturum);
						break;
					case enumarations.ErpVersions.V16:
						var V16 = new V16.V16_PERSONELLER();
						foreach (var item in V16.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V16.GetType().GetProperty(propName).SetValue(V16, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						defaultRet = V16.Update(km, oturum);
						break;
					case enumarations.ErpVersions.V17:
						var V17 = new V17.V17_PERSONELLER();
						foreach (var item in V17.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V17.GetType().GetProperty(propName).SetValue(V17, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						defaultRet = V17.Update(km, oturum);
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Update failures use the bilinmiyor code, like Insert and Delete; only the
				// ReadData overloads use read_ERR.
				defaultRet.Basarili = false;
				defaultRet.Sonuc = ex.ToString();
				defaultRet.Hatakodu = DefaultReturn.Hatakodlari.bilinmiyor;
			}
			return defaultRet;
		}
		/// <summary>
		/// Delete takes the ERP version as V instead of reading it from a session, and only km is
		/// passed on. The whole object is still copied out first, so the version object carries
		/// every value this object holds when its Delete runs.
		/// </summary>
		public DefaultReturn Delete(SqlCommand km, enumarations.ErpVersions V)
		{
			DefaultReturn defaultRet = new DefaultReturn();
			try
			{
				switch (V)
				{
					case enumarations.ErpVersions.V14:
						var V14 = new V14.V14_PERSONELLER();
						// The same name-by-name copy as in Insert, with the same failure paths for
						// missing names and values that do not fit.
						foreach (var item in V14.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V14.GetType().GetProperty(propName).SetValue(V14, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						defaultRet = V14.Delete(km);
						break;
					case enumarations.ErpVersions.V15:
						var V15 = new V15.V15_PERSONELLER();
						foreach (var item in V15.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V15.GetType().GetProperty(propName).SetValue(V15, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						defaultRet = V15.Delete(km);
						break;
					case enumarations.ErpVersions.V16:
						var V16 = new V16.V16_PERSONELLER();
						foreach (var item in V16.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V16.GetType().GetProperty(propName).SetValue(V16, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						defaultRet = V16.Delete(km);
						break;
					case enumarations.ErpVersions.V17:
						var V17 = new V17.V17_PERSONELLER();
						foreach (var item in V17.GetType().GetProperties())
						{
							string propName = item.Name;
							var propvalue = this.GetType().GetProperty(propName).GetValue(this, null);
							V17.GetType().GetProperty(propName).SetValue(V17, Convert.ChangeType(propvalue, item.PropertyType), null);
						}
						defaultRet = V17.Delete(km);
						break;
					// An unmatched version returns the new DefaultReturn untouched and deletes
					// nothing.
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Failures here get bilinmiyor and the full exception text, just like the write
				// methods.
				defaultRet.Basarili = false;
				defaultRet.Sonuc = ex.ToString();
				defaultRet.Hatakodu = DefaultReturn.Hatakodlari.bilinmiyor;
			}
			return defaultRet;
		}
		/// <summary>
		/// Reads through the version class using only km, so which row is read is settled by km and
		/// the version class. After a successful read, every property of the version object is
		/// copied back into this one.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V)
		{
			DefaultReturn defaultRet = new DefaultReturn();
			// Clearing happens before the try block. On a failed read or an unmatched version the
			// caller therefore gets default values rather than leftovers from an earlier read, but
			// an exception thrown by Temizle itself is not caught by this method.
			this.Temizle();
			try
			{
				switch (V)
				{
					case enumarations.ErpVersions.V14:
						var V14 = new V14.V14_PERSONELLER();
						defaultRet = V14.ReadData(km);
						// Properties are copied in only when Basarili is true. A failed read
						// returns the version class's DefaultReturn as it is and leaves this
						// object cleared.
						if (defaultRet.Basarili)
						{
							foreach (var item in V14.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V14.GetType().GetProperty(propName).GetValue(V14, null);
								// The value is converted to the version class's property type and
								// then set on this object. SetValue therefore succeeds only where
								// both classes declare the same type for that name; otherwise it
								// throws, and the catch returns read_ERR with this object partly
								// filled by the properties copied before the failure.
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						
						break;
					case enumarations.ErpVersions.V15:
						var V15 = new V15.V15_PERSONELLER();
						defaultRet = V15.ReadData(km);
						if (defaultRet.Basarili)
						{
							foreach (var item in V15.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V15.GetType().GetProperty(propName).GetValue(V15, null);
								// V15 uses the same copy-in rule as V14, so every name the V15
								// class declares must exist here with the same type.
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						
						break;
					case enumarations.ErpVersions.V16:
						var V16 = new V16.V16_PERSONELLER();
						defaultRet = V16.ReadData(km);
						if (defaultRet.Basarili)
						{
							foreach (var item in V16.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V16.GetType().GetProperty(propName).GetValue(V16, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						
						break;
					case enumarations.ErpVersions.V17:
						var V17 = new V17.V17_PERSONELLER();
						defaultRet = V17.ReadData(km);
						if (defaultRet.Basarili)
						{
							foreach (var item in V17.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V17.GetType().GetProperty(propName).GetValue(V17, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						
						break;
					// An unmatched version leaves this object as Temizle set it and returns the
					// DefaultReturn created at the start.
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Read failures are tagged read_ERR instead of bilinmiyor, so a caller can tell a
				// failed read from a failed write by Hatakodu alone.
				defaultRet.Basarili = false;
				defaultRet.Sonuc = ex.ToString();
				defaultRet.Hatakodu = DefaultReturn.Hatakodlari.read_ERR;
			}
			return defaultRet;
		}
		/// <summary>
		/// Same flow as the parameterless read, except that recno is handed untouched to the
		/// version class's ReadData(km, recno). It is typed object, so no conversion or check
		/// happens here.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, enumarations.ErpVersions V, object recno)
		{
			DefaultReturn defaultRet = new DefaultReturn();
			// Cleared first, for the same reason as in the other overloads, so a miss never
			// returns a previous row's values.
			this.Temizle();
			try
			{
				switch (V)
				{
					case enumarations.ErpVersions.V14:
						var V14 = new V14.V14_PERSONELLER();
						defaultRet = V14.ReadData(km, recno);
						// The copy runs only on success, and it stops at the first property that
						// is missing here or has a different type.
						if (defaultRet.Basarili)
						{
							foreach (var item in V14.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V14.GetType().GetProperty(propName).GetValue(V14, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						break;
					case enumarations.ErpVersions.V15:
						var V15 = new V15.V15_PERSONELLER();
						defaultRet = V15.ReadData(km, recno);
						if (defaultRet.Basarili)
						{
							foreach (var item in V15.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V15.GetType().GetProperty(propName).GetValue(V15, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						break;
					case enumarations.ErpVersions.V16:
						var V16 = new V16.V16_PERSONELLER();
						defaultRet = V16.ReadData(km, recno);
						if (defaultRet.Basarili)
						{
							foreach (var item in V16.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V16.GetType().GetProperty(propName).GetValue(V16, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						break;
					case enumarations.ErpVersions.V17:
						var V17 = new V17.V17_PERSONELLER();
						defaultRet = V17.ReadData(km, recno);
						if (defaultRet.Basarili)
						{
							foreach (var item in V17.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V17.GetType().GetProperty(propName).GetValue(V17, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						break;
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				defaultRet.Basarili = false;
				defaultRet.Sonuc = ex.ToString();
				// A failure in this overload, including one during the copy-in, also reports
				// read_ERR along with the exception text.
				defaultRet.Hatakodu = DefaultReturn.Hatakodlari.read_ERR;
			}
			return defaultRet;
		}
		/// <summary>
		/// The parameter order differs from the recno overload: deger comes before the version
		/// here. Both deger and okumaTipi are handed on together to ReadData(km, deger, okumaTipi),
		/// and neither is inspected in this class.
		/// </summary>
		public DefaultReturn ReadData(SqlCommand km, object deger, enumarations.ErpVersions V, enumarations.okumaTipi okumaTipi)
		{
			DefaultReturn defaultRet = new DefaultReturn();
			// Clearing before the read keeps a lookup that finds nothing from showing another
			// row's data.
			this.Temizle();
			try
			{
				switch (V)
				{
					case enumarations.ErpVersions.V14:
						var V14 = new V14.V14_PERSONELLER();
						defaultRet = V14.ReadData(km, deger, okumaTipi);
						// As in the other overloads, a failed read skips the copy and returns the
						// version class's own DefaultReturn.
						if (defaultRet.Basarili)
						{
							foreach (var item in V14.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V14.GetType().GetProperty(propName).GetValue(V14, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						break;
					case enumarations.ErpVersions.V15:
						var V15 = new V15.V15_PERSONELLER();
						defaultRet = V15.ReadData(km, deger, okumaTipi);
						if (defaultRet.Basarili)
						{
							foreach (var item in V15.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V15.GetType().GetProperty(propName).GetValue(V15, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						break;
					case enumarations.ErpVersions.V16:
						var V16 = new V16.V16_PERSONELLER();
						defaultRet = V16.ReadData(km, deger, okumaTipi);
						if (defaultRet.Basarili)
						{
							foreach (var item in V16.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V16.GetType().GetProperty(propName).GetValue(V16, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						break;
					case enumarations.ErpVersions.V17:
						var V17 = new V17.V17_PERSONELLER();
						defaultRet = V17.ReadData(km, deger, okumaTipi);
						if (defaultRet.Basarili)
						{
							foreach (var item in V17.GetType().GetProperties())
							{
								string propName = item.Name;
								var propvalue = V17.GetType().GetProperty(propName).GetValue(V17, null);
								this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(propvalue, item.PropertyType), null);
							}
						}
						break;
					// An unmatched version reads nothing and returns the initial DefaultReturn,
					// with this object left as Temizle set it.
					default:
						break;
				}
			}
			catch (Exception ex)
			{
				// Any exception from the read or the copy-in is reported with read_ERR and the
				// full exception text in Sonuc.
				defaultRet.Basarili = false;
				defaultRet.Sonuc = ex.ToString();
				defaultRet.Hatakodu = DefaultReturn.Hatakodlari.read_ERR;
			}
			return defaultRet;
		}
	}
}
