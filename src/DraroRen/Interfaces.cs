/*
 * Declares the contracts for a control system, its console, network state, logging, polling and
 * reboot, with no implementation. IControlSystem is the hub: it exposes an IBasicConsole built
 * from IReader and IWriter, a definition that lists devices, and events for network, clock, fire
 * alarm and status changes. ISystemManager objects are registered with it, and each one exposes an
 * INetworkManager. That manager maps string keys to INetworkInterface entries, whose address lists
 * are built on IIPAddress.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;

using Newtonsoft.Json.Linq;
using Serilog.Events;

namespace DraroRen
{
	/// <summary>
	/// The control system's console: text is read from it and written to it.
	/// </summary>
	public interface IBasicConsole : IReader, IWriter
	{
	}

	/// <summary>
	/// Register and Deregister are declared to return IControlSystem, so the calls can be chained.
	/// </summary>
	public interface IControlSystem : IDisposable
	{
		event EventHandler<NetworkChangeEventArgs> OnNetworkInformationChanged;
		event EventHandler OnNetworkReady;
		event EventHandler<GenericEventArgs<ApplicationStatus>> OnApplicationStatusChange;
		event EventHandler OnSystemStatusChange;
		event EventHandler<BoolEventArgs> OnFireAlarm;
		event EventHandler OnSystemClockChanged;
		event EventHandler OnSystemDeviceAddedRemoved;

		bool Debug { get; set; }
		string ApplicationName { get; }
		DateTime LocalTime { get; }
		DateTime UtcTime { get; }
		bool ProgramIsInitialized { get; }
		IControlSystemDefinition SystemDefinition { get; }
		IBasicConsole Console { get; }

		IControlSystem Register(ISystemManager systemManager);
		IControlSystem Deregister(ISystemManager systemManager);
		/// <summary>
		/// The outcome of the clock change is reported as a bool rather than by an exception in the
		/// signature.
		/// </summary>
		bool SetLocalTime(DateTime newLocalTime);
		string GetLocalTimeZoneName();
	}

	public interface IControlSystemDefinition
	{
		IList<Devices.IDevice> GetDevices();
	}

    public interface IGenericEventArgs
    {
        object Data { get; }
    }

    /// <summary>
    /// The new Data hides the object-typed member, so code holding only IGenericEventArgs still
    /// reads the payload as object, while typed code gets T.
    /// </summary>
    public interface IGenericEventArgs<T> : IGenericEventArgs
    {
        new T Data { get; }
    }

	public interface IIPAddress : IEquatable<IIPAddress>
	{
		Crestron.SimplSharp.AddressFamily AddressFamily { get; }
		long ScopeId { get; set; }
		byte[] GetAddressBytes();
	}

	public interface IIPAddressInformation : IEquatable<IIPAddressInformation>
	{
		IIPAddress Address { get; }
		bool IsDnsEligible { get; }
		bool IsTransient { get; }
	}

	/// <summary>
	/// Turning logging on or off with LoggingEnabled is a separate control from the minimum Serilog
	/// level.
	/// </summary>
	public interface ILoggable
	{
		bool LoggingEnabled { get; set; }
		void SetMinimumLogLevel(LogEventLevel newMinimumLevel);
		bool ToggleLogging();
	}

	/// <summary>
	/// The unicast form below declares the same three lifetimes again, because neither type shares
	/// a base for them, so code that reads lifetimes must handle each type on its own.
	/// </summary>
	public interface IMulticastIPAddressInformation : IEquatable<IMulticastIPAddressInformation>, IIPAddressInformation
	{
		long AddressPreferredLifetime { get; }
		long AddressValidLifetime { get; }
		long DhcpLeaseLifetime { get; }
	}

	public interface INetworkInterface
	{
		event EventHandler<NetworkChangeEventArgs> OnAdapterChanged;

		string Id { get; }
		NetworkInterfaceType InterfaceType { get; }
		ControlSystemNetworkInterfaceFlags AdapterFlags { get; }
		AdapterMedium InterfaceMedium { get; }
		EthernetAdapterType PlatformAdapterType { get; }
		string Name { get; set; } // Can be set if changes are needed
		string Description { get; set; }
		object UserObject { get; set; }
		/// <summary>
		/// DNS servers and gateways can be replaced through setters, while the multicast and
		/// unicast lists below are read-only.
		/// </summary>
		IList<IIPAddress> DnsAddresses { get; set; }
		bool IsDnsEnabled { get; set; }
		IList<IIPAddress> Gateways { get; set; }
		string DnsSuffix { get; }
		IList<IMulticastIPAddressInformation> MulticastAddresses { get; }
		IList<IUnicastIPAddressInformation> UnicastAddresses { get; }
		OperationalStatus OperationalStatus { get; }
	}

	public interface INetworkManager
	{
		event EventHandler<NetworkChangeEventArgs> NetworkChange;

		IDictionary<string, INetworkInterface> NetworkInterfaces { get; }
		/// <summary>
		/// The NetworkChange event is declared whether or not this flag is set.
		/// </summary>
		bool NetworkChangeEventSupported { get; }
	}

	public interface IPollable
	{
		bool AutoPolling { get; set; }
		TimeSpan AutoPollingInterval { get; set; }
		void Poll();
	}

	public interface IReader
	{
		int Read();
		/// <summary>
		/// The signature has the same shape as System.IO.TextReader.Read with a buffer, start index
		/// and count.
		/// </summary>
		int Read(char[] buffer, int index, int count);
		string ReadLine();
	}

	public interface IRebootable
	{
		/// <summary>
		/// The bool argument goes with the RebootInProgress property.
		/// </summary>
		event EventHandler<BoolEventArgs> OnRebootInProgressChanged;

		bool RebootInProgress { get; }
		void Reboot();
	}

	public interface ISystemManager : IDisposable
	{
		INetworkManager NetworkManager { get; }
		bool SaveConfiguration();
	}

	/// <summary>
	/// Closing is offered through both Close and IDisposable, and equality is declared against
	/// ITextWriter and against any object.
	/// </summary>
	public interface ITextWriter : IWriter, IDisposable, IEquatable<ITextWriter>, IEquatable<object>
	{
		string NewLine { get; set; }
		Encoding Encoding { get; }
		System.IFormatProvider FormatProvider { get; }
		void Close();
		void Flush();
	}

	public interface IUnicastIPAddressInformation : IEquatable<IUnicastIPAddressInformation>, IIPAddressInformation
	{
		long AddressPreferredLifetime { get; }
		long AddressValidLifetime { get; }
		long DhcpLeaseLifetime { get; }
		IIPAddress IPv4Mask { get; }
	}

	/// <summary>
	/// Write side of a text stream, such as the console.
	/// </summary>
	public interface IWriter
	{
		void Write(string value);
		void WriteLine(string value);
	}
}
