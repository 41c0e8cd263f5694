namespace DraroRen
{
    /// <summary>
    /// Payload for an event that carries a single string value.
    /// </summary>
    public class StringEventArgs : GenericEventArgs<string>
    {
        public StringEventArgs(string value) : base(value)
        {
        }
    }
}
