namespace DraroRen
{
    /// <summary>
    /// Payload for a network change. Data is the adapter whose information changed.
    /// </summary>
    public class NetworkChangeEventArgs : GenericEventArgs<INetworkInterface>
    {
        public NetworkChangeEventArgs(INetworkInterface networkInterface) : base(networkInterface)
        {
        }
    }
}
