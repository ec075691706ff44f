/*
 * Holds one product-route operation row as a flat set of properties and hands every database
 * operation to a version-specific V16 or V17 class. The constructor clears all properties by
 * reflection through Temizle. Insert, Update and Delete copy this object's values by property name
 * into a new version item and call that item's method. The ReadData overloads clear this object,
 * let a version item read, and copy its values back only when the read reports success. Exceptions
 * raised inside each try block come back as a DefaultReturn with Basarili false, the exception
 * text and an error code, so callers check the result rather than catch.
 */
using System;
using System.Data.SqlClient;
using TeldaRia;
using static TeldaRia.enumarations;
using TeldaRia.Utilities;

namespace WelmeVia.MIKRO.Ortak
{
    /// <summary>
    /// The property names here are what the reflection copies use to match values with the V16 and
    /// V17 classes, so renaming or removing one breaks the copy for any version class that has a
    /// property of that name.
    /// </summary>
    public class URUN_ROTALARI
    {
        /// <summary>
        /// Bu Consructor Class’in New()’lenmesini müteakip ilk değer atamaları için çalışacak.
        /// </summary>
        public URUN_ROTALARI()
        {
            // Runs Temizle so a new instance starts with empty strings, zeros, false, Guid.Empty
            // and the Tools.bostarih date instead of nulls and DateTime.MinValue.
            Temizle();
        }
        /// <summary>
        /// Otomatik Guid
        /// </summary>
        public Guid URt_Guid { set; get; }
          
        /// <summary>
        /// Otomatik DBCno
        /// </summary>
        public int URt_DBCno { set; get; }
          
        /// <summary>
        /// Otomatik SpecRECno
        /// </summary>
        public int URt_SpecRECNo { set; get; }
          
        /// <summary>
        /// Otomatik IptalEdilmis
        /// </summary>
        public bool URt_iptal { set; get; }
          
        /// <summary>
        /// Otomatik FileID
        /// </summary>
        public int URt_fileid { set; get; }
          
        /// <summary>
        /// Otomatik Hidden
        /// </summary>
        public bool URt_hidden { set; get; }
          
        /// <summary>
        /// Otomatik Kilitli
        /// </summary>
        public bool URt_kilitli { set; get; }
          
        /// <summary>
        /// Otomatik Degisti
        /// </summary>
        public bool URt_degisti { set; get; }
          
        /// <summary>
        /// Otomatik Checksum
        /// </summary>
        public int URt_CheckSum { set; get; }
          
        /// <summary>
        /// Otomatik Create_user
        /// </summary>
        public int URt_create_user { set; get; }
          
        /// <summary>
        /// Otomatik Create_date
        /// </summary>
        public DateTime URt_create_date { set; get; }
          
        /// <summary>
        /// Otomatik Lastup_user
        /// </summary>
        public int URt_lastup_user { set; get; }
          
        /// <summary>
        /// Otomatik Lastup_date
        /// </summary>
        public DateTime URt_lastup_date { set; get; }
          
        /// <summary>
        /// Otomatik Special1
        /// </summary>
        public string URt_special1 { set; get; }
          
        /// <summary>
        /// Otomatik Special2
        /// </summary>
        public string URt_special2 { set; get; }
          
        /// <summary>
        /// Otomatik Special3
        /// </summary>
        public string URt_special3 { set; get; }
          
        /// <summary>
        /// Otomatik PrgNo
        /// </summary>
        public int URt_MainProgramNo { set; get; }
          
        /// <summary>
        /// Otomatik VersiyonNo
        /// </summary>
        public string URt_VersionNo { set; get; }
          
        /// <summary>
        /// Otomatik MenuNo
        /// </summary>
        public string URt_MenuNo { set; get; }
          
        /// <summary>
        /// Dokunulmuyor Special1
        /// </summary>
        public string URt_MikroSpecial1 { set; get; }
          
