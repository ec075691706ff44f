/*
 * Carries a document header: type, series and sequence, dates, account, currency, project, payment
 * plan, depot and delivery values, with no logic. Optional numeric keys are nullable and read null
 * when unset, while evraktipi defaults to 0 and the dates to DateTime.MinValue.
 */
using System;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class EVRAK_UST_BASLIK_BILGILERI
    {
        public int evraktipi { get; set; }
        public string evrakseri { get; set; }
        public int? evraksira { get; set; }
        public DateTime evraktarihi { get; set; }
        public string belgeno { get; set; }
        public DateTime belgetarihi { get; set; }
        public string carikod { get; set; }
        public int? adresno { get; set; }
        public int? dovizno { get; set; }
        public string projekodu { get; set; }
        public string sorumlulukmerkezi { get; set; }
        public int? odemeplani { get; set; }
        public int? depono { get; set; }
        public string plasiyer { get; set; }
        public string teslimturu { get; set; }
        public DateTime teslimtarihi { get; set; }
    }
}
