/*
 * Reads hardware and agent details from a configuration XML document, either passed in directly or
 * fetched from a device over RAPI by asking the agent DLL for an info file path, copying that file
 * to a local temp file and parsing it. Both paths end in ParseDeviceInfoFile, which fills the
 * public fields and so decides Loaded. The version checks compare the stored agent version text
 * with the file version of the agent DLL in the application's Agents folder. UnloadInfo resets the
 * fields so the object can be filled again.
 */
using System;
using System.IO;
using System.Xml;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;
using OpenNETCF.Desktop.Communication;
using DLUtilityLibrary;


namespace LocalConfigurator
{
	public class DeviceInfo
	{
		/// <summary>
		/// Version checks return false, and the summary string is empty, while this is false.
		/// </summary>
		public bool Loaded;
		public string DeviceName;
		public string KeyboardType;
		public string DecoderType;
		public string WLANType;
		public string BlurToothType;
		public string GSMType;
		/// <summary>
		/// Raw version text, which may hold commas and spaces; null when the attribute is missing
		/// or after UnloadInfo.
		/// </summary>
		public string DeviceAgentVersion;

		public DeviceInfo()
		{
			Loaded = false;
		}

		public bool GetInfoFromConfiguration(XmlDocument xd)
		{
			// Cleared first so a skipped or failed parse leaves the object marked not loaded;
			// parse exceptions are swallowed and give false.
			Loaded = false;
			if (xd != null)
			{
				try
				{
					Loaded = ParseDeviceInfoFile(xd);
				}
				catch {}
			}
			return Loaded;
		}

		public bool GetInfoFromDevice(RAPI Rapi)
		{
			ResourceManager m_rm =
				new ResourceManager(typeof(frmMain).Namespace.ToString() + ".CommonRES", typeof(frmMain).Assembly);

			Loaded = false;
			bool b = false;
			if (Rapi != null)
			{
				try
				{
					string strRemoteFileName;
					string strLocalFileName = Path.GetTempFileName();

					try
					{
						byte[] parameters = new byte[0];
						byte[] retBuffer = new byte[1024];
						Rapi.Invoke("\\Windows\\DLConfigManager.1.0.dll", "getInfoRAPI", parameters, ref retBuffer);
	
						strRemoteFileName = Encoding.Unicode.GetString(retBuffer);
						// The last character of the decoded reply is cut off before the text is
						// used as the remote path.
						strRemoteFileName = strRemoteFileName.Substring(0, strRemoteFileName.Length-1);
						
						Rapi.CopyFileFromDevice(strLocalFileName, strRemoteFileName, true);
						b = LoadInfoFromFile(strLocalFileName);
						if (b) Loaded = true;
					}
					catch (Exception ex)
					{
						DLUtilityLibrary.Trace.DumpException(ex);
					}
					// Runs whether the copy or the parse failed, because the inner catch logs the
					// error and continues.
					File.Delete(strLocalFileName);
				}
				catch (Exception ex)
				{
					DLUtilityLibrary.Trace.DumpException(ex);
				}
			}
			// Matches Loaded here, since Loaded is set only when b is true.
			return b;
		}


		public bool IsUsingTheCurrentVersion()
		{
			bool b = false;

			if (Loaded)
			{
				b = (GetLocalCurrentVersion().FileVersion == GetRemoteCurrentVersion());
			}
			return b;
		}

		public bool IsUsingAnUpdatedVersion()
		{
			bool b = false;

			if (Loaded && GetRemoteCurrentVersion() != null)
			{
				Version CurrentVersion, DeviceVersion;

				string s = GetRemoteCurrentVersion().Replace(",", ".");
				s = s.Replace(" ", "");
				DeviceVersion = new Version(s);
				
				s = GetLocalCurrentVersion().FileVersion.Replace(",", ".");
				s = s.Replace(" ", "");
				CurrentVersion = new Version(s);

				b = (DeviceVersion.CompareTo(CurrentVersion) >= 0);
			}
			return b;
		}

