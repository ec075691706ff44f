// The screen Tools maps menu 324 to, which the vehicle list also opens for one vehicle; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm324List : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _vehicleId;

        public frm324List()
        {
        }

        public frm324List(int vehicleId) : this()
        {
            _vehicleId = vehicleId;
        }
    }
}
