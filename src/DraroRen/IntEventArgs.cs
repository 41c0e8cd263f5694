namespace DraroRen
{
    /// <summary>
    /// Payload for an event that carries a single int value.
    /// </summary>
    public class IntEventArgs : GenericEventArgs<int>
    {
        public IntEventArgs(int value) : base(value)
        {
        }
    }
}