		private bool FirstVersionGreaterOrEqualSecondVersion(FileVersionInfo fv, FileVersionInfo sv)
		{
			bool b = false;

			if (fv.FileMajorPart == sv.FileMajorPart)
			{
				if (fv.FileMinorPart == sv.FileMinorPart)
				{
					if (fv.FileBuildPart == sv.FileBuildPart)
					{
						if (fv.FilePrivatePart >= sv.FilePrivatePart)
						{
							b = true;
						}
					}
					else if (fv.FileBuildPart > sv.FileBuildPart)
					{
						b = true;
					}
				}
				else if (fv.FileMinorPart > sv.FileMinorPart)
				{
					b = true;
				}
			}
			else if (fv.FileMajorPart > sv.FileMajorPart)
			{
				b = true;
			}
			return b;
		}


		private FileVersionInfo GetLocalCurrentVersion()
		{
			string strRemoteAgentPath =
				Path.Combine(Application.StartupPath, "Agents\\") + "DLConfigManager.1.0.dll";
			try
			{
				FileVersionInfo dv = FileVersionInfo.GetVersionInfo(strRemoteAgentPath);
				return dv;
			}
			catch (Exception ex)
			{
				DLUtilityLibrary.Trace.DumpException(ex);
				// Callers read FileVersion from this result.
				return null;
			}
		}

		private string GetRemoteCurrentVersion()
		{
			string s = "";
			if (Loaded) 
			{
				s = DeviceAgentVersion;
			}
			return s;
		}

		private bool ParseDeviceInfoFile(XmlDocument xd)
		{
			bool b = false;
			try
			{
				// Only the first matching PARAM in the document is used. Each attribute is read in
				// its own try, so a missing attribute or a failed lookup blanks only that field; b
				// is true if any read worked. When no such node exists, every read fails and false
				// is returned.
				XmlNode xn = xd.SelectSingleNode("descendant::PARAM[@TYPE='CONFIGURATION']");
				try
				{
					this.DeviceName = xn.Attributes.GetNamedItem("DeviceName").Value;
					b = true;
				}
				catch
				{
					DeviceName = "";
				}

				try
				{
					// Lookup uses DeviceName, so DeviceName must be parsed first.
					KeyboardType = DLUtilityLibrary.KeyboardType.GetID(
						DeviceName, xn.Attributes.GetNamedItem("KeyboardType").Value);
					b = true;
				}
				catch
				{
					KeyboardType = "";
				}
				
				try
				{
					DecoderType = DLUtilityLibrary.Decoder.GetID(xn.Attributes.GetNamedItem("DecoderType").Value);
					b = true;
				}
				catch
				{
					DecoderType = "";
				}

				try
				{
					WLANType = DLUtilityLibrary.WLAN.GetID(xn.Attributes.GetNamedItem("WLANType").Value);
					b = true;
				}
				catch
				{
					WLANType = "";
				}

				try
				{
					DeviceAgentVersion = xn.Attributes.GetNamedItem("DLAGENTVERSION").Value;
					b = true;
				}
				catch
				{
					DeviceAgentVersion = null;
				}
			}
			catch
			{
			}
			return b;
		}


		public void UnloadInfo()
		{
			this.DeviceName = "";
			this.KeyboardType = "";
			this.DecoderType = "";
			this.WLANType = "";
			this.DeviceAgentVersion = null;
			this.Loaded = false;
		}


		public string HarwareAndAgentInfoToString()
		{
			string s = "";
			string strVer;

			if (Loaded)
			{
				strVer = DeviceAgentVersion;
				if (strVer == null) strVer = "";
				strVer = strVer.Trim();
				strVer = strVer.Replace(", ", ".");

				if (strVer != "")
				{
					s = this.DeviceName + " " + KeyboardType + " (" + DecoderType + ", " +
						WLANType + ", " + "Agent " + strVer + ")";
				}
				else
				{
					s = this.DeviceName + " " + KeyboardType + " (" + DecoderType + ", " +
						WLANType + ")";
				}
			}
			return s;
		}

		private bool LoadInfoFromFile(string strLocalFileName)
		{
			bool b = false;
			XmlDocument xd = new XmlDocument();
			xd.XmlResolver = null;
			try
			{
				// Load and parse failures are both swallowed, so an unreadable file just yields
				// false.
				xd.Load(strLocalFileName);
				try
				{
					b = ParseDeviceInfoFile(xd);
				}
				catch{}
			}
			catch{}
			return b;
		}
	}
}
