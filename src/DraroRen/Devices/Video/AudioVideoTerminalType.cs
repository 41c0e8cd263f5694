namespace DraroRen.Devices.Video
{
    /// <summary>
    /// Kinds of physical or logical terminals. Terminal numbers in routing calls count instances
    /// within one kind, for example HDMI 2. None means the kind was not found.
    /// </summary>
    public enum AudioVideoTerminalType
    {
        /// <summary>
        /// No such type could be found in the list
        /// </summary>
        None,

        /// <summary>
        /// Indicates a type of analog input terminal that isn't as specified by us, such as an special or custom connection
        /// </summary>
        /// <remarks>
        /// Devices can provide numbers in this list that aren't specifically specified in the AudioVideoTerminalType so that there's some way to support the oddball connection
        /// </remarks>
        Other,

        /// <summary>
        /// An input terminal that isn't actually connected (internal test source, no input selected, power off, etc)
        /// </summary>
        NoSource,

        /// <summary>
        /// HDMI Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        HDMI,

        /// <summary>
        /// DisplayPort Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        DisplayPort,

        /// <summary>
        /// VGA Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        VGA,

        /// <summary>
        /// SDI Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        Sdi,
        /// <summary>
        /// SDI variants are listed by link rate.
        /// </summary>
        HdSdi,
        DualLinkSdi,
        Sdi3G,
        Sdi6G,
        Sdi12G,
        Sdi24G,
        /// <summary>
        /// Distribution and transport link kinds.
        /// </summary>
        HdBaseT,
        DM,

        /// <summary>
        /// Composite Video Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        CompositeVideo,

        /// <summary>
        /// Component Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        Component,

        /// <summary>
        /// BNC Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        BNC,

        /// <summary>
        /// An input type that combines composite video and left and right audio a single cable type
        /// </summary>
        SCART,

        /// <summary>
        /// Svideo Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        SVideo,

        /// <summary>
        /// MagicInfo Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        MagicInfo,

        /// <summary>
        /// Usb Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        Usb,

        /// <summary>
        /// UsbC Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        UsbC,

        /// <summary>
        /// DVI Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc
        /// </summary>
        DVI,

        /// <summary>
        /// Airplay Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc, usually built into display models
        /// </summary>
        Airplay,

        /// <summary>
        /// WiDi Audio/Video terminal type, ie Input 1, Input 2, Input 3, etc, usually built into display models
        /// </summary>
        WiDi,

        /// <summary>
        /// An input that is a plugin to the display
        /// </summary>
        PluginModule,

        /// <summary>
        /// Streaming and wireless kinds are treated as selectable inputs, like physical ones.
        /// </summary>
        Miracast,
        WirelessDisplay,
        ChromeCast,
        Roku,
        Netflix,
        Twitch,
        YouTube,
        AppleTv,
        PrimeVideo,
        DirecTV,
        Ndi,
        NdiHx,
        Triax,
        RF,
        /// <summary>
        /// Audio connector and terminal kinds.
        /// </summary>
        Trs,
        Trrs,
        Banana,
        ScrewTerminal,
        BalancedScrewTerminal,
        UnbalancedScrewTerminal,
        StereoBalancedScrewTerminal,
        StereoUnbalancedScrewTerminal,
        Xlr,
        /// <summary>
        /// Dmx is a control link listed alongside the audio kinds.
        /// </summary>
        Dmx,
        /// <summary>
        /// Optical and coaxial digital audio kinds.
        /// </summary>
        Toslink,
        Spdif
    }
}
