/*
 * Holds one order-line record as a flat set of public properties and moves it to and from the
 * Mikro V16 class, which does the SQL work through the SqlCommand it is handed. Insert, Update and
 * Delete build a fresh V16_SIPARISHR, copy each of that type's public properties from this object
 * by name through reflection, then delegate to it. Every ReadData overload first resets this
 * object with Temizle, delegates the read, and on success copies the V16 properties back here.
 * Only ErpVersions.MikroV16 has a branch, and exceptions inside the try blocks come back inside
 * the returned DefaultReturn with Basarili set to false.
 */
using System;
using System.Data.SqlClient;

using TeldaRia.Utilities;
using static TeldaRia.enumarations;

namespace WelmeVia.MIKRO.Ortak
{
    public class SIPARISHR
    {
        /// <summary>
        /// Starts every instance from the Temizle defaults, so a new object has "" in its strings
        /// and zero in its numbers rather than null strings; a later copy into the V16 object
        /// therefore only passes on a null string if a caller assigns one.
        /// </summary>
        public SIPARISHR() {
            Temizle();
        }
        
            /// <summary>
            /// These names and types are the contract with V16_SIPARISHR: the copy loops match
            /// properties by exact name, so renaming or removing one here that the V16 type also
            /// has makes every call fail inside its catch.
            /// </summary>
            public int BLKODU {get;set;}
            public int BLMASKODU {get;set;}
            public int BLSTKODU {get;set;}
            public string STOKKODU {get;set;}
            public string STOK_ADI {get;set;}
            public string BIRIMI {get;set;}
            public string BIRIMI_2 {get;set;}
            public decimal MIKTARI {get;set;}
            public decimal MIKTARI_2 {get;set;}
            public decimal KPB_FIYATI {get;set;}
            public decimal KPB_KDV_HARICFY {get;set;}
            public decimal KPB_IND_FIYAT {get;set;}
            public decimal KPB_ARA_TUTAR {get;set;}
            public decimal KPB_IND_TUTAR {get;set;}
            public decimal DVZ_FIYATI {get;set;}
            public decimal DVZ_KDV_HARICFY {get;set;}
            public decimal DVZ_IND_FIYAT {get;set;}
            public decimal DVZ_ARA_TUTAR {get;set;}
            public decimal DVZ_IND_TUTAR {get;set;}
            public string DOVIZ_BIRIMI {get;set;}
            public decimal BIRIM_CARPANI {get;set;}
            public decimal ISK_ORAN_CARI {get;set;}
            public decimal ISK_TUTAR_CARI {get;set;}
            public decimal ISK_SNTUTAR_CARI {get;set;}
            public decimal ISK_ORAN_1 {get;set;}
            public decimal ISK_TUTAR_1 {get;set;}
            public decimal ISK_SNTUTAR_1 {get;set;}
            public decimal ISK_ORAN_2 {get;set;}
            public decimal ISK_TUTAR_2 {get;set;}
            public decimal ISK_SNTUTAR_2 {get;set;}
            public decimal ISK_ORAN_3 {get;set;}
            public decimal ISK_TUTAR_3 {get;set;}
            public decimal ISK_SNTUTAR_3 {get;set;}
            public decimal ISK_ORAN_STOK {get;set;}
            public decimal ISK_TUTAR_STOK {get;set;}
            public decimal ISK_OZEL {get;set;}
            public decimal ISK_SNTUTAR_OZEL {get;set;}
            public decimal ISK_ARATUTAR {get;set;}
            public decimal KDV_ORANI {get;set;}
            public decimal KDV_TUTARI {get;set;}
            public decimal KPB_TOPLAM_TUTAR {get;set;}
            public decimal KPB_KDVLI_TUTAR {get;set;}
            public decimal DVZ_TOPLAM_TUTAR {get;set;}
            public decimal DVZ_KDVLI_TUTAR {get;set;}
            public string MUH_KODU_GENEL {get;set;}
            public string OZEL_KODU {get;set;}
            public string EKBILGI_1 {get;set;}
            public string EKBILGI_2 {get;set;}
            public string EKBILGI_3 {get;set;}
            public string EKBILGI_4 {get;set;}
            public decimal ISK_SNTUTAR_STOK {get;set;}
            public string PAZ_PERSONEL {get;set;}
            public int PAZ_PERS_BLKODU {get;set;}
            public decimal PAZ_URUN_TUTARI {get;set;}
            public decimal PAZ_URUN_ORANI {get;set;}
            public decimal PAZ_ISC_ORANI {get;set;}
            public decimal PAZ_ISC_TUTARI {get;set;}
            public string BARKODU {get;set;}
            public int VADE_GUNU {get;set;}
            public int BLHZMKODU {get;set;}
            public string BIRIMLER {get;set;}
            public int KPBDVZ {get;set;}
            public string ANA_STOKKODU {get;set;}
            public decimal ISK_TUTAR_CARI_DVZ {get;set;}
            public decimal ISK_SNTUTAR_CARI_DVZ {get;set;}
            public decimal ISK_TUTAR_1_DVZ {get;set;}
            public decimal ISK_SNTUTAR_1_DVZ {get;set;}
            public decimal ISK_TUTAR_2_DVZ {get;set;}
            public decimal ISK_SNTUTAR_2_DVZ {get;set;}
            public decimal ISK_TUTAR_3_DVZ {get;set;}
            public decimal ISK_SNTUTAR_3_DVZ {get;set;}
            public decimal ISK_TUTAR_STOK_DVZ {get;set;}
            public decimal ISK_OZEL_DVZ {get;set;}
            public decimal ISK_SNTUTAR_OZEL_DVZ {get;set;}
            public decimal ISK_SNTUTAR_STOK_DVZ {get;set;}
            public string DEPO_ADI {get;set;}
            public decimal MIKTARI_TESLIM {get;set;}
            public decimal MIKTARI_IPTAL {get;set;}
            public decimal MIKTARI_KALAN {get;set;}
            public int ASORTI_HRK {get;set;}
            public decimal ASORTI_MIKTARI {get;set;}
            public int KDV_DURUMU {get;set;}
            public int SIRA_NO {get;set;}
            public int BLMRPEMIRKODU {get;set;}
            public decimal PAZ_ISC_TUTARI_DVZ {get;set;}
            public decimal PAZ_URUN_TUTARI_DVZ {get;set;}
            public decimal DOVIZ_ALIS {get;set;}
            public decimal DOVIZ_SATIS {get;set;}
            public decimal PAZ_URUN_BF {get;set;}
            public decimal KPB_FIYATI_2 {get;set;}
            public int SERINO_KULLAN {get;set;}
            public string STOK_ADI_YD {get;set;}
            public decimal EK_DETAY_TUTARI {get;set;}
            public string EK_DETAY_HESABI {get;set;}
            public int BLEKOZELLIK_KODU {get;set;}
            public decimal DVZ_FIYATI_2 {get;set;}
            public int BLBURTKODU {get;set;}
            public string OFFLINE_GUID {get;set;}
            public int STOK_BLOKE {get;set;}
            public int BLITHALATKODU {get;set;}
            public string GENEL_BLOB {get;set;}
            public int DEPOZITO_BLSTKODU {get;set;}
            public int DEPOZITO_BLMASTERKODU {get;set;}
            public int BLPAKETKODU {get;set;}
    

