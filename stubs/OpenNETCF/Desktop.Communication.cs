// Stand-in for OpenNETCF.Desktop.Communication (RAPI and ActiveSync, the desktop's link to a
// Windows CE device): the device is a local folder that stands for the device's root "\".
// The folder is named by the environment variable RAPI_DEVICE_DIR, by default "device" beside
// the program. The device is present while that folder exists. Files are copied between the
// desktop and that folder, and the configuration agent's functions (Invoke) are answered from
// and into it:
//   getInfoRAPI          -> \Windows\DLConfigManager\DeviceInfo.xml (the device's info file)
//   getConfigurationRAPI -> \Windows\DLConfigManager\Configuration.xml (its configuration)
//   setConfigurationRAPI -> \Temp\Configuration.xml (where the desktop puts a new one)
//   applyConfigurationRAPI(path) -> that file becomes the device's configuration
//   EnablePwd2           -> nothing to do
// A reply is the device path in UTF-16 followed by one terminating character.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace OpenNETCF.Desktop.Communication
{
	public delegate void RAPIConnectedHandler();
	public delegate void ActiveHandler();
	public delegate void DisconnectHandler();
	public delegate void ListenHandler();
	public delegate void AnswerHandler();

	/// <summary>
	/// ActiveSync's connection events. The stand-in has no docking to watch, so they are raised
	/// by nobody; the device's presence is read through RAPI.DevicePresent.
	/// </summary>
	public partial class ActiveSync
	{
		public event ActiveHandler Active;
		public event DisconnectHandler Disconnect;
		public event ListenHandler Listen;
		public event AnswerHandler Answer;
	}

	public partial class RAPI : IDisposable
	{
		public const string InfoFile = "\\Windows\\DLConfigManager\\DeviceInfo.xml";
		public const string ConfigurationFile = "\\Windows\\DLConfigManager\\Configuration.xml";
		public const string IncomingFile = "\\Temp\\Configuration.xml";

		public event RAPIConnectedHandler RAPIConnected;
		public event RAPIConnectedHandler RAPIDisconnected;

		private readonly ActiveSync _ActiveSync = new ActiveSync();
		private bool _Connected;

		public RAPI()
		{
		}

		/// <summary>
		/// The local folder that stands for the device's root.
		/// </summary>
		public static string DeviceRoot
		{
			get
			{
				string dir = Environment.GetEnvironmentVariable("RAPI_DEVICE_DIR");
				if (string.IsNullOrEmpty(dir))
					dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device");
				return Path.GetFullPath(dir);
			}
		}

		public ActiveSync ActiveSync
		{
			get { return _ActiveSync; }
		}

		public bool DevicePresent
		{
			get { return Directory.Exists(DeviceRoot); }
		}

		public bool Connected
		{
			get { return _Connected && DevicePresent; }
		}

		public void Connect()
		{
			Connect(true, -1);
		}

		/// <summary>
		/// Connects to a present device. Without waitForInit the RAPIConnected event comes later,
		/// on the caller's thread (its synchronization context), as a real connection does.
		/// </summary>
		public void Connect(bool waitForInit, int timeoutSeconds)
		{
			if (!DevicePresent) return;
			_Connected = true;
			SynchronizationContext ctx = SynchronizationContext.Current;
			if (!waitForInit && ctx != null)
				ctx.Post(delegate { RaiseConnected(); }, null);
			else
				RaiseConnected();
		}

		private void RaiseConnected()
		{
			if (_Connected && RAPIConnected != null) RAPIConnected();
		}

		public void Disconnect()
		{
			if (!_Connected) return;
			_Connected = false;
			if (RAPIDisconnected != null) RAPIDisconnected();
		}

		public void Dispose()
		{
			_Connected = false;
		}

		public void CopyFileToDevice(string localFile, string remoteFile)
		{
			CopyFileToDevice(localFile, remoteFile, false);
		}

		public void CopyFileToDevice(string localFile, string remoteFile, bool overwrite)
		{
			CheckConnected();
			File.Copy(localFile, DevicePath(remoteFile), overwrite);
		}

		public void CopyFileFromDevice(string localFile, string remoteFile, bool overwrite)
		{
			CheckConnected();
			File.Copy(DevicePath(remoteFile), localFile, overwrite);
		}

		/// <summary>
		/// The device runs no programs here: the file must exist, and nothing is started.
		/// </summary>
		public void CreateProcess(string applicationName, string commandLine)
		{
			if (!File.Exists(DevicePath(applicationName)))
				throw new FileNotFoundException("No such file on the device", applicationName);
		}

		/// <summary>
		/// Calls a function of a device library: the configuration agent's functions only.
		/// </summary>
		public void Invoke(string dllPath, string functionName, byte[] inputData, ref byte[] outputData)
		{
			CheckConnected();
			switch (functionName)
			{
				case "getInfoRAPI":
					outputData = Reply(ExistingFile(InfoFile));
					break;
				case "getConfigurationRAPI":
					outputData = Reply(ExistingFile(ConfigurationFile));
					break;
				case "setConfigurationRAPI":
					Directory.CreateDirectory(Path.GetDirectoryName(DevicePath(IncomingFile)));
					outputData = Reply(IncomingFile);
					break;
				case "applyConfigurationRAPI":
					string incoming = Encoding.Unicode.GetString(inputData);
					incoming = incoming.Substring(0, incoming.Length - 1);
					string target = DevicePath(ConfigurationFile);
					Directory.CreateDirectory(Path.GetDirectoryName(target));
					File.Copy(DevicePath(incoming), target, true);
					File.Delete(DevicePath(incoming));
					outputData = new byte[0];
					break;
				case "EnablePwd2":
					outputData = new byte[0];
					break;
				default:
					throw new InvalidOperationException("The device library has no function " + functionName);
			}
		}

		/// <summary>
		/// The local path of a device path ("\Windows\x.xml" or "Backup\x" are both from the root).
		/// </summary>
		public static string DevicePath(string remoteFile)
		{
			string path = DeviceRoot;
			foreach (string part in remoteFile.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries))
				path = Path.Combine(path, part);
			return path;
		}

		private string ExistingFile(string remoteFile)
		{
			if (!File.Exists(DevicePath(remoteFile)))
				throw new FileNotFoundException("No such file on the device", remoteFile);
			return remoteFile;
		}

		private void CheckConnected()
		{
			if (!Connected) throw new InvalidOperationException("The device is not connected");
		}

		private static byte[] Reply(string remoteFile)
		{
			return Encoding.Unicode.GetBytes(remoteFile + "\0");
		}
	}
}
