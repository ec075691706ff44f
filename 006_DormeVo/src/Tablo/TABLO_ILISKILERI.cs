/*
 * Class with an empty constructor and a nested FOREIGNKEYS holding one int property.
 */
namespace DormeVo.Tablo
{
    public class TABLO_ILISKILERI
    {
        public TABLO_ILISKILERI()
        {
        }

        public class FOREIGNKEYS
        {
            public int MyProperty { get; set; }
        }
    }
}
