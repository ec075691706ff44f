/*
 * Holds one stock movement record in a version-neutral form and passes its reads and writes to the
 * version-specific V16.V16_STOKHR class, chosen by an ErpVersions value. Every operation moves
 * data between the two objects by reflection, matching properties by name: writes copy this object
 * into a new V16_STOKHR before calling it, and reads copy the V16_STOKHR back only when its result
 * reports success. Temizle resets every property to a default and runs in the constructor and at
 * the start of each ReadData. Exceptions are caught and returned as a failed DefaultReturn rather
 * than thrown.
 */
using Newtonsoft.Json;
using TeldaRia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using static TeldaRia.DefaultReturn;
using TeldaRia.Utilities;
using static TeldaRia.Tools;
using static TeldaRia.enumarations;

namespace WelmeVia.SELNETEC.Ortak
{
    public class STOKHR
    {
        /// <summary>
        /// Runs Temizle so a new instance starts with empty strings, zeros and the Tools.bostarih
        /// date instead of null strings and DateTime.MinValue.
        /// </summary>
        public STOKHR()
        {
            Temizle();
        }

        /// <summary>
        /// The property names must match those of V16_STOKHR, because the copy loops look each one
        /// up by name and convert it to the V16 property's type.
        /// </summary>
        public int BLKODU { get; set; }
        public int BLSTKODU { get; set; }
        public int TUTAR_TURU { get; set; }
        public DateTime TARIHI { get; set; }
        public string EVRAK_NO { get; set; }
        public string ACIKLAMA { get; set; }
        public decimal MIKTARI { get; set; }
        public decimal KPB_TUTARI { get; set; }
        public decimal KPB_FIYATI { get; set; }
        public decimal DOVIZ_TUTARI { get; set; }
        public decimal DOVIZ_FIYATI { get; set; }
        public string OZEL_KODU { get; set; }
        public string CARIKODU { get; set; }
        public int DOVIZ_KULLAN { get; set; }
        public int KPBDVZ { get; set; }
        public string DOVIZ_BIRIMI { get; set; }
        public int DOVIZ_HES_ISLE { get; set; }
        public decimal DOVIZ_ALIS { get; set; }
        public decimal DOVIZ_SATIS { get; set; }
        public string DEPO_ADI { get; set; }
        public decimal MIKTAR_2 { get; set; }
        public decimal KPB_GMIK { get; set; }
        public decimal KPB_CMIK { get; set; }
        public decimal KPB_GTUT { get; set; }
        public decimal KPB_CTUT { get; set; }
        public decimal DVZ_GMIK { get; set; }
        public decimal DVZ_CMIK { get; set; }
        public decimal DVZ_GTUT { get; set; }
        public decimal DVZ_CTUT { get; set; }
        public string ENTEGRASYON { get; set; }
        public int DEVIR { get; set; }
        public int IADE { get; set; }
        public int SILINDI { get; set; }
        public string KAYDEDEN { get; set; }
        public string DEGISTIREN { get; set; }
        public DateTime DEGISTIRME_TARIHI { get; set; }
        public int BLDEPOTRS_KODU { get; set; }
        public string EKBILGI_1 { get; set; }
        public string EKBILGI_2 { get; set; }
        public string EKBILGI_3 { get; set; }
        public string EKBILGI_4 { get; set; }
        public int MALIYETE_EKLE { get; set; }
        public string BIRIM_2 { get; set; }
        public string ANA_STOKKODU { get; set; }
        public string SUBE_KODU { get; set; }
        public int GM_ENTEGRASYON { get; set; }
        public int TRANSFER_IRSALIYESI { get; set; }
        public DateTime TARIHI2 { get; set; }
        public decimal EK_MALIYET_KPB { get; set; }
        public decimal EK_MALIYET_DVZ { get; set; }
        public int OFFLINE_DURUM { get; set; }
        public int BLFHKODU { get; set; }
        public string SOURCE_APP { get; set; }
        public DateTime KAYIT_TARIHI { get; set; }
        public int BLSAYIMKODU { get; set; }
        public decimal KPB_GMIK_M { get; set; }
        public decimal KPB_GFYT_M { get; set; }
        public decimal KPB_CMIK_M { get; set; }
        public decimal KPB_CFYT_M { get; set; }
        public decimal DVZ_GMIK_M { get; set; }
        public decimal DVZ_GFYT_M { get; set; }
        public decimal DVZ_CMIK_M { get; set; }
        public decimal DVZ_CFYT_M { get; set; }

