namespace DraroRen.Devices.Port
{
    /// <summary>
    /// The IR driver file formats that a port can load.
    /// </summary>
    public enum IrDriverType
    {
        /// <summary>
        /// Compiled IR driver files
        /// </summary>
        Ir,

        /// <summary>
        /// Pronto hex codes
        /// </summary>
        Pronto
    }
}
