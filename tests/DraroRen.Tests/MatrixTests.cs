/*
 * Tests how matrix sources, destinations and presets serialize with Json.NET, and that the two
 * routing enums line up. The two private classes declare no JSON attributes, yet the tests expect
 * keys such as number and physicalName, so those names must come from the interfaces or the
 * serializer setup. The source test also reads the JSON back, and the preset test round-trips a
 * nested dictionary of presets holding route lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraroRen.Devices.Matrices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DraroRen.Tests
{
    public class MatrixTests
    {
        /// <summary>
        /// Implements the source interface with plain auto-properties. Its event accessors are
        /// empty, so subscribing does nothing. Equality compares Key and ordering compares
        /// SourceNumber.
        /// </summary>
        private class Source : IMatrixSource
        {
            public event EventHandler<BoolEventArgs> OnVideoDetected { add { } remove { } }
            public event EventHandler<BoolEventArgs> OnSyncDetected { add { } remove { } }
            public event EventHandler<VideoResolutionEventArgs> OnVideoResolutionChange { add { } remove { } }
            public event EventHandler<BoolEventArgs> OnHdcpAuthenticated { add { } remove { } }
            public event EventHandler<GenericEventArgs<HdcpVersion>> OnHdcpRequired { add { } remove { } }
            public string Key { get; set; }
            public int SourceNumber { get; set; }
            public string PhysicalName { get; set; }
            public string VirtualName { get; set; }
            public bool SyncDetected { get; set; }
            public bool HdcpAuthenticated { get; set; }
            public HdcpVersion HdcpRequired { get; set; }
            public bool VideoDetected { get; set; }
            public uint SourceVerticalResolution { get; set; }
            public uint SourceHorizontalResolution { get; set; }
            public bool Equals(IMatrixSource other) => other != null && other.Key == Key;
            public int CompareTo(IMatrixSource other) => SourceNumber.CompareTo(other.SourceNumber);
        }

        /// <summary>
        /// Follows the same pattern for destinations. Restore and Suspend do nothing, and equality
        /// and ordering follow Key and DestinationNumber.
        /// </summary>
        private class Destination : IMatrixDestination
        {
            public event EventHandler<BoolEventArgs> OnVideoDetected { add { } remove { } }
            public event EventHandler<BoolEventArgs> OnSyncDetected { add { } remove { } }
            public event EventHandler<VideoResolutionEventArgs> OnVideoResolutionChange { add { } remove { } }
            public event EventHandler<BoolEventArgs> OnHdcpDisabled { add { } remove { } }
            public event EventHandler<BoolEventArgs> OnHdcpAuthenticated { add { } remove { } }
            public IMatrixSource CurrentSourceRouted { get; set; }
            public bool HdcpAuthenticated { get; set; }
            public bool DisabledByHdcp { get; set; }
            public IMatrixSource SourceToRestoreTo { get; set; }
            public string Key { get; set; }
            public int DestinationNumber { get; set; }
            public string PhysicalName { get; set; }
            public bool RouteFeedbackWhenSuspended { get; set; }
            public ushort SinkHorizontalResolution { get; set; }
            public ushort SinkVerticalResolution { get; set; }
            public bool Suspended { get; set; }
            public string SuspendFeedKey { get; set; }
            public bool UsesSuspendFeed { get; set; }
            public string VirtualName { get; set; }
            public bool VideoDetected { get; set; }
            public bool SyncDetected { get; set; }
            public void Restore() { }
            public void Suspend(IMatrixSource sourceToSuspendTo, IMatrixSource sourceToRestoreTo) { }
            public bool Equals(IMatrixDestination other) => other != null && other.Key == Key;
            public int CompareTo(IMatrixDestination other) => DestinationNumber.CompareTo(other.DestinationNumber);
        }

        [Fact]
        public void SourceConfigurationUsesTheInterfaceJsonNames()
        {
            // The variable has the interface type, but SerializeObject(object) serializes by
            // runtime type, so every Source property is written.
            IMatrixSource source = new Source { Key = "bluray", SourceNumber = 3, PhysicalName = "HDMI 3", VirtualName = "Blu-ray" };

            // Parsing into a JObject lets the test look up keys by exact, case-sensitive name.
            var json = JObject.Parse(JsonConvert.SerializeObject(source));
            // Reading back into Source checks that the same names also map onto the properties
            // when deserializing.
            var back = json.ToObject<Source>();

            Assert.Equal("bluray", (string)json["key"]);
            Assert.Equal(3, (int)json["number"]);
            Assert.Equal("HDMI 3", (string)json["physicalName"]);
            Assert.Equal("Blu-ray", (string)json["virtualName"]);
            // Checks all four round-tripped values, including the boxed int 3, in a single
            // element-by-element assertion.
            Assert.Equal(new object[] { "bluray", 3, "HDMI 3", "Blu-ray" },
                new object[] { back.Key, back.SourceNumber, back.PhysicalName, back.VirtualName });
        }

        [Fact]
        public void DestinationConfigurationUsesTheInterfaceJsonNames()
        {
            // The suspend-feed settings are set as well, so their key names are checked along with
            // the rest.
            IMatrixDestination destination = new Destination { Key = "projector", DestinationNumber = 2, PhysicalName = "HDMI Out 2",
                VirtualName = "Projector", SuspendFeedKey = "logo", UsesSuspendFeed = true };

            // Only the written JSON is inspected here. The destination is not read back.
            var json = JObject.Parse(JsonConvert.SerializeObject(destination));

            Assert.Equal(new object[] { "projector", 2, "HDMI Out 2", "Projector", "logo", true },
                new object[] { (string)json["key"], (int)json["number"], (string)json["physicalName"], (string)json["virtualName"],
                    (string)json["suspendFeedKey"], (bool)json["usesSuspendFeed"] });
        }

        [Fact]
        public void EveryRouteTypeCastsToTheMatrixTypeOfTheSameNameAndValue()
        {
            // Enum.GetValues returns members sorted by value, so declaration order in either enum
            // does not matter.
            var routeTypes = Enum.GetValues(typeof(RouteType)).Cast<RouteType>();
            var matrixTypes = Enum.GetValues(typeof(MatrixType)).Cast<MatrixType>();

            // Each member becomes a (name, value) pair compared in order, so an extra, renamed or
            // renumbered member in either enum fails the test.
            Assert.Equal(matrixTypes.Select(t => (t.ToString(), (int)t)), routeTypes.Select(t => (t.ToString(), (int)t)));
        }

        [Fact]
        public void GlobalPresetRoundTripsThroughJson()
        {
            // The assertion below reads RouteTie(1, 2) back as SourceNumber 1 and
            // DestinationNumber 2, so the source comes first.
            var ties = new List<RouteTie> { new RouteTie(1, 2), new RouteTie(3, 4) };
            var device = new MatrixPreset("evening", "Evening", MatrixType.AudioVideo, ties);
            // The key "switcher" is used again below to find the nested preset after the round
            // trip.
            var preset = new GlobalMatrixPreset("all-evening", "All evening",
                new Dictionary<string, MatrixPreset> { ["switcher"] = device });

            // Json.NET must rebuild the global preset, its dictionary and each nested preset with
            // its route list using only the constructors and setters those types expose.
            var back = JsonConvert.DeserializeObject<GlobalMatrixPreset>(JsonConvert.SerializeObject(preset));
            var backDevice = back.Presets["switcher"];

            Assert.Equal(("all-evening", "All evening"), (back.Key, back.Name));
            Assert.Equal(("evening", "Evening", MatrixType.AudioVideo), (backDevice.Key, backDevice.Name, backDevice.Type));
            // The expected pairs are compared by position, so the routes must come back in their
            // original order: (1, 2), then (3, 4).
            Assert.Equal(new[] { (1, 2), (3, 4) }, backDevice.Routes.Select(t => (t.SourceNumber, t.DestinationNumber)));
        }
    }
}
