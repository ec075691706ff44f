namespace BririLix.Sistem
{
    /// <summary>
    /// Values a screen hands Tools.ShowAddMessage (its id argument): a success after adding a new
    /// record is id 0, which shows the save text.
    /// </summary>
    public static class MessageIcons
    {
        public const int SuccessMessage = 0;
    }
}
