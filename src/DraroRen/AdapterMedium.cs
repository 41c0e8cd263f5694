namespace DraroRen
{
    /// <summary>
    /// The medium a network adapter connects over.
    /// </summary>
    public enum AdapterMedium
    {
        Wired,
        Wireless
    }
}
