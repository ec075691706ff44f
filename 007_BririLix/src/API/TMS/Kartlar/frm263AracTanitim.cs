/*
 * Builds a fixed in-memory table of vehicle-type and body-type entries, each with width, length,
 * weight, height and an Acilmayacak flag, and uses it to decide whether the lytAracTipiZorunlugu
 * layout group is shown for the chosen vehicle type. The constructor fills the table and then
 * hooks the vehicle type lookup's change event. On load, the lookups are initialised and filled
 * one after another, the group is hidden and a default working type is selected. Afterwards, each
 * vehicle type change checks the table and either hides the group or shows it with its four calc
 * edits visible.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Reel.Entities.Enums;
using BririLix.Sistem;
using TeldaRia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.API.TMS.Kartlar
{
    public partial class frm263AracTanitim : XtraForm
    {
        /// <summary>
        /// Used only in the load handler's catch block, to show errors.
        /// </summary>
        private BririLix.Sistem.Tools _tl;
        /// <summary>
        /// Read only by the vehicle type change handler, which uses just AracTipiAdi and
        /// Acilmayacak, so the dimension and weight values stored here have no effect in this form.
        /// </summary>
        private List<AracKasaTipiZorunlu> dataKasaTipZorunluluğu;

        public frm263AracTanitim()
        {
            // The subscription at the end of the constructor dereferences gridLookupAracTipi, so
            // this call must come first.
            InitializeComponent();

            _tl = new BririLix.Sistem.Tools();
            // Entries are grouped by vehicle type, but order is irrelevant because the handler
            // only asks whether any matching entry exists.
            dataKasaTipZorunluluğu = new List<AracKasaTipiZorunlu>();

            //Çekici

            dataKasaTipZorunluluğu.Add(
                 new AracKasaTipiZorunlu
                 {
                     AracTipiAdi = "ÇEKİCİ",
                     Acilmayacak = true,
                     AracKasaTipiAdi = "KAPALI-TENTELİ",
                     En = 240,
                     Boy = 1360,
                     Kg = 27000,
                     Yukseklik = 270
                 });
            // Every ÇEKİCİ entry carries Acilmayacak = true, so choosing ÇEKİCİ always hides the
            // requirement group whatever its body type.
            dataKasaTipZorunluluğu.Add(
                 new AracKasaTipiZorunlu
                 {
                     AracTipiAdi = "ÇEKİCİ",
                     Acilmayacak = true,
                     AracKasaTipiAdi = "KAPALI-İZOLE",
                     En = 240,
                     Boy = 1360,
                     Kg = 27000,
                     Yukseklik = 270
                 });
            dataKasaTipZorunluluğu.Add(
                 new AracKasaTipiZorunlu
                 {
                     AracTipiAdi = "ÇEKİCİ",
                     Acilmayacak = true,
                     AracKasaTipiAdi = "FRİGO KASA",
                     En = 240,
                     Boy = 1360,
                     Kg = 27000,
                     Yukseklik = 270
                 });
            dataKasaTipZorunluluğu.Add(
                 new AracKasaTipiZorunlu
                 {
                     AracTipiAdi = "ÇEKİCİ",
                     Acilmayacak = true,
                     AracKasaTipiAdi = "AÇIK KASA",
                     En = 240,
                     Boy = 1360,
                     Kg = 27000,
                     Yukseklik = 270
                 });
            // DAMPER is the only ÇEKİCİ body type with smaller values, 860 long and 180 high,
            // against 1360 and 270 for the other four.
            dataKasaTipZorunluluğu.Add(
                 new AracKasaTipiZorunlu
                 {
                     AracTipiAdi = "ÇEKİCİ",
                     Acilmayacak = true,
                     AracKasaTipiAdi = "DAMPER",
                     En = 240,
                     Boy = 860,
                     Kg = 27000,
                     Yukseklik = 180
                 });

            //Kırkayak

            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "KIRKAYAK",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "KAPALI-TENTELİ",
                    En = 240,
                    Boy = 820,
                    Kg = 20000,
                    Yukseklik = 270
                });
            // All KIRKAYAK entries have Acilmayacak = false, so this type leads the handler to
            // show the group; its values are 820 long and 20000 kg.
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "KIRKAYAK",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "KAPALI-İZOLE",
                    En = 240,
                    Boy = 820,
                    Kg = 20000,
                    Yukseklik = 270
                });
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "KIRKAYAK",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "FRİGO KASA",
                    En = 240,
                    Boy = 820,
                    Kg = 20000,
                    Yukseklik = 270
                });
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "KIRKAYAK",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "AÇIK KASA",
                    En = 240,
                    Boy = 820,
                    Kg = 20000,
                    Yukseklik = 270
                });

            //Onteker

            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "ONTEKER",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "KAPALI-TENTELİ",
                    En = 240,
                    Boy = 720,
                    Kg = 15000,
                    Yukseklik = 270
                });
            // ONTEKER differs from KIRKAYAK only in length, 720, and weight, 15000.
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "ONTEKER",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "KAPALI-İZOLE",
                    En = 240,
                    Boy = 720,
                    Kg = 15000,
                    Yukseklik = 270
                });
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "ONTEKER",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "FRİGO KASA",
                    En = 240,
                    Boy = 720,
                    Kg = 15000,
                    Yukseklik = 270
                });
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "ONTEKER",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "AÇIK KASA",
                    En = 240,
                    Boy = 720,
                    Kg = 15000,
                    Yukseklik = 270
                });

            //Kamyon

            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "H.KAMYON",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "KAPALI-TENTELİ",
                    En = 205,
                    Boy = 520,
                    Kg = 3500,
                    Yukseklik = 270
                });
            // H.KAMYON is the first type with a width below 240, at 205.
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "H.KAMYON",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "KAPALI-İZOLE",
                    En = 205,
                    Boy = 520,
                    Kg = 3500,
                    Yukseklik = 270
                });
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "H.KAMYON",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "FRİGO KASA",
                    En = 205,
                    Boy = 520,
                    Kg = 3500,
                    Yukseklik = 270
                });
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "H.KAMYON",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "AÇIK KASA",
                    En = 205,
                    Boy = 520,
                    Kg = 3500,
                    Yukseklik = 270
                });

            //Kamyonet
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "KAMYONET",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "KAPALI-TENTELİ",
                    En = 200,
                    Boy = 440,
                    Kg = 1500,
                    Yukseklik = 190
                });
            // KAMYONET is lower than the larger types, at 190 high, against 270.
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "KAMYONET",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "KAPALI-İZOLE",
                    En = 200,
                    Boy = 440,
                    Kg = 1500,
                    Yukseklik = 190
                });
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "KAMYONET",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "FRİGO KASA",
                    En = 200,
                    Boy = 440,
                    Kg = 1500,
                    Yukseklik = 190
                });
            // The PANELVAN entry that follows sets no AracKasaTipiAdi, so that property keeps its
            // default; the handler never reads it, and the entry's Acilmayacak = true still hides
            // the group.
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "KAMYONET",
                    Acilmayacak = false,
                    AracKasaTipiAdi = "AÇIK KASA",
                    En = 200,
                    Boy = 440,
                    Kg = 1500,
                    Yukseklik = 190
                });

            //PanelVan
            dataKasaTipZorunluluğu.Add(
                new AracKasaTipiZorunlu
                {
                    AracTipiAdi = "PANELVAN",
                    Acilmayacak = true,
                    En = 180,
                    Boy = 400,
                    Kg = 1200,
                    Yukseklik = 200
                });

            // Hooked only after the table is complete, so the handler never sees a partly built
            // list.
            gridLookupAracTipi.EditValueChanged += GridLookupAracTipi_EditValueChanged;
        }

        /// <summary>
        /// Shows or hides the requirement group by checking the current vehicle type's text against
        /// the table; it does not filter by body type.
        /// </summary>
        private void GridLookupAracTipi_EditValueChanged(object sender, EventArgs e)
        {
            // The match is exact and case-sensitive. Example: "ÇEKİCİ" matches entries with
            // Acilmayacak true, so the group is hidden. "KAMYONET" matches only false entries, so
            // Any is false and the group is shown. Text that matches no entry at all, such as an
            // empty selection, also makes Any false and shows the group.
            if (dataKasaTipZorunluluğu.Any(x => x.AracTipiAdi == gridLookupAracTipi.GetText.getstring() && x.Acilmayacak == true))
            {
                // Only the layout item is hidden; the calc edits keep whatever Visible state they
                // had.
                lytAracTipiZorunlugu.Visibility = LayoutVisibility.Never;
            }
            else
            {
                // Every unflagged or unknown type reaches this branch.
                lytAracTipiZorunlugu.Visibility = LayoutVisibility.Always;

                // The four edits are set visible on every pass, so the shown group always exposes
                // all of them.
                clcBoy.Visible = true;
                clcEn.Visible = true;
                clcYukseklik.Visible = true;
                clcTasinabilirAgirlik.Visible = true;
            }
        }

        /// <summary>
        /// Because this is an async void handler, the try/catch is the only thing that turns a
        /// failure in any awaited lookup call into a message. The awaits run one after another, so
        /// each lookup is filled before the next one starts.
        /// </summary>
        private async void frm263AracTanitim_Load(object sender, EventArgs e)
        {
            try
            {
                // The SelectedIndex assignment at the end of this method picks from the items
                // added here.
                cmbcalismasekli.Properties.Items.AddEnum<VehicleWorkingTypesEnum>();

                // Each lookup is given Init before any data call on it.
                gridLookupBolgeTedarikci.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                gridLookupCity.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                gridLookupCounty.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                gridLookupTaxOffice.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);

                gridLookupBolgeTedarikci.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                gridLookupCityTedarikci.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                gridLookupCountyTedarikci.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                gridLookupTaxOfficeTedarikci.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);

                gridLookupTreylerTipi.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                // The trailer lookup and the vehicle body type lookup below are both filled with
                // the argument 2; the other type lookups use 4 and 1.
                await gridLookupTreylerTipi.GetVehicleTypes(2);

                gridLookupDorseKasaTipi.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                await gridLookupDorseKasaTipi.GetVehicleTypes(4);

                gridLookupAracTipi.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                await gridLookupAracTipi.GetVehicleTypes(1);

                gridLookupAracKasaTipi.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                await gridLookupAracKasaTipi.GetVehicleTypes(2);

                gridLookupMarka.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                // The vehicle brand and trailer brand lookups are filled by the same call, one
                // after the other.
                await gridLookupMarka.GetVehicleBrands();

                gridLookupDorseMarka.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
                await gridLookupDorseMarka.GetVehicleBrands();

                // The trailer model and vehicle model lookups are initialised here but not filled
                // anywhere in this method.
                gridLookupDorseModel.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);

                gridLookupModel.Init(this, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);


                // The supplier lookups are filled first (city, region, tax office), then the
                // matching non-supplier lookups in the same order.
                await gridLookupCityTedarikci.GetCities();
                await gridLookupBolgeTedarikci.GetRegions();
                await gridLookupTaxOfficeTedarikci.GetTaxOffices();

                await gridLookupCity.GetCities();
                await gridLookupBolge.GetRegions();
                await gridLookupTaxOffice.GetTaxOffices();



                // Set after all the awaits, so the group starts hidden whatever the lookups'
                // values are; it only appears after a vehicle type change in the handler.
                lytAracTipiZorunlugu.Visibility = LayoutVisibility.Never;
                // Selects the fourth item added from VehicleWorkingTypesEnum.
                cmbcalismasekli.SelectedIndex = 3;
            }

            catch (Exception ex)
            {
                // Passes the form's Text and the exception's full ToString output, including type,
                // message and stack trace. Any steps after the failing call are skipped, so the
                // group may stay in its designer state and the working type may stay unselected.
                _tl.ShowErrorMessage(this, Text, ex.ToString());
            }
        }


    }
}