        /// <summary>
        /// Resets every public property of the runtime type by reflection, choosing the value by
        /// property type: "" for strings, 0 converted to the property's numeric type (0m for a
        /// decimal, 0 for an int), Guid.Empty, false, the enum value parsed from "0", and whatever
        /// TeldaRia.Tools.bostarih returns for DateTime. Because it uses GetType() rather than a
        /// fixed type, properties added by a subclass are reset too. With the properties shown,
        /// only the string, int and decimal branches are reached.
        /// </summary>
        public void Temizle() {
            var properties = GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                string propertyname = properties[i].Name;
                if (properties[i].PropertyType == typeof(string) || properties[i].PropertyType == typeof(string)) GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(int) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(long) || properties[i].PropertyType == typeof(Single) || properties[i].PropertyType == typeof(decimal) || properties[i].PropertyType == typeof(Int32) || properties[i].PropertyType == typeof(Int64) || properties[i].PropertyType == typeof(Int16) || properties[i].PropertyType == typeof(Byte) || properties[i].PropertyType == typeof(Decimal) || properties[i].PropertyType == typeof(Single)) GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(0, properties[i].PropertyType), null);
                else if (properties[i].PropertyType == typeof(DateTime))
                {
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(TeldaRia.Tools.bostarih(DateTime.Now), properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(System.Guid))
                {
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(Guid.Empty, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(bool) || properties[i].PropertyType == typeof(Boolean))
                {
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(false, properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType == typeof(char) || properties[i].PropertyType == typeof(Char))
                {
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType("", properties[i].PropertyType), null);
                }
                else if (properties[i].PropertyType.IsEnum)
                {
                    // Enum.Parse with the text "0" gives the value whose underlying number is
                    // zero, and still returns 0 even if the enum names no member with that value.
                    object EnumValue = Enum.Parse(properties[i].PropertyType, "0");
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(EnumValue, properties[i].PropertyType), null);
                }
                else
                {
                    // Any other type falls through to here; for a reference type,
                    // Convert.ChangeType with a null value returns null, so such properties end up
                    // null.
                    GetType().GetProperty(propertyname).SetValue(this, Convert.ChangeType(null, properties[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Copies this object into a new V16_SIPARISHR and lets that type run the insert with the
        /// same command and session. The loop walks the V16 type's properties, not this one's, so
        /// each of them must exist here under the same name: for a missing one GetProperty returns
        /// null, the GetValue call throws, and the catch reports SistemdeHataVar. Properties that
        /// exist only on this class are not sent.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(SqlCommand km , Oturum oturum)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();

            try
            {
                // The version is taken from the session's ERP settings here, whereas Delete and
                // the ReadData overloads receive it as a parameter.
                TeldaRia.enumarations.ErpVersions V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR();
                        System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                        {
                            string fieldname = pInfo.Name;
                            var value = GetType().GetProperty(fieldname).GetValue(this, null);
                            // The value is converted to the V16 property's type, so a type
                            // difference is tolerated when it can be converted: a decimal 2.5
                            // going into an int property would become 2, because Convert rounds
                            // halves to the even number. A value that cannot be converted, or is
                            // out of range, throws and ends in the catch.
                            Objem.GetType().GetProperty(fieldname).SetValue(Objem, Convert.ChangeType(value, pInfo.PropertyType), null);
                        }
                        ret = Objem.Insert(km, oturum);
                        break;
                    // For any version other than MikroV16, no V16 code runs and the DefaultReturn
                    // is returned exactly as its constructor left it.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                // ex.ToString() keeps the exception type and stack trace in Sonuc, not only the
                // message.
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SistemdeHataVar;
            }
            return ret;

        }

        /// <summary>
        /// Follows the same copy-then-delegate path as Insert and ends in V16_SIPARISHR.Update with
        /// the same command and session, so the same name-matching rule applies.
        /// </summary>
        public TeldaRia.DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();

            try
            {
                TeldaRia.enumarations.ErpVersions V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR();
                        System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                        {
                            string fieldname = pInfo.Name;
                            var value = GetType().GetProperty(fieldname).GetValue(this, null);
                            Objem.GetType().GetProperty(fieldname).SetValue(Objem, Convert.ChangeType(value, pInfo.PropertyType), null);
                        }
                        ret = Objem.Update(km, oturum);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SistemdeHataVar;
            }
            return ret;

        }

        /// <summary>
        /// Needs no session: the version comes from the caller and the V16 Delete receives only the
        /// command. Every V16 property is still copied across first, so the V16 object carries this
        /// object's whole state into its Delete.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();

            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR();
                        System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                        {
                            string fieldname = pInfo.Name;
                            var value = GetType().GetProperty(fieldname).GetValue(this, null);
                            Objem.GetType().GetProperty(fieldname).SetValue(Objem, Convert.ChangeType(value, pInfo.PropertyType), null);
                        }
                        ret = Objem.Delete(km);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.SistemdeHataVar;
            }
            return ret;

        }

        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();
            // Temizle runs before the try, so this object is reset even when the read fails or the
            // version is not MikroV16; earlier values never survive a call to ReadData.
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR();
                        ret = Objem.ReadData(km);
                        // Values are copied back only when the V16 read reports success; on
                        // failure this object keeps the Temizle defaults.
                        if (ret.Basarili)
                        {
                            System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                            {
                                string fieldname = pInfo.Name;
                                var value = Objem.GetType().GetProperty(fieldname).GetValue(Objem, null);
                                // Here the value is converted to the V16 property's own type, not
                                // to the type on this class, so SetValue only succeeds when the
                                // property here has that same or an assignable type; otherwise it
                                // throws and the catch reports ObjeCevirmedeHataVar. Properties
                                // found only on this class keep their Temizle defaults.
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, pInfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                // Reads report ObjeCevirmedeHataVar while the write methods report
                // SistemdeHataVar; an exception thrown by the V16 ReadData itself is also reported
                // with this code.
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ObjeCevirmedeHataVar;
            }
            return ret;

        }

        /// <summary>
        /// Same as the read above except that recno is passed unchanged to V16_SIPARISHR.ReadData,
        /// which decides how it is used.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR();
                        ret = Objem.ReadData(km,recno);
                        if (ret.Basarili)
                        {
                            System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                            {
                                string fieldname = pInfo.Name;
                                var value = Objem.GetType().GetProperty(fieldname).GetValue(Objem, null);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, pInfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ObjeCevirmedeHataVar;
            }
            return ret;

        }

        /// <summary>
        /// The parameter order differs from the other overloads: deger comes before the version.
        /// deger and okumaTipi are passed straight through to the V16 read.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {
            TeldaRia.DefaultReturn ret = new TeldaRia.DefaultReturn();
            Temizle();
            try
            {
                switch (V)
                {
                    case ErpVersions.MikroV16: //Mikro v16
                        WelmeVia.MIKRO.V16.V16_SIPARISHR Objem = new WelmeVia.MIKRO.V16.V16_SIPARISHR();
                        ret = Objem.ReadData(km,deger, okumaTipi);
                        if (ret.Basarili)
                        {
                            System.Reflection.PropertyInfo[] sourceparameters = Objem.GetType().GetProperties();
                            foreach (System.Reflection.PropertyInfo pInfo in sourceparameters)
                            {
                                string fieldname = pInfo.Name;
                                var value = Objem.GetType().GetProperty(fieldname).GetValue(Objem, null);
                                GetType().GetProperty(fieldname).SetValue(this, Convert.ChangeType(value, pInfo.PropertyType), null);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ret.Basarili = false;
                ret.Sonuc = ex.ToString();
                ret.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.ObjeCevirmedeHataVar;
            }
            return ret;

        }
    }
}
