using System;
using System.Collections.Generic;
using DraroRen.Devices.Video;

namespace DraroRen.Devices.Matrices
{
    public interface IRoutable
    {
        /// <summary>
        /// Called when any route (made or cleared) is changed through this IRoutable object
        /// </summary>
        event EventHandler<GenericEventArgs<RouteTie>> OnRouteChanged;

        /// <summary>
        /// A list collection of <see cref="RouteTie"/> objects which represent source and destination pairs for the devices signal paths
        /// </summary>
        List<RouteTie> RoutingState { get; }

        /// <summary>
        /// The number of sources that the device is controlling
        /// </summary>
        int SourceCount { get; }

        /// <summary>
        /// The number of destinations that the device is controlling
        /// </summary>
        int DestinationCount { get; }

        /// <summary>
        /// The input number that indicates a source called "NoSource"
        /// </summary>
        int NoSourceNumber { get; }

        /// <summary>
        /// A helper method to route the specified terminal to the specified terminal. The type is an enum value that identifies the type of the terminal, and the terminal number is the instance of that type in configuration
        /// </summary>
        /// <param name="sourceTerminalType">The input analog audio/video type, ie HDMI, Balanced Audio, XLR, DisplayPort, DVI, VGA, etc</param>
        /// <param name="sourceTerminalNumberForType">The instance number of the analog audio/video type, ie HDMI 1, HDMI 2 on the device, Balanced Audio 2, etc</param>
        /// <param name="destinationTerminalType">The output analog audio/video type, ie HDMI, Balanced Audio, XLR, DisplayPort, DVI, VGA, etc</param>
        /// <param name="destinationTerminalNumberForType">The instance number of the analog audio/video type, ie HDMI 1, HDMI 2 on the device, Balanced Audio 2, etc</param>
        /// <returns></returns>
        bool MakeRoute(AudioVideoTerminalType sourceTerminalType, int sourceTerminalNumberForType, AudioVideoTerminalType destinationTerminalType, int destinationTerminalNumberForType);

        /// <summary>
        /// Sends the signals from the source specified by the input number to the output number specified.
        /// </summary>
        /// <param name="sourceNumber"></param>
        /// <param name="destinationNumber"></param>
        /// <returns>Whether the route could be made</returns>
        bool MakeRoute(int sourceNumber, int destinationNumber);

        /// <summary>
        /// Routes the specified input to all outputs
        /// </summary>
        /// <param name="sourceNumber"></param>
        /// <returns>Whether the route could be made</returns>
        bool MakeRouteToAllDestinations(int sourceNumber);

        /// <summary>
        /// Routes the specified input to the list of output numbers specified.
        /// </summary>
        /// <param name="sourceNumber"></param>
        /// <param name="destinationNumbers"></param>
        /// <param name="allRoutesSuccessful"></param>
        /// <returns>A list of key value pairs consisting of each destination number for the matrix, and whether the route to the destination was successful</returns>
        IList<KeyValuePair<int, bool>> MakeRoutes(int sourceNumber, IEnumerable<int> destinationNumbers, out bool allRoutesSuccessful);

        /// <summary>
        /// A helper method to route the specified terminal to the specified terminal. The type is an enum value that identifies the type of the terminal, and the terminal number is the instance of that type in configuration
        /// </summary>
        /// <param name="destinationTerminalType">The output analog audio/video type, ie HDMI, Balanced Audio, XLR, DisplayPort, DVI, VGA, etc</param>
        /// <param name="destinationTerminalNumberForType">The instance number of the analog audio/video type, ie HDMI 1, HDMI 2 on the device, Balanced Audio 2, etc</param>
        /// <returns></returns>
        bool ClearRoute(AudioVideoTerminalType destinationTerminalType, int destinationTerminalNumberForType);

        /// <summary>
        /// Clears the route on the specified destination by number
        /// </summary>
        /// <param name="destinationNumber"></param>
        /// <returns></returns>
        bool ClearRoute(int destinationNumber);

        /// <summary>
        /// Clears routes on all specified destination numbers
        /// </summary>
        /// <param name="destinationNumbers"></param>
        /// <param name="allRoutesSuccessful"></param>
        IList<KeyValuePair<int, bool>> ClearRoutes(IEnumerable<int> destinationNumbers, out bool allRoutesSuccessful);

        /// <summary>
        /// Clears all routes on the object
        /// </summary>
        IRoutable ClearAllRoutes();
    }
}
