/*
 * Turkish labels for a three-level category hierarchy: the lowest category, its parent, and the
 * main category. Each level has a code column and a name column.
 */
namespace Reel.Core.Constants.Messages
{
    public static class ValtavoCategoryColumnName
    {
        public const string CategoryCode = "En Alt Kategori Kodu";
        public const string CategoryName = "En Alt Kategori";
        public const string ParentCategoryCode = "Alt Kategori Kodu";
        public const string ParentCategoryName = "Alt Kategori";
        public const string MainParentCategoryCode = "Ana Kategori Kodu";
        public const string MainParentCategoryName = "Ana Kategori";
    }
}
