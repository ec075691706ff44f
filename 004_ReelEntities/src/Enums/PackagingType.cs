namespace Reel.Entities.Enums
{
    /// <summary>
    /// Packaging of a cargo order (OrderDto.PackagingType).
    /// </summary>
    public enum PackagingType
    {
        Poset = 4,
        Kutu
    }
}
