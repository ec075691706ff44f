namespace TeldaRia
{
    /// <summary>
    /// Which connection ConBRARIVEX runs a query on. CSF (the only member the code names) is the
    /// company database of the open session.
    /// </summary>
    public enum RSXTIP
    {
        CSF = 0
    }
}
