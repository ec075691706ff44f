/*
 * Wraps one MikroMalKabul, which the constructor creates so it is not null at first.
 */
namespace ReelClassLibrary.WMS.MikroMalKabuller
{
    public class MikroMalKabulAddRequest
    {
        public MikroMalKabulAddRequest()
        {
            MikroMalKabul = new MikroMalKabul();
        }
        public MikroMalKabul MikroMalKabul { get; set; }
    }
}
