namespace DraroRen.Devices.Matrices
{
    /// <summary>
    /// Versions of HDCP that content may require.
    /// </summary>
    public enum HdcpVersion
    {
        /// <summary>
        /// No HDCP is required
        /// </summary>
        None,

        /// <summary>
        /// HDCP 1.4
        /// </summary>
        Hdcp14,

        /// <summary>
        /// HDCP 2.2
        /// </summary>
        Hdcp22
    }
}
