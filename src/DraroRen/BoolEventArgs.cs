namespace DraroRen
{
    /// <summary>
    /// Payload for an event that carries a single bool value.
    /// </summary>
    public class BoolEventArgs : GenericEventArgs<bool>
    {
        public BoolEventArgs(bool value) : base(value)
        {
        }
    }
}
