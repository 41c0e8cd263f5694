// Stand-in for the AddressFamily enum of the control-system maker's SDK, which no package
// registry serves. It holds only what DraroRen's IIPAddress needs.
namespace Crestron.SimplSharp
{
    /// <summary>
    /// The address family of an IP address.
    /// </summary>
    public enum AddressFamily
    {
        /// <summary>IPv4.</summary>
        InterNetwork,
        /// <summary>IPv6.</summary>
        InterNetworkV6
    }
}
