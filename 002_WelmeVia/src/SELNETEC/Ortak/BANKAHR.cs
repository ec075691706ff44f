/*
 * Keeps one record's fields in a version-independent class and forwards each database operation to
 * the class for the ERP version, of which only ErpVersions.v16 (V16_BANKAHR) is handled. Writes
 * build a new V16_BANKAHR, copy into it each of its properties from this object by name through
 * reflection, then call its Insert, Update or Delete. Reads first reset this object with Temizle,
 * let V16_BANKAHR read, and copy its properties back only when the read reports success. Every
 * method catches all exceptions and returns them as a failed DefaultReturn, so callers must check
 * Basarili rather than expect a throw.
 */
using System;

namespace WelmeVia.SELNETEC.Ortak
{
    public class BANKAHR
    {
        /// <summary>
        /// Running Temizle here means a new object starts with empty strings, zeros and the
        /// Tools.bostarih date rather than null strings and default DateTime values.
        /// </summary>
        public BANKAHR()
        {
            Temizle();
        }


        /// <summary>
        /// Property names are the link to V16_BANKAHR. The copy loops look up each V16_BANKAHR
        /// property by the same name on this class, so a property there with no twin here makes
        /// GetProperty return null and the call fails through its catch.
        /// </summary>
        public int BLKODU { get; set; }
        public string EVRAK_NO { get; set; }
        public string OZEL_KODU { get; set; }
        public DateTime TARIHI { get; set; }
        public DateTime VADESI { get; set; }
        public int ISLEM_TURU { get; set; }
        public string ACIKLAMA { get; set; }
        public string BAG_NO { get; set; }
        public string MUH_HESKODU { get; set; }
        public int BLTRSKODU { get; set; }
        /// <summary>
        /// When a write copies an amount, Convert.ChangeType turns it into the type the V16
        /// property declares. If that type were int, 2.5m would arrive as 2, because Convert rounds
        /// halves to even.
        /// </summary>
        public decimal PROVIZYON_TUTARI { get; set; }
        public decimal ISLEM_TUTARI { get; set; }
        public int SILINDI { get; set; }
        public string KAYDEDEN { get; set; }
        public string DEGISTIREN { get; set; }
        public DateTime DEGISTIRME_TARIHI { get; set; }
        public decimal TUTAR_BORC { get; set; }
        public decimal TUTAR_ALACAK { get; set; }
        public int BLHSKODU { get; set; }
        public string POS_TANIMI { get; set; }
        public decimal KPB_TUTARI { get; set; }
        public int BLCRKODU { get; set; }
        public int ENTEGRASYON_DURUMU { get; set; }
        public string SUBE_KODU { get; set; }
        public DateTime TARIHI2 { get; set; }
        public DateTime VADESI2 { get; set; }
        public int OFFLINE_DURUM { get; set; }
        public DateTime KAYIT_TARIHI { get; set; }
        public string EDF_BELGE_TURU { get; set; }
        public string EDF_BELGE_TURU_DIG { get; set; }
        public int HAREKET_TURU { get; set; }
        public decimal DOVIZ_ALIS { get; set; }
        public decimal DOVIZ_SATIS { get; set; }
        public string SOURCE_APP { get; set; }

