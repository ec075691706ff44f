/*
 * Models an order document as a header plus a list of lines, where each line keeps its amount, six
 * chained discounts and tax consistent as fields change. Setting quantity, unit price or total
 * reruns the discount cascade from the first level using the stored percentages. Setting one
 * discount's amount or percentage derives its partner and reruns only the levels after it. Totals
 * such as the after-discount amount and tax are computed on each read from the stored discount
 * amounts, so they reflect whatever the last setter left.
 */
using ReelClassLibrary.ORTAK.ENUM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.MIKRO.ORTAK
{
    public class SIPARIS_EVRAK
    {
        #region Constructors        
        /// <summary>
        /// Creates both parts so a new document can be filled without null checks; the public
        /// setters can still replace either one.
        /// </summary>
        public SIPARIS_EVRAK()
        {
            this.EVRAK_BILGILERI = new SIPARIS_EVRAK_BILGILERI();
            this.SATIR_BILGILERI = new List<SIPARIS_SATIR_BILGILERI>();
        } 
        #endregion

        #region Methods
        #endregion

        #region Properties
        public SIPARIS_EVRAK_BILGILERI EVRAK_BILGILERI { get; set; }
        public List<SIPARIS_SATIR_BILGILERI> SATIR_BILGILERI { get; set; }
        #endregion
    }

    /// <summary>
    /// Header values held as plain properties; nothing here is validated or derived, so keeping
    /// pairs such as CariKod and CariUnvan consistent is up to the caller.
    /// </summary>
    public class SIPARIS_EVRAK_BILGILERI
    {
        #region Constructors        
        public SIPARIS_EVRAK_BILGILERI()
        { } 
        #endregion

        #region Methods
        #endregion

        #region Properties
        public ReelClassLibrary.ORTAK.ENUM.SIPARISTIPI SiparisTipi { get; set; }
        public ReelClassLibrary.ORTAK.ENUM.SIPARISCINS SiparisCins { get; set; }
        public bool EskiEvrak { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string BelgeNo { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public string CariKod { get; set; }
        public string CariUnvan { get; set; }
        public int DovizNo { get; set; }
        public int AdresNo { get; set; }
        public string CariAdres { get; set; }
        public string ProjeKodu { get; set; }
        public string ProjeIsmi { get; set; }
        public string SrmKodu { get; set; }
        public string SrmIsmi { get; set; }
        public int OdemePlani { get; set; }
        public int DepoNo { get; set; }
        public string DepoIsmi { get; set; }
        public string PlasiyerKodu { get; set; }
        public string PlasiyerIsmi { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public string TeslimTuru { get; set; }
        public bool DisTicaretSiparisi { get; set; }
        #endregion
    }

    /// <summary>
    /// One order line. The amount (tutar) is never stored: it is miktar1 × birimfiyat, and setting
    /// it back-solves the unit price. Discount amounts and percentages live in backing fields and
    /// are kept in step by the setters and the cascade method.
    /// </summary>
    public class SIPARIS_SATIR_BILGILERI
    {
        #region Constructors        
        public SIPARIS_SATIR_BILGILERI()
        { } 
        #endregion
        #region Methods

        /// <summary>
        /// Recomputes discount amounts as a cascade: each level takes its percentage of what
        /// remains after all earlier amounts are subtracted. Levels below baslangicIskonto keep
        /// their stored amount, so a level a caller just set is preserved while the later ones
        /// follow it. Example with tutar 1000, 10% and 5%: level 1 = 100, remainder 900, level 2 =
        /// 45, remainder 855.
        /// </summary>
        private void IskontolariYenidenHesapla(int baslangicIskonto = 1)
        {
            decimal iIstenenTutar = this.tutar;

            // A start of 1 or less, the default, recomputes every level from its percentage.
            if (baslangicIskonto <= 1)
                this._iskonto1Tutar = iIstenenTutar * (this._iskonto1Yuzde / 100m);
            // This subtraction runs even when the level was skipped, so preserved amounts still
            // reduce the base for later levels.
            iIstenenTutar -= this._iskonto1Tutar;

            if (baslangicIskonto <= 2)
                this._iskonto2Tutar = iIstenenTutar * (this._iskonto2Yuzde / 100m);
            iIstenenTutar -= this._iskonto2Tutar;

            if (baslangicIskonto <= 3)
                this._iskonto3Tutar = iIstenenTutar * (this._iskonto3Yuzde / 100m);
            iIstenenTutar -= this._iskonto3Tutar;

            if (baslangicIskonto <= 4)
                this._iskonto4Tutar = iIstenenTutar * (this._iskonto4Yuzde / 100m);
            iIstenenTutar -= this._iskonto4Tutar;

            if (baslangicIskonto <= 5)
                this._iskonto5Tutar = iIstenenTutar * (this._iskonto5Yuzde / 100m);
            iIstenenTutar -= this._iskonto5Tutar;

            // Level 6 is the last, so no remainder is taken after it.
            if (baslangicIskonto <= 6)
                this._iskonto6Tutar = iIstenenTutar * (this._iskonto6Yuzde / 100m);
        }

        /// <summary>
        /// Turns a tax-inclusive unit price into a net one, treating VergiYuzde as a fraction
        /// (0.18, not 18), the same way vergi uses it.
        /// </summary>
        public void KdvDahilFiyatiAyir()
        {
            // A zero or negative price or rate leaves the price as is. Each call divides again, so
            // it must run once per line.
            if (this.birimfiyat <= 0) return;
            if (this.VergiYuzde <= 0) return;

            // Goes through the birimfiyat setter, so discount amounts are rescaled from their
            // percentages. Example: 118 with VergiYuzde 0.18 gives 118 / 1.18 = 100, rounded to
            // six decimals.
            this.birimfiyat = Math.Round(this.birimfiyat / (1 + this.VergiYuzde), 6);
        }
        #endregion
        #region Properties

        [DisplayName("Kayıt No")]
        [Display(Order = -1)]
        public Guid recordguid { get; set; }

        [DisplayName("Cinsi")]
        public ReelClassLibrary.ORTAK.ENUM.SIPARISSATIRCINS cins { get; set; }

        [DisplayName("Kodu")]
        public string kod { get; set; }

        [DisplayName("İsmi")]
        public string isim { get; set; }

        [DisplayName("Yabancı İsmi")]
        public string yabanciisim { get; set; }

        [DisplayName("Kısa İsmi")]
        public string kisaisim { get; set; }

        private decimal _miktar1;
        [DisplayName("Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal miktar1
        {
            get { return _miktar1; }
            // A new quantity changes tutar, so every discount amount is recomputed from its stored
            // percentage: percentages stay fixed and amounts scale.
            set { this._miktar1 = value; this.IskontolariYenidenHesapla(); }
        }

        [DisplayName("Birim No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int birimno { get; set; }

        [DisplayName("Birim")]
        [Editable(false)]
        public string birim1 { get; set; }

        [DisplayFormat(DataFormatString = "N2")]
        [DisplayName("Miktar-2")]
        public decimal miktar2 { get; set; }

        [DisplayName("Birim-2")]
        [Editable(false)]
        public string birim2 { get; set; }

        [DisplayName("Miktar-3")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal miktar3 { get; set; }

        [DisplayName("Birim-3")]
        [Editable(false)]
        public string birim3 { get; set; }

        [DisplayName("Miktar-4")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal miktar4 { get; set; }

        [DisplayName("Birim-4")]
        [Editable(false)]
        public string birim4 { get; set; }

        private decimal _birimfiyat;
        [DisplayName("Birim Fiyat")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal birimfiyat
        {
            get { return _birimfiyat; }
            // Same as miktar1: a new price rescales every discount amount. An amount entered while
            // tutar was 0 got a 0% rate and resets to 0 here, so set discount amounts after price
            // and quantity.
            set { this._birimfiyat = value; this.IskontolariYenidenHesapla(); }
        }

        [DisplayName("Tutar")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal tutar
        {
            // Derived on each read, e.g. 4 × 25 = 100.
            get { return this.miktar1 * this.birimfiyat; }
            set
            {
                // Negative totals are ignored, and with zero quantity the price cannot be solved
                // without dividing by zero; both cases leave the line unchanged.
                if (value < 0) return;
                if (this.miktar1 == 0) return;
                // Sets the backing field directly, e.g. 100 / 4 = 25, then reruns the cascade
                // itself because the birimfiyat setter is bypassed. A total that does not divide
                // evenly reads back as 99.999… for 100 over 3.
                this._birimfiyat = value / this.miktar1;
                this.IskontolariYenidenHesapla();
            }
        }

        [DisplayName("Proje Kodu")]
        public string projekodu { get; set; }

        [DisplayName("Stok Srm. Merkezi")]
        [Display(Order = -1)]
        [Editable(false)]
        public string stoksrmkodu { get; set; }

        [DisplayName("Teslim Miktarı")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal teslimmiktari { get; set; }

        /// <summary>
        /// Quantity still to deliver, e.g. 10 ordered and 4 delivered leaves 6. It goes negative if
        /// deliveries exceed miktar1.
        /// </summary>
        [DisplayName("Kalan Miktar")]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal kalanmiktar { get { return this.miktar1 - this.teslimmiktari; } }

        [DisplayName("Teslim Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime TeslimTarihi { get; set; }

        [DisplayName("Satır Açıklaması")]
        public string Aciklama1 { get; set; }

        [DisplayName("Satır Açıklaması 2")]
        public string Aciklama2 { get; set; }

        #region Vergiler
        [DisplayName("Vergi Pointer")]
        [Display(Order = -1)]
        [Editable(false)]
        public int VergiPointer { get; set; }

        [DisplayName("Vergi Oranı")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal VergiOrani { get; set; }

        [DisplayName("Vergi Yüzde")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal VergiYuzde { get; set; }

        /// <summary>
        /// Tax on the after-discount amount with VergiYuzde as a fraction, e.g. 855 × 0.18 =
        /// 153.90. VergiOrani takes no part in this result.
        /// </summary>
        [DisplayName("Vergi")]
        [DisplayFormat(DataFormatString = "N2")]
        [Display(Order = -1)]
        [Editable(false)]
        public decimal vergi { get { return this.IskontoSonrasiTutar * this.VergiYuzde; } }
        #endregion

        [DisplayName("Doviz No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int DovizNo { get; set; }

        [DisplayName("Ödeme Planı")]
        [Display(Order = -1)]
        [Editable(false)]
        public int OdemePlani { get; set; }

        [DisplayName("Depo No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int DepoNo { get; set; }

        [DisplayName("Plasiyer Kodu")]
        [Display(Order = -1)]
        [Editable(false)]
        public string PlasiyerKodu { get; set; }

        [DisplayName("Teslim Türü")]
        [Display(Order = -1)]
        [Editable(false)]
        public string TeslimTuru { get; set; }

        [DisplayName("Fiyat Liste No")]
        [Display(Order = -1)]
        [Editable(false)]
        public int FiyatListeNo { get; set; }

        #region İskontolar
        private decimal _iskonto1Tutar;
        [DisplayName("İskonto 1 Tutar")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto1Tutar
        {
            get { return _iskonto1Tutar; }
            set
            {
                _iskonto1Tutar = value;
                decimal iIstenenTutar = this.tutar;
                // Derives the percentage from the amount against the undiscounted total, e.g. 150
                // of 1000 gives 15. With tutar 0 the rate becomes 0 while the entered amount is
                // kept as given.
                this._iskonto1Yuzde = (iIstenenTutar != 0) ? this._iskonto1Tutar / iIstenenTutar * 100 : 0;
                // Reruns levels 2 to 6 only, so the amount just entered is not overwritten from
                // its percentage.
                this.IskontolariYenidenHesapla(2);
            }
        }

        private decimal _iskonto1Yuzde;
        [DisplayName("İskonto 1 %")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto1Yuzde
        {
            get { return _iskonto1Yuzde; }
            set
            {
                this._iskonto1Yuzde = value;
                decimal iIstenenTutar = this.tutar;
                // Amount from percentage against the full total, e.g. 15% of 1000 = 150. Later
                // levels are then rebased on the new remainder.
                this._iskonto1Tutar = iIstenenTutar * (this._iskonto1Yuzde / 100);
                this.IskontolariYenidenHesapla(2);
            }
        }

        private decimal _iskonto2Tutar;
        [DisplayName("İskonto 2 Tutar")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto2Tutar
        {
            get { return _iskonto2Tutar; }
            set
            {
                _iskonto2Tutar = value;
                // Level 2's base is what remains after level 1, e.g. 1000 − 100 = 900, so entering
                // 45 here yields 5%.
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar;
                this._iskonto2Yuzde = (iIstenenTutar != 0) ? this._iskonto2Tutar / iIstenenTutar * 100 : 0;
                this.IskontolariYenidenHesapla(3);
            }
        }

        private decimal _iskonto2Yuzde;
        [DisplayName("İskonto 2 %")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto2Yuzde
        {
            get { return _iskonto2Yuzde; }
            set
            {
                this._iskonto2Yuzde = value;
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar;
                this._iskonto2Tutar = iIstenenTutar * (this._iskonto2Yuzde / 100);
                this.IskontolariYenidenHesapla(3);
            }
        }

        private decimal _iskonto3Tutar;
        [DisplayName("İskonto 3 Tutar")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto3Tutar
        {
            get { return _iskonto3Tutar; }
            set
            {
                _iskonto3Tutar = value;
                // Each further level subtracts all earlier stored amounts to get its base; levels
                // 4 to 6 repeat this with one more term each.
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar - this._iskonto2Tutar;
                this._iskonto3Yuzde = (iIstenenTutar != 0) ? this._iskonto3Tutar / iIstenenTutar * 100 : 0;
                // Starts the cascade at the next level, leaving levels 1 to 3 as stored.
                this.IskontolariYenidenHesapla(4);
            }
        }

        private decimal _iskonto3Yuzde;
        [DisplayName("İskonto 3 %")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto3Yuzde
        {
            get { return _iskonto3Yuzde; }
            set
            {
                this._iskonto3Yuzde = value;
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar - this._iskonto2Tutar;
                this._iskonto3Tutar = iIstenenTutar * (this._iskonto3Yuzde / 100);
                this.IskontolariYenidenHesapla(4);
            }
        }

        private decimal _iskonto4Tutar;
        [DisplayName("İskonto 4 Tutar")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto4Tutar
        {
            get { return _iskonto4Tutar; }
            set
            {
                _iskonto4Tutar = value;
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar - this._iskonto2Tutar - this._iskonto3Tutar;
                this._iskonto4Yuzde = (iIstenenTutar != 0) ? this._iskonto4Tutar / iIstenenTutar * 100 : 0;
                this.IskontolariYenidenHesapla(5);
            }
        }

        private decimal _iskonto4Yuzde;
        [DisplayName("İskonto 4 %")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto4Yuzde
        {
            get { return _iskonto4Yuzde; }
            set
            {
                this._iskonto4Yuzde = value;
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar - this._iskonto2Tutar - this._iskonto3Tutar;
                this._iskonto4Tutar = iIstenenTutar * (this._iskonto4Yuzde / 100);
                this.IskontolariYenidenHesapla(5);
            }
        }

        private decimal _iskonto5Tutar;
        [DisplayName("İskonto 5 Tutar")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto5Tutar
        {
            get { return _iskonto5Tutar; }
            set
            {
                _iskonto5Tutar = value;
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar - this._iskonto2Tutar - this._iskonto3Tutar - this._iskonto4Tutar;
                this._iskonto5Yuzde = (iIstenenTutar != 0) ? this._iskonto5Tutar / iIstenenTutar * 100 : 0;
                this.IskontolariYenidenHesapla(6);
            }
        }

        private decimal _iskonto5Yuzde;
        [DisplayName("İskonto 5 %")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto5Yuzde
        {
            get { return _iskonto5Yuzde; }
            set
            {
                this._iskonto5Yuzde = value;
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar - this._iskonto2Tutar - this._iskonto3Tutar - this._iskonto4Tutar;
                this._iskonto5Tutar = iIstenenTutar * (this._iskonto5Yuzde / 100);
                this.IskontolariYenidenHesapla(6);
            }
        }

        private decimal _iskonto6Tutar;
        [DisplayName("İskonto 6 Tutar")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto6Tutar
        {
            get { return _iskonto6Tutar; }
            set
            {
                _iskonto6Tutar = value;
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar - this._iskonto2Tutar - this._iskonto3Tutar - this._iskonto4Tutar - this._iskonto5Tutar;
                // Level 6 has nothing after it, so neither of its setters reruns the cascade.
                this._iskonto6Yuzde = (iIstenenTutar != 0) ? this._iskonto6Tutar / iIstenenTutar * 100 : 0;
            }
        }

        private decimal _iskonto6Yuzde;
        [DisplayName("İskonto 6 %")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal iskonto6Yuzde
        {
            get { return _iskonto6Yuzde; }
            set
            {
                this._iskonto6Yuzde = value;
                decimal iIstenenTutar = this.tutar - this._iskonto1Tutar - this._iskonto2Tutar - this._iskonto3Tutar - this._iskonto4Tutar - this._iskonto5Tutar;
                this._iskonto6Tutar = iIstenenTutar * (this._iskonto6Yuzde / 100);
            }
        }

        [DisplayName("Toplam İskonto")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal ToplamIskontoTutar
        {
            // Sums the stored amounts without recomputing them, e.g. 100 + 45 = 145 for the 10%
            // and 5% example.
            get
            { return this._iskonto1Tutar + this._iskonto2Tutar + this._iskonto3Tutar + this._iskonto4Tutar + this._iskonto5Tutar + this._iskonto6Tutar; }
        }

        /// <summary>
        /// Net line amount before tax, e.g. 1000 − 145 = 855 in the same example.
        /// </summary>
        [DisplayName("İskonto Sonrası Tutar")]
        [Display(Order = -1)]
        [DisplayFormat(DataFormatString = "N2")]
        [Editable(false)]
        public decimal IskontoSonrasiTutar { get { return this.tutar - this.ToplamIskontoTutar; } }
        #endregion

        /// <summary>
        /// Defaults to true; the setters in this class do not consult it.
        /// </summary>
        [DisplayName("MiktarEditable")]
        [Display(Order = -1)]
        [Editable(false)]
        public bool MiktarEditable { get; set; } = true;
        #endregion
    }
}