        /// <summary>
        /// Dokunulmuyor Special2
        /// </summary>
        public string URt_MikroSpecial2 { set; get; }
          
        /// <summary>
        /// Dokunulmuyor Special3
        /// </summary>
        public string URt_MikroSpecial3 { set; get; }
          
        /// <summary>
        /// Dokunulmuyor Cinsi
        /// </summary>
        public byte URt_ExternalProgramType { set; get; }
          
        /// <summary>
        /// Dokunulmuyor GuidField
        /// </summary>
        public string URt_ExternalProgramId { set; get; }
          
        /// <summary>
        /// Dokunulmuyor Hash
        /// </summary>
        public int URt_Hash { set; get; }
          
        /// <summary>
        /// Kayıtlı İnce Kalite Kayıt Kodu
        /// </summary>
        public string URt_RotaUrunKodu { set; get; }
          
        /// <summary>
        /// Rota Üretim Agacinda Malzeme Eklendiyse 1 Degeri Verilir
        /// </summary>
        public byte URt_cinsi { set; get; }
          
        /// <summary>
        /// Operasyonun Sırası
        /// </summary>
        public int URt_SatirNo { set; get; }
          
        /// <summary>
        /// Tabloyu Id
        /// </summary>
        public int URt_ID { set; get; }
          
        /// <summary>
        /// Bu Operasyon Hangi Operasyona Bagli Olmak Zorunda Olunacak
        /// </summary>
        public int URt_BagliRotaID { set; get; }
          
        /// <summary>
        /// Operasyonun Kodu
        /// </summary>
        public string URt_OpKod { set; get; }
          
        /// <summary>
        /// Rota Is Merkezi Ve Sure Tespit Tipi Bu Alanin Degeri Is Grup Tiplerine Bakilarak Otomatik Atanir Ama Daha Sonra Degistirilebilir
        /// </summary>
        public byte URt_RotaIsMerkeziveSureTespitTipi { set; get; }
          
        /// <summary>
        /// Bu Alanda Operasyonun Yapilacagi IsmerkeziAlaninin Tipi Yazilir
        /// </summary>
        public byte URt_ismerkezi_tipi { set; get; }
          
        /// <summary>
        /// Operasyonun Yapilacagi Ismerkezida Alaninin Kodu
        /// </summary>
        public string URt_IsmerkeziveyaGrupKod { set; get; }
          
        /// <summary>
        /// Sabit Hazirlik Suresi
        /// </summary>
        public int URt_SabitHazirlikSuresi { set; get; }
          
        /// <summary>
        /// Degisken Operasyon Suresi
        /// </summary>
        public int URt_DegiskenOperasyonSuresi { set; get; }
          
        /// <summary>
        /// Burada Yazan Miktar Kadar Urun Uretildiginde Operasyonun Yapildigi Varsayılır
        /// </summary>
        public decimal URt_UretimMiktari { set; get; }
          
        /// <summary>
        /// Sabit Operasyon Suresii
        /// </summary>
        public int URt_SabitOperasyonSuresi { set; get; }
          
        /// <summary>
        /// Cikis Parti Miktari
        /// </summary>
        public decimal URt_CikisPartiMiktari { set; get; }
          
        /// <summary>
        /// Operasyon Sure Carpani
        /// </summary>
        public decimal URt_OperasyonSureCarpani { set; get; }
          
        /// <summary>
        /// Operasyonun Kac Kez Tekrar Edecegi Bu Deger Kadar Gercek Sure Hesaplanip Bulunan Sure Carpilir
        /// </summary>
        public byte URt_OperasyonTekrarSayisi { set; get; }
          
        /// <summary>
        /// Enerji 1 Tuketim Miktari
        /// </summary>
        public decimal URt_Enerji1_miktari { set; get; }
          
        /// <summary>
        /// Enerji 2 Tuketim Miktari
        /// </summary>
        public decimal URt_Enerji2_miktari { set; get; }
          
