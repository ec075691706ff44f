/*
 * Holds document header values and two lists of STOKEKLE lines, and EVRAK_KAYIT extends it with
 * one extra text. Most numeric keys are nullable, so an unset one reads null, but menuno is a
 * plain int that defaults to 0.
 */
using System;
using System.Collections.Generic;
using ReelClassLibrary.MIKRO.STOKLAR;
using ReelClassLibrary.ORTAK.ENUM.MikroERP;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class EVRAK_BILGILERI
    {
        public string evrakseri { get; set; }
        public int? evraksira { get; set; }
        public DateTime evraktarihi { get; set; }
        public string belgeno { get; set; }
        public DateTime belgetarihi { get; set; }
        public string carikod { get; set; }
        public int? adresno { get; set; }
        public int menuno { get; set; }
        public int? odemeplani { get; set; }
        public int? depono { get; set; }
        /// <summary>
        /// No constructor creates these lists, so dsevrak and dssiparis stay null until assigned.
        /// </summary>
        public List<STOKEKLE> dsevrak { get; set; }
        public EVRAK_ACIKLAMALARI evrakaciklamalari { get; set; }
        public int? kaynakdepono { get; set; }
        public int? nakliyedepono { get; set; }
        public int? hedefdepono { get; set; }
        public List<STOKEKLE> dssiparis { get; set; }
    }

    public class EVRAK_KAYIT : EVRAK_BILGILERI
    {
        public string KayitAciklama { get; set; }
    }
}
