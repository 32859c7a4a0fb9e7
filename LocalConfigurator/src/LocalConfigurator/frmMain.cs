/*
 * Main window of a desktop configuration editor. Main parses command-line switches into
 * CmdLineSettings and then runs the form. frmMain_Load builds a tree with one root node, wires the
 * recent-files menu and, unless it is disabled, an OpenNETCF RAPI/ActiveSync connection. A
 * configuration XML comes from a file or from a connected device, is converted by
 * ConfiguratorHelper from raw to mobile form into the shared _XDoc, and is expanded under tvMain's
 * root; selecting a node asks that node's service for a view, toolbar and context menu. Saving and
 * sending convert _XDoc back to raw form, while the flags _CfgLoaded, _ASConnected,
 * _RemoteAgentReady and _ConfigurationModified drive ArrangeGUI and the save prompts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IConfigurationGui;
using System.IO;
using System.Resources;
using DLUtilityLibrary;
using Microsoft.Win32;
using System.Xml;
using System.Xml.Schema;
using OpenNETCF.Desktop.Communication;
using System.Text;
namespace LocalConfigurator
{
	/// <summary>
	/// Riepilogo per frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region "GUI declarations"

		/// <summary>
		/// Indices into sbMain.Panels: panel 0 holds device and agent information, panel 1 holds
		/// connection status and OnNotify messages; some handlers below use the literals 0 and 1
		/// for the same panels.
		/// </summary>
		private const int INFOPANEL = 0;
		private const int CONNECTIONPANEL = 1;

		private System.Windows.Forms.ImageList imgTool;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemOpen;
		private System.Windows.Forms.MenuItem menuItemSave;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItemActions;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.ContextMenu contextMain;
		private System.Windows.Forms.ImageList imgTree;
		private System.Windows.Forms.Panel pnlTool;
		private System.Windows.Forms.ToolBar tbMain;
		private System.Windows.Forms.ToolBarButton tbOpen;
		private System.Windows.Forms.ToolBarButton tbSave;
		private System.Windows.Forms.StatusBar sbMain;
		private System.Windows.Forms.StatusBarPanel pnlMsg;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private System.Windows.Forms.TreeView tvMain;
		private System.Windows.Forms.Splitter splMain;
		private System.Windows.Forms.Panel pnlMain;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SaveFileDialog saveConfigurationDialog;
		private System.Windows.Forms.OpenFileDialog loadConfigurationDialog;
		#endregion



		/// <summary>
		/// Root service, passed to the root TerminalObj and to every ConfiguratorHelper built for
		/// load, save, send and fetch.
		/// </summary>
		private IService _Configurator;
		/// <summary>
		/// In-memory configuration in mobile form, shared by loading, saving, sending and fetching;
		/// it is created once in frmMain_Load and then cleared and reloaded in place rather than
		/// replaced.
		/// </summary>
		private XmlDocument _XDoc;
		/// <summary>
		/// Delegates created once in frmMain_Load and handed to each IGui that tvMain_AfterSelect
		/// obtains.
		/// </summary>
		private IConfigurationGui.TreeEvent _TreeEvent;
		private	IConfigurationGui.NotifyEvent _NotifyEvent;
		/// <summary>
		/// Stays null when ActiveSync is disabled on the command line or its registry key is
		/// absent, so every device operation checks it before use.
		/// </summary>
		private RAPI _Rapi = null;
		private System.Windows.Forms.MenuItem menuItemHelpAbout;
		private System.Windows.Forms.ToolBarButton tdCompare;
		private System.Windows.Forms.ToolBarButton tdCompareFiles;
		/// <summary>
		/// Node most recently passed to tvMain_AfterSelect, whose view fills pnlMain.
		/// </summary>
		private System.Windows.Forms.TreeNode _ActualNode;

		/// <summary>
		/// Static splash and progress windows; the splash is closed on first activation, and the
		/// progress window is created and closed by OpenFAnimation and CloseFAnimation.
		/// </summary>
		private static frmSplash fSplash = null;
		private static frmAnimation fAnimation = null;

		/// <summary>
		/// Indicates if the in memory configuration has been modified or not
		/// </summary>
		private bool _ConfigurationModified = false;

		/// <summary>
		/// Backing field; assign through _CurrentCfgFileName so the title bar is refreshed.
		/// </summary>
		private string __CurrentCfgFileName;

		/// <summary>
		/// Indicates the name of the file associated to the configuration currently in memory
		/// </summary>
		private string _CurrentCfgFileName 
		{
			get
			{
				return __CurrentCfgFileName;
			}
			// Every assignment rewrites the window title, including the temporary swaps in
			// SaveXmlAs and DeserializeCfg.
			set
			{
				__CurrentCfgFileName = value;
				ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
				// With HIDEFILENAME the title shows only the application name, whatever the file.
				if (CmdLineSettings.HideFileName)
				{
					this.Text = " " + rm.GetString("AppTitle");
				}
				else
				{
					// An empty or blank name shows the localized "noname" text; otherwise only the
					// file part is shown, e.g. "C:\cfg\a.xml" gives " a.xml - " followed by the
					// title.
					if (__CurrentCfgFileName.Trim() == "")
					{
						string noname = rm.GetString ("noname");
						this.Text = " " + noname  + " - " + rm.GetString("AppTitle");
					}
					else
					{
						this.Text = " " + Path.GetFileName(__CurrentCfgFileName) + " - " + rm.GetString("AppTitle");
					}
				}
			}
		}

		/// <summary>
		/// Indicates if a configuration has been already loaded or not
		/// </summary>
		private bool _CfgLoaded = false;

		/// <summary>
		/// Indicates if Active Sync is connected to some device
		/// </summary>
		private bool _ASConnected = false;

		/// <summary>
		/// Indicates if device side agent is ready to process configuration requests
		/// </summary>
		private bool _RemoteAgentReady = false;
		private System.Windows.Forms.MenuItem menuFileRecentFile;
		private System.Windows.Forms.MenuItem mnuSendCfgToDevice;
		private System.Windows.Forms.MenuItem mnuGetCfgFromDevice;
		private System.Windows.Forms.ToolBarButton tbGetFromDevice;
		private System.Windows.Forms.ToolBarButton tbSendToDevice;
		private System.Windows.Forms.ToolBarButton tbSendAllToDevice;
		private System.Windows.Forms.ToolBarButton toolBarSeparator1;
		private System.Windows.Forms.MenuItem mnuHelpContent;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuHelpIndex;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemVerifyDeviceAgent;
		private DeviceInfo _DeviceInfo;		//stores info about connected device
		private DeviceInfo _CfgDeviceInfo; // Stores info about the "target" device from the current in-memory generic cfg file
		private System.Windows.Forms.MenuItem menuFileRecentFileSeparator;

		/// <summary>
		/// Indicates if application is opening
		/// </summary>
		private bool _IsOpeningApplication = true;
		private System.Windows.Forms.MenuItem menuItemCloneFromFile;
		private System.Windows.Forms.MenuItem menuItemSaveCopyAs;
		private System.Windows.Forms.MenuItem menuItemSaveAs;
		/// <summary>
		/// Created only when EditOnly is off, which is why every use checks it for null.
		/// </summary>
		private LORRITEC.MruMenu mruMenu;
		private System.Windows.Forms.MenuItem menuFileOpenSaveSeparator;
		private System.Windows.Forms.MenuItem menuItem3;

		/// <summary>
		/// Only builds the controls; runtime state is set up in frmMain_Load, so fields such as
		/// _XDoc are null until the form loads.
		/// </summary>
		public frmMain()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components held in the designer container are disposed here; _Rapi is disposed in
			// frmMain_Closing instead.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.imgTool = new System.Windows.Forms.ImageList(this.components);
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemOpen = new System.Windows.Forms.MenuItem();
			this.menuItemCloneFromFile = new System.Windows.Forms.MenuItem();
			this.menuItemSave = new System.Windows.Forms.MenuItem();
			this.menuItemSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItemSaveCopyAs = new System.Windows.Forms.MenuItem();
			this.menuFileOpenSaveSeparator = new System.Windows.Forms.MenuItem();
			this.menuFileRecentFile = new System.Windows.Forms.MenuItem();
			this.menuFileRecentFileSeparator = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.menuItemActions = new System.Windows.Forms.MenuItem();
			this.mnuGetCfgFromDevice = new System.Windows.Forms.MenuItem();
			this.mnuSendCfgToDevice = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemVerifyDeviceAgent = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.mnuHelpContent = new System.Windows.Forms.MenuItem();
			this.mnuHelpIndex = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemHelpAbout = new System.Windows.Forms.MenuItem();
			this.contextMain = new System.Windows.Forms.ContextMenu();
			this.imgTree = new System.Windows.Forms.ImageList(this.components);
			this.pnlTool = new System.Windows.Forms.Panel();
			this.tbMain = new System.Windows.Forms.ToolBar();
			this.tbOpen = new System.Windows.Forms.ToolBarButton();
			this.tbSave = new System.Windows.Forms.ToolBarButton();
			this.toolBarSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.tbGetFromDevice = new System.Windows.Forms.ToolBarButton();
			this.tbSendToDevice = new System.Windows.Forms.ToolBarButton();
			this.tbSendAllToDevice = new System.Windows.Forms.ToolBarButton();
			this.tdCompare = new System.Windows.Forms.ToolBarButton();
			this.tdCompareFiles = new System.Windows.Forms.ToolBarButton();
			this.sbMain = new System.Windows.Forms.StatusBar();
			this.pnlMsg = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.tvMain = new System.Windows.Forms.TreeView();
			this.splMain = new System.Windows.Forms.Splitter();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlTool.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlMsg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.SuspendLayout();
			// 
			// imgTool
			// 
			this.imgTool.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgTool.ImageSize")));
			this.imgTool.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTool.ImageStream")));
			this.imgTool.TransparentColor = System.Drawing.Color.Magenta;
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemFile,
																					 this.menuItemActions,
																					 this.menuItemHelp});
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
			// 
			// menuItemFile
			// 
			this.menuItemFile.Enabled = ((bool)(resources.GetObject("menuItemFile.Enabled")));
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemOpen,
																						  this.menuItemCloneFromFile,
																						  this.menuItemSave,
																						  this.menuItemSaveAs,
																						  this.menuItemSaveCopyAs,
																						  this.menuFileOpenSaveSeparator,
																						  this.menuFileRecentFile,
																						  this.menuFileRecentFileSeparator,
																						  this.menuItemExit});
			this.menuItemFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFile.Shortcut")));
			this.menuItemFile.ShowShortcut = ((bool)(resources.GetObject("menuItemFile.ShowShortcut")));
			this.menuItemFile.Text = resources.GetString("menuItemFile.Text");
			this.menuItemFile.Visible = ((bool)(resources.GetObject("menuItemFile.Visible")));
			// 
			// menuItemOpen
			// 
			this.menuItemOpen.Enabled = ((bool)(resources.GetObject("menuItemOpen.Enabled")));
			this.menuItemOpen.Index = 0;
			this.menuItemOpen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemOpen.Shortcut")));
			this.menuItemOpen.ShowShortcut = ((bool)(resources.GetObject("menuItemOpen.ShowShortcut")));
			this.menuItemOpen.Text = resources.GetString("menuItemOpen.Text");
			this.menuItemOpen.Visible = ((bool)(resources.GetObject("menuItemOpen.Visible")));
			this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
			// 
			// menuItemCloneFromFile
			// 
			this.menuItemCloneFromFile.Enabled = ((bool)(resources.GetObject("menuItemCloneFromFile.Enabled")));
			this.menuItemCloneFromFile.Index = 1;
			this.menuItemCloneFromFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemCloneFromFile.Shortcut")));
			this.menuItemCloneFromFile.ShowShortcut = ((bool)(resources.GetObject("menuItemCloneFromFile.ShowShortcut")));
			this.menuItemCloneFromFile.Text = resources.GetString("menuItemCloneFromFile.Text");
			this.menuItemCloneFromFile.Visible = ((bool)(resources.GetObject("menuItemCloneFromFile.Visible")));
			this.menuItemCloneFromFile.Click += new System.EventHandler(this.menuItemCloneFromFile_Click);
			// 
			// menuItemSave
			// 
			this.menuItemSave.Enabled = ((bool)(resources.GetObject("menuItemSave.Enabled")));
			this.menuItemSave.Index = 2;
			this.menuItemSave.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSave.Shortcut")));
			this.menuItemSave.ShowShortcut = ((bool)(resources.GetObject("menuItemSave.ShowShortcut")));
			this.menuItemSave.Text = resources.GetString("menuItemSave.Text");
			this.menuItemSave.Visible = ((bool)(resources.GetObject("menuItemSave.Visible")));
			this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
			// 
			// menuItemSaveAs
			// 
			this.menuItemSaveAs.Enabled = ((bool)(resources.GetObject("menuItemSaveAs.Enabled")));
			this.menuItemSaveAs.Index = 3;
			this.menuItemSaveAs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSaveAs.Shortcut")));
			this.menuItemSaveAs.ShowShortcut = ((bool)(resources.GetObject("menuItemSaveAs.ShowShortcut")));
			this.menuItemSaveAs.Text = resources.GetString("menuItemSaveAs.Text");
			this.menuItemSaveAs.Visible = ((bool)(resources.GetObject("menuItemSaveAs.Visible")));
			this.menuItemSaveAs.Click += new System.EventHandler(this.menuItemSaveAs_Click);
			// 
			// menuItemSaveCopyAs
			// 
			this.menuItemSaveCopyAs.Enabled = ((bool)(resources.GetObject("menuItemSaveCopyAs.Enabled")));
			this.menuItemSaveCopyAs.Index = 4;
			this.menuItemSaveCopyAs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSaveCopyAs.Shortcut")));
			this.menuItemSaveCopyAs.ShowShortcut = ((bool)(resources.GetObject("menuItemSaveCopyAs.ShowShortcut")));
			this.menuItemSaveCopyAs.Text = resources.GetString("menuItemSaveCopyAs.Text");
			this.menuItemSaveCopyAs.Visible = ((bool)(resources.GetObject("menuItemSaveCopyAs.Visible")));
			this.menuItemSaveCopyAs.Click += new System.EventHandler(this.menuItemSaveCopyAs_Click);
			// 
			// menuFileOpenSaveSeparator
			// 
			this.menuFileOpenSaveSeparator.Enabled = ((bool)(resources.GetObject("menuFileOpenSaveSeparator.Enabled")));
			this.menuFileOpenSaveSeparator.Index = 5;
			this.menuFileOpenSaveSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileOpenSaveSeparator.Shortcut")));
			this.menuFileOpenSaveSeparator.ShowShortcut = ((bool)(resources.GetObject("menuFileOpenSaveSeparator.ShowShortcut")));
			this.menuFileOpenSaveSeparator.Text = resources.GetString("menuFileOpenSaveSeparator.Text");
			this.menuFileOpenSaveSeparator.Visible = ((bool)(resources.GetObject("menuFileOpenSaveSeparator.Visible")));
			// 
			// menuFileRecentFile
			// 
			this.menuFileRecentFile.Enabled = ((bool)(resources.GetObject("menuFileRecentFile.Enabled")));
			this.menuFileRecentFile.Index = 6;
			this.menuFileRecentFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileRecentFile.Shortcut")));
			this.menuFileRecentFile.ShowShortcut = ((bool)(resources.GetObject("menuFileRecentFile.ShowShortcut")));
			this.menuFileRecentFile.Text = resources.GetString("menuFileRecentFile.Text");
			this.menuFileRecentFile.Visible = ((bool)(resources.GetObject("menuFileRecentFile.Visible")));
			// 
			// menuFileRecentFileSeparator
			// 
			this.menuFileRecentFileSeparator.Enabled = ((bool)(resources.GetObject("menuFileRecentFileSeparator.Enabled")));
			this.menuFileRecentFileSeparator.Index = 7;
			this.menuFileRecentFileSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuFileRecentFileSeparator.Shortcut")));
			this.menuFileRecentFileSeparator.ShowShortcut = ((bool)(resources.GetObject("menuFileRecentFileSeparator.ShowShortcut")));
			this.menuFileRecentFileSeparator.Text = resources.GetString("menuFileRecentFileSeparator.Text");
			this.menuFileRecentFileSeparator.Visible = ((bool)(resources.GetObject("menuFileRecentFileSeparator.Visible")));
			// 
			// menuItemExit
			// 
			this.menuItemExit.Enabled = ((bool)(resources.GetObject("menuItemExit.Enabled")));
			this.menuItemExit.Index = 8;
			this.menuItemExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemExit.Shortcut")));
			this.menuItemExit.ShowShortcut = ((bool)(resources.GetObject("menuItemExit.ShowShortcut")));
			this.menuItemExit.Text = resources.GetString("menuItemExit.Text");
			this.menuItemExit.Visible = ((bool)(resources.GetObject("menuItemExit.Visible")));
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// menuItemActions
			// 
			this.menuItemActions.Enabled = ((bool)(resources.GetObject("menuItemActions.Enabled")));
			this.menuItemActions.Index = 1;
			this.menuItemActions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnuGetCfgFromDevice,
																							this.mnuSendCfgToDevice,
																							this.menuItem4,
																							this.menuItemVerifyDeviceAgent});
			this.menuItemActions.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemActions.Shortcut")));
			this.menuItemActions.ShowShortcut = ((bool)(resources.GetObject("menuItemActions.ShowShortcut")));
			this.menuItemActions.Text = resources.GetString("menuItemActions.Text");
			this.menuItemActions.Visible = ((bool)(resources.GetObject("menuItemActions.Visible")));
			// 
			// mnuGetCfgFromDevice
			// 
			this.mnuGetCfgFromDevice.Enabled = ((bool)(resources.GetObject("mnuGetCfgFromDevice.Enabled")));
			this.mnuGetCfgFromDevice.Index = 0;
			this.mnuGetCfgFromDevice.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuGetCfgFromDevice.Shortcut")));
			this.mnuGetCfgFromDevice.ShowShortcut = ((bool)(resources.GetObject("mnuGetCfgFromDevice.ShowShortcut")));
			this.mnuGetCfgFromDevice.Text = resources.GetString("mnuGetCfgFromDevice.Text");
			this.mnuGetCfgFromDevice.Visible = ((bool)(resources.GetObject("mnuGetCfgFromDevice.Visible")));
			this.mnuGetCfgFromDevice.Click += new System.EventHandler(this.mnuGetCfgFromDevice_Click);
			// 
			// mnuSendCfgToDevice
			// 
			this.mnuSendCfgToDevice.Enabled = ((bool)(resources.GetObject("mnuSendCfgToDevice.Enabled")));
			this.mnuSendCfgToDevice.Index = 1;
			this.mnuSendCfgToDevice.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuSendCfgToDevice.Shortcut")));
			this.mnuSendCfgToDevice.ShowShortcut = ((bool)(resources.GetObject("mnuSendCfgToDevice.ShowShortcut")));
			this.mnuSendCfgToDevice.Text = resources.GetString("mnuSendCfgToDevice.Text");
			this.mnuSendCfgToDevice.Visible = ((bool)(resources.GetObject("mnuSendCfgToDevice.Visible")));
			this.mnuSendCfgToDevice.Click += new System.EventHandler(this.mnuSendCfgToDevice_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
			this.menuItem4.Index = 2;
			this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
			this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
			this.menuItem4.Text = resources.GetString("menuItem4.Text");
			this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
			// 
			// menuItemVerifyDeviceAgent
			// 
			this.menuItemVerifyDeviceAgent.Enabled = ((bool)(resources.GetObject("menuItemVerifyDeviceAgent.Enabled")));
			this.menuItemVerifyDeviceAgent.Index = 3;
			this.menuItemVerifyDeviceAgent.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemVerifyDeviceAgent.Shortcut")));
			this.menuItemVerifyDeviceAgent.ShowShortcut = ((bool)(resources.GetObject("menuItemVerifyDeviceAgent.ShowShortcut")));
			this.menuItemVerifyDeviceAgent.Text = resources.GetString("menuItemVerifyDeviceAgent.Text");
			this.menuItemVerifyDeviceAgent.Visible = ((bool)(resources.GetObject("menuItemVerifyDeviceAgent.Visible")));
			this.menuItemVerifyDeviceAgent.Click += new System.EventHandler(this.menuItemVerifyDeviceAgent_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Enabled = ((bool)(resources.GetObject("menuItemHelp.Enabled")));
			this.menuItemHelp.Index = 2;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.mnuHelpContent,
																						  this.mnuHelpIndex,
																						  this.menuItem1,
																						  this.menuItem3,
																						  this.menuItemHelpAbout});
			this.menuItemHelp.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemHelp.Shortcut")));
			this.menuItemHelp.ShowShortcut = ((bool)(resources.GetObject("menuItemHelp.ShowShortcut")));
			this.menuItemHelp.Text = resources.GetString("menuItemHelp.Text");
			this.menuItemHelp.Visible = ((bool)(resources.GetObject("menuItemHelp.Visible")));
			// 
			// mnuHelpContent
			// 
			this.mnuHelpContent.Enabled = ((bool)(resources.GetObject("mnuHelpContent.Enabled")));
			this.mnuHelpContent.Index = 0;
			this.mnuHelpContent.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuHelpContent.Shortcut")));
			this.mnuHelpContent.ShowShortcut = ((bool)(resources.GetObject("mnuHelpContent.ShowShortcut")));
			this.mnuHelpContent.Text = resources.GetString("mnuHelpContent.Text");
			this.mnuHelpContent.Visible = ((bool)(resources.GetObject("mnuHelpContent.Visible")));
			this.mnuHelpContent.Click += new System.EventHandler(this.mnuHelpContent_Click);
			// 
			// mnuHelpIndex
			// 
			this.mnuHelpIndex.Enabled = ((bool)(resources.GetObject("mnuHelpIndex.Enabled")));
			this.mnuHelpIndex.Index = 1;
			this.mnuHelpIndex.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuHelpIndex.Shortcut")));
			this.mnuHelpIndex.ShowShortcut = ((bool)(resources.GetObject("mnuHelpIndex.ShowShortcut")));
			this.mnuHelpIndex.Text = resources.GetString("mnuHelpIndex.Text");
			this.mnuHelpIndex.Visible = ((bool)(resources.GetObject("mnuHelpIndex.Visible")));
			this.mnuHelpIndex.Click += new System.EventHandler(this.mnuHelpIndex_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 2;
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
			this.menuItem3.Index = 3;
			this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
			this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
			this.menuItem3.Text = resources.GetString("menuItem3.Text");
			this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItemHelpAbout
			// 
			this.menuItemHelpAbout.Enabled = ((bool)(resources.GetObject("menuItemHelpAbout.Enabled")));
			this.menuItemHelpAbout.Index = 4;
			this.menuItemHelpAbout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemHelpAbout.Shortcut")));
			this.menuItemHelpAbout.ShowShortcut = ((bool)(resources.GetObject("menuItemHelpAbout.ShowShortcut")));
			this.menuItemHelpAbout.Text = resources.GetString("menuItemHelpAbout.Text");
			this.menuItemHelpAbout.Visible = ((bool)(resources.GetObject("menuItemHelpAbout.Visible")));
			this.menuItemHelpAbout.Click += new System.EventHandler(this.menuItemHelpAbout_Click);
			// 
			// contextMain
			// 
			this.contextMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMain.RightToLeft")));
			// 
			// imgTree
			// 
			this.imgTree.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgTree.ImageSize")));
			this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
			this.imgTree.TransparentColor = System.Drawing.Color.Magenta;
			// 
			// pnlTool
			// 
			this.pnlTool.AccessibleDescription = resources.GetString("pnlTool.AccessibleDescription");
			this.pnlTool.AccessibleName = resources.GetString("pnlTool.AccessibleName");
			this.pnlTool.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlTool.Anchor")));
			this.pnlTool.AutoScroll = ((bool)(resources.GetObject("pnlTool.AutoScroll")));
			this.pnlTool.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlTool.AutoScrollMargin")));
			this.pnlTool.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlTool.AutoScrollMinSize")));
			this.pnlTool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTool.BackgroundImage")));
			this.pnlTool.Controls.Add(this.tbMain);
			this.pnlTool.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlTool.Dock")));
			this.pnlTool.Enabled = ((bool)(resources.GetObject("pnlTool.Enabled")));
			this.pnlTool.Font = ((System.Drawing.Font)(resources.GetObject("pnlTool.Font")));
			this.pnlTool.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlTool.ImeMode")));
			this.pnlTool.Location = ((System.Drawing.Point)(resources.GetObject("pnlTool.Location")));
			this.pnlTool.Name = "pnlTool";
			this.pnlTool.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlTool.RightToLeft")));
			this.pnlTool.Size = ((System.Drawing.Size)(resources.GetObject("pnlTool.Size")));
			this.pnlTool.TabIndex = ((int)(resources.GetObject("pnlTool.TabIndex")));
			this.pnlTool.Text = resources.GetString("pnlTool.Text");
			this.pnlTool.Visible = ((bool)(resources.GetObject("pnlTool.Visible")));
			// 
			// tbMain
			// 
			this.tbMain.AccessibleDescription = resources.GetString("tbMain.AccessibleDescription");
			this.tbMain.AccessibleName = resources.GetString("tbMain.AccessibleName");
			this.tbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbMain.Anchor")));
			this.tbMain.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbMain.Appearance")));
			this.tbMain.AutoSize = ((bool)(resources.GetObject("tbMain.AutoSize")));
			this.tbMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbMain.BackgroundImage")));
			this.tbMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					  this.tbOpen,
																					  this.tbSave,
																					  this.toolBarSeparator1,
																					  this.tbGetFromDevice,
																					  this.tbSendToDevice,
																					  this.tbSendAllToDevice,
																					  this.tdCompare,
																					  this.tdCompareFiles});
			this.tbMain.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbMain.ButtonSize")));
			this.tbMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbMain.Dock")));
			this.tbMain.DropDownArrows = ((bool)(resources.GetObject("tbMain.DropDownArrows")));
			this.tbMain.Enabled = ((bool)(resources.GetObject("tbMain.Enabled")));
			this.tbMain.Font = ((System.Drawing.Font)(resources.GetObject("tbMain.Font")));
			this.tbMain.ImageList = this.imgTool;
			this.tbMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbMain.ImeMode")));
			this.tbMain.Location = ((System.Drawing.Point)(resources.GetObject("tbMain.Location")));
			this.tbMain.Name = "tbMain";
			this.tbMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbMain.RightToLeft")));
			this.tbMain.ShowToolTips = ((bool)(resources.GetObject("tbMain.ShowToolTips")));
			this.tbMain.Size = ((System.Drawing.Size)(resources.GetObject("tbMain.Size")));
			this.tbMain.TabIndex = ((int)(resources.GetObject("tbMain.TabIndex")));
			this.tbMain.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbMain.TextAlign")));
			this.tbMain.Visible = ((bool)(resources.GetObject("tbMain.Visible")));
			this.tbMain.Wrappable = ((bool)(resources.GetObject("tbMain.Wrappable")));
			this.tbMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
			// 
			// tbOpen
			// 
			this.tbOpen.Enabled = ((bool)(resources.GetObject("tbOpen.Enabled")));
			this.tbOpen.ImageIndex = ((int)(resources.GetObject("tbOpen.ImageIndex")));
			this.tbOpen.Text = resources.GetString("tbOpen.Text");
			this.tbOpen.ToolTipText = resources.GetString("tbOpen.ToolTipText");
			this.tbOpen.Visible = ((bool)(resources.GetObject("tbOpen.Visible")));
			// 
			// tbSave
			// 
			this.tbSave.Enabled = ((bool)(resources.GetObject("tbSave.Enabled")));
			this.tbSave.ImageIndex = ((int)(resources.GetObject("tbSave.ImageIndex")));
			this.tbSave.Text = resources.GetString("tbSave.Text");
			this.tbSave.ToolTipText = resources.GetString("tbSave.ToolTipText");
			this.tbSave.Visible = ((bool)(resources.GetObject("tbSave.Visible")));
			// 
			// toolBarSeparator1
			// 
			this.toolBarSeparator1.Enabled = ((bool)(resources.GetObject("toolBarSeparator1.Enabled")));
			this.toolBarSeparator1.ImageIndex = ((int)(resources.GetObject("toolBarSeparator1.ImageIndex")));
			this.toolBarSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarSeparator1.Text = resources.GetString("toolBarSeparator1.Text");
			this.toolBarSeparator1.ToolTipText = resources.GetString("toolBarSeparator1.ToolTipText");
			this.toolBarSeparator1.Visible = ((bool)(resources.GetObject("toolBarSeparator1.Visible")));
			// 
			// tbGetFromDevice
			// 
			this.tbGetFromDevice.Enabled = ((bool)(resources.GetObject("tbGetFromDevice.Enabled")));
			this.tbGetFromDevice.ImageIndex = ((int)(resources.GetObject("tbGetFromDevice.ImageIndex")));
			this.tbGetFromDevice.Text = resources.GetString("tbGetFromDevice.Text");
			this.tbGetFromDevice.ToolTipText = resources.GetString("tbGetFromDevice.ToolTipText");
			this.tbGetFromDevice.Visible = ((bool)(resources.GetObject("tbGetFromDevice.Visible")));
			// 
			// tbSendToDevice
			// 
			this.tbSendToDevice.Enabled = ((bool)(resources.GetObject("tbSendToDevice.Enabled")));
			this.tbSendToDevice.ImageIndex = ((int)(resources.GetObject("tbSendToDevice.ImageIndex")));
			this.tbSendToDevice.Text = resources.GetString("tbSendToDevice.Text");
			this.tbSendToDevice.ToolTipText = resources.GetString("tbSendToDevice.ToolTipText");
			this.tbSendToDevice.Visible = ((bool)(resources.GetObject("tbSendToDevice.Visible")));
			// 
			// tbSendAllToDevice
			// 
			this.tbSendAllToDevice.Enabled = ((bool)(resources.GetObject("tbSendAllToDevice.Enabled")));
			this.tbSendAllToDevice.ImageIndex = ((int)(resources.GetObject("tbSendAllToDevice.ImageIndex")));
			this.tbSendAllToDevice.Text = resources.GetString("tbSendAllToDevice.Text");
			this.tbSendAllToDevice.ToolTipText = resources.GetString("tbSendAllToDevice.ToolTipText");
			this.tbSendAllToDevice.Visible = ((bool)(resources.GetObject("tbSendAllToDevice.Visible")));
			// 
			// tdCompare
			// 
			this.tdCompare.Enabled = ((bool)(resources.GetObject("tdCompare.Enabled")));
			this.tdCompare.ImageIndex = ((int)(resources.GetObject("tdCompare.ImageIndex")));
			this.tdCompare.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tdCompare.Text = resources.GetString("tdCompare.Text");
			this.tdCompare.ToolTipText = resources.GetString("tdCompare.ToolTipText");
			this.tdCompare.Visible = ((bool)(resources.GetObject("tdCompare.Visible")));
			// 
			// tdCompareFiles
			// 
			this.tdCompareFiles.Enabled = ((bool)(resources.GetObject("tdCompareFiles.Enabled")));
			this.tdCompareFiles.ImageIndex = ((int)(resources.GetObject("tdCompareFiles.ImageIndex")));
			this.tdCompareFiles.Text = resources.GetString("tdCompareFiles.Text");
			this.tdCompareFiles.ToolTipText = resources.GetString("tdCompareFiles.ToolTipText");
			this.tdCompareFiles.Visible = ((bool)(resources.GetObject("tdCompareFiles.Visible")));
			// 
			// sbMain
			// 
			this.sbMain.AccessibleDescription = resources.GetString("sbMain.AccessibleDescription");
			this.sbMain.AccessibleName = resources.GetString("sbMain.AccessibleName");
			this.sbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("sbMain.Anchor")));
			this.sbMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sbMain.BackgroundImage")));
			this.sbMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("sbMain.Dock")));
			this.sbMain.Enabled = ((bool)(resources.GetObject("sbMain.Enabled")));
			this.sbMain.Font = ((System.Drawing.Font)(resources.GetObject("sbMain.Font")));
			this.sbMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("sbMain.ImeMode")));
			this.sbMain.Location = ((System.Drawing.Point)(resources.GetObject("sbMain.Location")));
			this.sbMain.Name = "sbMain";
			this.sbMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																					  this.pnlMsg,
																					  this.statusBarPanel1,
																					  this.statusBarPanel2});
			this.sbMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("sbMain.RightToLeft")));
			this.sbMain.ShowPanels = true;
			this.sbMain.Size = ((System.Drawing.Size)(resources.GetObject("sbMain.Size")));
			this.sbMain.TabIndex = ((int)(resources.GetObject("sbMain.TabIndex")));
			this.sbMain.Text = resources.GetString("sbMain.Text");
			this.sbMain.Visible = ((bool)(resources.GetObject("sbMain.Visible")));
			// 
			// pnlMsg
			// 
			this.pnlMsg.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("pnlMsg.Alignment")));
			this.pnlMsg.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.pnlMsg.Icon = ((System.Drawing.Icon)(resources.GetObject("pnlMsg.Icon")));
			this.pnlMsg.MinWidth = ((int)(resources.GetObject("pnlMsg.MinWidth")));
			this.pnlMsg.Text = resources.GetString("pnlMsg.Text");
			this.pnlMsg.ToolTipText = resources.GetString("pnlMsg.ToolTipText");
			this.pnlMsg.Width = ((int)(resources.GetObject("pnlMsg.Width")));
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanel1.Alignment")));
			this.statusBarPanel1.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanel1.Icon")));
			this.statusBarPanel1.MinWidth = ((int)(resources.GetObject("statusBarPanel1.MinWidth")));
			this.statusBarPanel1.Text = resources.GetString("statusBarPanel1.Text");
			this.statusBarPanel1.ToolTipText = resources.GetString("statusBarPanel1.ToolTipText");
			this.statusBarPanel1.Width = ((int)(resources.GetObject("statusBarPanel1.Width")));
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanel2.Alignment")));
			this.statusBarPanel2.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanel2.Icon")));
			this.statusBarPanel2.MinWidth = ((int)(resources.GetObject("statusBarPanel2.MinWidth")));
			this.statusBarPanel2.Text = resources.GetString("statusBarPanel2.Text");
			this.statusBarPanel2.ToolTipText = resources.GetString("statusBarPanel2.ToolTipText");
			this.statusBarPanel2.Width = ((int)(resources.GetObject("statusBarPanel2.Width")));
			// 
			// tvMain
			// 
			this.tvMain.AccessibleDescription = resources.GetString("tvMain.AccessibleDescription");
			this.tvMain.AccessibleName = resources.GetString("tvMain.AccessibleName");
			this.tvMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tvMain.Anchor")));
			this.tvMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvMain.BackgroundImage")));
			this.tvMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tvMain.Dock")));
			this.tvMain.Enabled = ((bool)(resources.GetObject("tvMain.Enabled")));
			this.tvMain.Font = ((System.Drawing.Font)(resources.GetObject("tvMain.Font")));
			this.tvMain.HideSelection = false;
			this.tvMain.ImageIndex = ((int)(resources.GetObject("tvMain.ImageIndex")));
			this.tvMain.ImageList = this.imgTree;
			this.tvMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tvMain.ImeMode")));
			this.tvMain.Indent = ((int)(resources.GetObject("tvMain.Indent")));
			this.tvMain.ItemHeight = ((int)(resources.GetObject("tvMain.ItemHeight")));
			this.tvMain.Location = ((System.Drawing.Point)(resources.GetObject("tvMain.Location")));
			this.tvMain.Name = "tvMain";
			this.tvMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tvMain.RightToLeft")));
			this.tvMain.SelectedImageIndex = ((int)(resources.GetObject("tvMain.SelectedImageIndex")));
			this.tvMain.ShowRootLines = false;
			this.tvMain.Size = ((System.Drawing.Size)(resources.GetObject("tvMain.Size")));
			this.tvMain.TabIndex = ((int)(resources.GetObject("tvMain.TabIndex")));
			this.tvMain.Text = resources.GetString("tvMain.Text");
			this.tvMain.Visible = ((bool)(resources.GetObject("tvMain.Visible")));
			this.tvMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMain_AfterSelect);
			// 
			// splMain
			// 
			this.splMain.AccessibleDescription = resources.GetString("splMain.AccessibleDescription");
			this.splMain.AccessibleName = resources.GetString("splMain.AccessibleName");
			this.splMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splMain.Anchor")));
			this.splMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splMain.BackgroundImage")));
			this.splMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splMain.Dock")));
			this.splMain.Enabled = ((bool)(resources.GetObject("splMain.Enabled")));
			this.splMain.Font = ((System.Drawing.Font)(resources.GetObject("splMain.Font")));
			this.splMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splMain.ImeMode")));
			this.splMain.Location = ((System.Drawing.Point)(resources.GetObject("splMain.Location")));
			this.splMain.MinExtra = ((int)(resources.GetObject("splMain.MinExtra")));
			this.splMain.MinSize = ((int)(resources.GetObject("splMain.MinSize")));
			this.splMain.Name = "splMain";
			this.splMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splMain.RightToLeft")));
			this.splMain.Size = ((System.Drawing.Size)(resources.GetObject("splMain.Size")));
			this.splMain.TabIndex = ((int)(resources.GetObject("splMain.TabIndex")));
			this.splMain.TabStop = false;
			this.splMain.Visible = ((bool)(resources.GetObject("splMain.Visible")));
			// 
			// pnlMain
			// 
			this.pnlMain.AccessibleDescription = resources.GetString("pnlMain.AccessibleDescription");
			this.pnlMain.AccessibleName = resources.GetString("pnlMain.AccessibleName");
			this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlMain.Anchor")));
			this.pnlMain.AutoScroll = ((bool)(resources.GetObject("pnlMain.AutoScroll")));
			this.pnlMain.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlMain.AutoScrollMargin")));
			this.pnlMain.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlMain.AutoScrollMinSize")));
			this.pnlMain.BackColor = System.Drawing.SystemColors.Window;
			this.pnlMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlMain.BackgroundImage")));
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlMain.Dock")));
			this.pnlMain.Enabled = ((bool)(resources.GetObject("pnlMain.Enabled")));
			this.pnlMain.Font = ((System.Drawing.Font)(resources.GetObject("pnlMain.Font")));
			this.pnlMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlMain.ImeMode")));
			this.pnlMain.Location = ((System.Drawing.Point)(resources.GetObject("pnlMain.Location")));
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlMain.RightToLeft")));
			this.pnlMain.Size = ((System.Drawing.Size)(resources.GetObject("pnlMain.Size")));
			this.pnlMain.TabIndex = ((int)(resources.GetObject("pnlMain.TabIndex")));
			this.pnlMain.Text = resources.GetString("pnlMain.Text");
			this.pnlMain.Visible = ((bool)(resources.GetObject("pnlMain.Visible")));
			// 
			// frmMain
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.splMain);
			this.Controls.Add(this.tvMain);
			this.Controls.Add(this.sbMain);
			this.Controls.Add(this.pnlTool);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmMain";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Closed += new System.EventHandler(this.frmMain_Closed);
			this.Activated += new System.EventHandler(this.frmMain_Activated);
			this.pnlTool.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlMsg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Punto di ingresso principale dell'applicazione.
		/// </summary>
		[STAThread]
		static void Main(string[] args) 
		{
			// Each argument is parsed on its own and later ones override earlier ones, e.g.
			// "NOACTIVESYNC ACTIVESYNC:ON" ends with ActiveSync enabled.
			for (int i = 0; i < args.Length; i++) 
			{
				ParseCmdLineParam(args[i]);
			}
			// CmdLineSettings must be complete before the form exists, because frmMain_Load reads
			// it.
			Application.Run(new frmMain());
		}

		/// <summary>
		/// Recognizes command line parameters and sets up CmdLineClass
		/// </summary>
		/// <param name="param">One string containing command line parameter</param>
		private static void ParseCmdLineParam(string param) 
		{
			// Sees if one file to use as configuration has been specified
			if (param.ToUpper().Trim().StartsWith("OPEN:")) 
			{
				// Keeps everything after the first colon, e.g. "open: C:\cfg\a.xml" gives
				// "C:\cfg\a.xml"; the keyword test is case-insensitive but the path keeps its
				// case.
				param = param.Substring(param.IndexOf(':') + 1).Trim();
				if(param != "") 
				{
					try
					{
						// FileInfo turns a relative path into a full one against the current
						// directory; a path it rejects throws, the exception is swallowed, and
						// FileToOpen keeps its previous value.
						FileInfo f = new FileInfo(param);
						CmdLineSettings.FileToOpen = f.FullName;
					}
					catch{}
				}
			} // Sees if OffLine mode has been requested
			if(param.ToUpper().Trim() == "OFFLINE") 
			{
				// OFFLINE implies both the ActiveSync and the network switches, and later also
				// hides the Actions menu.
				CmdLineSettings.OffLine = true;
				CmdLineSettings.DisableActiveSync = true;
				CmdLineSettings.DisableNetwork = true;
			} // Sees if ediotr-only mode has been requested
			if(param.ToUpper().Trim() == "EDITONLY") 
			{
				CmdLineSettings.EditOnly = true;
			} // Sees if Autosave has been requested
			if(param.ToUpper().Trim() == "AUTOSAVE") 
			{
				CmdLineSettings.AutoSave = true;
			} // Sees if user can open a cfg to clone the current one
			if(param.ToUpper().Trim() == "ALLOWCLONINGFROMFILE") 
			{
				CmdLineSettings.AllowCloningFromFile = true;
			} // Sees if user can do a "Save copy as" operation
			if(param.ToUpper().Trim() == "ALLOWSAVECOPYAS") 
			{
				CmdLineSettings.AllowSaveCopyAs = true;
			} // Sees if the file name must be hidden from the title bar
			if(param.ToUpper().Trim() == "HIDEFILENAME") 
			{
				CmdLineSettings.HideFileName = true;
			} // Sees if ActiveSync interaction must be suppressed
			if(param.ToUpper().Trim() == "NOACTIVESYNC") 
			{
				CmdLineSettings.DisableActiveSync = true;
			}  // Sees if ActiveSync interaction must be on/off
			if(param.ToUpper().Trim().StartsWith("ACTIVESYNC:")) 
			{
				// Only the keyword is upper-cased; the value after the colon is compared as typed,
				// so "ACTIVESYNC:on" matches neither list and leaves the setting unchanged.
				param = param.Substring(param.IndexOf(':') + 1).Trim();
				if (param == "ON" || param == "TRUE" || param == "ENABLE") 
				{
					CmdLineSettings.DisableActiveSync = false;
				}
				if (param == "OFF" || param == "FALSE" || param == "DISABLE") 
				{
					CmdLineSettings.DisableActiveSync = true;
				}
			} // Sees if Networked device identification must be disabled
			if(param.ToUpper().Trim() == "NONETWORK") 
			{
				CmdLineSettings.DisableNetwork = true;
			} // Sees if Networked device identification must be on/off
			if(param.ToUpper().Trim().StartsWith("NETWORK:")) 
			{
				// Same case-sensitive comparison, with only "ON" and "OFF" recognized.
				param = param.Substring(param.IndexOf(':') + 1).Trim();
				if (param == "ON") 
				{
					CmdLineSettings.DisableNetwork = false;
				}
				if (param == "OFF") 
				{
					CmdLineSettings.DisableNetwork = true;
				}
			}
		}

		/// <summary>
		/// Runs once before the form is shown; the order matters because the root node and the
		/// command handling must exist before a command-line file is deserialized into the tree.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			//Show Splash
			if (CmdLineSettings.FileToOpen == "")
			{
				// The splash is only shown when no file was requested; if creating or showing it
				// fails, it is disposed and nulled so frmMain_Activated finds nothing to close.
				try
				{
					fSplash = new frmSplash();
					fSplash.TopMost = true;
					fSplash.Show();
				}
				catch
				{
					try
					{
						fSplash.Dispose();
					}
					catch{}
					fSplash = null;
				}

				// Lets the splash paint before the rest of the startup work blocks the UI thread.
				Application.DoEvents();
			}


			_DeviceInfo		= new DeviceInfo();
			_CfgDeviceInfo	= new DeviceInfo();
			_ConfigurationModified = false;
			// Assigning through the property also sets the initial title to the "noname" form.
			_CurrentCfgFileName = "";

			ResourceManager rm;

			_TreeEvent   = new IConfigurationGui.TreeEvent	(OnTree);
			_NotifyEvent = new IConfigurationGui.NotifyEvent(OnNotify);

			_Configurator = new Configurator();
			_XDoc = new XmlDocument();
			// With no resolver set, XmlDocument does not fetch external resources such as DTDs
			// referenced by a loaded file.
			_XDoc.XmlResolver = null;

			#region Add RootNode to the Tree
			rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			string TreeViewRoot = rm.GetString ("TreeNode:Terminal Configuration");

			// The root node uses image 0 and carries a TerminalObj; loading and fetching always
			// build under tvMain.Nodes[0], so this node must stay first.
			System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode(TreeViewRoot,0,0);
			TerminalObj tObj = new TerminalObj(_Configurator);
			tn.Tag = tObj;
			tvMain.Nodes.Add(tn);
			#endregion

			//Take care of command line parameters
			if (CmdLineSettings.EditOnly)
			{
				// EditOnly hides file commands and skips the recent-files menu entirely, leaving
				// mruMenu null.
				HideOpenSaveCommands();
			}
			else
			{
				// Check for the MRU List
				mruMenu = new LORRITEC.MruMenuInline (
					menuFileRecentFile, 
					new LORRITEC.MruMenu.ClickedHandler (this.OnMenuFileMru),
					"SOFTWARE\\Velrara\\DCU\\MRU");
				// Finally load the registry
				mruMenu.LoadFromRegistry ();
			}
			// If Active Sync must be used at application startup
			if (!CmdLineSettings.DisableActiveSync)
			{
				#region "Active Sync initialization"
				// Testing to see if Active Sync is really installed
				RegistryKey k = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows CE Services");

				// A missing registry key silently leaves _Rapi null; the message box appears only
				// if constructing RAPI or attaching its handlers throws.
				try 
				{
					if (k != null)// Active Sync seems to be installed
					{
						_Rapi = new RAPI();
						_Rapi.RAPIConnected +=new RAPIConnectedHandler(m_rapi_RAPIConnected);
						_Rapi.RAPIDisconnected += new RAPIConnectedHandler(m_rapi_RAPIDisconnected);
						_Rapi.ActiveSync.Active +=new ActiveHandler(ActiveSync_Active);
						_Rapi.ActiveSync.Disconnect +=new DisconnectHandler(ActiveSync_Disconnect);
						_Rapi.ActiveSync.Listen +=new ListenHandler(ActiveSync_Listen);
						_Rapi.ActiveSync.Answer +=new AnswerHandler(ActiveSync_Answer);
					}
				}
				catch
				{
					rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
					MessageBox.Show(rm.GetString("ErrActiveSyncnotInstalled"));
				}

				#endregion
				// When a device is already attached, the connection starts now; otherwise
				// ActiveSync_Active connects later when ActiveSync reports activity.
				if(_Rapi != null)
				{
					if( _Rapi.DevicePresent ) 
					{
						_Rapi.Connect(false,-1);
					}
				}
				else // There's no point in having GUI items for device communication if commmunication is not available
				{
					// Without RAPI, OFFLINE hides the device commands and any other case only
					// greys them out.
					if (CmdLineSettings.OffLine)
					{
						HideActiveSyncRelatedCommands();
					}
					else
					{
						DisableActiveSyncRelatedCommands();
					}
				}
			} // If Active Sync must be not used at application startup
			else // There's no point in having GUI items for device communication if communication is not available
			{
				if (CmdLineSettings.OffLine)
				{
					HideActiveSyncRelatedCommands();
				}
				else
				{
					DisableActiveSyncRelatedCommands();
				}
			}
			
			
			//Take care of compare and cloning commands
			ShowCloningCommands();
			//Open the configuration that was requested in the commandline, if any
			if (CmdLineSettings.FileToOpen != "")
			{
				// Opened last, after the menus and toolbars have their final state, so ArrangeGUI
				// in DeserializeCfg works on the final set of commands.
				DeserializeCfg(CmdLineSettings.FileToOpen, false);
			}

			ToolbarAutoShowHide();
		}
		/// <summary>
		/// Hides the whole toolbar panel when no visible non-separator button remains in any
		/// toolbar inside it, including a node toolbar added by tvMain_AfterSelect; it is re-run
		/// after every selection.
		/// </summary>
		private void ToolbarAutoShowHide()
		{
			//Toolbar autoshowhide
			bool atLeastOne = false;
			foreach (Control ctrl in pnlTool.Controls)
			{
				if (ctrl is ToolBar)
				{
					ToolBar tb = (ToolBar) ctrl;
					foreach (ToolBarButton tbb in tb.Buttons)
					{
						if (tbb.Visible && (tbb.Style != ToolBarButtonStyle.Separator))
						{
							atLeastOne = true;
						}
					}
				}
			}
			pnlTool.Visible = atLeastOne;
		}
		#region "GUI as related to functionality methods"

		/// <summary>
		/// Hides GUI items as for Active Sync / device communication which are not available at all
		/// </summary>
		private void HideActiveSyncRelatedCommands()
		{
			// Menu items and toolbar buttons are hidden together so the two ways to reach a
			// command stay consistent.
			mnuGetCfgFromDevice.Visible		= false;
			mnuSendCfgToDevice.Visible		= false;
			
			tbGetFromDevice.Visible			= false;
			tbSendToDevice.Visible			= false;

			// The whole Actions menu, including the verify command, is hidden only in OFFLINE
			// mode.
			if (CmdLineSettings.OffLine)
			{
				menuItemActions.Visible		= false;
			}
		}
		/// <summary>
		/// Disables GUI items as for Active Sync / device comm (to be used if device comm is currently unavailable)
		/// </summary>
		private void DisableActiveSyncRelatedCommands()
		{
			// The items stay visible; ArrangeGUI recomputes them later, but they remain off
			// because _ASConnected is only set by RAPI connection events.
			mnuGetCfgFromDevice.Enabled		= false;
			mnuSendCfgToDevice.Enabled		= false;
			
			tbGetFromDevice.Enabled			= false;
			tbSendToDevice.Enabled			= false;
		}
		/// <summary> 
		/// Hides "Open" and "Save" commands and controls.
		/// </summary>
		private void HideOpenSaveCommands()
		{
			// Save Copy As and Clone From File are not touched here; their visibility comes from
			// ShowCloningCommands.
			menuItemOpen.Visible				= false;
			menuItemSave.Visible				= false;
			menuItemSaveAs.Visible				= false;
			menuFileOpenSaveSeparator.Visible	= false;
			menuFileRecentFile.Visible			= false;
			menuFileRecentFileSeparator.Visible	= false;
			tbOpen.Visible						= false;
			tbSave.Visible						= false;
		}
		/// <summary>
		/// Shows GUI for configuration cloning (if enabled from commandline)
		/// </summary>
		private void ShowCloningCommands()
		{
			// Clone from file
			if (CmdLineSettings.AllowCloningFromFile)
			{
				// These commands can only be turned visible here; when the switch is absent, the
				// designer visibility from resources stays.
				menuItemCloneFromFile.Visible		= true;
			}
			if (CmdLineSettings.AllowSaveCopyAs)
			{
				menuItemSaveCopyAs.Visible			= true;
			}
		}

		/// <summary>
		/// Disables and enabled GUI controls depending on the current <see cref="_CfgLoaded"/>, <see cref="_ASConnected"/> and <see cref="_RemoteAgentReady"/>
		/// </summary>
		private void ArrangeGUI()
		{
			// Derived only from the three flags, e.g. connected and agent ready with no
			// configuration loaded enables Get but not Send and not Save; call it after any flag
			// changes.
			tbSave.Enabled					= _CfgLoaded;
			tbGetFromDevice.Enabled			= _ASConnected && _RemoteAgentReady;
			tbSendToDevice.Enabled			= _ASConnected && _CfgLoaded && _RemoteAgentReady;
			mnuGetCfgFromDevice.Enabled		= _ASConnected && _RemoteAgentReady;
			mnuSendCfgToDevice.Enabled		= _ASConnected && _CfgLoaded && _RemoteAgentReady;
			menuItemSave.Enabled			= _CfgLoaded;
			menuItemSaveAs.Enabled			= _CfgLoaded;
			// Verification is offered only while connected and the agent is not yet ready.
			menuItemVerifyDeviceAgent.Enabled = _ASConnected && (!_RemoteAgentReady);
		}
		#endregion
		/// <summary>
		/// Runs the lighter check, which needs only device information to be read, then sets the
		/// status text and readiness flag and refreshes the commands.
		/// </summary>
		private void VerifyDeviceAgent()
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );

			if (EnsureDeviceCommunications2())
			{
				sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:Connected");
				_RemoteAgentReady = true;
			}
			else
			{
				sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:DLLFaillure");
				_RemoteAgentReady = false;
			}
			ArrangeGUI();
		}
		/// <summary>
		/// Version-checking variant: if the agent on the device is outdated, it copies the agent
		/// DLL from the local Agents folder to \Windows, re-validates, and only then also copies it
		/// to \Backup\Windows; any failure reports UpgradeFailed and returns false.
		/// </summary>
		private bool EnsureDeviceCommunications()
		{
			bool retVal = false;

			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );

			sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:Verifying");
			// The sleeps keep each status message readable; they block the UI thread, so the whole
			// check takes at least 0.6 s and up to about 2 s.
			System.Threading.Thread.Sleep(300);
			// Test version on device
			if (ValidateDLAgentVersionFromDevice())
			{
				sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:VerifyingOK");
				System.Threading.Thread.Sleep(300);
				retVal = true;
			}
			else
			{
				sbMain.Panels[CONNECTIONPANEL].Text = rm.GetString("ActiveSyncStatus:Upgrading");
				System.Threading.Thread.Sleep(300);
				//Copies agent upgrade
				try
				{
					string OriginalDLConfigMngr = Path.Combine(Application.StartupPath,"Agents\\") + "DLConfigManager.1.0.dll";
					_Rapi.CopyFileToDevice(OriginalDLConfigMngr,"\\Windows\\DLConfigManager.1.0.dll",true);
					// The backup copy is made only after the upgraded agent validates, so a failed
					// upgrade leaves the backup location untouched.
					if (ValidateDLAgentVersionFromDevice())
					{
						try
						{
							_Rapi.CopyFileToDevice(Path.Combine(Application.StartupPath,"Agents\\") + "DLConfigManager.1.0.dll","\\Backup\\Windows\\DLConfigManager.1.0.dll",true);
							sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:UpgradeOk");
							System.Threading.Thread.Sleep(1500);
							retVal = true;
						}
						catch
						{
							sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:UpgradeFailed");
							System.Threading.Thread.Sleep(1500);
							retVal = false;
						}
					}
					else
					{
						sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:UpgradeFailed");
						System.Threading.Thread.Sleep(1500);
						retVal = false;
					}
				}
				catch
				{
					sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:UpgradeFailed");
					System.Threading.Thread.Sleep(1500);
					retVal = false;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Returns true as soon as device information can be read, without comparing the agent
		/// version and without attempting any upgrade.
		/// </summary>
		private bool EnsureDeviceCommunications2()
		{
			bool retVal = false;

			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );

			sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:Verifying");
			System.Threading.Thread.Sleep(300);
			// Test version on device
			if (ValidateDLAgentVersionFromDevice2())
			{
				sbMain.Panels[CONNECTIONPANEL].Text	= rm.GetString("ActiveSyncStatus:VerifyingOK");
				System.Threading.Thread.Sleep(300);
				retVal = true;
			}
			else
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Sets _RemoteAgentReady only when the information was read and the version check passes;
		/// if the read fails, the flag keeps its previous value.
		/// </summary>
		private bool ValidateDLAgentVersionFromDevice()
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			bool retVal = false;

			if (_DeviceInfo.GetInfoFromDevice(_Rapi))
			{
				retVal = _DeviceInfo.IsUsingAnUpdatedVersion();
				_RemoteAgentReady = retVal;
			}
			// The info panel is refreshed in every case, showing whatever _DeviceInfo now holds.
			sbMain.Panels[INFOPANEL].Text = _DeviceInfo.HarwareAndAgentInfoToString();
			return retVal;
		}
		/// <summary>
		/// Readiness here means only that device information was read; the caller resets the flag
		/// on failure.
		/// </summary>
		private bool ValidateDLAgentVersionFromDevice2()
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			bool retVal = false;

			if (_DeviceInfo.GetInfoFromDevice(_Rapi))
			{
				retVal = true;
				_RemoteAgentReady = retVal;
			}
			sbMain.Panels[INFOPANEL].Text = _DeviceInfo.HarwareAndAgentInfoToString();	
			return retVal;
		}

		#region "Active Sync Event handling"
		/// <summary>
		/// _ASConnected is set before verification so the ArrangeGUI call at the end of
		/// VerifyDeviceAgent sees the connection.
		/// </summary>
		private void m_rapi_RAPIConnected()
		{
			_ASConnected = true;
			if (_Rapi != null)
			{
				VerifyDeviceAgent();
			}
		}
		/// <summary>
		/// Clears the cached device information and both flags, so ArrangeGUI disables every device
		/// command until the next connection.
		/// </summary>
		private void m_rapi_RAPIDisconnected()
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );

			_DeviceInfo.UnloadInfo();
			sbMain.Panels[0].Text		= _DeviceInfo.HarwareAndAgentInfoToString();
			sbMain.Panels[1].Text		= rm.GetString("ActiveSyncStatus:Not Connected");
			_ASConnected = false;
			_RemoteAgentReady = false;
			ArrangeGUI();
		}
		/// <summary>
		/// Reconnects when ActiveSync becomes active, which in turn raises RAPIConnected and the
		/// agent verification.
		/// </summary>
		private void ActiveSync_Active()
		{
			if (_Rapi != null) 
			{
				_Rapi.Connect(false,-1);
			}
		}
		private void ActiveSync_Disconnect()
		{
		}
		private void ActiveSync_Listen()
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			sbMain.Panels[1].Text		= rm.GetString("ActiveSyncStatus:Not Connected");
		}
		private void ActiveSync_Answer()
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			sbMain.Panels[1].Text		= rm.GetString("ActiveSyncStatus:Connecting");
		}
		#endregion
		#region Tree Manage Event
		/// <summary>
		/// Called both by user selection and through Invoke after a load or fetch, with a null
		/// sender and the root node.
		/// </summary>
		private void tvMain_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				_ActualNode = e.Node;
				// Clear Main Panel
				pnlMain.Controls.Clear();
				// Clear the Tool Bar
				if (pnlTool.Controls.Count>1)
					pnlTool.Controls.RemoveAt(1);
				
				// The node's Tag must be a TreeObj; any cast or service failure is caught below
				// and only traced, leaving pnlMain empty.
				IService service = ((TreeObj)_ActualNode.Tag).Service;
				IGui Gui = service.GetGui((TreeObj)_ActualNode.Tag);
				Gui.SetTreeEvent(_TreeEvent);
				Gui.SetNotifyEvent(_NotifyEvent);
				// A handler is added on every selection; it only sets a flag, so repeated calls
				// from the same view have no further effect.
				Gui.EvCfgModified += new CfgModifiedEvH(Gui_EvCfgModified);

				Control ctrl=Gui.GetView(_ActualNode);

				// Views that are not Panels make the cast throw; the exception is swallowed and
				// the view is shown without auto-scroll.
				try
				{
					((Panel)ctrl).AutoScroll=true;
				}
				catch
				{}

				ctrl.Dock = DockStyle.Fill;
				pnlMain.Controls.Add(ctrl);

				// With a node toolbar, tbMain is undocked and fixed at 288x44 and the node toolbar
				// fills the rest of the form width, e.g. an 800-pixel form gives it 512 pixels.
				ToolBar tb = Gui.GetToolBar(_ActualNode);
				if(tb != null)
				{
					tb.ImageList = imgTool;
					tbMain.Dock = DockStyle.None;
					tbMain.Size = new Size(288,44);
					tb.Location = new Point(tbMain.Size.Width, 0);
					tb.Size = new Size((this.Size.Width - tbMain.Size.Width),44 );
					pnlTool.Controls.Add(tb);
				}
				else
				{
					// Without a node toolbar, tbMain docks across the top again at full width.
					tbMain.Dock = DockStyle.Top;	
				}
				//Toolbar autoshowhide
				ToolbarAutoShowHide();
				

				// The node's own menu is used when it provides one; otherwise the tree falls back
				// to the empty contextMain.
				ContextMenu mnu = Gui.GetContextMenu(_ActualNode);
				if (mnu != null)
					tvMain.ContextMenu = Gui.GetContextMenu(_ActualNode);
				else
					tvMain.ContextMenu = contextMain;
			}
			catch(Exception exc)
			{
				DLUtilityLibrary.Trace.DumpException(exc);
			}

		}
		/// <summary>
		/// Delegate types for marshalled tree calls; AfterSelect is used by DeserializeCfg and
		/// GetConfigurationFromDevice to call tvMain_AfterSelect through Invoke.
		/// </summary>
		private delegate int AddToTreeView(System.Windows.Forms.TreeNode node);
		private delegate void AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e);
		private delegate void ExpandAll();
		private delegate void RemameNode(System.Windows.Forms.TreeNode node);
		private delegate void RemoveFromTreeView(System.Windows.Forms.TreeNode node);
		private delegate void SetVisibleDel(bool Visibile);
		#region "Tree manage events"
		/// <summary>
		/// Child views report status through this delegate; a null message clears the connection
		/// panel.
		/// </summary>
		public void OnNotify(string Message)
		{
			if(Message != null)
			{
				sbMain.Panels[CONNECTIONPANEL].Text = Message;
			}
			else
			{
				sbMain.Panels[CONNECTIONPANEL].Text = "";
			}
		}
		public void SetVisibile(bool arg)
		{
		}

		#endregion


		#endregion

		/// <summary>
		/// Handles clicks in the entries of the MRU list
		/// </summary>
		/// <param name="number">The number of the list item that has been clicked (1-9)</param>
		/// <param name="filename">The filename of the listitem that has been clicked</param>
		private void OnMenuFileMru (int number, String filename)
		{
			// Cancel keeps the current configuration; Yes opens the chosen file only if the save
			// succeeded; No discards the changes. The prompt does not go through AskToSave, so
			// AUTOSAVE does not apply here.
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			if (_ConfigurationModified)
			{
				DialogResult dr = MessageBox.Show (rm.GetString("CfgModified.OpenNewCfg.DoYouWantToSave"), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				switch(dr)
				{
					case DialogResult.Cancel:
						break;

					case DialogResult.Yes:
						if (SaveXML())
						{
							DeserializeCfg(filename, false);
						}
						break;

					case DialogResult.No:
						DeserializeCfg(filename, false);
						break;
				}
			}
			else
			{
				DeserializeCfg(filename, false);
			}
		}
		#region "Toolbar Management"
		#region "Toolbar Event handling"
		/// <summary>
		/// Focus moves to the tree before each action, as in the menu handlers; each button is
		/// compared against the known ones, and a button matching none does nothing.
		/// </summary>
		private void tbMain_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			this.tvMain.Focus();
			#region "HandleBasicToolbarOperations"
			// Handle OpenButtonAction
			if (e.Button == tbOpen)
			{
				OpenXML(false);
			} // Handle SaveButtonAction
			if (e.Button == tbSave)
			{
				SaveXML();
			}
			// Handle User pressing Get Config from Device button
			if (e.Button == tbGetFromDevice)
			{
				OpenRemoteXML();
			}
			// Handle User pressing Send Config to Device button
			if (e.Button == tbSendToDevice)
			{
				SetRemoteXML();
			}
			#endregion
		}
		#endregion
		#endregion
		#region "Operations on a cfg"
		#region "Get / Set from/to device"
		/// <summary>
		/// Same save-before-replace prompt as OpenXML, but the replacement comes from the device.
		/// </summary>
		private void OpenRemoteXML()
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			if (_ConfigurationModified)
			{
				DialogResult dr = MessageBox.Show (rm.GetString("CfgModified.GetRemoteCfg.DoYouWantToSave"), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				switch(dr)
				{
					case DialogResult.Cancel:
						break;

					case DialogResult.Yes:
						if (SaveXML())
						{
							GetConfigurationFromDevice();
						}
						break;

					case DialogResult.No:
						GetConfigurationFromDevice();
						break;
				}
			}
			else
			{
				GetConfigurationFromDevice();
			}
		}

		/// <summary>
		/// Sends the in-memory state directly, whether or not it has been saved to a file.
		/// </summary>
		private void SetRemoteXML()
		{
			SetConfigurationToDevice();
		}

		#endregion		

		/// <summary>
		/// Asks to save unsaved changes first, and only then opens the file dialog; clone is passed
		/// through unchanged to DeserializeCfg.
		/// </summary>
		private void OpenXML(bool clone)
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			if (_ConfigurationModified)
			{
				DialogResult dr = MessageBox.Show (rm.GetString("CfgModified.OpenNewCfg.DoYouWantToSave"), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				switch(dr)
				{
					case DialogResult.Cancel:
						break;

					case DialogResult.Yes:
						if (SaveXML())
						{
							PromptUserForFileToOpen(clone);
						}
						break;

					case DialogResult.No:
						PromptUserForFileToOpen(clone);
						break;
				}
			}
			else
			{
				PromptUserForFileToOpen(clone);
			}
		}
		/// <summary>
		/// With no current file name, this falls back to Save As; the result is false when that
		/// dialog is cancelled, and callers then abandon their open, fetch or close.
		/// </summary>
		private bool SaveXML()
		{
			bool retVal = false;

			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );

			if (_CurrentCfgFileName != "")
			{
				retVal = SerializeCfg(false);
			}
			else
			{
				retVal = SaveXmlAs(false);
			}

			return retVal;
		}

		/// <summary>
		/// Returns false when the dialog is cancelled, without touching any state.
		/// </summary>
		private bool SaveXmlAs (bool clone)
		{
			bool retVal = false;
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
			saveConfigurationDialog = new SaveFileDialog();
			saveConfigurationDialog.Filter = rm.GetString("XMLFileDilogfilter");
			if(saveConfigurationDialog.ShowDialog() == DialogResult.OK)
			{
				// Save cloning status
				string cloningFileName = "";
				if (clone)
				{
					cloningFileName = _CurrentCfgFileName;
				}
				// Swap filenames temporarily
				string saveDialogFileName = _CurrentCfgFileName;
				// Trace without clone: current "a.xml", chosen "b.xml"; the name becomes b, stays
				// b on success and reverts to a on failure. With clone, the name is always
				// restored to a afterwards, so the copy never becomes the current file.
				_CurrentCfgFileName = saveConfigurationDialog.FileName;
				// Attempt to serialize the cfg in memory
				retVal = SerializeCfg (clone);
				// If it fails - restore filenames
				if(!retVal)
				{
					_CurrentCfgFileName = saveDialogFileName;
				}
				// Restore cloning status
				if (clone)
				{
					_CurrentCfgFileName = cloningFileName;
				}					
			}
			return retVal;
		}

		/// <summary>
		/// Writes a raw-form copy of _XDoc to _CurrentCfgFileName; _XDoc itself stays in mobile
		/// form.
		/// </summary>
		private bool SerializeCfg (bool clone)
		{
			bool retVal = false;
			try
			{
				ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
				OpenFAnimation(rm.GetString("SavingCfg"));
				ConfiguratorHelper ch = new ConfiguratorHelper(_Configurator,_XDoc,imgTree);
				XmlDocument xSaveXMLDoc = new XmlDocument();
				// The conversion result is parsed into a separate document, so malformed output
				// throws before anything is written.
				xSaveXMLDoc.LoadXml(ch.XmlMobileToRaw(_XDoc.OuterXml));

				xSaveXMLDoc.Save(_CurrentCfgFileName);

				if (clone)
				{
					// This is necessary to force "Save As..." the next time the "Save" button is clicked
					_ConfigurationModified = true;
				}
				else
				{
					_ConfigurationModified = false;
				}
				// The name written, including a Save Copy As target, is added to the recent-files
				// list.
				if (mruMenu != null)
					mruMenu.AddFile(_CurrentCfgFileName);

				retVal = true;
			}
			catch (Exception exc)
			{
				// On failure the progress window is closed here and again below; the second call
				// only re-enables and activates the form.
				CloseFAnimation();
				Trace.DumpException(exc);
				MessageBox.Show(exc.Message, this.Text,MessageBoxButtons.OK ,MessageBoxIcon.Error );
			}
			CloseFAnimation();
			return retVal;
		}

		/// <summary>
		/// Returns an empty string on success or the exception message on failure, which is how
		/// PromptUserForFileToOpen tells the two apart.
		/// </summary>
		private string DeserializeCfg(string filename, bool clone)
		{
			string retVal = "";
			string cloningFileName = "";

			try
			{
				ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );

				OpenFAnimation(rm.GetString("OpeningCfg"));
				

				if (clone)
				{
					cloningFileName = _CurrentCfgFileName;
				}
				// The name is set before loading so the title already shows it; on failure it is
				// reset to cloningFileName, which is empty when clone is false, unless the caller
				// restores it.
				_CurrentCfgFileName = filename;
				// The file is parsed into a separate document with no resolver first, so a parse
				// error throws before _XDoc is cleared and the previous configuration stays in
				// memory.
				XmlDocument loadedDoc = new XmlDocument();
				loadedDoc.XmlResolver = null;
				loadedDoc.Load(_CurrentCfgFileName);
				_XDoc.RemoveAll();
				_XDoc.LoadXml(loadedDoc.OuterXml);

				ConfiguratorHelper ch = new ConfiguratorHelper(_Configurator,_XDoc,imgTree);
				// Converted to mobile form in place before the tree is rebuilt from it under the
				// root node.
				_XDoc.LoadXml(ch.XmlRawToMobile(_XDoc.OuterXml));
				ch.BuildTree(_XDoc.OuterXml, tvMain.Nodes[0]);
				
				_CfgLoaded = true;

				// The opened file is added to the recent-files list before any clone restore, so a
				// cloned source also appears there.
				if (mruMenu != null)
					mruMenu.AddFile(_CurrentCfgFileName);

				// A clone keeps the previous file name but is marked modified, so the next Save
				// writes the cloned content there, or to a name prompted for if there is none.
				if (clone) 
				{
					// Restore Filename
					_CurrentCfgFileName = cloningFileName;
					_ConfigurationModified = true;
				}
				else
				{
					_ConfigurationModified = false;
				}
				
				ArrangeGUI();
						
						
				// Manageing "target" device info from cfg file
				// Do not use _DeviceInfo here ...
				_CfgDeviceInfo.GetInfoFromConfiguration(this._XDoc);
				((TerminalObj)this.tvMain.Nodes[0].Tag)._DInfo = this._CfgDeviceInfo; 

				// Re-selects the root through Invoke so pnlMain shows a view built from the newly
				// loaded data.
				this.Invoke(new AfterSelect(tvMain_AfterSelect),new object[2]{null, new TreeViewEventArgs(this.tvMain.Nodes[0],TreeViewAction.ByMouse)});

				CloseFAnimation();
			}
			catch (FileNotFoundException fnfe)
			{
				CloseFAnimation();
				MessageBox.Show(fnfe.Message, "Error");
				if (mruMenu != null)
					mruMenu.RemoveFile(filename);
				_CurrentCfgFileName = cloningFileName;
				Trace.DumpException(fnfe);
				retVal = fnfe.Message;
			}
			catch(Exception exc)
			{
				CloseFAnimation();
				_CurrentCfgFileName = cloningFileName;
				Trace.DumpException(exc);
				retVal = exc.Message;
			}
			return retVal;
		}

		/// <summary>
		/// Saves the current name before loading and restores it if DeserializeCfg reports an
		/// error, undoing the empty name DeserializeCfg leaves behind.
		/// </summary>
		private void PromptUserForFileToOpen(bool clone)
		{
			ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );

			loadConfigurationDialog = new OpenFileDialog();
			loadConfigurationDialog.Filter = rm.GetString("XMLFileDilogfilter");

			if(loadConfigurationDialog.ShowDialog() == DialogResult.OK)
			{	
				// Save current in-memory cfg status
				string BackupConfigFile = _CurrentCfgFileName;
				// Attempt to open the cfg and check for errors
				string retVal = DeserializeCfg(loadConfigurationDialog.FileName, clone);
				if ("" != retVal)
				{	
					// If something goes wrong, restore the state prior to this method call
					CloseFAnimation();
					_CurrentCfgFileName = BackupConfigFile;
					MessageBox.Show(retVal + "\n\n" + rm.GetString("Exc:GUIGenerationError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

		}

		/// <summary>
		/// Serializes to a local temporary file, asks the agent DLL for a target path, copies the
		/// file there and asks the agent to apply it; the temporary file is deleted whether or not
		/// the device steps succeed.
		/// </summary>
		private void SetConfigurationToDevice()
		{
			if(_Rapi!=null)
			{
				ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
				OpenFAnimation(rm.GetString("SettingCfgToDev"));

				XmlDocument txml = new XmlDocument();
				ConfiguratorHelper ch = new ConfiguratorHelper(_Configurator,_XDoc,imgTree);
				try
				{
					txml.LoadXml(ch.XmlMobileToRaw(_XDoc.OuterXml));

					try
					{
						string tempPath = System.IO.Path.GetTempFileName();
						txml.Save(tempPath);

						// The input buffer is empty and the output buffer has room for 1024 bytes,
						// which is 512 UTF-16 characters of returned path.
						byte[] inBuffer = new byte[0];
						byte[] outBuffer = new byte[1024];
						
						try
						{
							// On some terminal models, copy the update helper files to the device and launch them
							string cabfile = this._DeviceInfo.DeviceName.ToString().Trim();
							if (cabfile == "Velrara Jet" || cabfile == "Velrara Kyman") 
							{
								try
								{
									try
									{
										this._Rapi.CopyFileToDevice("DDUConfig.dll","\\Temp\\DDUConfig.dll");
									}
									catch{}
									try
									{
										this._Rapi.CopyFileToDevice("UpdateTest.exe","\\Temp\\UpdateTest.exe");
									}
									catch{}
									try
									{
										this._Rapi.CreateProcess("\\Temp\\UpdateTest.exe","");
									}
									catch{}

								}
								catch {}
							}

							this._Rapi.Invoke(@"\Windows\DLConfigManager.1.0.dll", "setConfigurationRAPI", inBuffer, ref outBuffer);
							// The agent returns the device-side path as UTF-16 text; its final
							// character is dropped before the path is used.
							string remoteCfgTempFile = System.Text.Encoding.Unicode.GetString(outBuffer);
							remoteCfgTempFile = remoteCfgTempFile.Substring(0,remoteCfgTempFile.Length - 1);

							_Rapi.CopyFileToDevice(tempPath ,remoteCfgTempFile, true);
							
							// outBuffer still holds the path bytes and is passed back as input, so
							// the agent applies the file just copied.
							this._Rapi.Invoke(@"\Windows\DLConfigManager.1.0.dll", "applyConfigurationRAPI", outBuffer, ref inBuffer);

						}
						catch(Exception exc)
						{
							CloseFAnimation();
							Trace.DumpException(exc);
							MessageBox.Show(rm.GetString("Exc:CommErr.Impossible2Send"),this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}

						// Device failures are caught inside, so the temporary file is removed even
						// after a failed send.
						System.IO.File.Delete(tempPath);

					}
					catch(Exception exc)
					{
						CloseFAnimation();
						Trace.DumpException(exc);
						MessageBox.Show(rm.GetString("Exc:FileSystErr.Impossible2AccessLocalTmpFile"),this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				catch(Exception exc)
				{
					CloseFAnimation();
					Trace.DumpException(exc);
					MessageBox.Show(rm.GetString("Exc:ErrorXMLTransformation2Device"),this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				CloseFAnimation();
			}
		}

		/// <summary>
		/// Fills the bar, pauses 300 ms so completion is visible, then closes the window; the
		/// finally block always re-enables and activates the form, so calling it again only does
		/// that.
		/// </summary>
		private void CloseFAnimation()
		{
			try
			{
				if( fAnimation != null && fAnimation.Visible )
				{
					fAnimation.progressBar1.Value = 100;
					Application.DoEvents();
					System.Threading.Thread.Sleep(300);
					Application.DoEvents();
					fAnimation.Close();
					fAnimation.Dispose();
					fAnimation = null;
				}
			}
			catch{}
			finally
			{
				this.Enabled = true;
				this.Activate();
			}
		}
		/// <summary>
		/// Disables the main form until CloseFAnimation runs, so every call must be paired with one
		/// or the form stays disabled; the bar is set once to 30 and not advanced in between.
		/// </summary>
		private void OpenFAnimation(string msg)
		{
			this.Enabled = false;
			if (fAnimation != null)
			{
				fAnimation.Close();
				fAnimation.Dispose();
				fAnimation = null;
			}
			fAnimation = new frmAnimation();
			fAnimation.TopMost = false;
			fAnimation.Label2 = msg;
			fAnimation.ControlBox = false;
			fAnimation.Show();
			fAnimation.progressBar1.Value = 30;
			Application.DoEvents();
		}

		/// <summary>
		/// Mirror of SetConfigurationToDevice: the agent exports the configuration to a device
		/// path, the file is copied to a local temporary file, loaded into _XDoc and turned into
		/// the tree.
		/// </summary>
		private void GetConfigurationFromDevice()
		{
			if(_Rapi!=null)
			{
				ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
				OpenFAnimation(rm.GetString("GettingCfgFromDev"));
				
				try
				{
					string tempPath	= System.IO.Path.GetTempFileName();

					try
					{
						byte[] inBuffer = new byte[0];
						byte[] outBuffer = new byte[1024];

						// On some terminal models, copy the update helper files to the device and launch them
						string cabfile = this._DeviceInfo.DeviceName.ToString().Trim();
						if (cabfile == "Velrara Jet" || cabfile == "Velrara Kyman") 
						{
							try
							{
								try
								{
									this._Rapi.CopyFileToDevice("DDUConfig.dll","\\Temp\\DDUConfig.dll");
								}
								catch{}
								try
								{
									this._Rapi.CopyFileToDevice("UpdateTest.exe","\\Temp\\UpdateTest.exe");
								}
								catch{}
								try
								{
									this._Rapi.CreateProcess("\\Temp\\UpdateTest.exe","");
								}
								catch{}
							}
							catch{} 
						}

						try
						{
							// Invoked before the export; any failure of this call is ignored, and
							// the export is attempted anyway.
							this._Rapi.Invoke(@"\Windows\DLConfigManager.1.0.dll", "EnablePwd2", inBuffer, ref outBuffer);
						}
						catch{}
						this._Rapi.Invoke(@"\Windows\DLConfigManager.1.0.dll", "getConfigurationRAPI", inBuffer, ref outBuffer);
						string remoteCfgTempFile = System.Text.Encoding.Unicode.GetString(outBuffer);
						remoteCfgTempFile = remoteCfgTempFile.Substring(0,remoteCfgTempFile.Length - 1);

					
						// Copies from the device path returned by the agent into the local
						// temporary file, overwriting it.
						_Rapi.CopyFileFromDevice(tempPath, remoteCfgTempFile, true);

						try
						{
							// _XDoc is cleared before loading, so a load error leaves it empty
							// while the error box is shown.
							_XDoc.RemoveAll();
							_XDoc.Load(tempPath);
						
							ConfiguratorHelper ch = new ConfiguratorHelper(_Configurator,_XDoc,imgTree);
							_XDoc.LoadXml(ch.XmlRawToMobile(_XDoc.OuterXml));
							ch.BuildTree(_XDoc.OuterXml, tvMain.Nodes[0]);
						
							// A fetched configuration has no file name and counts as modified, so
							// Save prompts for a name and closing asks to save.
							_ConfigurationModified = true;
							_CurrentCfgFileName = "";
							_CfgLoaded = true;
							ArrangeGUI();
						
							// Cfg now contains info about the "target" device from the current in-memory generic cfg file
							// Do not use _DeviceInfo here ...
							_CfgDeviceInfo.GetInfoFromConfiguration(this._XDoc);
							((TerminalObj)this.tvMain.Nodes[0].Tag)._DInfo = this._CfgDeviceInfo; 

							this.Invoke(new AfterSelect(tvMain_AfterSelect),new object[2]{null, new TreeViewEventArgs(this.tvMain.Nodes[0],TreeViewAction.ByMouse)});
						}
						catch(Exception exc)
						{
							CloseFAnimation();
							Trace.DumpException(exc);
							MessageBox.Show(rm.GetString("Exc:GUIGenerationError"),this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}

					}
					catch(Exception exc)
					{
						CloseFAnimation();
						Trace.DumpException(exc);
						MessageBox.Show(rm.GetString("Exc:CommErr.Impossible2receive"),this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

					// Reached whether or not the transfer or load failed, since those exceptions
					// are caught inside.
					System.IO.File.Delete(tempPath);
				}
				catch(Exception exc)
				{
					CloseFAnimation();
					Trace.DumpException(exc);
					MessageBox.Show(rm.GetString("Exc:FileSystErr.Impossible2CreateLocalFile"),this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				CloseFAnimation();
			}
		}
		#endregion 
		#region "Common messages handling"

		/// <summary>
		/// Asks the user if he wants to save current cfg.
		/// In auto-save mode, a default answer is returned, without letting the user choose.
		/// </summary>
		/// <param name="msg">The messiage to be shown to the user</param>
		/// <returns>3-state DialogResult</returns>
		private DialogResult AskToSave(string msg)
		{
			// When in AutoSave mode, avoid asking the user the usual MessageBox.
			// Return a default value instead
			if (CmdLineSettings.AutoSave)
			{
				// With AUTOSAVE, closing saves without a prompt; with no current file name,
				// SaveXML still opens the Save As dialog.
				return DialogResult.Yes;
			}
			else
			{
				return MessageBox.Show (msg, Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			}	
		}
		#endregion

		#region "Exit Operation"
		/// <summary>
		/// Cancel, or a save that fails or is cancelled, stops the close; No closes without saving.
		/// </summary>
		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (_ConfigurationModified)
			{
				ResourceManager rm = new ResourceManager(this.GetType().Namespace + ".CommonRES",this.GetType().Assembly );
				DialogResult dr = AskToSave(rm.GetString("CfgModified.Exit.DoYouWantToSave"));
				switch(dr)
				{
					case DialogResult.Cancel:
						e.Cancel = true;
						break;

					case DialogResult.Yes:
						if (!SaveXML())
						{
							e.Cancel = true;
						}
						break;
				}
			}

			// RAPI is released only when the close goes ahead, so a cancelled close keeps the
			// device connection.
			if ((_Rapi != null) && (!e.Cancel))
			{
				_Rapi.Disconnect();
				_Rapi.Dispose();
			}
		}
		#endregion

		#region "Help manager (about dialog)"
		private void menuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
			frmAbout f = new frmAbout();
			f.ShowDialog();
		}
		#endregion

		#region "Code triggered when application is showing up (used by the splash)"
		/// <summary>
		/// On the first activation after load, waits one second and then closes the splash; the
		/// finally block closes, disposes and nulls it again.
		/// </summary>
		private void frmMain_Activated(object sender, System.EventArgs e)
		{
			try
			{
				if (fSplash != null && fSplash.Visible)
				{
					Application.DoEvents();
					System.Threading.Thread.Sleep(1000);
					fSplash.Close();
				}
			}
			catch
			{}
			finally
			{
				// On later activations fSplash is already null, so these calls throw and the empty
				// catches absorb them.
				try
				{
					fSplash.Close();
				}
				catch{}
				try
				{
					fSplash.Dispose();
				}
				catch{}
				try
				{
					fSplash = null;
				}
				catch{}
			}

			// One-time setup on first activation: hides menuItem3 and brings the window to the
			// front.
			if (_IsOpeningApplication)
			{
				_IsOpeningApplication = false;
				menuItem3.Visible = false;
				Application.DoEvents();
				this.BringToFront();
			}
		}
		#endregion

		#region "Respond to events caused by bubblng up from underlying levels"
		/// <summary>
		/// Raised by any view subscribed in tvMain_AfterSelect; this is the only path that marks
		/// user edits as unsaved.
		/// </summary>
		private void Gui_EvCfgModified()
		{
			// Marks the in-memory configuration as modified
			_ConfigurationModified = true;
		}
		#endregion
		#region "Menu commands handling"
		#region "File Menu"
		private void menuItemSave_Click(object sender, System.EventArgs e)
		{
			this.tvMain.Focus();
			SaveXML();
		}
		private void menuItemSaveAs_Click(object sender, System.EventArgs e)
		{
			this.tvMain.Focus();
			SaveXmlAs(false);
		}
		private void menuItemOpen_Click(object sender, System.EventArgs e)
		{
			this.tvMain.Focus();
			OpenXML(false);
		}
		private void menuItemSaveCopyAs_Click(object sender, System.EventArgs e)
		{
			this.tvMain.Focus();
			SaveXmlAs(true);
		}
		/// <summary>
		/// Loads another file with clone set, keeping the current file name while replacing the
		/// content.
		/// </summary>
		private void menuItemCloneFromFile_Click (object sender, System.EventArgs e)
		{
			// Open a cfg with the cloning-allowed flag
			OpenXML(true);
		}

		/// <summary>
		/// Goes through frmMain_Closing, so unsaved changes are prompted for as usual.
		/// </summary>
		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			this.Close();	
		}
		#endregion
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
		
		}

		#region MRU operations on form close
		/// <summary>
		/// Runs only after frmMain_Closing allowed the close, so the recent-files list is stored
		/// once, at shutdown.
		/// </summary>
		private void frmMain_Closed(object sender, System.EventArgs e)
		{
			this.tvMain.Focus();
			
			if (mruMenu != null)
			{
				// Save the MRUList to the registry
				mruMenu.SaveToRegistry();
			}
		}
		#endregion 

		#endregion

		#region "Device Agent window event handling"
		#region "Operation triggered by clicking on menu items or buttons"
		private void mnuSendCfgToDevice_Click(object sender, System.EventArgs e)
		{
			this.tvMain.Focus();
			SetRemoteXML();
		}
		private void mnuGetCfgFromDevice_Click(object sender, System.EventArgs e)
		{
			this.tvMain.Focus();
			OpenRemoteXML();
		}
		#endregion
		#endregion

		/// <summary>
		/// The help file is expected next to the executable.
		/// </summary>
		private void mnuHelpContent_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, System.IO.Path.Combine(Application.StartupPath, "DCU Help.chm"));
		}

		private void mnuHelpIndex_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelpIndex(this, System.IO.Path.Combine(Application.StartupPath, "DCU Help.chm")); 		
		}
		/// <summary>
		/// Verification needs a RAPI instance; without one the click does nothing.
		/// </summary>
		private void menuItemVerifyDeviceAgent_Click(object sender, System.EventArgs e)
		{
			if (_Rapi != null)
			{
				VerifyDeviceAgent();
			}	
		}

		/// <summary>
		/// Empty handler; menuItem3 is hidden on the first activation.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
		
		}

	}
}
