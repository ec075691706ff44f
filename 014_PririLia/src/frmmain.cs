/*
 * Defines the main window of PririLia as a DevExpress XtraForm whose fields hold nested layout
 * containers, panels, buttons, labels, text, memo, calc and button editors, a grid with its view,
 * and a radio group. The constructor builds the form through InitializeComponent, and the form
 * then runs as an event-driven window. The only behaviour written out here is three MouseMove
 * handlers that give three buttons a hand cursor, plus the Dispose override, which releases the
 * components container and then hands off to the base form. As WinForms event handlers, these run
 * on the UI thread when raised.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Menu;
using TeldaRia;
using BririLix;

namespace PririLia
{
    public partial class frmmain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The LayoutControl, LayoutControlGroup and LayoutControlItem fields form the DevExpress
        /// layout tree. A LayoutControl hosts groups, and each LayoutControlItem places one control
        /// inside a group. Moving or removing an editor therefore also means handling the item that
        /// wraps it.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Panels act as plain containers for the buttons and labels declared next to them. Buttons
        /// sit in the panel that draws their background and border.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup mainTopBarLayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup MainLayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// The TextEdit fields are single-line editors whose text is read through Text or
        /// EditValue. EditValue can be null when nothing was entered, so code reading it should
        /// allow for that.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// A MemoEdit is the multi-line counterpart of TextEdit. Line breaks typed by the user stay
        /// in its Text.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        /// <summary>
        /// Despite its name, textEdit6 is declared as a ButtonEdit rather than a TextEdit. It shows
        /// editor buttons beside its text box, and any code that creates, casts or wires it must
        /// use the ButtonEdit type and its ButtonClick event.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit textEdit6;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        /// <summary>
        /// buttonEdit1 is also a ButtonEdit. Clicks on its side buttons arrive through ButtonClick,
        /// separate from ordinary text changes.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        /// <summary>
        /// Each CalcEdit holds a decimal Value, typed directly or entered through its drop-down
        /// calculator. Reading Value rather than Text avoids parsing the displayed string.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraEditors.CalcEdit calcEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        /// <summary>
        /// gridView1 is the view that draws gridControl1's rows. Columns, sorting and row focus are
        /// set on the view, while the data source is set on the grid control.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// A RadioGroup exposes the chosen item through SelectedIndex and EditValue. SelectedIndex
        /// is -1 while no item is selected, so callers should check for that before indexing into
        /// its items.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Container for non-visual components owned by the form. It starts as null and stays null
        /// unless something assigns it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates the form and everything it shows.
        /// </summary>
        public frmmain()
        {
            // InitializeComponent runs first inside the constructor, so whatever it sets up exists
            // before the form is shown or any handler below can fire.
            InitializeComponent();
        }

        /// <summary>
        /// Gives simpleButton2 the hand cursor while the pointer moves over it. Control.Cursor
        /// applies only while the pointer is over that control, so the pointer reverts on leaving
        /// the button without extra code. Setting the same value on every move keeps it in place
        /// but changes nothing else.
        /// </summary>
        private void simpleButton2_MouseMove(object sender, MouseEventArgs e)
        {
            simpleButton2.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Same hand-cursor behaviour for simpleButton1. Because the cursor is set on the first
        /// MouseMove, not on MouseEnter, the change appears as soon as the pointer moves inside the
        /// button.
        /// </summary>
        private void simpleButton1_MouseMove(object sender, MouseEventArgs e)
        {
            simpleButton1.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Same hand-cursor behaviour for simpleButton4. A fourth button that should look clickable
        /// needs its own handler like this one wired to its MouseMove event.
        /// </summary>
        private void simpleButton4_MouseMove(object sender, MouseEventArgs e)
        {
            simpleButton4.Cursor = Cursors.Hand;
        }

        private void panelControl9_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelControl21_Click(object sender, EventArgs e)
        {

        }

        private void labelControl20_Click(object sender, EventArgs e)
        {

        }

        private void labelControl19_Click(object sender, EventArgs e)
        {

        }

        private void labelControl18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard dispose pattern for the form. disposing is true when called through Dispose()
        /// and false when called from a finalizer. Managed objects are touched only in the first
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed. When disposing is false, other managed objects may already
            // be finalized, and components is null when no container was ever created.
            if (disposing && components != null)
            {
                // Disposing the container disposes every component added to it, so those
                // components need no separate cleanup here.
                components.Dispose();
            }
            // The base call runs in every case, including when components is null or disposing is
            // false. Skipping it would leave the form's window handle and child controls
            // unreleased.
            base.Dispose(disposing);
        }
    }
}