        /// <summary>
        /// Aciklama
        /// </summary>
        public string URt_Aciklama { set; get; }
          
        /// <summary>
        /// Hesaplamalarda Kullanilacak Calisan Sayisi
        /// </summary>
        public int URt_CalisanSayisi { set; get; }
          
        /// <summary>
        /// Kalip Kodu
        /// </summary>
        public string URt_KalipKodu { set; get; }
          
        /// <summary>
        /// Hazirlik MamuleElemaniIhtiyaci
        /// </summary>
        public decimal URt_HazirlikElemanIhtiyaci { set; get; }
          
        /// <summary>
        /// Operasyon MamuleElemaniIhtiyaci
        /// </summary>
        public decimal URt_OperasyonElemanIhtiyaci { set; get; }

        /// <summary>
        /// Resets every public property to a type-based default by reflection, so properties added
        /// later are cleared without code changes here; ReadData calls it before reading so a
        /// failed read leaves the object blank rather than holding an earlier record.
        /// </summary>
        public void Temizle()
        {
            // Dinamik Initialize
            var pListesi = GetType().GetProperties();
            // Walks the properties of the runtime type, so a subclass's public properties are
            // cleared too.
            for (int i = 0; i < pListesi.Length; i++)
            {
                // Each property declared here is a string, Guid, bool, DateTime, byte, int or
                // decimal, so it lands in the string, numeric, DateTime, Guid or bool branch; the
                // char, enum and final branches only handle types not declared here.
                string PropName = pListesi[i].Name;
                // The numeric branch below converts the int literal 0 to the property's own type,
                // e.g. (byte)0 for URt_cinsi and 0m for URt_UretimMiktari, since SetValue needs
                // the exact type.
                if (pListesi[i].PropertyType == typeof(string) || pListesi[i].PropertyType == typeof(string))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", pListesi[i].PropertyType));
                else if (pListesi[i].PropertyType == typeof(short) ||
                         pListesi[i].PropertyType == typeof(int) ||
                         pListesi[i].PropertyType == typeof(long) ||
                         pListesi[i].PropertyType == typeof(Int64) ||
                         pListesi[i].PropertyType == typeof(float) ||
                         pListesi[i].PropertyType == typeof(decimal) ||
                         pListesi[i].PropertyType == typeof(Int32) ||
                         pListesi[i].PropertyType == typeof(Int64) ||
                         pListesi[i].PropertyType == typeof(Int16) ||
                         pListesi[i].PropertyType == typeof(Byte) ||
                         pListesi[i].PropertyType == typeof(Decimal) ||
                         pListesi[i].PropertyType == typeof(Single))
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(0, pListesi[i].PropertyType));
                else if (pListesi[i].PropertyType == typeof(DateTime))
                { GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), pListesi[i].PropertyType)); }
                else if (pListesi[i].PropertyType == typeof(Guid))
                { GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(Guid.Empty, pListesi[i].PropertyType)); }
                else if (pListesi[i].PropertyType == typeof(bool) ||
                         pListesi[i].PropertyType == typeof(bool))
                { GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(false, pListesi[i].PropertyType)); }
                else if (pListesi[i].PropertyType == typeof(char) ||
                         pListesi[i].PropertyType == typeof(Char))
                { GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType("", pListesi[i].PropertyType)); }
                else if (pListesi[i].PropertyType.IsEnum)
                {
                    // Enum.Parse accepts the numeric string "0", so this gives the value whose
                    // underlying number is 0 even when the enum names no member for it.
                    object item = Enum.Parse(pListesi[i].PropertyType, "0");
                    GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(item, pListesi[i].PropertyType));
                }
                else
                { GetType().GetProperty(PropName).SetValue(this, Convert.ChangeType(null, pListesi[i].PropertyType)); }
            }
        }

        /// <summary>
        /// Writes this row through the class for the ERP version in the session: it builds a fresh
        /// V16 or V17 item, copies matching property values into it and returns that item's own
        /// Insert result; km is passed through unchanged.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            // Created before the try so the catch can fill it in; if the session version is
            // neither V16 nor V17, no case runs and this fresh object is returned untouched.
            DefaultReturn Sonuc = new DefaultReturn();
            try
            {
                V16.V16_URUN_ROTALARI V16Item;
                V17.V17_URUN_ROTALARI V17Item;
                // Insert and Update read the version from the session, while Delete and ReadData
                // take it as an argument.
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V16:
                        V16Item = new V16.V16_URUN_ROTALARI();
                        // The version item's property list drives the copy, so every property name
                        // it has must also exist here; otherwise GetProperty returns null,
                        // GetValue throws, and the catch turns it into a failed result. Properties
                        // that exist only here are not passed on.
                        foreach (var pinfo in V16Item.GetType().GetProperties())
                        {
                            string ProName = pinfo.Name;
                            object rvalue = GetType().GetProperty(ProName).GetValue(this, null);
                            // Convert.ChangeType converts to the version item's declared type; a
                            // value that does not fit a narrower type, such as 300 going into a
                            // byte, throws OverflowException and ends in the catch.
                            V16Item.GetType().GetProperty(ProName).SetValue(V16Item, Convert.ChangeType(rvalue, pinfo.PropertyType));
                        }
                        // The version item's DefaultReturn replaces Sonuc wholesale, so its
                        // success flag and messages reach the caller as they are.
                        Sonuc = V16Item.Insert(km,oturum);
                        break;
                    case ErpVersions.V17:
                        V17Item = new V17.V17_URUN_ROTALARI();
                        foreach (var pinfo in V17Item.GetType().GetProperties())
                        {
                            string ProName = pinfo.Name;
                            object rvalue = GetType().GetProperty(ProName).GetValue(this, null);
                            V17Item.GetType().GetProperty(ProName).SetValue(V17Item, Convert.ChangeType(rvalue, pinfo.PropertyType));
                        }
                        Sonuc = V17Item.Insert(km,oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() stores the exception type, message and stack trace, and Diger
                // marks write-side failures, while the ReadData overloads use Okuma.
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
                Sonuc.Hatakodu = DefaultReturn.Hatakodlari.Diger;
            }
            return Sonuc;

        }
        /// <summary>
        /// Same copy-and-delegate path as Insert, ending in the version item's Update; the values
        /// already held here, set by the caller or loaded by ReadData, are what get sent.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn Sonuc = new DefaultReturn();
            try
            {
                V16.V16_URUN_ROTALARI V16Item;
                V17.V17_URUN_ROTALARI V17Item;
                switch (oturum.session.erp.erpversiyon)
                {
                    case ErpVersions.V16:
                        V16Item = new V16.V16_URUN_ROTALARI();
                        foreach (var pinfo in V16Item.GetType().GetProperties())
                        {
                            string ProName = pinfo.Name;
                            object rvalue = GetType().GetProperty(ProName).GetValue(this, null);
                            // Same name-matched copy as in Insert, with the same rule that each
                            // version property name must exist on this class.
                            V16Item.GetType().GetProperty(ProName).SetValue(V16Item, Convert.ChangeType(rvalue, pinfo.PropertyType));
                        }
                        // The version item's Update result is returned as is.
                        Sonuc = V16Item.Update(km, oturum);
                        break;
                    case ErpVersions.V17:
                        V17Item = new V17.V17_URUN_ROTALARI();
                        foreach (var pinfo in V17Item.GetType().GetProperties())
                        {
                            string ProName = pinfo.Name;
                            object rvalue = GetType().GetProperty(ProName).GetValue(this, null);
                            V17Item.GetType().GetProperty(ProName).SetValue(V17Item, Convert.ChangeType(rvalue, pinfo.PropertyType));
                        }
                        Sonuc = V17Item.Update(km, oturum);
                        break;
                }
            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
                Sonuc.Hatakodu = DefaultReturn.Hatakodlari.Diger;
            }
            return Sonuc;

        }
        /// <summary>
        /// Takes the version as an argument and passes no session to the version item; it still
        /// copies every matching property first, so whatever key fields the version Delete uses
        /// must already be set here.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn Sonuc = new DefaultReturn();
            try
            {
                V16.V16_URUN_ROTALARI V16Item;
                V17.V17_URUN_ROTALARI V17Item;
                switch (V)
                {
                    case ErpVersions.V16:
                        V16Item = new V16.V16_URUN_ROTALARI();
                        foreach (var pinfo in V16Item.GetType().GetProperties())
                        {
                            string ProName = pinfo.Name;
                            object rvalue = GetType().GetProperty(ProName).GetValue(this, null);
                            // Same name-matched copy as in Insert; a missing or non-convertible
                            // property ends in the catch.
                            V16Item.GetType().GetProperty(ProName).SetValue(V16Item, Convert.ChangeType(rvalue, pinfo.PropertyType));
                        }
                        // Only km goes to the version item's Delete; its result becomes this
                        // method's result.
                        Sonuc = V16Item.Delete(km);
                        break;
                    case ErpVersions.V17:
                        V17Item = new V17.V17_URUN_ROTALARI();
                        foreach (var pinfo in V17Item.GetType().GetProperties())
                        {
                            string ProName = pinfo.Name;
                            object rvalue = GetType().GetProperty(ProName).GetValue(this, null);
                            V17Item.GetType().GetProperty(ProName).SetValue(V17Item, Convert.ChangeType(rvalue, pinfo.PropertyType));
                        }
                        Sonuc = V17Item.Delete(km);
                        break;
                }
            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
                Sonuc.Hatakodu = DefaultReturn.Hatakodlari.Diger;
            }
            return Sonuc;
        }
         

        /// <summary>
        /// Reads through the version item's ReadData(km), with whatever the command km already
        /// holds, and on success copies every version property back here; on failure this object
        /// keeps the cleared values set by Temizle.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn Sonuc = new DefaultReturn();
            // Runs before the try, so an exception while clearing is not turned into a
            // DefaultReturn and reaches the caller.
            Temizle();
            try
            {
                V16.V16_URUN_ROTALARI V16Item;
                V17.V17_URUN_ROTALARI V17Item;
                switch (V)
                {
                    case ErpVersions.V16:
                        V16Item = new V16.V16_URUN_ROTALARI();
                        Sonuc = V16Item.ReadData(km);
                        // Values are copied back only when the version read succeeded; a read that
                        // returns without an exception but with Basarili false still leaves this
                        // object cleared.
                        if (Sonuc.Basarili)
                        {
                            foreach (var pinfo in V16Item.GetType().GetProperties())
                            {
                                string ProName = pinfo.Name;
                                // The direction is reversed here, from the version item into this
                                // object, and the version item's property list still drives it, so
                                // each of its names must exist on this class.
                                object rvalue = V16Item.GetType().GetProperty(ProName).GetValue(V16Item, null);
                                GetType().GetProperty(ProName).SetValue(this, Convert.ChangeType(rvalue, pinfo.PropertyType));
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17Item = new V17.V17_URUN_ROTALARI();
                        Sonuc = V17Item.ReadData(km);
                        if (Sonuc.Basarili)
                        {
                            foreach (var pinfo in V17Item.GetType().GetProperties())
                            {
                                string ProName = pinfo.Name;
                                object rvalue = V17Item.GetType().GetProperty(ProName).GetValue(V17Item, null);
                                GetType().GetProperty(ProName).SetValue(this, Convert.ChangeType(rvalue, pinfo.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
                // Okuma separates read failures from the Diger code used by Insert, Update and
                // Delete.
                Sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
            }
            return Sonuc;
        }

        /// <summary>
        /// Same clear, read and copy-back flow as the km-only overload, passing recno unchanged to
        /// the version item's ReadData(km, recno).
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, Object recno)
        {
            DefaultReturn Sonuc = new DefaultReturn();
            Temizle();
            try
            {
                V16.V16_URUN_ROTALARI V16Item;
                V17.V17_URUN_ROTALARI V17Item;
                switch (V)
                {
                    case ErpVersions.V16:
                        V16Item = new V16.V16_URUN_ROTALARI();
                        // recno is handed on as an object without checks here; the version class
                        // decides how to use it.
                        Sonuc = V16Item.ReadData(km, recno);
                        if (Sonuc.Basarili)
                        {
                            foreach (var pinfo in V16Item.GetType().GetProperties())
                            {
                                string ProName = pinfo.Name;
                                object rvalue = V16Item.GetType().GetProperty(ProName).GetValue(V16Item, null);
                                // Copy-back as in the first overload; properties the version class
                                // lacks keep their Temizle defaults.
                                GetType().GetProperty(ProName).SetValue(this, Convert.ChangeType(rvalue, pinfo.PropertyType));
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17Item = new V17.V17_URUN_ROTALARI();
                        Sonuc = V17Item.ReadData(km, recno);
                        if (Sonuc.Basarili)
                        {
                            foreach (var pinfo in V17Item.GetType().GetProperties())
                            {
                                string ProName = pinfo.Name;
                                object rvalue = V17Item.GetType().GetProperty(ProName).GetValue(V17Item, null);
                                GetType().GetProperty(ProName).SetValue(this, Convert.ChangeType(rvalue, pinfo.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
                Sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
            }
            return Sonuc;
        }

        /// <summary>
        /// Same flow again, but it passes deger and okumaTipi to the version item's three-argument
        /// ReadData, which takes the lookup value and the read type; note its argument order
        /// differs from the recno overload.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, Object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn Sonuc = new DefaultReturn();
            Temizle();
            try
            {
                V16.V16_URUN_ROTALARI V16Item;
                V17.V17_URUN_ROTALARI V17Item;
                switch (V)
                {
                    case ErpVersions.V16:
                        V16Item = new V16.V16_URUN_ROTALARI();
                        // deger and okumaTipi go through untouched; the version item's result,
                        // success or failure, decides whether the copy-back below runs.
                        Sonuc = V16Item.ReadData(km, deger, okumaTipi);
                        if (Sonuc.Basarili)
                        {
                            foreach (var pinfo in V16Item.GetType().GetProperties())
                            {
                                string ProName = pinfo.Name;
                                object rvalue = V16Item.GetType().GetProperty(ProName).GetValue(V16Item, null);
                                GetType().GetProperty(ProName).SetValue(this, Convert.ChangeType(rvalue, pinfo.PropertyType));
                            }
                        }
                        break;
                    case ErpVersions.V17:
                        V17Item = new V17.V17_URUN_ROTALARI();
                        Sonuc = V17Item.ReadData(km, deger, okumaTipi);
                        if (Sonuc.Basarili)
                        {
                            foreach (var pinfo in V17Item.GetType().GetProperties())
                            {
                                string ProName = pinfo.Name;
                                object rvalue = V17Item.GetType().GetProperty(ProName).GetValue(V17Item, null);
                                GetType().GetProperty(ProName).SetValue(this, Convert.ChangeType(rvalue, pinfo.PropertyType));
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Sonuc.Basarili = false;
                Sonuc.Sonuc = ex.ToString();
                // A failed read is reported with Okuma, and the object holds only the values
                // copied before the exception, on top of the Temizle defaults.
                Sonuc.Hatakodu = DefaultReturn.Hatakodlari.Okuma;
            }
            return Sonuc;
        }
    }
}
