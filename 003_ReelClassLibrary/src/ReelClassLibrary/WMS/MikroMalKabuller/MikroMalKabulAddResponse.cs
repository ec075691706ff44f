/*
 * Same shape as the add request: one MikroMalKabul, created empty so callers can fill it directly.
 */
namespace ReelClassLibrary.WMS.MikroMalKabuller
{
    public class MikroMalKabulAddResponse
    {
        public MikroMalKabulAddResponse()
        {
            MikroMalKabul = new MikroMalKabul();
        }
        public MikroMalKabul MikroMalKabul { get; set; }
    }
}
