using System;

namespace DraroRen
{
    /// <summary>
    /// These are bit flags, so values combine. Test membership with a mask, not with equality.
    /// </summary>
    [Flags]
    public enum ControlSystemNetworkInterfaceFlags
    {
        None = 0,
        DhcpEnabled = 1 << 0
    }
}
