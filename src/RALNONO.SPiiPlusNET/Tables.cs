namespace RALNONO.SPiiPlusNET
{
    /// <summary>
    /// Identifiers of the library's message texts.
    /// </summary>
    internal enum RALNONOString
    {
        NET_0,
        NET_zero,
    }

    /// <summary>
    /// The library's message table. The texts themselves are not part of this source, so a
    /// message is given by its identifier.
    /// </summary>
    internal class Tables
    {
        internal static readonly Tables strTbl = new Tables();

        internal string GetRALNONOString(RALNONOString id)
        {
            return id.ToString();
        }
    }
}
