/*
 * A DevExpress ribbon form that holds many designer-created lookups, text, number, date and check
 * editors, their layout items, and a set of public id fields and view models. Both constructors
 * run the designer setup, then fill an in-memory table of 22 rows pairing an AracTipiAdi with an
 * AracKasaTipiAdi and the numbers En, Boy, Kg and Yukseklik, and only then hook the
 * gridLookupAracTipi change handler. The constructor that takes ids also stores them, creates
 * _invoiceAddress, _driver, the attachment data access object and three empty attachment lists. It
 * also wires gridLookupCityId, so a city change reloads gridLookupCountyId and puts back the
 * county held in _invoiceAddress. The parameterless constructor sets up only _tl, the table and
 * that vehicle type hook.
 */
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Newtonsoft.Json.Linq;
using static Reel.Core.Utilities.Extensions;
using Reel.Entities.ViewModels.AddressViewModels;
using Reel.Entities.ViewModels.DriverViewModels;
using ReelClassLibrary.Sistem.Ortak;
using WelmeVia;
using BririLix.API.Modules;
using BririLix.Sistem;
using ZallaNix.DataAccess;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm351AracTanitim : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        Sistem.Tools _tl;
        /// <summary>
        /// Public, so code outside the form can read or replace it.
        /// GridLookupCityId_EditValueChanged reads CityId and CountyId from this object rather than
        /// from the lookup, so it must be non-null whenever that handler can fire. Only the
        /// constructor taking ids creates it; the parameterless constructor leaves it null.
        /// </summary>
        public InvoiceAddressSelectViewModel _invoiceAddress;
        /// <summary>
        /// Public and created empty by the constructor taking ids. The parameterless constructor
        /// does not assign it, so it stays null on that path.
        /// </summary>
        public DriverViewModel _driver;
        /// <summary>
        /// Created once in the constructor taking ids from TeldaRia.Utilities.Oturum.o. The
        /// parameterless constructor leaves it unassigned.
        /// </summary>
        DosyaEkleriDAL _attachmentFiles;
        /// <summary>
        /// The three attachment type lists are kept apart, one each for vehicles, drivers and
        /// trailers. All three start empty in the constructor taking ids, so entries for one group
        /// never mix with another's.
        /// </summary>
        List<DosyaEkTipleri> _dataAttachmentVehicles;
        List<DosyaEkTipleri> _dataAttachmentDrivers;
        List<DosyaEkTipleri> _dataAttachmentTrailers;
        /// <summary>
        /// Rule table keyed by the pair AracTipiAdi and AracKasaTipiAdi. Most vehicle type names
        /// appear once for each body type they allow, while PANELVAN has a single row with no body
        /// type. Both constructors fill it with the same 22 rows, and no code here changes it
        /// afterwards.
        /// </summary>
        List<AracKasaTipiZorunlu> dataKasaTipZorunluluğu;
        /// <summary>
        /// Designer controls and layout items. Each of these fields is null until
        /// InitializeComponent assigns it, so any event subscription or property access on them in
        /// a constructor must come after that call.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private BririLix.API.Modules.GridLookupCommon gridLookupAracTipi;
        private BririLix.API.Modules.GridLookupCommon gridLookupAracKasaTipi;
        private BririLix.API.Modules.GridLookupCommon gridLookupMarka;
        private BririLix.API.Modules.GridLookupCommon gridLookupModel;
        private DevExpress.XtraEditors.CalcEdit clcTasinabilirAgirlik;
        private DevExpress.XtraEditors.CalcEdit clcEn;
        private DevExpress.XtraEditors.CalcEdit clcYukseklik;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbcalismasekli;
        private DevExpress.XtraEditors.TextEdit txtMotorNo;
        private DevExpress.XtraEditors.TextEdit txtSaseNo;
        private DevExpress.XtraEditors.DateEdit dtPlakaTescilTarihi;
        private DevExpress.XtraEditors.CalcEdit clcBoy;
        private DevExpress.XtraEditors.DateEdit dtMuayeneBitisTarihi;
        private DevExpress.XtraEditors.DateEdit dtYetkiBitisTarihi;
        private DevExpress.XtraEditors.DateEdit dtTrafikBitisTarihi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem lytAracTipiZorunlugu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private DevExpress.XtraEditors.TextEdit txtDorsePlaka;
        private BririLix.API.Modules.GridLookupCommon gridLookupDorseMarka;
        private BririLix.API.Modules.GridLookupCommon gridLookupDorseModel;
        private BririLix.API.Modules.GridLookupCommon gridLookupTreylerTipi;
        private BririLix.API.Modules.GridLookupCommon gridLookupDorseKasaTipi;
        private DevExpress.XtraEditors.CalcEdit clcDorseAgirlik;
        private DevExpress.XtraEditors.CalcEdit clcDorseBoy;
        private DevExpress.XtraEditors.CalcEdit clcDorseEn;
        private DevExpress.XtraEditors.CalcEdit clcDorseYukseklik;
        private DevExpress.XtraEditors.ButtonEdit txtDorseRuhsatKarekod;
        private DevExpress.XtraEditors.TextEdit txtRuhsatNoDorse;
        private DevExpress.XtraEditors.ButtonEdit txtTaxNumberDorseSahibi;
        private DevExpress.XtraEditors.TextEdit txtCitizenNumberDorse;
        private DevExpress.XtraEditors.TextEdit txtAdDorse;
        private DevExpress.XtraEditors.TextEdit txtSoyadDorse;
        private DevExpress.XtraEditors.MemoEdit txtDorseAciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem lytdorsead;
        private DevExpress.XtraLayout.LayoutControlItem lytdorsesoyad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraEditors.TextEdit txtTc;
        private DevExpress.XtraEditors.TextEdit txtSurucuAd;
        private DevExpress.XtraEditors.TextEdit txtSurucuSoyad;
        private DevExpress.XtraEditors.DateEdit dtSurucuDogumTarihi;
        private DevExpress.XtraEditors.TextEdit txtSurucuTelefon;
        private DevExpress.XtraEditors.ButtonEdit txtEhliyetKarekod;
        private DevExpress.XtraEditors.TextEdit txtEhliyetNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton btnAttachSurucu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btnDorseDosyaEki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btnAracDosyaEki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// These Reel_TextEdit, lookup and memo fields, down to the accounting text fields, form a
        /// separate group from the vehicle editors above. Like the other designer fields, they are
        /// only usable after InitializeComponent.
        /// </summary>
        private BririLix.UserControl.Reel_TextEdit txtFirstName;
        private BririLix.UserControl.Reel_TextEdit txtLastName;
        private BririLix.UserControl.Reel_TextEdit txtEmail;
        private BririLix.UserControl.Reel_TextEdit txtIBAN;
        private DevExpress.XtraEditors.SpinEdit spinPaymentPlanId;
        private BririLix.UserControl.Reel_TextEdit txtPhoneNumber;
        private BririLix.API.Modules.GridLookupCommon gridLookupRegion;
        private BririLix.API.Modules.GridLookupCommon gridLookupTaxOffice;
        private DevExpress.XtraEditors.MemoEdit txtAdressDescription;
        private BririLix.API.Modules.GridLookupCommon gridLookupCityId;
        private BririLix.UserControl.Reel_TextEdit txtPostCode;
        private DevExpress.XtraEditors.ButtonEdit txtTaxNumber;
        private BririLix.API.Modules.GridLookupCommon gridLookupCountyId;
        private DevExpress.XtraEditors.TextEdit txtCitizenNumber;
        private BririLix.UserControl.Reel_TextEdit txtMuhasebeAdSoyad;
        private BririLix.UserControl.Reel_TextEdit txtMuhasebeTelefon;
        private BririLix.UserControl.Reel_TextEdit txtMuhasebeEmail;
        private DevExpress.XtraLayout.LayoutControlItem lytadTedarikci;
        private DevExpress.XtraLayout.LayoutControlItem lytsoyadTedarikci;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem lytVergiDairesi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem lytil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem lytilce;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraEditors.TextEdit txtPlaka;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ButtonEdit txtRuhsatSahibi;
        private DevExpress.XtraEditors.ButtonEdit txtFaturaFirmasi;
        private DevExpress.XtraLayout.LayoutControlItem lytRuhsat;
        private DevExpress.XtraLayout.LayoutControlItem layoutFaturaFirmasi;
        private DevExpress.XtraEditors.ButtonEdit txtAracKarekod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton btnTedarikciDosyaEki;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.DateEdit dtFaturaTarihi;
        /// <summary>
        /// A GridLookUpEdit shows its drop-down rows through a GridView. gridLookUpEdit1View is the
        /// view paired with gridLookUpAlias, so column or filter changes for that drop-down go on
        /// the view, not on the editor.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpAlias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit chcEFatura;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.TextEdit txtSurucuEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// Public ids set from the constructor arguments. Zero is both the field default and what
        /// the parameterless constructor leaves in place, so code reading these fields cannot tell
        /// an id passed as 0 from one never supplied. Because they are public, a caller may also
        /// set them after construction, before the form uses them.
        /// </summary>
        public int _currentAccountId = 0;
        public int _vehicleId = 0;
        public int _driverId = 0;
        public int _trailerId = 0;
        public int _printNumber = 0;
        public int _tmsDespachId = 0;     
        /// <summary>
        /// Standard WinForms designer container for non-visual components. It starts null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the ids of the current account, vehicle, driver, trailer, print number and
        /// dispatch record the form works on, and copies each into the public field of the same
        /// role. Besides the shared setup with the parameterless constructor, it creates the view
        /// models, the attachment access object and lists, and the city to county wiring.
        /// </summary>
        public frm351AracTanitim(int currentAccountId, int vehicleId, int driverId, int trailerId, int printNumber, int tmsDespachId)
        {
            // Must come first. It assigns the designer fields, and the two EditValueChanged
            // subscriptions further down would dereference null lookups if they ran before it.
            InitializeComponent();
            // These objects are created before any handler is attached, so
            // GridLookupCityId_EditValueChanged always finds a non-null _invoiceAddress on this
            // construction path.
            _invoiceAddress = new InvoiceAddressSelectViewModel();
            _driver = new DriverViewModel();
            _tl = new Sistem.Tools();
            _currentAccountId = currentAccountId;
            _vehicleId = vehicleId;
            // Assignment order here differs from parameter order: trailer before driver. Each
            // argument still goes to its own field, so the order has no effect on the result.
            _trailerId = trailerId;
            _driverId = driverId;
            _printNumber = printNumber;
            _tmsDespachId = tmsDespachId;
            // Only this constructor wires the city lookup, so only forms built with ids reload
            // counties when the city changes.
            gridLookupCityId.EditValueChanged += GridLookupCityId_EditValueChanged;
            _attachmentFiles = new DosyaEkleriDAL(TeldaRia.Utilities.Oturum.o);
            _dataAttachmentVehicles = new List<DosyaEkTipleri>();
            _dataAttachmentDrivers = new List<DosyaEkTipleri>();
            _dataAttachmentTrailers = new List<DosyaEkTipleri>();
            // Each AracTipiAdi needs one row per AracKasaTipiAdi because the numbers can differ
            // within one vehicle type. For example, the ÇEKİCİ and DAMPER row has Boy 860 and
            // Yukseklik 180, while the other four ÇEKİCİ rows have Boy 1360 and Yukseklik 270. A
            // lookup on AracTipiAdi alone would therefore return five ÇEKİCİ rows that disagree.
            dataKasaTipZorunluluğu = new List<AracKasaTipiZorunlu>();
            // Acilmayacak is true only on the five ÇEKİCİ rows and the PANELVAN row. It is false
            // on every KIRKAYAK, ONTEKER, H.KAMYON and KAMYONET row.
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 240, Boy = 1360, Kg = 27000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "KAPALI-İZOLE", En = 240, Boy = 1360, Kg = 27000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "FRİGO KASA", En = 240, Boy = 1360, Kg = 27000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "AÇIK KASA", En = 240, Boy = 1360, Kg = 27000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "DAMPER", En = 240, Boy = 860, Kg = 27000, Yukseklik = 180 });
            // KIRKAYAK, ONTEKER, H.KAMYON and KAMYONET each have the same four body types. Within
            // one vehicle type, all four rows carry identical En, Boy, Kg and Yukseklik, so the
            // body type does not change the numbers for these types.
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KIRKAYAK", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 240, Boy = 820, Kg = 20000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KIRKAYAK", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-İZOLE", En = 240, Boy = 820, Kg = 20000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KIRKAYAK", Acilmayacak = false, AracKasaTipiAdi = "FRİGO KASA", En = 240, Boy = 820, Kg = 20000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KIRKAYAK", Acilmayacak = false, AracKasaTipiAdi = "AÇIK KASA", En = 240, Boy = 820, Kg = 20000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ONTEKER", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 240, Boy = 720, Kg = 15000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ONTEKER", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-İZOLE", En = 240, Boy = 720, Kg = 15000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ONTEKER", Acilmayacak = false, AracKasaTipiAdi = "FRİGO KASA", En = 240, Boy = 720, Kg = 15000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ONTEKER", Acilmayacak = false, AracKasaTipiAdi = "AÇIK KASA", En = 240, Boy = 720, Kg = 15000, Yukseklik = 270 });
            // H.KAMYON rows use En 205 and KAMYONET rows use En 200. All ÇEKİCİ, KIRKAYAK and
            // ONTEKER rows use 240, so En is not a constant across the table.
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "H.KAMYON", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 205, Boy = 520, Kg = 3500, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "H.KAMYON", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-İZOLE", En = 205, Boy = 520, Kg = 3500, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "H.KAMYON", Acilmayacak = false, AracKasaTipiAdi = "FRİGO KASA", En = 205, Boy = 520, Kg = 3500, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "H.KAMYON", Acilmayacak = false, AracKasaTipiAdi = "AÇIK KASA", En = 205, Boy = 520, Kg = 3500, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KAMYONET", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 200, Boy = 440, Kg = 1500, Yukseklik = 190 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KAMYONET", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-İZOLE", En = 200, Boy = 440, Kg = 1500, Yukseklik = 190 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KAMYONET", Acilmayacak = false, AracKasaTipiAdi = "FRİGO KASA", En = 200, Boy = 440, Kg = 1500, Yukseklik = 190 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KAMYONET", Acilmayacak = false, AracKasaTipiAdi = "AÇIK KASA", En = 200, Boy = 440, Kg = 1500, Yukseklik = 190 });
            // This row sets no AracKasaTipiAdi, so that property keeps its default value. A lookup
            // that matches on both AracTipiAdi and a chosen body type name will not find PANELVAN
            // unless it also allows that default.
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "PANELVAN", Acilmayacak = true, En = 180, Boy = 400, Kg = 1200, Yukseklik = 200 });
            // Subscribed only after the last row is added, so the handler cannot run against a
            // partly filled table while this constructor is still building it.
            gridLookupAracTipi.EditValueChanged += GridLookupAracTipi_EditValueChanged;
        }
        

        /// <summary>
        /// Reloads gridLookupCountyId for the city held in _invoiceAddress, then reselects the
        /// county already in that model. The method is async void so it can serve as an event
        /// handler, and the WinForms synchronization context brings each await back to the UI
        /// thread before the lookup is touched.
        /// </summary>
        private async void GridLookupCityId_EditValueChanged(object sender, EventArgs e)
        {
            // The check reads the city from _invoiceAddress, not from gridLookupCityId or the
            // sender. The model must already hold the new CityId when this event fires; otherwise
            // the counties of the previous city are loaded.
            if (_invoiceAddress.CityId > 0)
            {
                var cityId = _invoiceAddress.CityId;
                // Both ids are copied into locals before any await. The county set at the end is
                // the one the model held when the event fired, even if _invoiceAddress is changed
                // during the load or the pause.
                int countyId = _invoiceAddress.CountyId;
                if (cityId > 0)
                {
                    // Awaited so that the county list for this city is loaded before SetEditValue
                    // tries to select an entry from it.
                    await gridLookupCountyId.GetCounties(cityId);
                    // After GetCounties returns, there is a further fixed 300 ms pause before the
                    // county is set. For that time the county lookup shows the new list without
                    // the saved selection.
                    await Task.Delay(300);
                    // Sets the county captured before the awaits. If the city is changed again
                    // within the load plus 300 ms, a second handler run overlaps this one, and
                    // whichever run finishes last sets the final value.
                    gridLookupCountyId.SetEditValue(countyId);
                }
            }
        }

        /// <summary>
        /// Sets up only _tl, the rule table and the vehicle type hook. _invoiceAddress, _driver,
        /// the attachment objects and lists, and the city to county wiring are left at their
        /// defaults. The id fields stay 0 unless a caller sets them after construction.
        /// </summary>
        public frm351AracTanitim()
        {
            // As in the other constructor, this runs first so gridLookupAracTipi exists before it
            // is subscribed to below.
            InitializeComponent();
            _tl = new Sistem.Tools();
            // The same 22 rows as in the constructor taking ids. A change to any required value or
            // row must be made in both lists, or the form behaves differently depending on which
            // constructor built it.
            dataKasaTipZorunluluğu = new List<AracKasaTipiZorunlu>();
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 240, Boy = 1360, Kg = 27000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "KAPALI-İZOLE", En = 240, Boy = 1360, Kg = 27000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "FRİGO KASA", En = 240, Boy = 1360, Kg = 27000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "AÇIK KASA", En = 240, Boy = 1360, Kg = 27000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ÇEKİCİ", Acilmayacak = true, AracKasaTipiAdi = "DAMPER", En = 240, Boy = 860, Kg = 27000, Yukseklik = 180 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KIRKAYAK", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 240, Boy = 820, Kg = 20000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KIRKAYAK", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-İZOLE", En = 240, Boy = 820, Kg = 20000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KIRKAYAK", Acilmayacak = false, AracKasaTipiAdi = "FRİGO KASA", En = 240, Boy = 820, Kg = 20000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KIRKAYAK", Acilmayacak = false, AracKasaTipiAdi = "AÇIK KASA", En = 240, Boy = 820, Kg = 20000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ONTEKER", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 240, Boy = 720, Kg = 15000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ONTEKER", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-İZOLE", En = 240, Boy = 720, Kg = 15000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ONTEKER", Acilmayacak = false, AracKasaTipiAdi = "FRİGO KASA", En = 240, Boy = 720, Kg = 15000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "ONTEKER", Acilmayacak = false, AracKasaTipiAdi = "AÇIK KASA", En = 240, Boy = 720, Kg = 15000, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "H.KAMYON", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 205, Boy = 520, Kg = 3500, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "H.KAMYON", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-İZOLE", En = 205, Boy = 520, Kg = 3500, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "H.KAMYON", Acilmayacak = false, AracKasaTipiAdi = "FRİGO KASA", En = 205, Boy = 520, Kg = 3500, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "H.KAMYON", Acilmayacak = false, AracKasaTipiAdi = "AÇIK KASA", En = 205, Boy = 520, Kg = 3500, Yukseklik = 270 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KAMYONET", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-TENTELİ", En = 200, Boy = 440, Kg = 1500, Yukseklik = 190 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KAMYONET", Acilmayacak = false, AracKasaTipiAdi = "KAPALI-İZOLE", En = 200, Boy = 440, Kg = 1500, Yukseklik = 190 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KAMYONET", Acilmayacak = false, AracKasaTipiAdi = "FRİGO KASA", En = 200, Boy = 440, Kg = 1500, Yukseklik = 190 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "KAMYONET", Acilmayacak = false, AracKasaTipiAdi = "AÇIK KASA", En = 200, Boy = 440, Kg = 1500, Yukseklik = 190 });
            dataKasaTipZorunluluğu.Add(new AracKasaTipiZorunlu { AracTipiAdi = "PANELVAN", Acilmayacak = true, En = 180, Boy = 400, Kg = 1200, Yukseklik = 200 });
            // Subscribed after the table is complete, matching the order in the other constructor.
            // gridLookupCityId is not subscribed here, so city changes do nothing on this
            // construction path.
            gridLookupAracTipi.EditValueChanged += GridLookupAracTipi_EditValueChanged;
        }
    }
}
