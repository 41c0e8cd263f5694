namespace DraroRen
{
    /// <summary>
    /// Stages of the program's life on the control system.
    /// </summary>
    public enum ApplicationStatus
    {
        Starting,
        Running,
        Stopping
    }
}
