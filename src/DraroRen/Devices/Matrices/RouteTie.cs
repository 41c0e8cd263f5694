namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// A source and destination pair by number. A cleared destination is tied to the
    /// NoSourceNumber of the routable device.
    /// </summary>
    public class RouteTie
    {
        /// <summary>
        /// Fields are assigned once and are read-only afterwards.
        /// </summary>
        public RouteTie(int sourceNumber, int destinationNumber)
        {
            this.SourceNumber = sourceNumber;
            this.DestinationNumber = destinationNumber;
        }
        public int SourceNumber { get; }
        public int DestinationNumber { get; }
    }
}
