/*
 * Builds fixed lookup lists for pickers: VAT rates, collection types, ERP versions, exchange-rate
 * bases, currencies and exam scoring types, each as a small model with a caption. Every method
 * fills a new list in code and reads no database or shared state. It then sets Basarili to true
 * and puts the list, serialized by Tools.tojson, in Sonuc, so callers get JSON text rather than
 * objects. The three collection-type methods walk the same enum and differ only in how many
 * members they skip.
 */
using TeldaRia;
using static TeldaRia.enumarations;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ZallaNix.OrtakTanimlar
{
    public class OrtakSiniflar
    {
        /// <summary>
        /// One selectable ERP target: erptype is the product family, erpversiyon the exact release
        /// and dbname the database name paired with it.
        /// </summary>
        public class ERPVersiyonBilgileri
        {
            public ErpTypes erptype { get; set; }
            public ErpVersions erpversiyon { get; set; }
            public string dbname { get; set; }
            public string caption { get; set; }
        }
        public class KDVoranBilgileri
        {
            public kdvoranlari kdvtype { get; set; }
            public string caption { get; set; }
        }
        /// <summary>
        /// Shares its name with the enum in TeldaRia.enumarations, which is why the property type
        /// is fully qualified.
        /// </summary>
        public class SinavPuanDegerlendirmeTipleri
        {
            public TeldaRia.enumarations.SinavPuanDegerlendirmeTipleri degerlendirmetype { get; set; }
            public string caption { get; set; }
        }
        /// <summary>
        /// type holds the enum member as converted by Tools.getstring, and caption holds its
        /// Description text.
        /// </summary>
        public class TahsilatTipleri
        {
            public string type { get; set; }
            public string caption { get; set; }
        }
        /// <summary>
        /// The Description attributes give captions for no and adi.
        /// </summary>
        public class KurHesapSekilleri
        {
            [Description("No")]
            public int no { get; set; }
            [Description("Adı")]
            public string adi { get; set; }
        }
        /// <summary>
        /// no is the currency number, sembol the short code such as USD, adi the full name.
        /// </summary>
        public class KurIsimleri
        {
            public int no { get; set; }
            public string sembol { get; set; }
            public string adi { get; set; }
        }
        /// <summary>
        /// Returns six VAT choices: Y0 captioned YOK first, then K0, K1, K8, K18 and K26; the JSON
        /// keeps this order.
        /// </summary>
        public DefaultReturn KdvBilgileriniAl()
        {
            DefaultReturn sonuc = new DefaultReturn();

            var kdvlist = new List<KDVoranBilgileri>();

            KDVoranBilgileri kdvmodel = new KDVoranBilgileri();
            kdvmodel.kdvtype = kdvoranlari.Y0;
            kdvmodel.caption = "YOK";
            kdvlist.Add(kdvmodel);

            kdvmodel = new KDVoranBilgileri();
            kdvmodel.kdvtype = kdvoranlari.K0;
            kdvmodel.caption = "K.D.V (%) 0";
            kdvlist.Add(kdvmodel);

            kdvmodel = new KDVoranBilgileri();
            kdvmodel.kdvtype = kdvoranlari.K1;
            kdvmodel.caption = "K.D.V (%) 1";
            kdvlist.Add(kdvmodel);

            kdvmodel = new KDVoranBilgileri();
            kdvmodel.kdvtype = kdvoranlari.K8;
            kdvmodel.caption = "K.D.V (%) 8";
            kdvlist.Add(kdvmodel);

            kdvmodel = new KDVoranBilgileri();
            kdvmodel.kdvtype = kdvoranlari.K18;
            kdvmodel.caption = "K.D.V (%) 18";
            kdvlist.Add(kdvmodel);

            kdvmodel = new KDVoranBilgileri();
            kdvmodel.kdvtype = kdvoranlari.K26;
            kdvmodel.caption = "K.D.V (%) 26";
            kdvlist.Add(kdvmodel);

            sonuc.Basarili = true;
            sonuc.Sonuc = Tools.tojson(kdvlist);

            return sonuc;
        }
        /// <summary>
        /// Lists every TahsilatTipleri member except SenetKarsiligi, in the order Enum.GetValues
        /// gives, which is ascending by underlying value.
        /// </summary>
        public DefaultReturn TahsilatTipleriAl()
        {
            DefaultReturn sonuc = new DefaultReturn();

            var tahsilatlist = new List<TahsilatTipleri>();

            TahsilatTipleri tahsilattipimodel = new TahsilatTipleri();


            // Because the enum is iterated, a newly added member appears here and in the two
            // filtered variants below with no change to these methods.
            foreach (Enum tahsilattipi in Enum.GetValues(typeof(TeldaRia.enumarations.TahsilatTipleri)))
            {
                if ((TeldaRia.enumarations.TahsilatTipleri)tahsilattipi == TeldaRia.enumarations.TahsilatTipleri.SenetKarsiligi) //Senete ödemeli olarak cari hesaba isleme yapilamaz
                    continue;

                tahsilattipimodel = new TahsilatTipleri();
                tahsilattipimodel.caption = Tools.GetEnumDescription(tahsilattipi);
                tahsilattipimodel.type = Tools.getstring(tahsilattipi);
                tahsilatlist.Add(tahsilattipimodel);
            }

            sonuc.Basarili = true;
            sonuc.Sonuc = Tools.tojson(tahsilatlist);

            return sonuc;
        }
        /// <summary>
        /// Same as TahsilatTipleriAl, but it also drops CariHesaptan.
        /// </summary>
        public DefaultReturn OdemeSozsuzTahsilatTipleriAl()
        {
            DefaultReturn sonuc = new DefaultReturn();

            var tahsilatlist = new List<TahsilatTipleri>();

            TahsilatTipleri tahsilattipimodel = new TahsilatTipleri();


            foreach (Enum tahsilattipi in Enum.GetValues(typeof(TeldaRia.enumarations.TahsilatTipleri)))
            {
                if ((TeldaRia.enumarations.TahsilatTipleri)tahsilattipi == TeldaRia.enumarations.TahsilatTipleri.SenetKarsiligi) //Senete ödemeli olarak cari hesaba isleme yapilamaz
                    continue;

                if ((TeldaRia.enumarations.TahsilatTipleri)tahsilattipi == TeldaRia.enumarations.TahsilatTipleri.CariHesaptan)
                    continue;

                tahsilattipimodel = new TahsilatTipleri();
                tahsilattipimodel.caption = Tools.GetEnumDescription(tahsilattipi);
                tahsilattipimodel.type = Tools.getstring(tahsilattipi);
                tahsilatlist.Add(tahsilattipimodel);
            }

            sonuc.Basarili = true;
            sonuc.Sonuc = Tools.tojson(tahsilatlist);

            return sonuc;
        }
        /// <summary>
        /// Goes one step further than OdemeSozsuzTahsilatTipleriAl by also dropping PesinVadeli, so
        /// its result is a subset of that list.
        /// </summary>
        public DefaultReturn OdemeSozuTahsilatTipleriAl()
        {
            DefaultReturn sonuc = new DefaultReturn();

            var tahsilatlist = new List<TahsilatTipleri>();

            TahsilatTipleri tahsilattipimodel = new TahsilatTipleri();


            foreach (Enum tahsilattipi in Enum.GetValues(typeof(TeldaRia.enumarations.TahsilatTipleri)))
            {
                if ((TeldaRia.enumarations.TahsilatTipleri)tahsilattipi == TeldaRia.enumarations.TahsilatTipleri.SenetKarsiligi) //Senete ödemeli olarak cari hesaba isleme yapilamaz
                    continue;

                if ((TeldaRia.enumarations.TahsilatTipleri)tahsilattipi == TeldaRia.enumarations.TahsilatTipleri.CariHesaptan)
                    continue;

                if ((TeldaRia.enumarations.TahsilatTipleri)tahsilattipi == TeldaRia.enumarations.TahsilatTipleri.PesinVadeli)
                    continue;

                tahsilattipimodel = new TahsilatTipleri();
                tahsilattipimodel.caption = Tools.GetEnumDescription(tahsilattipi);
                tahsilattipimodel.type = Tools.getstring(tahsilattipi);
                tahsilatlist.Add(tahsilattipimodel);
            }

            sonuc.Basarili = true;
            sonuc.Sonuc = Tools.tojson(tahsilatlist);

            return sonuc;
        }
        /// <summary>
        /// Returns eight ERP choices. The four Mikro entries share ErpTypes.MIKRO and differ only
        /// in erpversiyon, caption and dbname, so code that must tell them apart has to use
        /// erpversiyon rather than erptype.
        /// </summary>
        public DefaultReturn ERPVersiyonBilgileriniAl()
        {
            DefaultReturn sonuc = new DefaultReturn();

            var erplist = new List<ERPVersiyonBilgileri>();

            ERPVersiyonBilgileri versiyonModel = new ERPVersiyonBilgileri();
            versiyonModel.erptype = ErpTypes.PRIRILIA;
            versiyonModel.caption = "Reel Çözüm";
            versiyonModel.dbname = "PRIRILIA";
            versiyonModel.erpversiyon = ErpVersions.PRIRILIA;
            erplist.Add(versiyonModel);

            versiyonModel = new ERPVersiyonBilgileri();
            versiyonModel.erptype = ErpTypes.REELIST;
            versiyonModel.caption = "Reelist";
            versiyonModel.dbname = "REELIST";
            versiyonModel.erpversiyon = ErpVersions.REELIST;
            erplist.Add(versiyonModel);

            versiyonModel = new ERPVersiyonBilgileri();
            versiyonModel.erptype = ErpTypes.MIKRO;
            versiyonModel.caption = "Mikro Ver. 14";
            versiyonModel.dbname = "MikroDB_V14";
            versiyonModel.erpversiyon = ErpVersions.MIKRO;
            erplist.Add(versiyonModel);

            versiyonModel = new ERPVersiyonBilgileri();
            versiyonModel.erptype = ErpTypes.MIKRO;
            versiyonModel.caption = "Mikro Ver. 15";
            versiyonModel.dbname = "MikroDB_V15";
            versiyonModel.erpversiyon = ErpVersions.MIKROV15;
            erplist.Add(versiyonModel);

            versiyonModel = new ERPVersiyonBilgileri();
            versiyonModel.erptype = ErpTypes.MIKRO;
            versiyonModel.caption = "Mikro Ver. 16";
            versiyonModel.dbname = "MikroDB_V16";
            versiyonModel.erpversiyon = ErpVersions.MIKROV16;
            erplist.Add(versiyonModel);

            versiyonModel = new ERPVersiyonBilgileri();
            versiyonModel.erptype = ErpTypes.MIKRO;
            versiyonModel.caption = "Mikro Ver. 17";
            versiyonModel.dbname = "MikroDesktop";
            versiyonModel.erpversiyon = ErpVersions.MIKROV17;
            erplist.Add(versiyonModel);

            versiyonModel = new ERPVersiyonBilgileri();
            versiyonModel.erptype = ErpTypes.SELNETEC;
            versiyonModel.caption = "AkinSolft";
            versiyonModel.dbname = "";
            versiyonModel.erpversiyon = ErpVersions.SELNETEC;
            erplist.Add(versiyonModel);

            versiyonModel = new ERPVersiyonBilgileri();
            versiyonModel.erptype = ErpTypes.DIA;
            versiyonModel.caption = "Dia";
            versiyonModel.dbname = "";
            versiyonModel.erpversiyon = ErpVersions.DIA;
            erplist.Add(versiyonModel);

            sonuc.Basarili = true;
            sonuc.Sonuc = Tools.tojson(erplist);

            return sonuc;
        }
        /// <summary>
        /// Returns four exchange-rate bases in this order, each with the no value given in code.
        /// </summary>
        public DefaultReturn KurHesapSekilleriniGetir()
        {
            DefaultReturn sonuc = new DefaultReturn();

            var kurhesaplist = new List<KurHesapSekilleri>();

            KurHesapSekilleri kurhesapModel = new KurHesapSekilleri();
            kurhesapModel.no = 1;
            kurhesapModel.adi = "Döviz Alış";
            kurhesaplist.Add(kurhesapModel);

            kurhesapModel = new KurHesapSekilleri();
            kurhesapModel.no = 2;
            kurhesapModel.adi = "Döviz Satış";
            kurhesaplist.Add(kurhesapModel);

            kurhesapModel = new KurHesapSekilleri();
            kurhesapModel.no = 3;
            kurhesapModel.adi = "Efektif Alış";
            kurhesaplist.Add(kurhesapModel);

            kurhesapModel = new KurHesapSekilleri();
            kurhesapModel.no = 3;
            kurhesapModel.adi = "Efektif Satış";
            kurhesaplist.Add(kurhesapModel);

            sonuc.Basarili = true;
            sonuc.Sonuc = Tools.tojson(kurhesaplist);

            return sonuc;
        }
        /// <summary>
        /// Currency list: no 0 is Türk Lirası (TL), 1 is USD and 2 is EUR.
        /// </summary>
        public DefaultReturn KurIsimleriniGetir()
        {
            DefaultReturn sonuc = new DefaultReturn();

            var kurislist = new List<KurIsimleri>();

            KurIsimleri kurisModel = new KurIsimleri();
            kurisModel.adi = "Türk Lirası";
            kurisModel.no = 0;
            kurisModel.sembol = "TL";
            kurislist.Add(kurisModel);

            kurisModel = new KurIsimleri();
            kurisModel.adi = "Amerikan Doları";
            kurisModel.no = 1;
            kurisModel.sembol = "USD";
            kurislist.Add(kurisModel);

            kurisModel = new KurIsimleri();
            kurisModel.adi = "Euro";
            kurisModel.no = 2;
            kurisModel.sembol = "EUR";
            kurislist.Add(kurisModel);

            sonuc.Basarili = true;
            sonuc.Sonuc = Tools.tojson(kurislist);

            return sonuc;
        }
        /// <summary>
        /// Returns the two scoring types, Katsayi and Yuzdesel, with their captions, in that order.
        /// </summary>
        public DefaultReturn SinavPuanDegerlendirmeTurleri()
        {
            DefaultReturn sonuc = new DefaultReturn();

            var tiplist = new List<SinavPuanDegerlendirmeTipleri>();

            SinavPuanDegerlendirmeTipleri tipModel = new SinavPuanDegerlendirmeTipleri();
            tipModel.degerlendirmetype = TeldaRia.enumarations.SinavPuanDegerlendirmeTipleri.Katsayi;
            tipModel.caption = "Katsayı";
            tiplist.Add(tipModel);

            tipModel = new SinavPuanDegerlendirmeTipleri();
            tipModel.degerlendirmetype = TeldaRia.enumarations.SinavPuanDegerlendirmeTipleri.Yuzdesel;
            tipModel.caption = "Yüzdesel";
            tiplist.Add(tipModel);


            sonuc.Basarili = true;
            sonuc.Sonuc = Tools.tojson(tiplist);

            return sonuc;
        }

    }
}
