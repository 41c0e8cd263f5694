/*
 * Adds login and logout to a connectable port. Credentials are write-only, so callers can set them
 * but never read them back.
 */
using System;

namespace DraroRen.Devices.Port
{
    public interface ISecurePort : IConnectablePort
    {
        event EventHandler<BoolEventArgs> OnLoginChanged;

        string Username { set; }

        string Password { set; }

        TimeSpan LogoutTime { get; }

        bool LoginSupportsKeepAlive { get; }

        bool AutoLoginEnabled { get; set; }

        bool Login();

        bool Login(string username, string password);

        bool Logout();
    }
}
