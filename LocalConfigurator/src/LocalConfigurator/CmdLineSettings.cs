namespace LocalConfigurator
{
	/// <summary>
	/// The switches given on the command line (see frmMain.ParseCmdLineParam).
	/// </summary>
	public class CmdLineSettings
	{
		/// <summary>Full path of the configuration to open at start; "" when none.</summary>
		public static string FileToOpen = "";
		public static bool OffLine = false;
		public static bool DisableActiveSync = false;
		public static bool DisableNetwork = false;
		public static bool EditOnly = false;
		public static bool AutoSave = false;
		public static bool AllowCloningFromFile = false;
		public static bool AllowSaveCopyAs = false;
		public static bool HideFileName = false;
	}
}