        /// <summary>
        /// Walks every public property found by reflection and sets it to a default chosen by its
        /// exact type. Because GetType() is used, properties added by a subclass are reset as well.
        /// </summary>
        public void Temizle()
        {
            PropertyInfo[] props = this.GetType().GetProperties();
            int i;
            for (i = 0; i < props.Length; i++)
            {
                string propname = props[i].Name;

                if (props[i].PropertyType == typeof(string) || props[i].PropertyType == typeof(string))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(short)
                        || props[i].PropertyType == typeof(int)
                        || props[i].PropertyType == typeof(long)
                    || props[i].PropertyType == typeof(Int64)
                        || props[i].PropertyType == typeof(float)
                        || props[i].PropertyType == typeof(decimal)

                        || props[i].PropertyType == typeof(Int32)
                        || props[i].PropertyType == typeof(Int64)
                        || props[i].PropertyType == typeof(Int16)
                    || props[i].PropertyType == typeof(byte)
                        || props[i].PropertyType == typeof(decimal)
                        || props[i].PropertyType == typeof(float))
                {
                    // The boxed int 0 is converted to the property's own type, so a decimal
                    // property receives 0m and a long receives 0L. The types are compared exactly,
                    // so a type not in this list falls through to the later branches.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(0, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(DateTime))
                {
                    // DateTime properties get whatever Tools.bostarih returns for the current
                    // time, not DateTime.MinValue.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Tools.bostarih(DateTime.Now), props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(Guid))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(Guid.Empty, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(bool)
                    || props[i].PropertyType == typeof(Boolean))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(false, props[i].PropertyType), null);
                }
                else if (props[i].PropertyType == typeof(char)
                    || props[i].PropertyType == typeof(Char))
                {
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType("", props[i].PropertyType), null);
                }
                else if (props[i].PropertyType.IsEnum)
                {
                    // Enum.Parse also accepts a numeric string, so this gives the enum value whose
                    // underlying number is 0, even when no named member has that value.
                    object enumValue = Enum.Parse(props[i].PropertyType, "0");
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(enumValue, props[i].PropertyType), null);
                }
                else
                {
                    // For a reference type, Convert.ChangeType(null, ...) returns null, so the
                    // property is cleared to null.
                    this.GetType().GetProperty(propname).SetValue(this, Convert.ChangeType(null, props[i].PropertyType), null);
                }
            }
        }

        /// <summary>
        /// Writes this record through the version-specific class. The version is read from the
        /// session, not passed in, and the session is also forwarded to V16_STOKHR.Insert.
        /// </summary>
        public DefaultReturn Insert(SqlCommand km, Oturum oturum)
        {
            DefaultReturn retv = new DefaultReturn();

            try
            {
                ErpVersions mt = oturum.session.erp.erpversiyon;
                // Only Selnetec_KurumsalV16 is handled. For any other version nothing is written
                // and the freshly constructed DefaultReturn is returned as it is.
                switch (mt)
                {
                    case ErpVersions.Selnetec_KurumsalV16:
                        WelmeVia.SELNETEC.V16.V16_STOKHR v16 = new V16.V16_STOKHR();
                        {
                            // The loop runs over the V16 type's properties, so every one of them
                            // needs a same-named property on this class. If one is missing,
                            // GetProperty returns null, the next line throws, and the catch block
                            // reports the failure.
                            foreach (PropertyInfo prop in v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var val = this.GetType().GetProperty(propName).GetValue(this, null);
                                v16.GetType().GetProperty(propName).SetValue(v16, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }


                        // The V16 result replaces retv, so its Basarili, Sonuc and Hatakodu reach
                        // the caller unchanged.
                        retv = v16.Insert(km, oturum);
                        break;
                }

            }
            catch (Exception ex)
            {
                // ex.ToString() stores the exception type, message and stack trace in Sonuc. Write
                // failures are always tagged SQLhatasi, whatever caused them.
                retv.Basarili = false;
                retv.Sonuc = ex.ToString();
                retv.Hatakodu = Hatakodlari.SQLhatasi;
            }
            return retv;
        }

        /// <summary>
        /// Works like Insert, copying this record into a new V16_STOKHR and calling its Update. As
        /// in Insert, a version other than Selnetec_KurumsalV16 returns the default DefaultReturn
        /// without writing anything.
        /// </summary>
        public DefaultReturn Update(SqlCommand km, Oturum oturum)
        {
            DefaultReturn retv = new DefaultReturn();

            try
            {
                ErpVersions mt = oturum.session.erp.erpversiyon;
                switch (mt)
                {
                    case ErpVersions.Selnetec_KurumsalV16:
                        WelmeVia.SELNETEC.V16.V16_STOKHR v16 = new V16.V16_STOKHR();
                        {
                            foreach (PropertyInfo prop in v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var val = this.GetType().GetProperty(propName).GetValue(this, null);
                                v16.GetType().GetProperty(propName).SetValue(v16, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }

                        retv = v16.Update(km, oturum);
                        break;
                }

            }
            catch (Exception ex)
            {
                retv.Basarili = false;
                retv.Sonuc = ex.ToString();
                retv.Hatakodu = Hatakodlari.SQLhatasi;
            }
            return retv;
        }

        /// <summary>
        /// Unlike Insert and Update, the version comes from the caller and no session is used. All
        /// properties are still copied, so V16_STOKHR.Delete sees the whole record, including
        /// whatever key it uses.
        /// </summary>
        public DefaultReturn Delete(SqlCommand km, ErpVersions V)
        {
            DefaultReturn retv = new DefaultReturn();

            try
            {
                ErpVersions mt = V;
                switch (mt)
                {
                    case ErpVersions.Selnetec_KurumsalV16:
                        WelmeVia.SELNETEC.V16.V16_STOKHR v16 = new V16.V16_STOKHR();
                        {
                            foreach (PropertyInfo prop in v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var val = this.GetType().GetProperty(propName).GetValue(this, null);
                                v16.GetType().GetProperty(propName).SetValue(v16, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }

                        // Only the command is forwarded, so any session-dependent behaviour of
                        // Insert and Update does not apply to Delete.
                        retv = v16.Delete(km);
                        break;
                }

            }
            catch (Exception ex)
            {
                retv.Basarili = false;
                retv.Sonuc = ex.ToString();
                retv.Hatakodu = Hatakodlari.SQLhatasi;
            }
            return retv;
        }

        /// <summary>
        /// Fills this object from the database through V16_STOKHR.ReadData(km), passing no key of
        /// its own. Whatever selects the row has to be set up by the V16 class or already be
        /// present on km.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V)
        {
            DefaultReturn retv = new DefaultReturn();
            // Clearing first means a failed read, an exception or an unhandled version leaves this
            // object in the Temizle state rather than holding values from an earlier record.
            Temizle();

            try
            {
                ErpVersions mt = V;
                switch (mt)
                {
                    case ErpVersions.Selnetec_KurumsalV16:
                        V16.V16_STOKHR v16 = new V16.V16_STOKHR();

                        retv = v16.ReadData(km);
                        // Values are copied back only on success. On failure the V16 object's
                        // fields are ignored and this object stays cleared.
                        if (retv.Basarili)
                        {
                            foreach (PropertyInfo prop in v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var val = v16.GetType().GetProperty(propName).GetValue(v16, null);
                                // The value is converted to the V16 property's type rather than
                                // this property's type, so each same-named pair must have
                                // compatible types for SetValue to accept it.
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }

                        break;
                }

            }
            catch (Exception ex)
            {
                retv.Basarili = false;
                retv.Sonuc = ex.ToString();
                // Read failures are tagged Okumahatasi, unlike the writes, which use SQLhatasi, so
                // callers can tell a failed read from a failed write by Hatakodu.
                retv.Hatakodu = Hatakodlari.Okumahatasi;
            }
            return retv;
        }

        /// <summary>
        /// Same flow as the ReadData overload above, but recno is passed straight through to
        /// V16_STOKHR.ReadData(km, recno) without being checked or converted here.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, ErpVersions V, object recno)
        {
            DefaultReturn retv = new DefaultReturn();
            Temizle();

            try
            {
                ErpVersions mt = V;
                switch (mt)
                {
                    case ErpVersions.Selnetec_KurumsalV16:
                        V16.V16_STOKHR v16 = new V16.V16_STOKHR();

                        retv = v16.ReadData(km, recno);
                        if (retv.Basarili)
                        {
                            foreach (PropertyInfo prop in v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var val = v16.GetType().GetProperty(propName).GetValue(v16, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }

                        break;
                }

            }
            catch (Exception ex)
            {
                retv.Basarili = false;
                retv.Sonuc = ex.ToString();
                retv.Hatakodu = Hatakodlari.Okumahatasi;
            }
            return retv;
        }

        /// <summary>
        /// Reads by a lookup value deger, and okumaTipi tells V16_STOKHR.ReadData how to interpret
        /// it. The parameter order differs from the other overloads: the value comes before the
        /// version. Clearing, copying back only on success and error tagging work as in the other
        /// ReadData overloads.
        /// </summary>
        public DefaultReturn ReadData(SqlCommand km, object deger, ErpVersions V, okumaTipi okumaTipi)
        {
            DefaultReturn retv = new DefaultReturn();
            Temizle();

            try
            {
                ErpVersions mt = V;
                switch (mt)
                {
                    case ErpVersions.Selnetec_KurumsalV16:
                        V16.V16_STOKHR v16 = new V16.V16_STOKHR();

                        retv = v16.ReadData( km, deger,  okumaTipi);
                        if (retv.Basarili)
                        {
                            foreach (PropertyInfo prop in v16.GetType().GetProperties())
                            {
                                string propName = prop.Name;
                                var val = v16.GetType().GetProperty(propName).GetValue(v16, null);
                                this.GetType().GetProperty(propName).SetValue(this, Convert.ChangeType(val, prop.PropertyType), null);
                            }
                        }

                        break;
                }

            }
            catch (Exception ex)
            {
                retv.Basarili = false;
                retv.Sonuc = ex.ToString();
                retv.Hatakodu = Hatakodlari.Okumahatasi;
            }
            return retv;
        }
    }

}
