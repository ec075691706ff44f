/*
 * Declares data shapes for import loading that carry no logic of their own. These are currency and
 * container size enums, whose Description attributes give the display text, a load type, a
 * container record with unit price and currency, and the stock lines distributed into each
 * container.
 */
using System;
using System.Collections.Generic;
using TeldaRia.Utilities;
using TeldaRia;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace ZallaNix.IthalatYonetimi.Operasyonlar
{
    public class mdl_122_ithalatyukleme
    {
        public mdl_122_ithalatyukleme()
        {

        }
        public enum Doviz
        {
            [Description("TL")]
            TL = 0,
            [Description("USD")]
            USD = 1,
            [Description("EUR")]
            EUR = 2
            
        }

        public enum KonteynerCesitleri
        {
            /// <summary>
            /// The Description gives the label, while the underlying numbers are 20, 40 and 50.
            /// Because these numbers are not consecutive, they must not be used as indexes.
            /// </summary>
            [Description("1*20")]
            Yirmilik = 20,
            [Description("1*40")]
            Kirklik = 40,
            [Description("LCL")]
            LCL = 50,


        }
        public enum YuklemeTipi
        {
            YurticiSiparis = 0,
            YurtdisiSiparis = 1

        }

        /// <summary>
        /// Describes one container in a loading, with its size, container and bill of lading
        /// numbers, unit price in the chosen currency, and stock distribution.
        /// </summary>
        public class Konteyner
        {
            [DisplayName("Kayıt ID")]
            [Display(Order = -1), Editable(false)]
            public Guid YuklemeKonteynerID { get; set; }
            [DisplayName("Volume")]
            public KonteynerCesitleri KonteynerEbatlari { get; set; }
            [DisplayName("Konteyner No")]
            public string KonteynerNo { get; set; }
            [DisplayName("Konşimento No")]
            public string KonsimentoNo { get; set; }
            [DisplayName("Birim Fiyat")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal BirimFiyat { get; set; }
            [DisplayName("Döviz")]
            public Doviz DovizNo { get; set; }


            /// <summary>
            /// Starts as an empty list, so stock lines can be added to a new container without
            /// creating the list first.
            /// </summary>
            public List<KonteynerStokDagilimi> StokDagilimi { get; set; } = new List<KonteynerStokDagilimi>();

        }

        /// <summary>
        /// Describes one stock line inside a container. StokIsmi is marked Editable(false), while
        /// stock code and quantity are not.
        /// </summary>
        public class KonteynerStokDagilimi
        {
            [DisplayName("Kayit ID")]
            [Display(Order = -1), Editable(false)]
            public Guid KayitID { get; set; }
            [DisplayName("Stok Kodu")]
            public string StokKodu { get; set; }
            [DisplayName("Stok İsmi")]
            [Editable(false)]
            public string StokIsmi { get; set; }
            [DisplayName("Miktar")]
            [DisplayFormat(DataFormatString = "N2")]
            public Decimal Miktar { get; set; }
        }
    }
}
