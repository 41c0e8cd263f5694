namespace DraroRen
{
    /// <summary>
    /// The network a control system adapter is on: the building LAN or the control subnet.
    /// </summary>
    public enum EthernetAdapterType
    {
        Lan,
        ControlSubnet
    }
}
