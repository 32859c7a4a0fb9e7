/*
 * Edits one host entry of an XML configuration in a WinForms control. SetupGUI copies the node's
 * attributes and its KEYBOARD_REMAPPING text into the controls. Each change handler then calls
 * UpdateData, which writes every field back to the node and raises EvCfgModified. The
 * m_bDisableChangeEvent flag is the shared state that stops those write-backs while loading. Key
 * mappings live in a list view whose items carry DLMapping tags with scan-code sequences; the key
 * mapper wizard adds or edits them, and the whole mapping text is rebuilt from the list. The
 * IConfigurationGui members give the tree an image and this instance as the view, and a toolbar
 * handler removes the host node and renumbers its HOST siblings.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DLUtilityLibrary;
using DLControlLibrary.Wizards;
using System.Xml;
using System.Resources;

namespace HostsGui
{
	/// <summary>
	/// Configuration view for a single host profile.
	/// </summary>
	public class HostView : System.Windows.Forms.UserControl, IConfigurationGui.IConfigurationGui
	{
		/// <summary>
		/// Raised by FireCfgModified at the end of a completed UpdateData, so it never fires while
		/// m_bDisableChangeEvent is set.
		/// </summary>
		public event IConfigurationGui.CfgModifiedEvH EvCfgModified;
		/// <summary>
		/// Entries in the mapping text are separated by this pair of newlines. The parser splits on
		/// each single newline and skips the empty strings that result.
		/// </summary>
		private const string CRLF = "\n\n";

		/// <summary>
		/// Callbacks stored by the Set...Event methods below. The tree callback is what the toolbar
		/// delete handler uses to report the removed node to the tree after the XML has changed.
		/// </summary>
		private IConfigurationGui.TreeEvent _TreeEvent;
		private IConfigurationGui.NotifyEvent _NotifyEvent;
		private IConfigurationGui.AddConfigurationEvent _AddConfigurationEvent;
		/// <summary>
		/// _ActualNode is the tree node whose label follows the profile name. _ActualXmlNode is the
		/// host element that SetupGUI reads and UpdateData rewrites; its parent holds the DEVICE
		/// and COUNT elements and the sibling HOST elements.
		/// </summary>
		private System.Windows.Forms.TreeNode _ActualNode;
		private XmlNode _ActualXmlNode; 
		/// <summary>
		/// While true, UpdateData writes nothing and raises no event; SetupGUI sets it for the
		/// length of a load.
		/// </summary>
		bool m_bDisableChangeEvent = false;
		private System.Windows.Forms.TextBox txtPwdAnswer;
		private System.Windows.Forms.ComboBox cmbTermKey;
		private System.Windows.Forms.TextBox txtCommandAnswer;
		private System.Windows.Forms.TextBox txtCommandPrompt;
		private System.Windows.Forms.TextBox txtPwdPrompt;
		private System.Windows.Forms.TextBox txtLoginAnswer;
		private System.Windows.Forms.TextBox txtLoginPrompt;
		private System.Windows.Forms.TextBox txtNegotiation;
		private System.Windows.Forms.ComboBox cmbEmulation;
		private System.Windows.Forms.CheckBox chkCustom;
		private System.Windows.Forms.Label lblCommandAnswer;
		private System.Windows.Forms.Label lblCommandPrompt;
		private System.Windows.Forms.Label lblTermKey;
		private System.Windows.Forms.Label lblPwdAnswer;
		private System.Windows.Forms.Label lblPwdPrompt;
		private System.Windows.Forms.Label lblLoginAnswer;
		private System.Windows.Forms.Label lblLoginPrompt;
		private System.Windows.Forms.Label lblNegotiation;
		private System.Windows.Forms.Label lblCustom;
		private System.Windows.Forms.Label lblEmulation;
        private NumericUpDown UDPort;
        private Label lblPort;
        private TextBox txtIp;
        private Label lblIp;
        private TextBox txtProfile;
        private Label lblProfile;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private GroupBox grpHost;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private GroupBox grpHost1;
        private Button btnNew;
        private Button btnEdit;
        private Button btnDelete;
        /// <summary>
        /// _Device and _Keyboard are combined by TermKbdType.GetDeviceID into the device id that
        /// both wizard pages receive.
        /// </summary>
        string _Device = "";
		string _Keyboard = "";
		/// <summary>
		/// Resource lookup for this assembly's HostsGui.HostsGui resources, used by GetTreeImage
		/// for the tree icon.
		/// </summary>
		private ResourceManager _RmI;
		private System.ComponentModel.Container components = null;

		public HostView(System.Windows.Forms.TreeNode Tree, XmlNode Node)
		{
			// The controls must exist before SetupGUI fills them, and the XML node must be stored
			// before the parent lookups below read it.
			InitializeComponent();
			_RmI = new ResourceManager("HostsGui.HostsGui",this.GetType().Assembly); 
			_ActualNode = Tree;
			_ActualXmlNode = Node;
			// Device type and keyboard come from the parent node, with defaults when absent. They
			// select the device id for the key-mapping wizard.
			_Device = DLXML.GetSubNodeAttr(_ActualXmlNode.ParentNode, "DEVICE", "TYPE", "VIPER .NET");
			_Keyboard = DLXML.GetSubNodeAttr(_ActualXmlNode.ParentNode, "DEVICE", "KEYBOARD", "0");
			// Loading runs last, once the node and the device values are in place, so the wizard
			// handlers already have a device id to use.
			SetupGUI();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing ){
				if (components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HostView));
            this.txtPwdAnswer = new System.Windows.Forms.TextBox();
            this.cmbTermKey = new System.Windows.Forms.ComboBox();
            this.txtCommandAnswer = new System.Windows.Forms.TextBox();
            this.txtCommandPrompt = new System.Windows.Forms.TextBox();
            this.txtPwdPrompt = new System.Windows.Forms.TextBox();
            this.txtLoginAnswer = new System.Windows.Forms.TextBox();
            this.txtLoginPrompt = new System.Windows.Forms.TextBox();
            this.txtNegotiation = new System.Windows.Forms.TextBox();
            this.cmbEmulation = new System.Windows.Forms.ComboBox();
            this.chkCustom = new System.Windows.Forms.CheckBox();
            this.lblCommandAnswer = new System.Windows.Forms.Label();
            this.lblCommandPrompt = new System.Windows.Forms.Label();
            this.lblTermKey = new System.Windows.Forms.Label();
            this.lblPwdAnswer = new System.Windows.Forms.Label();
            this.lblPwdPrompt = new System.Windows.Forms.Label();
            this.lblLoginAnswer = new System.Windows.Forms.Label();
            this.lblLoginPrompt = new System.Windows.Forms.Label();
            this.lblNegotiation = new System.Windows.Forms.Label();
            this.lblCustom = new System.Windows.Forms.Label();
            this.lblEmulation = new System.Windows.Forms.Label();
            this.UDPort = new System.Windows.Forms.NumericUpDown();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.lblIp = new System.Windows.Forms.Label();
            this.txtProfile = new System.Windows.Forms.TextBox();
            this.lblProfile = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grpHost = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.grpHost1 = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.UDPort)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpHost.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpHost1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPwdAnswer
            // 
            this.txtPwdAnswer.AccessibleDescription = resources.GetString("txtPwdAnswer.AccessibleDescription");
            this.txtPwdAnswer.AccessibleName = resources.GetString("txtPwdAnswer.AccessibleName");
            this.txtPwdAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtPwdAnswer.Anchor")));
            this.txtPwdAnswer.AutoSize = ((bool)(resources.GetObject("txtPwdAnswer.AutoSize")));
            this.txtPwdAnswer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtPwdAnswer.BackgroundImage")));
            this.txtPwdAnswer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtPwdAnswer.Dock")));
            this.txtPwdAnswer.Enabled = ((bool)(resources.GetObject("txtPwdAnswer.Enabled")));
            this.txtPwdAnswer.Font = ((System.Drawing.Font)(resources.GetObject("txtPwdAnswer.Font")));
            this.txtPwdAnswer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPwdAnswer.ImeMode")));
            this.txtPwdAnswer.Location = ((System.Drawing.Point)(resources.GetObject("txtPwdAnswer.Location")));
            this.txtPwdAnswer.MaxLength = ((int)(resources.GetObject("txtPwdAnswer.MaxLength")));
            this.txtPwdAnswer.Multiline = ((bool)(resources.GetObject("txtPwdAnswer.Multiline")));
            this.txtPwdAnswer.Name = "txtPwdAnswer";
            this.txtPwdAnswer.PasswordChar = ((char)(resources.GetObject("txtPwdAnswer.PasswordChar")));
            this.txtPwdAnswer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtPwdAnswer.RightToLeft")));
            this.txtPwdAnswer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtPwdAnswer.ScrollBars")));
            this.txtPwdAnswer.Size = ((System.Drawing.Size)(resources.GetObject("txtPwdAnswer.Size")));
            this.txtPwdAnswer.TabIndex = ((int)(resources.GetObject("txtPwdAnswer.TabIndex")));
            this.txtPwdAnswer.Text = resources.GetString("txtPwdAnswer.Text");
            this.txtPwdAnswer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtPwdAnswer.TextAlign")));
            this.txtPwdAnswer.Visible = ((bool)(resources.GetObject("txtPwdAnswer.Visible")));
            this.txtPwdAnswer.WordWrap = ((bool)(resources.GetObject("txtPwdAnswer.WordWrap")));
            this.txtPwdAnswer.TextChanged += new System.EventHandler(this.txtPwdAnswer_TextChanged);
            // 
            // cmbTermKey
            // 
            this.cmbTermKey.AccessibleDescription = resources.GetString("cmbTermKey.AccessibleDescription");
            this.cmbTermKey.AccessibleName = resources.GetString("cmbTermKey.AccessibleName");
            this.cmbTermKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbTermKey.Anchor")));
            this.cmbTermKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbTermKey.BackgroundImage")));
            this.cmbTermKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbTermKey.Dock")));
            this.cmbTermKey.Enabled = ((bool)(resources.GetObject("cmbTermKey.Enabled")));
            this.cmbTermKey.Font = ((System.Drawing.Font)(resources.GetObject("cmbTermKey.Font")));
            this.cmbTermKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbTermKey.ImeMode")));
            this.cmbTermKey.IntegralHeight = ((bool)(resources.GetObject("cmbTermKey.IntegralHeight")));
            this.cmbTermKey.ItemHeight = ((int)(resources.GetObject("cmbTermKey.ItemHeight")));
            this.cmbTermKey.Items.AddRange(new object[] {
            resources.GetString("cmbTermKey.Items"),
            resources.GetString("cmbTermKey.Items1")});
            this.cmbTermKey.Location = ((System.Drawing.Point)(resources.GetObject("cmbTermKey.Location")));
            this.cmbTermKey.MaxDropDownItems = ((int)(resources.GetObject("cmbTermKey.MaxDropDownItems")));
            this.cmbTermKey.MaxLength = ((int)(resources.GetObject("cmbTermKey.MaxLength")));
            this.cmbTermKey.Name = "cmbTermKey";
            this.cmbTermKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbTermKey.RightToLeft")));
            this.cmbTermKey.Size = ((System.Drawing.Size)(resources.GetObject("cmbTermKey.Size")));
            this.cmbTermKey.TabIndex = ((int)(resources.GetObject("cmbTermKey.TabIndex")));
            this.cmbTermKey.Text = resources.GetString("cmbTermKey.Text");
            this.cmbTermKey.Visible = ((bool)(resources.GetObject("cmbTermKey.Visible")));
            this.cmbTermKey.SelectedIndexChanged += new System.EventHandler(this.cmbTermKey_SelectedIndexChanged);
            // 
            // txtCommandAnswer
            // 
            this.txtCommandAnswer.AccessibleDescription = resources.GetString("txtCommandAnswer.AccessibleDescription");
            this.txtCommandAnswer.AccessibleName = resources.GetString("txtCommandAnswer.AccessibleName");
            this.txtCommandAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtCommandAnswer.Anchor")));
            this.txtCommandAnswer.AutoSize = ((bool)(resources.GetObject("txtCommandAnswer.AutoSize")));
            this.txtCommandAnswer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtCommandAnswer.BackgroundImage")));
            this.txtCommandAnswer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtCommandAnswer.Dock")));
            this.txtCommandAnswer.Enabled = ((bool)(resources.GetObject("txtCommandAnswer.Enabled")));
            this.txtCommandAnswer.Font = ((System.Drawing.Font)(resources.GetObject("txtCommandAnswer.Font")));
            this.txtCommandAnswer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtCommandAnswer.ImeMode")));
            this.txtCommandAnswer.Location = ((System.Drawing.Point)(resources.GetObject("txtCommandAnswer.Location")));
            this.txtCommandAnswer.MaxLength = ((int)(resources.GetObject("txtCommandAnswer.MaxLength")));
            this.txtCommandAnswer.Multiline = ((bool)(resources.GetObject("txtCommandAnswer.Multiline")));
            this.txtCommandAnswer.Name = "txtCommandAnswer";
            this.txtCommandAnswer.PasswordChar = ((char)(resources.GetObject("txtCommandAnswer.PasswordChar")));
            this.txtCommandAnswer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtCommandAnswer.RightToLeft")));
            this.txtCommandAnswer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtCommandAnswer.ScrollBars")));
            this.txtCommandAnswer.Size = ((System.Drawing.Size)(resources.GetObject("txtCommandAnswer.Size")));
            this.txtCommandAnswer.TabIndex = ((int)(resources.GetObject("txtCommandAnswer.TabIndex")));
            this.txtCommandAnswer.Text = resources.GetString("txtCommandAnswer.Text");
            this.txtCommandAnswer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtCommandAnswer.TextAlign")));
            this.txtCommandAnswer.Visible = ((bool)(resources.GetObject("txtCommandAnswer.Visible")));
            this.txtCommandAnswer.WordWrap = ((bool)(resources.GetObject("txtCommandAnswer.WordWrap")));
            this.txtCommandAnswer.TextChanged += new System.EventHandler(this.txtCommandAnswer_TextChanged);
            // 
            // txtCommandPrompt
            // 
            this.txtCommandPrompt.AccessibleDescription = resources.GetString("txtCommandPrompt.AccessibleDescription");
            this.txtCommandPrompt.AccessibleName = resources.GetString("txtCommandPrompt.AccessibleName");
            this.txtCommandPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtCommandPrompt.Anchor")));
            this.txtCommandPrompt.AutoSize = ((bool)(resources.GetObject("txtCommandPrompt.AutoSize")));
            this.txtCommandPrompt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtCommandPrompt.BackgroundImage")));
            this.txtCommandPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtCommandPrompt.Dock")));
            this.txtCommandPrompt.Enabled = ((bool)(resources.GetObject("txtCommandPrompt.Enabled")));
            this.txtCommandPrompt.Font = ((System.Drawing.Font)(resources.GetObject("txtCommandPrompt.Font")));
            this.txtCommandPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtCommandPrompt.ImeMode")));
            this.txtCommandPrompt.Location = ((System.Drawing.Point)(resources.GetObject("txtCommandPrompt.Location")));
            this.txtCommandPrompt.MaxLength = ((int)(resources.GetObject("txtCommandPrompt.MaxLength")));
            this.txtCommandPrompt.Multiline = ((bool)(resources.GetObject("txtCommandPrompt.Multiline")));
            this.txtCommandPrompt.Name = "txtCommandPrompt";
            this.txtCommandPrompt.PasswordChar = ((char)(resources.GetObject("txtCommandPrompt.PasswordChar")));
            this.txtCommandPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtCommandPrompt.RightToLeft")));
            this.txtCommandPrompt.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtCommandPrompt.ScrollBars")));
            this.txtCommandPrompt.Size = ((System.Drawing.Size)(resources.GetObject("txtCommandPrompt.Size")));
            this.txtCommandPrompt.TabIndex = ((int)(resources.GetObject("txtCommandPrompt.TabIndex")));
            this.txtCommandPrompt.Text = resources.GetString("txtCommandPrompt.Text");
            this.txtCommandPrompt.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtCommandPrompt.TextAlign")));
            this.txtCommandPrompt.Visible = ((bool)(resources.GetObject("txtCommandPrompt.Visible")));
            this.txtCommandPrompt.WordWrap = ((bool)(resources.GetObject("txtCommandPrompt.WordWrap")));
            this.txtCommandPrompt.TextChanged += new System.EventHandler(this.txtCommandPrompt_TextChanged);
            // 
            // txtPwdPrompt
            // 
            this.txtPwdPrompt.AccessibleDescription = resources.GetString("txtPwdPrompt.AccessibleDescription");
            this.txtPwdPrompt.AccessibleName = resources.GetString("txtPwdPrompt.AccessibleName");
            this.txtPwdPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtPwdPrompt.Anchor")));
            this.txtPwdPrompt.AutoSize = ((bool)(resources.GetObject("txtPwdPrompt.AutoSize")));
            this.txtPwdPrompt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtPwdPrompt.BackgroundImage")));
            this.txtPwdPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtPwdPrompt.Dock")));
            this.txtPwdPrompt.Enabled = ((bool)(resources.GetObject("txtPwdPrompt.Enabled")));
            this.txtPwdPrompt.Font = ((System.Drawing.Font)(resources.GetObject("txtPwdPrompt.Font")));
            this.txtPwdPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPwdPrompt.ImeMode")));
            this.txtPwdPrompt.Location = ((System.Drawing.Point)(resources.GetObject("txtPwdPrompt.Location")));
            this.txtPwdPrompt.MaxLength = ((int)(resources.GetObject("txtPwdPrompt.MaxLength")));
            this.txtPwdPrompt.Multiline = ((bool)(resources.GetObject("txtPwdPrompt.Multiline")));
            this.txtPwdPrompt.Name = "txtPwdPrompt";
            this.txtPwdPrompt.PasswordChar = ((char)(resources.GetObject("txtPwdPrompt.PasswordChar")));
            this.txtPwdPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtPwdPrompt.RightToLeft")));
            this.txtPwdPrompt.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtPwdPrompt.ScrollBars")));
            this.txtPwdPrompt.Size = ((System.Drawing.Size)(resources.GetObject("txtPwdPrompt.Size")));
            this.txtPwdPrompt.TabIndex = ((int)(resources.GetObject("txtPwdPrompt.TabIndex")));
            this.txtPwdPrompt.Text = resources.GetString("txtPwdPrompt.Text");
            this.txtPwdPrompt.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtPwdPrompt.TextAlign")));
            this.txtPwdPrompt.Visible = ((bool)(resources.GetObject("txtPwdPrompt.Visible")));
            this.txtPwdPrompt.WordWrap = ((bool)(resources.GetObject("txtPwdPrompt.WordWrap")));
            this.txtPwdPrompt.TextChanged += new System.EventHandler(this.txtPwdPrompt_TextChanged);
            // 
            // txtLoginAnswer
            // 
            this.txtLoginAnswer.AccessibleDescription = resources.GetString("txtLoginAnswer.AccessibleDescription");
            this.txtLoginAnswer.AccessibleName = resources.GetString("txtLoginAnswer.AccessibleName");
            this.txtLoginAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtLoginAnswer.Anchor")));
            this.txtLoginAnswer.AutoSize = ((bool)(resources.GetObject("txtLoginAnswer.AutoSize")));
            this.txtLoginAnswer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtLoginAnswer.BackgroundImage")));
            this.txtLoginAnswer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtLoginAnswer.Dock")));
            this.txtLoginAnswer.Enabled = ((bool)(resources.GetObject("txtLoginAnswer.Enabled")));
            this.txtLoginAnswer.Font = ((System.Drawing.Font)(resources.GetObject("txtLoginAnswer.Font")));
            this.txtLoginAnswer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtLoginAnswer.ImeMode")));
            this.txtLoginAnswer.Location = ((System.Drawing.Point)(resources.GetObject("txtLoginAnswer.Location")));
            this.txtLoginAnswer.MaxLength = ((int)(resources.GetObject("txtLoginAnswer.MaxLength")));
            this.txtLoginAnswer.Multiline = ((bool)(resources.GetObject("txtLoginAnswer.Multiline")));
            this.txtLoginAnswer.Name = "txtLoginAnswer";
            this.txtLoginAnswer.PasswordChar = ((char)(resources.GetObject("txtLoginAnswer.PasswordChar")));
            this.txtLoginAnswer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtLoginAnswer.RightToLeft")));
            this.txtLoginAnswer.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtLoginAnswer.ScrollBars")));
            this.txtLoginAnswer.Size = ((System.Drawing.Size)(resources.GetObject("txtLoginAnswer.Size")));
            this.txtLoginAnswer.TabIndex = ((int)(resources.GetObject("txtLoginAnswer.TabIndex")));
            this.txtLoginAnswer.Text = resources.GetString("txtLoginAnswer.Text");
            this.txtLoginAnswer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtLoginAnswer.TextAlign")));
            this.txtLoginAnswer.Visible = ((bool)(resources.GetObject("txtLoginAnswer.Visible")));
            this.txtLoginAnswer.WordWrap = ((bool)(resources.GetObject("txtLoginAnswer.WordWrap")));
            this.txtLoginAnswer.TextChanged += new System.EventHandler(this.txtLoginAnswer_TextChanged);
            // 
            // txtLoginPrompt
            // 
            this.txtLoginPrompt.AccessibleDescription = resources.GetString("txtLoginPrompt.AccessibleDescription");
            this.txtLoginPrompt.AccessibleName = resources.GetString("txtLoginPrompt.AccessibleName");
            this.txtLoginPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtLoginPrompt.Anchor")));
            this.txtLoginPrompt.AutoSize = ((bool)(resources.GetObject("txtLoginPrompt.AutoSize")));
            this.txtLoginPrompt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtLoginPrompt.BackgroundImage")));
            this.txtLoginPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtLoginPrompt.Dock")));
            this.txtLoginPrompt.Enabled = ((bool)(resources.GetObject("txtLoginPrompt.Enabled")));
            this.txtLoginPrompt.Font = ((System.Drawing.Font)(resources.GetObject("txtLoginPrompt.Font")));
            this.txtLoginPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtLoginPrompt.ImeMode")));
            this.txtLoginPrompt.Location = ((System.Drawing.Point)(resources.GetObject("txtLoginPrompt.Location")));
            this.txtLoginPrompt.MaxLength = ((int)(resources.GetObject("txtLoginPrompt.MaxLength")));
            this.txtLoginPrompt.Multiline = ((bool)(resources.GetObject("txtLoginPrompt.Multiline")));
            this.txtLoginPrompt.Name = "txtLoginPrompt";
            this.txtLoginPrompt.PasswordChar = ((char)(resources.GetObject("txtLoginPrompt.PasswordChar")));
            this.txtLoginPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtLoginPrompt.RightToLeft")));
            this.txtLoginPrompt.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtLoginPrompt.ScrollBars")));
            this.txtLoginPrompt.Size = ((System.Drawing.Size)(resources.GetObject("txtLoginPrompt.Size")));
            this.txtLoginPrompt.TabIndex = ((int)(resources.GetObject("txtLoginPrompt.TabIndex")));
            this.txtLoginPrompt.Text = resources.GetString("txtLoginPrompt.Text");
            this.txtLoginPrompt.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtLoginPrompt.TextAlign")));
            this.txtLoginPrompt.Visible = ((bool)(resources.GetObject("txtLoginPrompt.Visible")));
            this.txtLoginPrompt.WordWrap = ((bool)(resources.GetObject("txtLoginPrompt.WordWrap")));
            this.txtLoginPrompt.Validated += new System.EventHandler(this.txtLoginPrompt_Validated);
            this.txtLoginPrompt.TextChanged += new System.EventHandler(this.txtLoginPrompt_TextChanged);
            // 
            // txtNegotiation
            // 
            this.txtNegotiation.AccessibleDescription = resources.GetString("txtNegotiation.AccessibleDescription");
            this.txtNegotiation.AccessibleName = resources.GetString("txtNegotiation.AccessibleName");
            this.txtNegotiation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtNegotiation.Anchor")));
            this.txtNegotiation.AutoSize = ((bool)(resources.GetObject("txtNegotiation.AutoSize")));
            this.txtNegotiation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtNegotiation.BackgroundImage")));
            this.txtNegotiation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtNegotiation.Dock")));
            this.txtNegotiation.Enabled = ((bool)(resources.GetObject("txtNegotiation.Enabled")));
            this.txtNegotiation.Font = ((System.Drawing.Font)(resources.GetObject("txtNegotiation.Font")));
            this.txtNegotiation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtNegotiation.ImeMode")));
            this.txtNegotiation.Location = ((System.Drawing.Point)(resources.GetObject("txtNegotiation.Location")));
            this.txtNegotiation.MaxLength = ((int)(resources.GetObject("txtNegotiation.MaxLength")));
            this.txtNegotiation.Multiline = ((bool)(resources.GetObject("txtNegotiation.Multiline")));
            this.txtNegotiation.Name = "txtNegotiation";
            this.txtNegotiation.PasswordChar = ((char)(resources.GetObject("txtNegotiation.PasswordChar")));
            this.txtNegotiation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtNegotiation.RightToLeft")));
            this.txtNegotiation.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtNegotiation.ScrollBars")));
            this.txtNegotiation.Size = ((System.Drawing.Size)(resources.GetObject("txtNegotiation.Size")));
            this.txtNegotiation.TabIndex = ((int)(resources.GetObject("txtNegotiation.TabIndex")));
            this.txtNegotiation.Text = resources.GetString("txtNegotiation.Text");
            this.txtNegotiation.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtNegotiation.TextAlign")));
            this.txtNegotiation.Visible = ((bool)(resources.GetObject("txtNegotiation.Visible")));
            this.txtNegotiation.WordWrap = ((bool)(resources.GetObject("txtNegotiation.WordWrap")));
            this.txtNegotiation.TextChanged += new System.EventHandler(this.txtNegotiation_TextChanged);
            // 
            // cmbEmulation
            // 
            this.cmbEmulation.AccessibleDescription = resources.GetString("cmbEmulation.AccessibleDescription");
            this.cmbEmulation.AccessibleName = resources.GetString("cmbEmulation.AccessibleName");
            this.cmbEmulation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbEmulation.Anchor")));
            this.cmbEmulation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbEmulation.BackgroundImage")));
            this.cmbEmulation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbEmulation.Dock")));
            this.cmbEmulation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmulation.Enabled = ((bool)(resources.GetObject("cmbEmulation.Enabled")));
            this.cmbEmulation.Font = ((System.Drawing.Font)(resources.GetObject("cmbEmulation.Font")));
            this.cmbEmulation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbEmulation.ImeMode")));
            this.cmbEmulation.IntegralHeight = ((bool)(resources.GetObject("cmbEmulation.IntegralHeight")));
            this.cmbEmulation.ItemHeight = ((int)(resources.GetObject("cmbEmulation.ItemHeight")));
            this.cmbEmulation.Items.AddRange(new object[] {
            resources.GetString("cmbEmulation.Items"),
            resources.GetString("cmbEmulation.Items1"),
            resources.GetString("cmbEmulation.Items2"),
            resources.GetString("cmbEmulation.Items3")});
            this.cmbEmulation.Location = ((System.Drawing.Point)(resources.GetObject("cmbEmulation.Location")));
            this.cmbEmulation.MaxDropDownItems = ((int)(resources.GetObject("cmbEmulation.MaxDropDownItems")));
            this.cmbEmulation.MaxLength = ((int)(resources.GetObject("cmbEmulation.MaxLength")));
            this.cmbEmulation.Name = "cmbEmulation";
            this.cmbEmulation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbEmulation.RightToLeft")));
            this.cmbEmulation.Size = ((System.Drawing.Size)(resources.GetObject("cmbEmulation.Size")));
            this.cmbEmulation.TabIndex = ((int)(resources.GetObject("cmbEmulation.TabIndex")));
            this.cmbEmulation.Text = resources.GetString("cmbEmulation.Text");
            this.cmbEmulation.Visible = ((bool)(resources.GetObject("cmbEmulation.Visible")));
            this.cmbEmulation.SelectedIndexChanged += new System.EventHandler(this.cmbEmulation_SelectedIndexChanged);
            // 
            // chkCustom
            // 
            this.chkCustom.AccessibleDescription = resources.GetString("chkCustom.AccessibleDescription");
            this.chkCustom.AccessibleName = resources.GetString("chkCustom.AccessibleName");
            this.chkCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkCustom.Anchor")));
            this.chkCustom.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkCustom.Appearance")));
            this.chkCustom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkCustom.BackgroundImage")));
            this.chkCustom.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkCustom.CheckAlign")));
            this.chkCustom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkCustom.Dock")));
            this.chkCustom.Enabled = ((bool)(resources.GetObject("chkCustom.Enabled")));
            this.chkCustom.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkCustom.FlatStyle")));
            this.chkCustom.Font = ((System.Drawing.Font)(resources.GetObject("chkCustom.Font")));
            this.chkCustom.Image = ((System.Drawing.Image)(resources.GetObject("chkCustom.Image")));
            this.chkCustom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkCustom.ImageAlign")));
            this.chkCustom.ImageIndex = ((int)(resources.GetObject("chkCustom.ImageIndex")));
            this.chkCustom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkCustom.ImeMode")));
            this.chkCustom.Location = ((System.Drawing.Point)(resources.GetObject("chkCustom.Location")));
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkCustom.RightToLeft")));
            this.chkCustom.Size = ((System.Drawing.Size)(resources.GetObject("chkCustom.Size")));
            this.chkCustom.TabIndex = ((int)(resources.GetObject("chkCustom.TabIndex")));
            this.chkCustom.Text = resources.GetString("chkCustom.Text");
            this.chkCustom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkCustom.TextAlign")));
            this.chkCustom.Visible = ((bool)(resources.GetObject("chkCustom.Visible")));
            this.chkCustom.CheckedChanged += new System.EventHandler(this.chkCustom_CheckedChanged);
            // 
            // lblCommandAnswer
            // 
            this.lblCommandAnswer.AccessibleDescription = resources.GetString("lblCommandAnswer.AccessibleDescription");
            this.lblCommandAnswer.AccessibleName = resources.GetString("lblCommandAnswer.AccessibleName");
            this.lblCommandAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCommandAnswer.Anchor")));
            this.lblCommandAnswer.AutoSize = ((bool)(resources.GetObject("lblCommandAnswer.AutoSize")));
            this.lblCommandAnswer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCommandAnswer.Dock")));
            this.lblCommandAnswer.Enabled = ((bool)(resources.GetObject("lblCommandAnswer.Enabled")));
            this.lblCommandAnswer.Font = ((System.Drawing.Font)(resources.GetObject("lblCommandAnswer.Font")));
            this.lblCommandAnswer.Image = ((System.Drawing.Image)(resources.GetObject("lblCommandAnswer.Image")));
            this.lblCommandAnswer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCommandAnswer.ImageAlign")));
            this.lblCommandAnswer.ImageIndex = ((int)(resources.GetObject("lblCommandAnswer.ImageIndex")));
            this.lblCommandAnswer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCommandAnswer.ImeMode")));
            this.lblCommandAnswer.Location = ((System.Drawing.Point)(resources.GetObject("lblCommandAnswer.Location")));
            this.lblCommandAnswer.Name = "lblCommandAnswer";
            this.lblCommandAnswer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCommandAnswer.RightToLeft")));
            this.lblCommandAnswer.Size = ((System.Drawing.Size)(resources.GetObject("lblCommandAnswer.Size")));
            this.lblCommandAnswer.TabIndex = ((int)(resources.GetObject("lblCommandAnswer.TabIndex")));
            this.lblCommandAnswer.Text = resources.GetString("lblCommandAnswer.Text");
            this.lblCommandAnswer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCommandAnswer.TextAlign")));
            this.lblCommandAnswer.Visible = ((bool)(resources.GetObject("lblCommandAnswer.Visible")));
            // 
            // lblCommandPrompt
            // 
            this.lblCommandPrompt.AccessibleDescription = resources.GetString("lblCommandPrompt.AccessibleDescription");
            this.lblCommandPrompt.AccessibleName = resources.GetString("lblCommandPrompt.AccessibleName");
            this.lblCommandPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCommandPrompt.Anchor")));
            this.lblCommandPrompt.AutoSize = ((bool)(resources.GetObject("lblCommandPrompt.AutoSize")));
            this.lblCommandPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCommandPrompt.Dock")));
            this.lblCommandPrompt.Enabled = ((bool)(resources.GetObject("lblCommandPrompt.Enabled")));
            this.lblCommandPrompt.Font = ((System.Drawing.Font)(resources.GetObject("lblCommandPrompt.Font")));
            this.lblCommandPrompt.Image = ((System.Drawing.Image)(resources.GetObject("lblCommandPrompt.Image")));
            this.lblCommandPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCommandPrompt.ImageAlign")));
            this.lblCommandPrompt.ImageIndex = ((int)(resources.GetObject("lblCommandPrompt.ImageIndex")));
            this.lblCommandPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCommandPrompt.ImeMode")));
            this.lblCommandPrompt.Location = ((System.Drawing.Point)(resources.GetObject("lblCommandPrompt.Location")));
            this.lblCommandPrompt.Name = "lblCommandPrompt";
            this.lblCommandPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCommandPrompt.RightToLeft")));
            this.lblCommandPrompt.Size = ((System.Drawing.Size)(resources.GetObject("lblCommandPrompt.Size")));
            this.lblCommandPrompt.TabIndex = ((int)(resources.GetObject("lblCommandPrompt.TabIndex")));
            this.lblCommandPrompt.Text = resources.GetString("lblCommandPrompt.Text");
            this.lblCommandPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCommandPrompt.TextAlign")));
            this.lblCommandPrompt.Visible = ((bool)(resources.GetObject("lblCommandPrompt.Visible")));
            // 
            // lblTermKey
            // 
            this.lblTermKey.AccessibleDescription = resources.GetString("lblTermKey.AccessibleDescription");
            this.lblTermKey.AccessibleName = resources.GetString("lblTermKey.AccessibleName");
            this.lblTermKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTermKey.Anchor")));
            this.lblTermKey.AutoSize = ((bool)(resources.GetObject("lblTermKey.AutoSize")));
            this.lblTermKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTermKey.Dock")));
            this.lblTermKey.Enabled = ((bool)(resources.GetObject("lblTermKey.Enabled")));
            this.lblTermKey.Font = ((System.Drawing.Font)(resources.GetObject("lblTermKey.Font")));
            this.lblTermKey.Image = ((System.Drawing.Image)(resources.GetObject("lblTermKey.Image")));
            this.lblTermKey.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTermKey.ImageAlign")));
            this.lblTermKey.ImageIndex = ((int)(resources.GetObject("lblTermKey.ImageIndex")));
            this.lblTermKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTermKey.ImeMode")));
            this.lblTermKey.Location = ((System.Drawing.Point)(resources.GetObject("lblTermKey.Location")));
            this.lblTermKey.Name = "lblTermKey";
            this.lblTermKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTermKey.RightToLeft")));
            this.lblTermKey.Size = ((System.Drawing.Size)(resources.GetObject("lblTermKey.Size")));
            this.lblTermKey.TabIndex = ((int)(resources.GetObject("lblTermKey.TabIndex")));
            this.lblTermKey.Text = resources.GetString("lblTermKey.Text");
            this.lblTermKey.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTermKey.TextAlign")));
            this.lblTermKey.Visible = ((bool)(resources.GetObject("lblTermKey.Visible")));
            // 
            // lblPwdAnswer
            // 
            this.lblPwdAnswer.AccessibleDescription = resources.GetString("lblPwdAnswer.AccessibleDescription");
            this.lblPwdAnswer.AccessibleName = resources.GetString("lblPwdAnswer.AccessibleName");
            this.lblPwdAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPwdAnswer.Anchor")));
            this.lblPwdAnswer.AutoSize = ((bool)(resources.GetObject("lblPwdAnswer.AutoSize")));
            this.lblPwdAnswer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPwdAnswer.Dock")));
            this.lblPwdAnswer.Enabled = ((bool)(resources.GetObject("lblPwdAnswer.Enabled")));
            this.lblPwdAnswer.Font = ((System.Drawing.Font)(resources.GetObject("lblPwdAnswer.Font")));
            this.lblPwdAnswer.Image = ((System.Drawing.Image)(resources.GetObject("lblPwdAnswer.Image")));
            this.lblPwdAnswer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPwdAnswer.ImageAlign")));
            this.lblPwdAnswer.ImageIndex = ((int)(resources.GetObject("lblPwdAnswer.ImageIndex")));
            this.lblPwdAnswer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPwdAnswer.ImeMode")));
            this.lblPwdAnswer.Location = ((System.Drawing.Point)(resources.GetObject("lblPwdAnswer.Location")));
            this.lblPwdAnswer.Name = "lblPwdAnswer";
            this.lblPwdAnswer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPwdAnswer.RightToLeft")));
            this.lblPwdAnswer.Size = ((System.Drawing.Size)(resources.GetObject("lblPwdAnswer.Size")));
            this.lblPwdAnswer.TabIndex = ((int)(resources.GetObject("lblPwdAnswer.TabIndex")));
            this.lblPwdAnswer.Text = resources.GetString("lblPwdAnswer.Text");
            this.lblPwdAnswer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPwdAnswer.TextAlign")));
            this.lblPwdAnswer.Visible = ((bool)(resources.GetObject("lblPwdAnswer.Visible")));
            // 
            // lblPwdPrompt
            // 
            this.lblPwdPrompt.AccessibleDescription = resources.GetString("lblPwdPrompt.AccessibleDescription");
            this.lblPwdPrompt.AccessibleName = resources.GetString("lblPwdPrompt.AccessibleName");
            this.lblPwdPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPwdPrompt.Anchor")));
            this.lblPwdPrompt.AutoSize = ((bool)(resources.GetObject("lblPwdPrompt.AutoSize")));
            this.lblPwdPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPwdPrompt.Dock")));
            this.lblPwdPrompt.Enabled = ((bool)(resources.GetObject("lblPwdPrompt.Enabled")));
            this.lblPwdPrompt.Font = ((System.Drawing.Font)(resources.GetObject("lblPwdPrompt.Font")));
            this.lblPwdPrompt.Image = ((System.Drawing.Image)(resources.GetObject("lblPwdPrompt.Image")));
            this.lblPwdPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPwdPrompt.ImageAlign")));
            this.lblPwdPrompt.ImageIndex = ((int)(resources.GetObject("lblPwdPrompt.ImageIndex")));
            this.lblPwdPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPwdPrompt.ImeMode")));
            this.lblPwdPrompt.Location = ((System.Drawing.Point)(resources.GetObject("lblPwdPrompt.Location")));
            this.lblPwdPrompt.Name = "lblPwdPrompt";
            this.lblPwdPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPwdPrompt.RightToLeft")));
            this.lblPwdPrompt.Size = ((System.Drawing.Size)(resources.GetObject("lblPwdPrompt.Size")));
            this.lblPwdPrompt.TabIndex = ((int)(resources.GetObject("lblPwdPrompt.TabIndex")));
            this.lblPwdPrompt.Text = resources.GetString("lblPwdPrompt.Text");
            this.lblPwdPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPwdPrompt.TextAlign")));
            this.lblPwdPrompt.Visible = ((bool)(resources.GetObject("lblPwdPrompt.Visible")));
            // 
            // lblLoginAnswer
            // 
            this.lblLoginAnswer.AccessibleDescription = resources.GetString("lblLoginAnswer.AccessibleDescription");
            this.lblLoginAnswer.AccessibleName = resources.GetString("lblLoginAnswer.AccessibleName");
            this.lblLoginAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblLoginAnswer.Anchor")));
            this.lblLoginAnswer.AutoSize = ((bool)(resources.GetObject("lblLoginAnswer.AutoSize")));
            this.lblLoginAnswer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblLoginAnswer.Dock")));
            this.lblLoginAnswer.Enabled = ((bool)(resources.GetObject("lblLoginAnswer.Enabled")));
            this.lblLoginAnswer.Font = ((System.Drawing.Font)(resources.GetObject("lblLoginAnswer.Font")));
            this.lblLoginAnswer.Image = ((System.Drawing.Image)(resources.GetObject("lblLoginAnswer.Image")));
            this.lblLoginAnswer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLoginAnswer.ImageAlign")));
            this.lblLoginAnswer.ImageIndex = ((int)(resources.GetObject("lblLoginAnswer.ImageIndex")));
            this.lblLoginAnswer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblLoginAnswer.ImeMode")));
            this.lblLoginAnswer.Location = ((System.Drawing.Point)(resources.GetObject("lblLoginAnswer.Location")));
            this.lblLoginAnswer.Name = "lblLoginAnswer";
            this.lblLoginAnswer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblLoginAnswer.RightToLeft")));
            this.lblLoginAnswer.Size = ((System.Drawing.Size)(resources.GetObject("lblLoginAnswer.Size")));
            this.lblLoginAnswer.TabIndex = ((int)(resources.GetObject("lblLoginAnswer.TabIndex")));
            this.lblLoginAnswer.Text = resources.GetString("lblLoginAnswer.Text");
            this.lblLoginAnswer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLoginAnswer.TextAlign")));
            this.lblLoginAnswer.Visible = ((bool)(resources.GetObject("lblLoginAnswer.Visible")));
            // 
            // lblLoginPrompt
            // 
            this.lblLoginPrompt.AccessibleDescription = resources.GetString("lblLoginPrompt.AccessibleDescription");
            this.lblLoginPrompt.AccessibleName = resources.GetString("lblLoginPrompt.AccessibleName");
            this.lblLoginPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblLoginPrompt.Anchor")));
            this.lblLoginPrompt.AutoSize = ((bool)(resources.GetObject("lblLoginPrompt.AutoSize")));
            this.lblLoginPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblLoginPrompt.Dock")));
            this.lblLoginPrompt.Enabled = ((bool)(resources.GetObject("lblLoginPrompt.Enabled")));
            this.lblLoginPrompt.Font = ((System.Drawing.Font)(resources.GetObject("lblLoginPrompt.Font")));
            this.lblLoginPrompt.Image = ((System.Drawing.Image)(resources.GetObject("lblLoginPrompt.Image")));
            this.lblLoginPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLoginPrompt.ImageAlign")));
            this.lblLoginPrompt.ImageIndex = ((int)(resources.GetObject("lblLoginPrompt.ImageIndex")));
            this.lblLoginPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblLoginPrompt.ImeMode")));
            this.lblLoginPrompt.Location = ((System.Drawing.Point)(resources.GetObject("lblLoginPrompt.Location")));
            this.lblLoginPrompt.Name = "lblLoginPrompt";
            this.lblLoginPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblLoginPrompt.RightToLeft")));
            this.lblLoginPrompt.Size = ((System.Drawing.Size)(resources.GetObject("lblLoginPrompt.Size")));
            this.lblLoginPrompt.TabIndex = ((int)(resources.GetObject("lblLoginPrompt.TabIndex")));
            this.lblLoginPrompt.Text = resources.GetString("lblLoginPrompt.Text");
            this.lblLoginPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblLoginPrompt.TextAlign")));
            this.lblLoginPrompt.Visible = ((bool)(resources.GetObject("lblLoginPrompt.Visible")));
            // 
            // lblNegotiation
            // 
            this.lblNegotiation.AccessibleDescription = resources.GetString("lblNegotiation.AccessibleDescription");
            this.lblNegotiation.AccessibleName = resources.GetString("lblNegotiation.AccessibleName");
            this.lblNegotiation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblNegotiation.Anchor")));
            this.lblNegotiation.AutoSize = ((bool)(resources.GetObject("lblNegotiation.AutoSize")));
            this.lblNegotiation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblNegotiation.Dock")));
            this.lblNegotiation.Enabled = ((bool)(resources.GetObject("lblNegotiation.Enabled")));
            this.lblNegotiation.Font = ((System.Drawing.Font)(resources.GetObject("lblNegotiation.Font")));
            this.lblNegotiation.Image = ((System.Drawing.Image)(resources.GetObject("lblNegotiation.Image")));
            this.lblNegotiation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNegotiation.ImageAlign")));
            this.lblNegotiation.ImageIndex = ((int)(resources.GetObject("lblNegotiation.ImageIndex")));
            this.lblNegotiation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblNegotiation.ImeMode")));
            this.lblNegotiation.Location = ((System.Drawing.Point)(resources.GetObject("lblNegotiation.Location")));
            this.lblNegotiation.Name = "lblNegotiation";
            this.lblNegotiation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblNegotiation.RightToLeft")));
            this.lblNegotiation.Size = ((System.Drawing.Size)(resources.GetObject("lblNegotiation.Size")));
            this.lblNegotiation.TabIndex = ((int)(resources.GetObject("lblNegotiation.TabIndex")));
            this.lblNegotiation.Text = resources.GetString("lblNegotiation.Text");
            this.lblNegotiation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblNegotiation.TextAlign")));
            this.lblNegotiation.Visible = ((bool)(resources.GetObject("lblNegotiation.Visible")));
            // 
            // lblCustom
            // 
            this.lblCustom.AccessibleDescription = resources.GetString("lblCustom.AccessibleDescription");
            this.lblCustom.AccessibleName = resources.GetString("lblCustom.AccessibleName");
            this.lblCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCustom.Anchor")));
            this.lblCustom.AutoSize = ((bool)(resources.GetObject("lblCustom.AutoSize")));
            this.lblCustom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCustom.Dock")));
            this.lblCustom.Enabled = ((bool)(resources.GetObject("lblCustom.Enabled")));
            this.lblCustom.Font = ((System.Drawing.Font)(resources.GetObject("lblCustom.Font")));
            this.lblCustom.Image = ((System.Drawing.Image)(resources.GetObject("lblCustom.Image")));
            this.lblCustom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCustom.ImageAlign")));
            this.lblCustom.ImageIndex = ((int)(resources.GetObject("lblCustom.ImageIndex")));
            this.lblCustom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCustom.ImeMode")));
            this.lblCustom.Location = ((System.Drawing.Point)(resources.GetObject("lblCustom.Location")));
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCustom.RightToLeft")));
            this.lblCustom.Size = ((System.Drawing.Size)(resources.GetObject("lblCustom.Size")));
            this.lblCustom.TabIndex = ((int)(resources.GetObject("lblCustom.TabIndex")));
            this.lblCustom.Text = resources.GetString("lblCustom.Text");
            this.lblCustom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCustom.TextAlign")));
            this.lblCustom.Visible = ((bool)(resources.GetObject("lblCustom.Visible")));
            // 
            // lblEmulation
            // 
            this.lblEmulation.AccessibleDescription = resources.GetString("lblEmulation.AccessibleDescription");
            this.lblEmulation.AccessibleName = resources.GetString("lblEmulation.AccessibleName");
            this.lblEmulation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblEmulation.Anchor")));
            this.lblEmulation.AutoSize = ((bool)(resources.GetObject("lblEmulation.AutoSize")));
            this.lblEmulation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblEmulation.Dock")));
            this.lblEmulation.Enabled = ((bool)(resources.GetObject("lblEmulation.Enabled")));
            this.lblEmulation.Font = ((System.Drawing.Font)(resources.GetObject("lblEmulation.Font")));
            this.lblEmulation.Image = ((System.Drawing.Image)(resources.GetObject("lblEmulation.Image")));
            this.lblEmulation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblEmulation.ImageAlign")));
            this.lblEmulation.ImageIndex = ((int)(resources.GetObject("lblEmulation.ImageIndex")));
            this.lblEmulation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblEmulation.ImeMode")));
            this.lblEmulation.Location = ((System.Drawing.Point)(resources.GetObject("lblEmulation.Location")));
            this.lblEmulation.Name = "lblEmulation";
            this.lblEmulation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblEmulation.RightToLeft")));
            this.lblEmulation.Size = ((System.Drawing.Size)(resources.GetObject("lblEmulation.Size")));
            this.lblEmulation.TabIndex = ((int)(resources.GetObject("lblEmulation.TabIndex")));
            this.lblEmulation.Text = resources.GetString("lblEmulation.Text");
            this.lblEmulation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblEmulation.TextAlign")));
            this.lblEmulation.Visible = ((bool)(resources.GetObject("lblEmulation.Visible")));
            // 
            // UDPort
            // 
            this.UDPort.AccessibleDescription = resources.GetString("UDPort.AccessibleDescription");
            this.UDPort.AccessibleName = resources.GetString("UDPort.AccessibleName");
            this.UDPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("UDPort.Anchor")));
            this.UDPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("UDPort.Dock")));
            this.UDPort.Enabled = ((bool)(resources.GetObject("UDPort.Enabled")));
            this.UDPort.Font = ((System.Drawing.Font)(resources.GetObject("UDPort.Font")));
            this.UDPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("UDPort.ImeMode")));
            this.UDPort.Location = ((System.Drawing.Point)(resources.GetObject("UDPort.Location")));
            this.UDPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.UDPort.Name = "UDPort";
            this.UDPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("UDPort.RightToLeft")));
            this.UDPort.Size = ((System.Drawing.Size)(resources.GetObject("UDPort.Size")));
            this.UDPort.TabIndex = ((int)(resources.GetObject("UDPort.TabIndex")));
            this.UDPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("UDPort.TextAlign")));
            this.UDPort.ThousandsSeparator = ((bool)(resources.GetObject("UDPort.ThousandsSeparator")));
            this.UDPort.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("UDPort.UpDownAlign")));
            this.UDPort.Visible = ((bool)(resources.GetObject("UDPort.Visible")));
            this.UDPort.Validated += new System.EventHandler(this.UDPort_Validated);
            this.UDPort.ValueChanged += new System.EventHandler(this.UDPort_ValueChanged);
            this.UDPort.Leave += new System.EventHandler(this.UDPort_Leave);
            // 
            // lblPort
            // 
            this.lblPort.AccessibleDescription = resources.GetString("lblPort.AccessibleDescription");
            this.lblPort.AccessibleName = resources.GetString("lblPort.AccessibleName");
            this.lblPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPort.Anchor")));
            this.lblPort.AutoSize = ((bool)(resources.GetObject("lblPort.AutoSize")));
            this.lblPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPort.Dock")));
            this.lblPort.Enabled = ((bool)(resources.GetObject("lblPort.Enabled")));
            this.lblPort.Font = ((System.Drawing.Font)(resources.GetObject("lblPort.Font")));
            this.lblPort.Image = ((System.Drawing.Image)(resources.GetObject("lblPort.Image")));
            this.lblPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPort.ImageAlign")));
            this.lblPort.ImageIndex = ((int)(resources.GetObject("lblPort.ImageIndex")));
            this.lblPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPort.ImeMode")));
            this.lblPort.Location = ((System.Drawing.Point)(resources.GetObject("lblPort.Location")));
            this.lblPort.Name = "lblPort";
            this.lblPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPort.RightToLeft")));
            this.lblPort.Size = ((System.Drawing.Size)(resources.GetObject("lblPort.Size")));
            this.lblPort.TabIndex = ((int)(resources.GetObject("lblPort.TabIndex")));
            this.lblPort.Text = resources.GetString("lblPort.Text");
            this.lblPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPort.TextAlign")));
            this.lblPort.Visible = ((bool)(resources.GetObject("lblPort.Visible")));
            // 
            // txtIp
            // 
            this.txtIp.AccessibleDescription = resources.GetString("txtIp.AccessibleDescription");
            this.txtIp.AccessibleName = resources.GetString("txtIp.AccessibleName");
            this.txtIp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtIp.Anchor")));
            this.txtIp.AutoSize = ((bool)(resources.GetObject("txtIp.AutoSize")));
            this.txtIp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtIp.BackgroundImage")));
            this.txtIp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtIp.Dock")));
            this.txtIp.Enabled = ((bool)(resources.GetObject("txtIp.Enabled")));
            this.txtIp.Font = ((System.Drawing.Font)(resources.GetObject("txtIp.Font")));
            this.txtIp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtIp.ImeMode")));
            this.txtIp.Location = ((System.Drawing.Point)(resources.GetObject("txtIp.Location")));
            this.txtIp.MaxLength = ((int)(resources.GetObject("txtIp.MaxLength")));
            this.txtIp.Multiline = ((bool)(resources.GetObject("txtIp.Multiline")));
            this.txtIp.Name = "txtIp";
            this.txtIp.PasswordChar = ((char)(resources.GetObject("txtIp.PasswordChar")));
            this.txtIp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtIp.RightToLeft")));
            this.txtIp.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtIp.ScrollBars")));
            this.txtIp.Size = ((System.Drawing.Size)(resources.GetObject("txtIp.Size")));
            this.txtIp.TabIndex = ((int)(resources.GetObject("txtIp.TabIndex")));
            this.txtIp.Text = resources.GetString("txtIp.Text");
            this.txtIp.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtIp.TextAlign")));
            this.txtIp.Visible = ((bool)(resources.GetObject("txtIp.Visible")));
            this.txtIp.WordWrap = ((bool)(resources.GetObject("txtIp.WordWrap")));
            this.txtIp.TextChanged += new System.EventHandler(this.txtIp_TextChanged);
            // 
            // lblIp
            // 
            this.lblIp.AccessibleDescription = resources.GetString("lblIp.AccessibleDescription");
            this.lblIp.AccessibleName = resources.GetString("lblIp.AccessibleName");
            this.lblIp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblIp.Anchor")));
            this.lblIp.AutoSize = ((bool)(resources.GetObject("lblIp.AutoSize")));
            this.lblIp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblIp.Dock")));
            this.lblIp.Enabled = ((bool)(resources.GetObject("lblIp.Enabled")));
            this.lblIp.Font = ((System.Drawing.Font)(resources.GetObject("lblIp.Font")));
            this.lblIp.Image = ((System.Drawing.Image)(resources.GetObject("lblIp.Image")));
            this.lblIp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIp.ImageAlign")));
            this.lblIp.ImageIndex = ((int)(resources.GetObject("lblIp.ImageIndex")));
            this.lblIp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblIp.ImeMode")));
            this.lblIp.Location = ((System.Drawing.Point)(resources.GetObject("lblIp.Location")));
            this.lblIp.Name = "lblIp";
            this.lblIp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblIp.RightToLeft")));
            this.lblIp.Size = ((System.Drawing.Size)(resources.GetObject("lblIp.Size")));
            this.lblIp.TabIndex = ((int)(resources.GetObject("lblIp.TabIndex")));
            this.lblIp.Text = resources.GetString("lblIp.Text");
            this.lblIp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIp.TextAlign")));
            this.lblIp.Visible = ((bool)(resources.GetObject("lblIp.Visible")));
            // 
            // txtProfile
            // 
            this.txtProfile.AccessibleDescription = resources.GetString("txtProfile.AccessibleDescription");
            this.txtProfile.AccessibleName = resources.GetString("txtProfile.AccessibleName");
            this.txtProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtProfile.Anchor")));
            this.txtProfile.AutoSize = ((bool)(resources.GetObject("txtProfile.AutoSize")));
            this.txtProfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtProfile.BackgroundImage")));
            this.txtProfile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtProfile.Dock")));
            this.txtProfile.Enabled = ((bool)(resources.GetObject("txtProfile.Enabled")));
            this.txtProfile.Font = ((System.Drawing.Font)(resources.GetObject("txtProfile.Font")));
            this.txtProfile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtProfile.ImeMode")));
            this.txtProfile.Location = ((System.Drawing.Point)(resources.GetObject("txtProfile.Location")));
            this.txtProfile.MaxLength = ((int)(resources.GetObject("txtProfile.MaxLength")));
            this.txtProfile.Multiline = ((bool)(resources.GetObject("txtProfile.Multiline")));
            this.txtProfile.Name = "txtProfile";
            this.txtProfile.PasswordChar = ((char)(resources.GetObject("txtProfile.PasswordChar")));
            this.txtProfile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtProfile.RightToLeft")));
            this.txtProfile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtProfile.ScrollBars")));
            this.txtProfile.Size = ((System.Drawing.Size)(resources.GetObject("txtProfile.Size")));
            this.txtProfile.TabIndex = ((int)(resources.GetObject("txtProfile.TabIndex")));
            this.txtProfile.Text = resources.GetString("txtProfile.Text");
            this.txtProfile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtProfile.TextAlign")));
            this.txtProfile.Visible = ((bool)(resources.GetObject("txtProfile.Visible")));
            this.txtProfile.WordWrap = ((bool)(resources.GetObject("txtProfile.WordWrap")));
            this.txtProfile.TextChanged += new System.EventHandler(this.txtProfile_TextChanged);
            // 
            // lblProfile
            // 
            this.lblProfile.AccessibleDescription = resources.GetString("lblProfile.AccessibleDescription");
            this.lblProfile.AccessibleName = resources.GetString("lblProfile.AccessibleName");
            this.lblProfile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblProfile.Anchor")));
            this.lblProfile.AutoSize = ((bool)(resources.GetObject("lblProfile.AutoSize")));
            this.lblProfile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblProfile.Dock")));
            this.lblProfile.Enabled = ((bool)(resources.GetObject("lblProfile.Enabled")));
            this.lblProfile.Font = ((System.Drawing.Font)(resources.GetObject("lblProfile.Font")));
            this.lblProfile.Image = ((System.Drawing.Image)(resources.GetObject("lblProfile.Image")));
            this.lblProfile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblProfile.ImageAlign")));
            this.lblProfile.ImageIndex = ((int)(resources.GetObject("lblProfile.ImageIndex")));
            this.lblProfile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblProfile.ImeMode")));
            this.lblProfile.Location = ((System.Drawing.Point)(resources.GetObject("lblProfile.Location")));
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblProfile.RightToLeft")));
            this.lblProfile.Size = ((System.Drawing.Size)(resources.GetObject("lblProfile.Size")));
            this.lblProfile.TabIndex = ((int)(resources.GetObject("lblProfile.TabIndex")));
            this.lblProfile.Text = resources.GetString("lblProfile.Text");
            this.lblProfile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblProfile.TextAlign")));
            this.lblProfile.Visible = ((bool)(resources.GetObject("lblProfile.Visible")));
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
            this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.lblPort);
            this.groupBox1.Controls.Add(this.lblIp);
            this.groupBox1.Controls.Add(this.txtProfile);
            this.groupBox1.Controls.Add(this.lblProfile);
            this.groupBox1.Controls.Add(this.UDPort);
            this.groupBox1.Controls.Add(this.txtIp);
            this.groupBox1.Controls.Add(this.lblEmulation);
            this.groupBox1.Controls.Add(this.cmbEmulation);
            this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
            this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
            this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
            this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
            this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
            this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
            this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = resources.GetString("groupBox1.Text");
            this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
            // 
            // grpHost
            // 
            this.grpHost.AccessibleDescription = resources.GetString("grpHost.AccessibleDescription");
            this.grpHost.AccessibleName = resources.GetString("grpHost.AccessibleName");
            this.grpHost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpHost.Anchor")));
            this.grpHost.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpHost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpHost.BackgroundImage")));
            this.grpHost.Controls.Add(this.lblCommandAnswer);
            this.grpHost.Controls.Add(this.txtLoginPrompt);
            this.grpHost.Controls.Add(this.lblCommandPrompt);
            this.grpHost.Controls.Add(this.lblTermKey);
            this.grpHost.Controls.Add(this.txtCommandAnswer);
            this.grpHost.Controls.Add(this.txtCommandPrompt);
            this.grpHost.Controls.Add(this.txtPwdPrompt);
            this.grpHost.Controls.Add(this.lblLoginAnswer);
            this.grpHost.Controls.Add(this.txtLoginAnswer);
            this.grpHost.Controls.Add(this.cmbTermKey);
            this.grpHost.Controls.Add(this.lblLoginPrompt);
            this.grpHost.Controls.Add(this.txtPwdAnswer);
            this.grpHost.Controls.Add(this.lblPwdAnswer);
            this.grpHost.Controls.Add(this.lblPwdPrompt);
            this.grpHost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpHost.Dock")));
            this.grpHost.Enabled = ((bool)(resources.GetObject("grpHost.Enabled")));
            this.grpHost.Font = ((System.Drawing.Font)(resources.GetObject("grpHost.Font")));
            this.grpHost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpHost.ImeMode")));
            this.grpHost.Location = ((System.Drawing.Point)(resources.GetObject("grpHost.Location")));
            this.grpHost.Name = "grpHost";
            this.grpHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpHost.RightToLeft")));
            this.grpHost.Size = ((System.Drawing.Size)(resources.GetObject("grpHost.Size")));
            this.grpHost.TabIndex = ((int)(resources.GetObject("grpHost.TabIndex")));
            this.grpHost.TabStop = false;
            this.grpHost.Text = resources.GetString("grpHost.Text");
            this.grpHost.Visible = ((bool)(resources.GetObject("grpHost.Visible")));
            // 
            // groupBox3
            // 
            this.groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
            this.groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
            this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
            this.groupBox3.Controls.Add(this.lblCustom);
            this.groupBox3.Controls.Add(this.txtNegotiation);
            this.groupBox3.Controls.Add(this.lblNegotiation);
            this.groupBox3.Controls.Add(this.chkCustom);
            this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
            this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
            this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
            this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
            this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
            this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
            this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = resources.GetString("groupBox3.Text");
            this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
            // 
            // listView1
            // 
            this.listView1.AccessibleDescription = resources.GetString("listView1.AccessibleDescription");
            this.listView1.AccessibleName = resources.GetString("listView1.AccessibleName");
            this.listView1.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listView1.Alignment")));
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listView1.Anchor")));
            this.listView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listView1.BackgroundImage")));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listView1.Dock")));
            this.listView1.Enabled = ((bool)(resources.GetObject("listView1.Enabled")));
            this.listView1.Font = ((System.Drawing.Font)(resources.GetObject("listView1.Font")));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.HideSelection = false;
            this.listView1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listView1.ImeMode")));
            this.listView1.LabelWrap = ((bool)(resources.GetObject("listView1.LabelWrap")));
            this.listView1.Location = ((System.Drawing.Point)(resources.GetObject("listView1.Location")));
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listView1.RightToLeft")));
            this.listView1.Size = ((System.Drawing.Size)(resources.GetObject("listView1.Size")));
            this.listView1.TabIndex = ((int)(resources.GetObject("listView1.TabIndex")));
            this.listView1.Text = resources.GetString("listView1.Text");
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Visible = ((bool)(resources.GetObject("listView1.Visible")));
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = resources.GetString("columnHeader1.Text");
            this.columnHeader1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader1.TextAlign")));
            this.columnHeader1.Width = ((int)(resources.GetObject("columnHeader1.Width")));
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = resources.GetString("columnHeader2.Text");
            this.columnHeader2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeader2.TextAlign")));
            this.columnHeader2.Width = ((int)(resources.GetObject("columnHeader2.Width")));
            // 
            // grpHost1
            // 
            this.grpHost1.AccessibleDescription = resources.GetString("grpHost1.AccessibleDescription");
            this.grpHost1.AccessibleName = resources.GetString("grpHost1.AccessibleName");
            this.grpHost1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpHost1.Anchor")));
            this.grpHost1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpHost1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpHost1.BackgroundImage")));
            this.grpHost1.Controls.Add(this.btnDelete);
            this.grpHost1.Controls.Add(this.btnEdit);
            this.grpHost1.Controls.Add(this.btnNew);
            this.grpHost1.Controls.Add(this.listView1);
            this.grpHost1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpHost1.Dock")));
            this.grpHost1.Enabled = ((bool)(resources.GetObject("grpHost1.Enabled")));
            this.grpHost1.Font = ((System.Drawing.Font)(resources.GetObject("grpHost1.Font")));
            this.grpHost1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpHost1.ImeMode")));
            this.grpHost1.Location = ((System.Drawing.Point)(resources.GetObject("grpHost1.Location")));
            this.grpHost1.Name = "grpHost1";
            this.grpHost1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpHost1.RightToLeft")));
            this.grpHost1.Size = ((System.Drawing.Size)(resources.GetObject("grpHost1.Size")));
            this.grpHost1.TabIndex = ((int)(resources.GetObject("grpHost1.TabIndex")));
            this.grpHost1.TabStop = false;
            this.grpHost1.Text = resources.GetString("grpHost1.Text");
            this.grpHost1.Visible = ((bool)(resources.GetObject("grpHost1.Visible")));
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleDescription = resources.GetString("btnDelete.AccessibleDescription");
            this.btnDelete.AccessibleName = resources.GetString("btnDelete.AccessibleName");
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDelete.Anchor")));
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDelete.Dock")));
            this.btnDelete.Enabled = ((bool)(resources.GetObject("btnDelete.Enabled")));
            this.btnDelete.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDelete.FlatStyle")));
            this.btnDelete.Font = ((System.Drawing.Font)(resources.GetObject("btnDelete.Font")));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDelete.ImageAlign")));
            this.btnDelete.ImageIndex = ((int)(resources.GetObject("btnDelete.ImageIndex")));
            this.btnDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDelete.ImeMode")));
            this.btnDelete.Location = ((System.Drawing.Point)(resources.GetObject("btnDelete.Location")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDelete.RightToLeft")));
            this.btnDelete.Size = ((System.Drawing.Size)(resources.GetObject("btnDelete.Size")));
            this.btnDelete.TabIndex = ((int)(resources.GetObject("btnDelete.TabIndex")));
            this.btnDelete.Text = resources.GetString("btnDelete.Text");
            this.btnDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDelete.TextAlign")));
            this.btnDelete.Visible = ((bool)(resources.GetObject("btnDelete.Visible")));
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleDescription = resources.GetString("btnEdit.AccessibleDescription");
            this.btnEdit.AccessibleName = resources.GetString("btnEdit.AccessibleName");
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnEdit.Anchor")));
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.BackgroundImage")));
            this.btnEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnEdit.Dock")));
            this.btnEdit.Enabled = ((bool)(resources.GetObject("btnEdit.Enabled")));
            this.btnEdit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnEdit.FlatStyle")));
            this.btnEdit.Font = ((System.Drawing.Font)(resources.GetObject("btnEdit.Font")));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEdit.ImageAlign")));
            this.btnEdit.ImageIndex = ((int)(resources.GetObject("btnEdit.ImageIndex")));
            this.btnEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnEdit.ImeMode")));
            this.btnEdit.Location = ((System.Drawing.Point)(resources.GetObject("btnEdit.Location")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnEdit.RightToLeft")));
            this.btnEdit.Size = ((System.Drawing.Size)(resources.GetObject("btnEdit.Size")));
            this.btnEdit.TabIndex = ((int)(resources.GetObject("btnEdit.TabIndex")));
            this.btnEdit.Text = resources.GetString("btnEdit.Text");
            this.btnEdit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnEdit.TextAlign")));
            this.btnEdit.Visible = ((bool)(resources.GetObject("btnEdit.Visible")));
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.AccessibleDescription = resources.GetString("btnNew.AccessibleDescription");
            this.btnNew.AccessibleName = resources.GetString("btnNew.AccessibleName");
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnNew.Anchor")));
            this.btnNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnNew.Dock")));
            this.btnNew.Enabled = ((bool)(resources.GetObject("btnNew.Enabled")));
            this.btnNew.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnNew.FlatStyle")));
            this.btnNew.Font = ((System.Drawing.Font)(resources.GetObject("btnNew.Font")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnNew.ImageAlign")));
            this.btnNew.ImageIndex = ((int)(resources.GetObject("btnNew.ImageIndex")));
            this.btnNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnNew.ImeMode")));
            this.btnNew.Location = ((System.Drawing.Point)(resources.GetObject("btnNew.Location")));
            this.btnNew.Name = "btnNew";
            this.btnNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnNew.RightToLeft")));
            this.btnNew.Size = ((System.Drawing.Size)(resources.GetObject("btnNew.Size")));
            this.btnNew.TabIndex = ((int)(resources.GetObject("btnNew.TabIndex")));
            this.btnNew.Text = resources.GetString("btnNew.Text");
            this.btnNew.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnNew.TextAlign")));
            this.btnNew.Visible = ((bool)(resources.GetObject("btnNew.Visible")));
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // HostView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.grpHost1);
            this.Controls.Add(this.grpHost);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "HostView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Load += new System.EventHandler(this.HostView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UDPort)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.grpHost.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.grpHost1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// If a parse fails partway, the catch ends loading, so the remaining fields keep their
		/// designer values. The flag is cleared on both paths, so later edits still write back.
		/// </summary>
		public void SetupGUI()
		{
			try
			{	
				// This suppresses UpdateData while the controls are filled. Otherwise every
				// TextChanged would write half-loaded values back and raise the modified event.
				m_bDisableChangeEvent = true;
				txtProfile.Text = DLXML.GetNodeAttr(_ActualXmlNode, "HostName", "");
				txtIp.Text = DLXML.GetNodeAttr(_ActualXmlNode, "HostIp", "");
				// The control accepts 0 to 65535. A stored value outside that range throws and
				// ends loading in the catch.
				UDPort.Value = int.Parse(DLXML.GetNodeAttr(_ActualXmlNode, "HostPort", "0"));
				string iEmulation = DLXML.GetNodeAttr( _ActualXmlNode, "Emulation", "0");
				// The stored emulation is an index into the combo items, and UpdateData writes
				// SelectedIndex back.
				cmbEmulation.SelectedIndex = int.Parse( iEmulation );
				chkCustom.Checked = DLXML.GetNodeAttr(_ActualXmlNode, "EnableCustNegStr", "").Equals("1");
				// This must come after the emulation and checkbox are set. Their change events run
				// SetNegotiationString, which can overwrite this text with a derived default.
				txtNegotiation.Text = DLXML.GetNodeAttr(_ActualXmlNode, "NegotiationStr", "");
				txtLoginPrompt.Text = DLXML.GetNodeAttr(_ActualXmlNode, "LoginPrompt", "");
				txtLoginAnswer.Text = DLXML.GetNodeAttr(_ActualXmlNode, "LoginAnswer", "");
				txtPwdPrompt.Text = DLXML.GetNodeAttr(_ActualXmlNode, "PasswordPrompt", "");
				txtPwdAnswer.Text = DLXML.GetNodeAttr(_ActualXmlNode, "PasswordAnswer", "");
				// TermLoginTab is read as the combo index: 0 selects the first item and 1 the
				// second, matching what UpdateData writes.
				cmbTermKey.SelectedIndex = int.Parse(DLXML.GetNodeAttr(_ActualXmlNode, "TermLoginTab", "0"));
				txtCommandPrompt.Text = DLXML.GetNodeAttr(_ActualXmlNode, "CommandPrompt", "");
				txtCommandAnswer.Text = DLXML.GetNodeAttr(_ActualXmlNode, "CommandAnswer", "");
				// The mapping list is rebuilt from the stored text; a line that does not parse is
				// dropped instead of failing the load.
				BuildListViewFromCDATA(DLXML.GetNodeCDataString(_ActualXmlNode, "KEYBOARD_REMAPPING"));
				m_bDisableChangeEvent = false;
			}
			catch (Exception e)
			{
				// The error is only logged, and the control stays partly filled.
				Trace.DumpException(e);
				m_bDisableChangeEvent = false;
			}
		}

		#region IConfigurationGui Members
		public System.Windows.Forms.TreeNode GetTree(System.Windows.Forms.TreeNode Tree, XmlNode Node)
		{
			return null;
		}

		public System.Drawing.Image GetTreeImage(System.Windows.Forms.TreeNode Tree, XmlNode Node)
		{
			// Looks up the Host resource through the manager created in the constructor; both
			// arguments are ignored.
			return (System.Drawing.Image)_RmI.GetObject("Host");
		}
		
		/// <summary>
		/// The same instance is returned whatever node is passed.
		/// </summary>
		public System.Windows.Forms.Control GetView(System.Windows.Forms.TreeNode Tree, XmlNode Node, XmlNode CompareXml)
		{
            return this;
        }
		
		public System.Windows.Forms.ContextMenu GetContextMenu(System.Windows.Forms.TreeNode Tree, XmlNode Node)
		{
			return null;
		}
		
		public System.Windows.Forms.ToolBar GetToolBar(System.Windows.Forms.TreeNode Tree, XmlNode Node)
		{
			return null;
		}
		
		public void SetTreeEvent(IConfigurationGui.TreeEvent e)
		{
			_TreeEvent = e;
		}
		
		public void SetNotifyEvent(IConfigurationGui.NotifyEvent e)
		{
			_NotifyEvent = e;
		}
		
		public void SetAddConfigurationEvent( IConfigurationGui.AddConfigurationEvent e )
		{
			_AddConfigurationEvent = e;
		}
		#endregion
		
		/// <summary>
		/// The first toolbar button deletes this host from its parent, fixes the sibling indices
		/// and count, and then informs the tree.
		/// </summary>
		private void tbFloat_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The button's position in the toolbar decides the action: position 0 deletes and any
			// other position does nothing.
			ToolBar tb = (ToolBar)sender;
			int index = tb.Buttons.IndexOf(e.Button);
			switch (index)
			{
				case 0: // Delete
					int iIdx = 0; 
					int iHostIdx = 0;
					int iCount = 0;

					try
					{
						// A missing IDX attribute makes the parse throw, so nothing is renumbered
						// or removed.
						iIdx = int.Parse(DLXML.GetNodeAttr(_ActualXmlNode, "IDX", ""));
		
						foreach(XmlNode oNode in _ActualXmlNode.ParentNode.ChildNodes)
						{
							if( oNode.Name == "HOST" )
							{
								iHostIdx = int.Parse( DLXML.GetNodeAttr(oNode, "IDX", "") );
								// Hosts above the deleted index move down by one so that indices
								// stay contiguous. For example, deleting IDX 2 from 0..4 turns 3
								// and 4 into 2 and 3. The deleted node itself is not above its own
								// index and stays untouched.
								if( iHostIdx > iIdx )
								{
									iHostIdx--;
									DLXML.SetNodeAttr(oNode, "IDX", iHostIdx.ToString());
								}
							}											
						}
						// The count defaults to 1 when absent, so it drops to 0.
						iCount = int.Parse( DLXML.GetSubNodeAttr( _ActualXmlNode.ParentNode, "COUNT", "VALUE", "1") );
						iCount--;
						DLXML.SetSubNodeAttr(_ActualXmlNode.ParentNode,"COUNT","VALUE", iCount.ToString() );
						// The node is removed only after the siblings and COUNT are updated,
						// because both steps reach them through ParentNode, which is null once the
						// node is detached.
						_ActualXmlNode.ParentNode.RemoveChild(_ActualXmlNode);
	    				// The tree is told last, with the parent tree node, this node and the
	    				// delete action, so the tree change follows the XML change.
	    				_TreeEvent(_ActualNode.Parent, _ActualNode, null, IConfigurationGui.TreeAction.TreeAction_Delete);
	    			}
	    			catch (Exception oExc)
	    			{
	    				Trace.DumpException(oExc);    				
	    			}
					break;
					
				default:
					break;
			}
		}

		/// <summary>
		/// With no subscriber the change is only written to the XML.
		/// </summary>
		private void FireCfgModified()
		{
			if (EvCfgModified != null)
			{
				EvCfgModified();
			}
		}

		private void UpdateData()
		{			
			try
			{
				// This one check guards every write and the event, so a suppressed call leaves
				// both the node and the subscribers untouched.
				if(m_bDisableChangeEvent == false)
				{
					// The profile name is stored in both NAME and HostName.
					DLXML.SetNodeAttr(_ActualXmlNode, "NAME", txtProfile.Text);
					DLXML.SetNodeAttr(_ActualXmlNode, "HostName", txtProfile.Text);
					DLXML.SetNodeAttr(_ActualXmlNode, "HostIp", txtIp.Text);
					// The decimal Value becomes text by concatenation; for example, 23 is stored
					// as "23", which SetupGUI parses back with int.Parse.
					DLXML.SetNodeAttr(_ActualXmlNode, "HostPort", UDPort.Value + "");
					// The emulation is stored as the combo's position, not its text, so reordering
					// the combo items changes the meaning of saved values.
					DLXML.SetNodeAttr(_ActualXmlNode, "Emulation", cmbEmulation.SelectedIndex + "");
					DLXML.SetNodeAttr(_ActualXmlNode, "EnableCustNegStr", (chkCustom.Checked?"1":"0"));
					DLXML.SetNodeAttr(_ActualXmlNode, "NegotiationStr", txtNegotiation.Text);
					DLXML.SetNodeAttr(_ActualXmlNode, "LoginPrompt", txtLoginPrompt.Text);
					DLXML.SetNodeAttr(_ActualXmlNode, "LoginAnswer", txtLoginAnswer.Text);
					DLXML.SetNodeAttr(_ActualXmlNode, "PasswordPrompt", txtPwdPrompt.Text);
					DLXML.SetNodeAttr(_ActualXmlNode, "PasswordAnswer", txtPwdAnswer.Text);
					// Both flags are written as complements: index 0 means Enter and any other
					// index means Tab. SetupGUI reads only TermLoginTab back as the index.
					if(cmbTermKey.SelectedIndex == 0)
					{
						DLXML.SetNodeAttr(_ActualXmlNode, "TermLoginEnter", "1");
						DLXML.SetNodeAttr(_ActualXmlNode, "TermLoginTab", "0");
					}
					else
					{
						DLXML.SetNodeAttr(_ActualXmlNode, "TermLoginEnter", "0");
						DLXML.SetNodeAttr(_ActualXmlNode, "TermLoginTab", "1");
					}
					DLXML.SetNodeAttr(_ActualXmlNode, "CommandPrompt", txtCommandPrompt.Text);
					DLXML.SetNodeAttr(_ActualXmlNode, "CommandAnswer", txtCommandAnswer.Text);

					// The whole mapping text is rebuilt from the list on every change, not
					// patched.
					string cdata = BuildCDATAfromListView();
					// The field itself is passed by ref to SetNodeCData.
					DLXML.SetNodeCData(ref _ActualXmlNode, "KEYBOARD_REMAPPING", cdata );					
					// The event comes only after all attributes and the mapping text are written,
					// so a subscriber sees the complete state.
					FireCfgModified();
				}

			}
			catch (Exception e)
			{
				Trace.DumpException(e);
			}			
		}

		private string BuildCDATAfromListView()
		{
			// The ";map" header line added first starts with ';', so BuildListViewFromCDATA skips
			// it when the text is read back.
			string cdata = "";
			
			// add comments
			cdata += ";map" + CRLF;
			
			// add mappings
			DLMapping oDlStr;
			
			foreach (ListViewItem item in listView1.Items)
			{				
				// The Tag holds the scan-code sequences, while the two visible columns hold the
				// key-stroke captions; both are needed to rebuild a line.
				oDlStr = (DLMapping)item.Tag;
				// Each line is written as "phys virt;physCaption virtCaption". For example,
				// sequences A1 and B2 with captions F1 and F2 give "A1 B2;F1 F2".
				cdata += oDlStr.PhisSeq + " ";    // phi.
				cdata +=  oDlStr.VirtSeq;		 // virt.
				cdata += ";";
				cdata += item.SubItems[0].Text  + " ";
				// With one mapping the whole text becomes ";map\n\nA1 B2;F1 F2\n\n".
				cdata += item.SubItems[1].Text  + CRLF;
			}
			
			return cdata;
		}

		private void BuildListViewFromCDATA(string cdata)
		{
			// The list is cleared first, so loading again does not duplicate entries.
			listView1.Items.Clear();
			ListViewItem item;

			// Trim on each piece also drops a trailing carriage return, so text with "\r\n" line
			// ends parses the same way.
			string[] items = cdata.Split(CRLF.ToCharArray());
			foreach(string it in items)
			{
				string line = it.Trim();
				// A line starting with ';' is a comment, such as the header that
				// BuildCDATAfromListView writes.
				if(line.Length > 0 && line[0] != ';')
				{
					item = BuildLVItem(line);
					if(item != null)
					{
						listView1.Items.Add(item);
					}					
				}
			}			
		}

		ListViewItem BuildLVItem(string str)
		{
			ListViewItem item;		

			try
			{
				str = str.Trim();
					
				DLMapping oDlStr = new DLMapping();

				// Only the first ';' splits the line, so the caption part may itself contain ';'.
				// A line without ';' or without a space on either side throws, and the catch turns
				// it into null, so the line is dropped.
				string[] buffer = str.Split(";".ToCharArray(), 2);

				// The physical sequence is the first token and everything after the first space is
				// the virtual sequence. So only the physical side must hold no space for a line to
				// read back the same way; the same applies to the captions after ';'.
				string[] aSeq = buffer[0].Trim().Split(" ".ToCharArray(), 2);
				oDlStr.PhisSeq = aSeq[0];
				oDlStr.VirtSeq = aSeq[1];				
				
				ListViewItem subItem = new System.Windows.Forms.ListViewItem();
				subItem.Tag = oDlStr;
				// For example, "A1 B2;F1 F2" gives PhisSeq A1, VirtSeq B2, item text F1 and a
				// second column F2, while "A1 B2 C3;F1 F2" gives VirtSeq "B2 C3".
				string[] aCaption = buffer[1].Trim().Split(" ".ToCharArray(), 2);
				subItem.Text = aCaption[0];
				subItem.SubItems.Add(aCaption[1]);
				
				item = subItem;
			}
			catch
			{
				item = null;
			}

			return item;
		}

		/// <summary>
		/// Each change handler calls this after UpdateData; with an empty body it changes nothing.
		/// </summary>
		private void AdjustControls()
		{
		}
		
		private void txtProfile_TextChanged(object sender, System.EventArgs e)
		{
			// The tree label follows the name at once, including during SetupGUI, because this
			// step comes before UpdateData's suppression check.
			_ActualNode.Text = txtProfile.Text;
			UpdateData();		
			AdjustControls();
		}

		private void txtIp_TextChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();
		}

		private void UDPort_ValueChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// With the custom box checked, the negotiation box becomes editable and its text is kept.
		/// Otherwise the box is read-only and its text is replaced by a string derived from the
		/// emulation.
		/// </summary>
		private void SetNegotiationString()
		{
			if(chkCustom.Checked )
			{
				txtNegotiation.ReadOnly = false;				
			}
			else
			{
				txtNegotiation.ReadOnly = true;
				// The match uses the displayed item text, so an item text matching no case leaves
				// the string unchanged. Setting Text here already triggers UpdateData through
				// txtNegotiation_TextChanged.
				switch(cmbEmulation.Text)
				{
					// Both VT items give the same negotiation string.
					case "VT 100":
						txtNegotiation.Text = "vt220";
						break;
					case "VT 220":	
						txtNegotiation.Text = "vt220";
						break;
					case "IBM 5250":
						txtNegotiation.Text = "IBM-3179-2";						
						break;
					case "IBM 3270":
						txtNegotiation.Text = "IBM-3278-2-E";
						break;
					default:
						break;
				}
			}			
		}

		/// <summary>
		/// The derived string is set before UpdateData runs, so the stored emulation index and
		/// negotiation string agree once the handler returns.
		/// </summary>
		private void cmbEmulation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetNegotiationString();
			UpdateData();		
			AdjustControls();
		}

		/// <summary>
		/// Unchecking replaces any custom text with the derived default, while checking only
		/// unlocks the box and keeps its current text.
		/// </summary>
		private void chkCustom_CheckedChanged(object sender, System.EventArgs e)
		{
			SetNegotiationString();
			UpdateData();		
			AdjustControls();			
		}

		private void txtNegotiation_TextChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();
		}

		private void txtLoginPrompt_TextChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();		
		}

		private void txtLoginAnswer_TextChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();		
		}

		private void txtPwdPrompt_TextChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();		
		}

		private void txtPwdAnswer_TextChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();		
		}

		/// <summary>
		/// A term key change rewrites both TermLoginEnter and TermLoginTab through UpdateData.
		/// </summary>
		private void cmbTermKey_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();		
		}

		private void txtCommandPrompt_TextChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();		
		}

		private void txtCommandAnswer_TextChanged(object sender, System.EventArgs e)
		{
			UpdateData();		
			AdjustControls();		
		}

		private string[] GetNotAllowedScanCodesForNew()
		{
			// Physical sequences already mapped are passed to the wizard so that a new mapping
			// cannot reuse one. The method returns null when the list is empty.
			if(listView1.Items.Count > 0)
			{
				// One entry per list item, in list order.
				string[] res = new string[listView1.Items.Count];
				for(int i=0; i<listView1.Items.Count; i++)
				{				
					DLMapping oDlStr = (DLMapping) listView1.Items[i].Tag;
					res[i] = oDlStr.PhisSeq;
				}			
				return res;
			}
			return null;
		}

		private string[] GetNotAllowedScanCodesForEdit()
		{
			if(listView1.Items.Count > 0)
			{	
				DLMapping oDlStr2 = (DLMapping) listView1.SelectedItems[0].Tag;
				
				// The array is sized Count - 1 on the rule that physical sequences in the list are
				// unique, so exactly one entry, the selected one, is skipped. An item must be
				// selected.
				string[] res = new string[listView1.Items.Count - 1];
				int j = 0;
				for(int i=0; i<listView1.Items.Count; i++)
				{				
					DLMapping oDlStr = (DLMapping) listView1.Items[i].Tag;
					// The selected item is matched by the value of its physical sequence, not by
					// reference, so any item sharing that sequence is skipped too.
					if(oDlStr.PhisSeq != oDlStr2.PhisSeq)
					{
						res[j] = oDlStr.PhisSeq;						
						j++;
					}
				}			
				return res;
			}
			return null;
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			// The wizard shows two pages in order: the physical page, which refuses sequences
			// already in the list, then the virtual page, which has no restriction.
			CpsKeyMapperWiz cwiz = new CpsKeyMapperWiz();

			string sDeviceId = TermKbdType.GetDeviceID(_Device, _Keyboard);
			// Both pages get the current emulation position, so the wizard offers sequences for
			// the emulation selected at that moment.
			CppKMSequenceKeeper pKmPhis = new CppKMSequenceKeeper(sDeviceId, cmbEmulation.SelectedIndex, KM_PageMode.Phisical, GetNotAllowedScanCodesForNew());
			CppKMSequenceKeeper pKmVirt = new CppKMSequenceKeeper(sDeviceId, cmbEmulation.SelectedIndex, KM_PageMode.Virtual, null);
			cwiz.AddPage(pKmPhis);
			cwiz.AddPage(pKmVirt);
			
			// Cancelling leaves both the list and the XML untouched.
			if(DialogResult.OK == cwiz.ShowDialog())
			{
				ListViewItem oDstr = new ListViewItem();				
				// Key-stroke captions go into the visible columns and scan codes into the Tag;
				// BuildCDATAfromListView writes both.
				oDstr.Text = pKmPhis.SequenceKeyStroke;
				oDstr.SubItems.Add(pKmVirt.SequenceKeyStroke);
								
				DLMapping oDlStr = new DLMapping();
				oDlStr.PhisSeq = pKmPhis.SequenceScanCode;
				oDlStr.VirtSeq = pKmVirt.SequenceScanCode;

				oDstr.Tag = oDlStr;
				
				listView1.Items.Add(oDstr);
			
				// The new item reaches the XML only through this call, since adding to the list
				// raises no change handler.
				UpdateData();		
			}
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			CpsKeyMapperWiz cwiz = new CpsKeyMapperWiz();

			string sDeviceId = TermKbdType.GetDeviceID(_Device, _Keyboard);
			// For an edit, the selected item's own sequence is left off the refused list, so the
			// edit may keep it.
			CppKMSequenceKeeper pKmPhis = new CppKMSequenceKeeper(sDeviceId, cmbEmulation.SelectedIndex, KM_PageMode.Phisical, GetNotAllowedScanCodesForEdit());
			CppKMSequenceKeeper pKmVirt = new CppKMSequenceKeeper(sDeviceId, cmbEmulation.SelectedIndex, KM_PageMode.Virtual, null);
			cwiz.AddPage(pKmPhis);
			cwiz.AddPage(pKmVirt);

			// The wizard pages are prefilled with the selected mapping so that an unchanged OK
			// keeps the same values.
			pKmPhis.SequenceKeyStroke = (string)listView1.SelectedItems[0].SubItems[0].Text;
			pKmVirt.SequenceKeyStroke = (string)listView1.SelectedItems[0].SubItems[1].Text;
			DLMapping oDlStr = (DLMapping) listView1.SelectedItems[0].Tag;
			pKmPhis.SequenceScanCode = oDlStr.PhisSeq;
			pKmVirt.SequenceScanCode = oDlStr.VirtSeq;
			if(DialogResult.OK == cwiz.ShowDialog())
			{
				// The selected item is updated in place and keeps its position in the list.
				ListViewItem item = listView1.SelectedItems[0];
				item.Text = pKmPhis.SequenceKeyStroke;
				// item.Text is the same cell as SubItems[0], so both columns are updated.
				item.SubItems[1].Text = pKmVirt.SequenceKeyStroke;
				
				// The Tag object is changed in place, so the list item keeps the same mapping
				// instance.
				DLMapping oDlStr2 = (DLMapping) item.Tag;
				oDlStr2.PhisSeq = pKmPhis.SequenceScanCode;
				oDlStr2.VirtSeq = pKmVirt.SequenceScanCode;


				UpdateData();		
			}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if(listView1.SelectedIndices.Count > 0)
			{			
				// The selection then moves to the item that took this index, or to the new last
				// item. For example, with three items, deleting index 2 selects index 1, and
				// deleting index 0 selects the item now at index 0.
				int i = listView1.SelectedIndices[0];
				listView1.Items.RemoveAt(i);
				if(listView1.Items.Count > 0)
				{
					if(i < listView1.Items.Count)
					{
						listView1.Items[i].Selected = true;
					}
					else
					{
						listView1.Items[listView1.Items.Count - 1].Selected = true;
					}
				}
			}
			// This runs even with nothing selected and then simply rewrites the unchanged
			// configuration.
			UpdateData();		
		}

		/// <summary>
		/// Called on Load and on every selection change, so Edit and Delete never act without a
		/// selected item.
		/// </summary>
		private void ArrangeButtons()
		{
			// New stays enabled, while Edit and Delete need a selection.
			btnNew.Enabled = true;

			if(listView1.SelectedIndices.Count > 0)
			{
				btnEdit.Enabled = true;
				btnDelete.Enabled = true;
			}
			else
			{
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
			}
		}

		private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ArrangeButtons();
		}

		private void HostView_Load(object sender, System.EventArgs e)
		{
			ArrangeButtons();
		}

		/// <summary>
		/// A double click with nothing selected starts a new mapping, which keeps the edit
		/// handler's need for a selection.
		/// </summary>
		private void listView1_DoubleClick(object sender, System.EventArgs e)
		{
			// The handlers do not read their arguments, so null is passed.
			if(listView1.SelectedIndices.Count > 0)
				btnEdit_Click(null, null);
			else
				btnNew_Click(null, null);
		}

		private void UDPort_Leave(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The port is written when the control validates, not on ValueChanged, whose handler is
		/// empty.
		/// </summary>
		private void UDPort_Validated(object sender, System.EventArgs e)
		{
			// Validation runs when focus leaves the control, so the port reaches the XML only
			// then.
			UpdateData();		
			AdjustControls();			
		}

		private void txtLoginPrompt_Validated(object sender, System.EventArgs e)
		{

		}

		// Support class for KeyMaps.. using this class in the ListView eases the transfer of the data
		private class DLMapping
		{
			/// <summary>
			/// Scan-code sequences from the wizard: PhisSeq for the physical keys and VirtSeq for
			/// the virtual ones. The list item's own text holds the matching captions.
			/// </summary>
			public string PhisSeq;
			public string VirtSeq;
			public DLMapping(){}
		}
	}
}
