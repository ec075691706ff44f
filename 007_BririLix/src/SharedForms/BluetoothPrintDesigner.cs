// The screen Tools maps menu 197 to: the module screen (API/Modules/ModulFormu) over mdlBluetoothPrintDesigner, the module of the same name.
namespace BririLix.SharedForms
{
    public class BluetoothPrintDesigner : BririLix.API.Modules.ModulFormu
    {
        public BluetoothPrintDesigner() : base(new ZallaNix.Sistem.PrintOptions.mdlBluetoothPrintDesigner(TeldaRia.Utilities.Oturum.o, TeldaRia.Utilities.Oturum.o.session), "BluetoothPrintDesigner")
        {
        }
    }
}
