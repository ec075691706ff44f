namespace Reel.Entities.Enums
{
    /// <summary>
    /// Main definition tables, used as the menu number their parameters are read under
    /// (dept_def: department definitions). Nothing in the code gives the stored number; it is a
    /// guess.
    /// </summary>
    public enum MainTable
    {
        dept_def = 1
    }
}
