namespace Reel.Core.Constants
{
    public partial class Constants
    {

    }
}