        /// <summary>
        /// Resets every public property by its type through reflection: string to "", the listed
        /// numeric types to 0, DateTime to Tools.bostarih(DateTime.Now), Guid to Guid.Empty, bool
        /// to false, enums to their value 0, and any other type to null. The constructor and all
        /// three ReadData overloads call it, so it also decides what a failed read leaves behind.
        /// </summary>
        public void Temizle()
        {

            var props = GetType().GetProperties();

            for (int i = 0; i < props.Length; i++)
            {
                var AttributeName = props[i].Name;

                if (props[i].PropertyType == typeof(string) || props[i].PropertyType == typeof(string))
                    GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(int) || props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(float) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(int) || props[i].PropertyType == typeof(long) || props[i].PropertyType == typeof(short) || props[i].PropertyType == typeof(byte) || props[i].PropertyType == typeof(decimal) || props[i].PropertyType == typeof(float))
                    GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);
                else if (props[i].PropertyType == typeof(DateTime))
                {
                    // DateTime.Now is read again for each DateTime property, so TARIHI, VADESI and
                    // the others may be computed from slightly different instants.
                    GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(Guid))
                {
                    GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(Guid.Empty, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(bool) || props[i].PropertyType == typeof(bool))
                {
                    GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(char) || props[i].PropertyType == typeof(char))
                {
                    GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                }
                else if (props[i].PropertyType.IsEnum)
                {
                    // Parsing the string "0" gives the enum value 0 even when no member is
                    // declared with that value.
                    object atamadeger = Enum.Parse(props[i].PropertyType, "0");
                    GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(atamadeger, props[i].PropertyType), null);
                }
                else
                {
                    // A null converts only to reference types; a value type not listed above would
                    // make ChangeType throw and abort the reset, including the one in the
                    // constructor.
                    GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(null, props[i].PropertyType), null);
                }


            }

        }

        /// <summary>
        /// Insert takes the ERP version from the session. For any version other than v16 the switch
        /// does nothing, and the new, untouched DefaultReturn is returned.
        /// </summary>
        public TeldaRia.DefaultReturn Insert(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            var R = new TeldaRia.DefaultReturn();


            try
            {

                var V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        // A new V16_BANKAHR is built on every call, so no state carries over
                        // between operations.
                        var clp = new WelmeVia.SELNETEC.V16.V16_BANKAHR();

                        // The loop walks V16_BANKAHR's properties, not this class's. Properties
                        // found only here are never sent, while ones found only there break the
                        // lookup below.
                        var aa = clp.GetType().GetProperties();
                        foreach (var item in aa)
                        {
                            var AttributeName = item.Name;

                            var tempdeger = GetType().GetProperty(AttributeName).GetValue(this, null);

                            // The value is converted to the V16 property's own type before
                            // SetValue, which lets differing but convertible types pass; a null
                            // cannot be converted to a value type and throws.
                            clp.GetType().GetProperty(AttributeName).SetValue(clp, Convert.ChangeType(tempdeger, item.PropertyType), null);
                        }

                        // The V16 result replaces R as a whole, so its Basarili, Sonuc and
                        // Hatakodu are what the caller sees.
                        R = clp.Insert(km, oturum);

                        break;
                }

            }
            catch (Exception Ex)
            {

                // Any exception from the copy or from V16_BANKAHR.Insert lands here. The full
                // exception text goes into Sonuc and nothing is rethrown.
                R.Basarili = false;
                R.Sonuc = Ex.ToString();
                R.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.islemyapilamadi;
            }




            return R;
        }
        /// <summary>
        /// Same flow as Insert, ending in V16_BANKAHR.Update with the same command and session.
        /// </summary>
        public TeldaRia.DefaultReturn Update(System.Data.SqlClient.SqlCommand km, TeldaRia.Utilities.Oturum oturum)
        {
            var R = new TeldaRia.DefaultReturn();


            try
            {

                var V = oturum.session.erp.erpversiyon;
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        var clp = new WelmeVia.SELNETEC.V16.V16_BANKAHR();

                        var aa = clp.GetType().GetProperties();
                        foreach (var item in aa)
                        {
                            var AttributeName = item.Name;

                            var tempdeger = GetType().GetProperty(AttributeName).GetValue(this, null);

                            clp.GetType().GetProperty(AttributeName).SetValue(clp, Convert.ChangeType(tempdeger, item.PropertyType), null);
                        }

                        R = clp.Update(km, oturum);

                        break;
                }

            }
            catch (Exception Ex)
            {

                R.Basarili = false;
                R.Sonuc = Ex.ToString();
                R.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.islemyapilamadi;
            }




            return R;
        }
        /// <summary>
        /// Unlike Insert and Update, the version comes in as a parameter and the session is not
        /// passed on. All properties are still copied before V16_BANKAHR.Delete runs with only the
        /// command.
        /// </summary>
        public TeldaRia.DefaultReturn Delete(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {
            var R = new TeldaRia.DefaultReturn();
            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        var clp = new WelmeVia.SELNETEC.V16.V16_BANKAHR();

                        var aa = clp.GetType().GetProperties();
                        foreach (var item in aa)
                        {
                            var AttributeName = item.Name;

                            var tempdeger = GetType().GetProperty(AttributeName).GetValue(this, null);

                            clp.GetType().GetProperty(AttributeName).SetValue(clp, Convert.ChangeType(tempdeger, item.PropertyType), null);
                        }

                        R = clp.Delete(km);

                        break;
                }
            }
            catch (Exception Ex)
            {

                R.Basarili = false;
                R.Sonuc = Ex.ToString();
                R.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.islemyapilamadi;
            }

            return R;
        }
        /// <summary>
        /// Clearing first means that a failed read, an exception or an unsupported version leaves
        /// this object at Temizle defaults instead of holding the previous record.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V)
        {

            var R = new TeldaRia.DefaultReturn();


            Temizle();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        var clp = new WelmeVia.SELNETEC.V16.V16_BANKAHR();
                        R = clp.ReadData(km);
                        // Fields are copied back only when V16_BANKAHR reports success; otherwise
                        // R carries its failure and this object stays cleared.
                        if (R.Basarili)
                        {
                            var aa = clp.GetType().GetProperties();
                            foreach (var item in aa)
                            {
                                var AttributeName = item.Name;

                                var tempdeger = clp.GetType().GetProperty(AttributeName).GetValue(clp, null);

                                // ChangeType targets the V16 property's type, which the value
                                // already has, so this step does no real conversion. If this class
                                // declares the same name with a type reflection cannot widen to,
                                // SetValue throws and the read fails through the catch.
                                GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(tempdeger, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {

                // Read failures use the hataalindi code, while Insert, Update and Delete report
                // islemyapilamadi.
                R.Basarili = false;
                R.Sonuc = Ex.ToString();
                R.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.hataalindi;
            }


            return R;
        }
        /// <summary>
        /// Same as the parameterless read, except that recno is passed through unchanged to
        /// V16_BANKAHR.ReadData.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, TeldaRia.enumarations.ErpVersions V, object recno)
        {

            var R = new TeldaRia.DefaultReturn();


            Temizle();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        var clp = new WelmeVia.SELNETEC.V16.V16_BANKAHR();
                        R = clp.ReadData(km, recno);
                        if (R.Basarili)
                        {
                            var aa = clp.GetType().GetProperties();
                            foreach (var item in aa)
                            {
                                var AttributeName = item.Name;

                                var tempdeger = clp.GetType().GetProperty(AttributeName).GetValue(clp, null);

                                GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(tempdeger, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {

                R.Basarili = false;
                R.Sonuc = Ex.ToString();
                R.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.hataalindi;
            }


            return R;
        }
        /// <summary>
        /// The parameter order differs from the other overloads: deger comes before the version,
        /// and both deger and okumaTipi are handed on to V16_BANKAHR.ReadData.
        /// </summary>
        public TeldaRia.DefaultReturn ReadData(System.Data.SqlClient.SqlCommand km, object deger, TeldaRia.enumarations.ErpVersions V, TeldaRia.enumarations.okumaTipi okumaTipi)
        {

            var R = new TeldaRia.DefaultReturn();


            Temizle();

            try
            {
                switch (V)
                {
                    case TeldaRia.enumarations.ErpVersions.v16:
                        var clp = new WelmeVia.SELNETEC.V16.V16_BANKAHR();
                        R = clp.ReadData(km, deger, okumaTipi);
                        if (R.Basarili)
                        {
                            var aa = clp.GetType().GetProperties();
                            foreach (var item in aa)
                            {
                                var AttributeName = item.Name;

                                var tempdeger = clp.GetType().GetProperty(AttributeName).GetValue(clp, null);

                                GetType().GetProperty(AttributeName).SetValue(this, Convert.ChangeType(tempdeger, item.PropertyType), null);
                            }
                        }
                        break;
                }
            }
            catch (Exception Ex)
            {

                R.Basarili = false;
                R.Sonuc = Ex.ToString();
                R.Hatakodu = TeldaRia.DefaultReturn.Hatakodlari.hataalindi;
            }


            return R;
        }
    }
}
