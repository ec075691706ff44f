/*
 * Declares an internal class that has no members besides an empty constructor.
 */
namespace WelmeVia.MIKRO.V14
{
    class V14_HIZMET_MASRAF_GRUPLARI
    {
        public V14_HIZMET_MASRAF_GRUPLARI() { }
    }
}
