/*
 * Declares only data shapes with no behaviour. Src describes one line item: stock, quantity,
 * price, currency, discounts, unit and customer. BaseClass describes a document header that holds
 * a list of Src lines along with delivery, shipping, print and mail settings. BaseClassList
 * describes the fields of a customer account card. Every property is an auto-property without an
 * initializer, so unset values are null, zero, false or DateTime.MinValue.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZallaNix.Entegrasyon
{
    /// <summary>
    /// The outer class has no members of its own. It only groups the nested types, which callers
    /// reach as mdl_19_HizliCariKartAcma.Src and so on.
    /// </summary>
    public class mdl_19_HizliCariKartAcma
    {
        /// <summary>
        /// Money and quantity fields are decimal, so they keep exact fractional values. Pointer and
        /// number fields such as dovizno and birimpntr are int and default to 0.
        /// </summary>
        public class Src
        {
            public string stokkodu { get; set; }
            public string stokismi { get; set; }
            public decimal miktar { get; set; }
            public decimal fiyat { get; set; }
            public int dovizno { get; set; }
            public string doviz { get; set; }
            public decimal depomiktari { get; set; }
            public string birim { get; set; }
            public decimal isk1y { get; set; }
            public decimal isk2y { get; set; }
            public decimal isk3y { get; set; }
            public decimal isk4y { get; set; }
            public decimal isk5y { get; set; }
            public decimal isk6y { get; set; }
            public int vergipntr { get; set; }
            public string aciklama { get; set; }
            public decimal ozelfiyat { get; set; }
            public string sto_birim1_ad { get; set; }
            public string urunkodu { get; set; }
            public string depodurumu { get; set; }
            public decimal iskbirimfiyat { get; set; }
            public string adsoyad { get; set; }
            public int birimpntr { get; set; }
            public int fiyatlisteno { get; set; }
            public int adresno { get; set; }
            public string islemnoktasi { get; set; }
            public string carikod { get; set; }
            public int vade { get; set; }
        }

        public class BaseClass
        {
            public int listeno { get; set; }
            /// <summary>
            /// ds has no initializer and stays null until a caller assigns a list. Code that adds
            /// lines must create the list first.
            /// </summary>
            public List<Src> ds { get; set; }
            public string tahevrakno { get; set; }
            public int tahevraksira { get; set; }
            public int sipadres { get; set; }
            public int sipdepono { get; set; }
            public string belgeno { get; set; }
            public string evrakserino { get; set; }
            /// <summary>
            /// If sipteslimtarihi is never set, it holds DateTime.MinValue rather than a null, so
            /// "no date" cannot be told apart from that value.
            /// </summary>
            public DateTime sipteslimtarihi { get; set; }
            public string kategorikodu { get; set; }
            public string proje { get; set; }
            public string carisrm { get; set; }
            public string teslimturu { get; set; }
            public int opno { get; set; }
            public string sorumlulukmerkezi { get; set; }
            public string ambarkod { get; set; }
            public string ambarisim { get; set; }
            /// <summary>
            /// ambarucret and kargoucret are bool, while the related ambarkontrol, kargokontrol and
            /// the two ucretbizden fields below are byte. Those byte fields carry numbers from 0 to
            /// 255, not true/false.
            /// </summary>
            public bool ambarucret { get; set; }
            public string ambaralici { get; set; }
            public string kargokod { get; set; }
            public string kargoisim { get; set; }
            public bool kargoucret { get; set; }
            public string kargoalici { get; set; }
            public string kargoucreti { get; set; }
            public string eldenalici { get; set; }
            public string eldenplaka { get; set; }
            public byte ambarkontrol { get; set; }
            public byte kargokontrol { get; set; }
            public byte ambarucretbizden { get; set; }
            public byte kargoucretbizden { get; set; }
            public string kullanici { get; set; }
            public int menuno { get; set; }
            /// <summary>
            /// Exp takes the TeldaRia exportoptions enumeration and defaults to that enum's zero
            /// value when unset.
            /// </summary>
            public TeldaRia.enumarations.exportoptions Exp { get; set; }
            public string varsayilanform { get; set; }
            public bool mail { get; set; }
            public string dokumadi { get; set; }
            /// <summary>
            /// adresno and islemnoktasi are also declared on Src. The header and each line hold
            /// separate copies that are never synchronised here.
            /// </summary>
            public int adresno { get; set; }
            public string islemnoktasi { get; set; }
        }

        /// <summary>
        /// Only strings, so every field is optional and defaults to null. anacarikod holds another
        /// account code in the same text form as carikod.
        /// </summary>
        public class BaseClassList
        {
            public string carikod { get; set; }
            public string unvan { get; set; }
            public string unvan2 { get; set; }
            public string vergidairesi { get; set; }
            public string vergidairesino { get; set; }
            public string adres { get; set; }
            public string yetkili { get; set; }
            public string ilce { get; set; }
            public string il { get; set; }
            public string ceptel { get; set; }

            public string webadresi { get; set; }
            public string telefon { get; set; }
            public string email { get; set; }
            public string anacarikod { get; set; }
            public string cari_Portal_PW { get; set; }
        }
    }
}
