/*
 * Sets up a DevExpress date editor so every instance edits and shows dates as two-digit day,
 * two-digit month and four-digit year, in bold Tahoma, with an orange background while focused.
 */
using TeldaRia;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace BririLix.UserControl
{
    public class UC_DateEdit : DevExpress.XtraEditors.DateEdit
    {
        private System.ComponentModel.IContainer components = null;

        public UC_DateEdit()
        {
            InitializeComponent();

            // With the advancing-caret mask, the caret moves on to the next date part as soon as
            // the current part is filled, so no separators need typing.
            this.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            this.Properties.Mask.EditMask = "dd.MM.yyyy";
            // The display format matches the edit mask, so the text keeps its layout when focus
            // leaves the editor.
            this.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.Properties.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.Properties.AppearanceFocused.BackColor = Color.Orange;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
