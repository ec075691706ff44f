/*
 * Nested DevExpress user controls, each of which shows one captioned editor in a fixed 60-pixel
 * strip docked to the top of its parent, so a host can stack them and read back one value.
 * ShippingMarkUserControl offers the ShippingMarkTypes enum in a combo box and exposes the chosen
 * value as text. The five date controls share one pattern. The constructor builds a LayoutControl,
 * adds a DateEdit with an extra Delete button, preloads the optional date passed in and focuses
 * the editor. The property then returns the edited date without its time part, or null when the
 * editor is empty.
 */
using DevExpress.XtraTab;
using ZallaNix;
using static ZallaNix.Valtavo.Kartlar.mdl446;
using JalmeRia;
using TeldaRia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BririLix.Valtavo.Kartlar
{
    public partial class frm446List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Onizleme

        public class ShippingMarkUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            /// <summary>
            /// Starts with no selection, so its EditValue stays null and the "Seçiniz.." NullText
            /// shows until the user picks an item.
            /// </summary>
            DevExpress.XtraEditors.ImageComboBoxEdit cmbShippingMark;

            public string PrintName
            {
                get
                {
                    // A null EditValue becomes an empty string rather than null, so callers always
                    // get a string; otherwise the chosen item's value is turned into text with
                    // ToString.
                    return cmbShippingMark.EditValue == null ? string.Empty : cmbShippingMark.EditValue.ToString();
                }
            }

            public ShippingMarkUserControl()
            {
                var layout = new DevExpress.XtraLayout.LayoutControl();
                layout.Dock = DockStyle.Fill;

                // Shipping Mark
                cmbShippingMark = new DevExpress.XtraEditors.ImageComboBoxEdit();
                // AddEnum builds one item per ShippingMarkTypes member; nothing is preselected,
                // which is why PrintName must handle a null EditValue.
                cmbShippingMark.Properties.AddEnum<ZallaNix.Valtavo.Kartlar.mdl446.ShippingMarkTypes>();
                cmbShippingMark.Properties.NullText = "Seçiniz..";

                // TextLocation Top puts the caption above the editor, which fits the 60-pixel
                // strip set below.
                layout.AddItem("Shipping Mark", cmbShippingMark).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layout);
                // The fixed height combined with Dock Top makes each control a strip that stacks
                // under any earlier top-docked sibling in its parent, while the LayoutControl
                // fills the strip.
                this.Height = 60;
                this.Dock = DockStyle.Top;
                // Focus is requested on the combo box so the user can choose a value as soon as
                // the control is shown.
                cmbShippingMark.Select();
            }
        }

        public class TedarikciTeslimTarihiUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            DevExpress.XtraEditors.DateEdit dttedarikciTeslimTarihi;

            public DateTime? TedarikciTeslimTarihi
            {
                get
                {
                    // Null EditValue maps to null first; otherwise .Date drops the time of day, so
                    // a value entered as 15:30 comes back as 00:00 of the same day.
                    return dttedarikciTeslimTarihi.EditValue == null ? default(DateTime?) : dttedarikciTeslimTarihi?.DateTime.Date;
                }
            }

            public TedarikciTeslimTarihiUserControl(DateTime? tedarikciTeslimTarihi)
            {
                var layout = new DevExpress.XtraLayout.LayoutControl();
                layout.Dock = DockStyle.Fill;

                // tedarikciTeslimTarihi
                dttedarikciTeslimTarihi = new DevExpress.XtraEditors.DateEdit();
                // The Delete button is added beside the editor's default drop-down button; the
                // ButtonClick handler checks the Kind, so pressing the drop-down button does not
                // clear anything.
                var btnDeleteEdit = new DevExpress.XtraEditors.Controls.EditorButton();
                btnDeleteEdit.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
                btnDeleteEdit.ToolTip = "Temizle";
                dttedarikciTeslimTarihi.Properties.Buttons.Add(btnDeleteEdit);
                dttedarikciTeslimTarihi.ButtonClick += dttedarikciTeslimTarihi_ButtonClick;

                layout.AddItem("Tedarikci Teslim Tarihi", dttedarikciTeslimTarihi).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layout);
                this.Height = 60;
                this.Dock = DockStyle.Top;
                // The editor is written only when a date is given, so a null argument leaves it
                // empty and the getter returns null until the user picks a date.
                if (tedarikciTeslimTarihi.HasValue)
                {
                    dttedarikciTeslimTarihi.EditValue = tedarikciTeslimTarihi;
                }
                // Focus goes to the date editor, as in the shipping mark control.
                dttedarikciTeslimTarihi.Select();
            }

            private void dttedarikciTeslimTarihi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                // Only the Delete kind reacts; any other button of this editor falls through
                // unchanged.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    // The sender is the DateEdit this handler was attached to in the constructor,
                    // so the cast targets that editor.
                    var edit = sender as DevExpress.XtraEditors.DateEdit;
                    // Setting EditValue to null empties the editor, and TedarikciTeslimTarihi then
                    // reports null instead of a date.
                    edit.EditValue = null;
                }
            }
        }

        public class MusteriTeslimTarihiUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            DevExpress.XtraEditors.DateEdit dtmusteriTeslimTarihi;

            public DateTime? MusteriTeslimTarihi
            {
                get
                {
                    // Same null-then-.Date rule as the other date getters: an empty editor yields
                    // null, and any time entered is cut to midnight.
                    return dtmusteriTeslimTarihi.EditValue == null ? default(DateTime?) : dtmusteriTeslimTarihi?.DateTime.Date;
                }
            }

            public MusteriTeslimTarihiUserControl(DateTime? musteriTeslimTarihi)
            {
                var layout = new DevExpress.XtraLayout.LayoutControl();
                layout.Dock = DockStyle.Fill;

                // musteriTeslimTarihi
                dtmusteriTeslimTarihi = new DevExpress.XtraEditors.DateEdit();
                var btnDeleteEdit = new DevExpress.XtraEditors.Controls.EditorButton();
                btnDeleteEdit.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
                btnDeleteEdit.ToolTip = "Temizle";
                // A clear button is added here as well; its click is routed to
                // DtmusteriTeslimTarihi_ButtonClick, which empties the editor.
                dtmusteriTeslimTarihi.Properties.Buttons.Add(btnDeleteEdit);
                dtmusteriTeslimTarihi.ButtonClick += DtmusteriTeslimTarihi_ButtonClick;

                layout.AddItem("Teslim Tarihi", dtmusteriTeslimTarihi).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layout);
                this.Height = 60;
                this.Dock = DockStyle.Top;
                // Without a passed date the editor starts empty rather than showing a default
                // date.
                if (musteriTeslimTarihi.HasValue)
                {
                    dtmusteriTeslimTarihi.EditValue = musteriTeslimTarihi;
                }
                dtmusteriTeslimTarihi.Select();
            }

            private void DtmusteriTeslimTarihi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    var edit = sender as DevExpress.XtraEditors.DateEdit;
                    // After this, MusteriTeslimTarihi reads null until the user picks a new date.
                    edit.EditValue = null;
                }
            }
        }

        public class MusteriAfisTarihiUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            DevExpress.XtraEditors.DateEdit dtafisTarihi;

            public DateTime? AfisTarihi
            {
                get
                {
                    // An empty editor gives null; a chosen date is returned at midnight of that
                    // day.
                    return dtafisTarihi.EditValue == null ? default(DateTime?) : dtafisTarihi?.DateTime.Date;
                }
            }

            public MusteriAfisTarihiUserControl(DateTime? afisTarihi)
            {
                var layout = new DevExpress.XtraLayout.LayoutControl();
                layout.Dock = DockStyle.Fill;

                // musteriAfisTarihi
                dtafisTarihi = new DevExpress.XtraEditors.DateEdit();
                var btnDeleteEdit = new DevExpress.XtraEditors.Controls.EditorButton();
                btnDeleteEdit.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
                btnDeleteEdit.ToolTip = "Temizle";
                dtafisTarihi.Properties.Buttons.Add(btnDeleteEdit);
                // The Delete button's click is wired to dtafisTarihi_ButtonClick, which nulls the
                // value.
                dtafisTarihi.ButtonClick += dtafisTarihi_ButtonClick;

                layout.AddItem("Müşteri Afiş Tarihi", dtafisTarihi).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layout);
                this.Height = 60;
                this.Dock = DockStyle.Top;
                // A null argument leaves the editor blank, so AfisTarihi stays null unless the
                // user enters a date.
                if (afisTarihi.HasValue)
                {
                    dtafisTarihi.EditValue = afisTarihi;
                }
                dtafisTarihi.Select();
            }

            private void dtafisTarihi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    var edit = sender as DevExpress.XtraEditors.DateEdit;
                    // Clearing here makes AfisTarihi return null.
                    edit.EditValue = null;
                }
            }
        }

        public class DepolamaBaslangicTarihiUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            DevExpress.XtraEditors.DateEdit dtDepolamaBaslangicTarihi;

            public DateTime? DepolamaBaslangicTarihi
            {
                get
                {
                    // Only the date part is returned; a null EditValue gives null rather than a
                    // date.
                    return dtDepolamaBaslangicTarihi.EditValue == null ? default(DateTime?) : dtDepolamaBaslangicTarihi?.DateTime.Date;
                }
            }

            public DepolamaBaslangicTarihiUserControl(DateTime? depolamaBaslangicTarihi)
            {
                var layout = new DevExpress.XtraLayout.LayoutControl();
                layout.Dock = DockStyle.Fill;

                // DepolamaBaslangicTarihi
                dtDepolamaBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
                var btnDeleteEdit = new DevExpress.XtraEditors.Controls.EditorButton();
                btnDeleteEdit.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
                btnDeleteEdit.ToolTip = "Temizle";
                dtDepolamaBaslangicTarihi.Properties.Buttons.Add(btnDeleteEdit);
                // The clear button is handled by dtDepolamaBaslangicTarihi_ButtonClick, which sets
                // the editor back to null.
                dtDepolamaBaslangicTarihi.ButtonClick += dtDepolamaBaslangicTarihi_ButtonClick;

                layout.AddItem("Depolama Başlangıç Tarihi", dtDepolamaBaslangicTarihi).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layout);
                this.Height = 60;
                this.Dock = DockStyle.Top;
                // The initial date is applied only when present; otherwise the editor opens empty.
                if (depolamaBaslangicTarihi.HasValue)
                {
                    dtDepolamaBaslangicTarihi.EditValue = depolamaBaslangicTarihi;
                }
                dtDepolamaBaslangicTarihi.Select();
            }

            private void dtDepolamaBaslangicTarihi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    var edit = sender as DevExpress.XtraEditors.DateEdit;
                    // After clearing, DepolamaBaslangicTarihi returns null.
                    edit.EditValue = null;
                }
            }
        }

        public class DepolamaBitisTarihiUserControl : DevExpress.XtraEditors.XtraUserControl
        {
            DevExpress.XtraEditors.DateEdit dtDepolamaBitisTarihi;

            public DateTime? DepolamaBitisTarihi
            {
                get
                {
                    // An empty editor yields null, and any time of day is dropped via .Date.
                    return dtDepolamaBitisTarihi.EditValue == null ? default(DateTime?) : dtDepolamaBitisTarihi?.DateTime.Date;
                }
            }

            public DepolamaBitisTarihiUserControl(DateTime? depolamaBitisTarihi)
            {
                var layout = new DevExpress.XtraLayout.LayoutControl();
                layout.Dock = DockStyle.Fill;

                // Depolama Bitis Tarihi
                dtDepolamaBitisTarihi = new DevExpress.XtraEditors.DateEdit();
                var btnDeleteEdit = new DevExpress.XtraEditors.Controls.EditorButton();
                btnDeleteEdit.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
                btnDeleteEdit.ToolTip = "Temizle";
                dtDepolamaBitisTarihi.Properties.Buttons.Add(btnDeleteEdit);
                // The Delete button is routed to dtDepolamaBitisTarihi_ButtonClick, which empties
                // the editor.
                dtDepolamaBitisTarihi.ButtonClick += dtDepolamaBitisTarihi_ButtonClick;

                layout.AddItem("Depolama Bitiş Tarihi", dtDepolamaBitisTarihi).TextLocation = DevExpress.Utils.Locations.Top;

                this.Controls.Add(layout);
                this.Height = 60;
                this.Dock = DockStyle.Top;
                // Without a passed date the editor starts blank, and DepolamaBitisTarihi reads
                // null until a date is chosen.
                if (depolamaBitisTarihi.HasValue)
                {
                    dtDepolamaBitisTarihi.EditValue = depolamaBitisTarihi;
                }
                dtDepolamaBitisTarihi.Select();
            }

            private void dtDepolamaBitisTarihi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                // Only the Delete button clears the value; the drop-down button keeps its normal
                // calendar behaviour.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    var edit = sender as DevExpress.XtraEditors.DateEdit;
                    // A null EditValue makes DepolamaBitisTarihi return null.
                    edit.EditValue = null;
                }
            }
        }

        #endregion
    }
}
