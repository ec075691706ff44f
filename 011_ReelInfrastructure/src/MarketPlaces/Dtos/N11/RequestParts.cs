namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    // Parts of the N11 task, package and stock messages. No code in this program builds or
    // reads these messages yet, so the parts are declared without members.

    public class Content { }
    public class Pageable { }
    public class Line { }
    public class Payload { }
}
