/*
 * Runs a Windows Forms wizard that collects key sequences for keyboard remapping. CpsKeyMapperWiz
 * stacks CppKMSequenceKeeper pages in one panel and shows one page at a time. It asks the current
 * page's Check before Next moves on, and every page's Check before Finish sets DialogResult.OK. A
 * page builds its sequence from keys pressed in its text box (Phisical mode) or from an
 * emulation's key list picked in a combo box. Each page keeps a caption string for display and a
 * comma-joined code string. Pages are added with AddPage after construction, and the first one
 * added becomes visible.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace DLControlLibrary.Wizards
{
}

namespace HostsGui
{
	/// <summary>
	/// Key-mapper wizard: shows its pages one after another (Back, Next) and closes with OK on
	/// Finish once every page holds a sequence the page accepts.
	/// </summary>
	public class CpsKeyMapperWiz : Form
	{
		/// <summary>
		/// Pages in the order they were added; a page's index in this list is the number ShowPage,
		/// Accept and the buttons work with.
		/// </summary>
		private ArrayList _Pages = new ArrayList();
		private int _Actual = -1;
		private Panel pnlPage;
		private Button btnBack;
		private Button btnNext;
		private Button btnFinish;
		private Button btnCancel;

		public CpsKeyMapperWiz()
		{
			this.Text = "Keyboard Remapping";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(420, 250);

			pnlPage = new Panel();
			pnlPage.Location = new Point(0, 0);
			pnlPage.Size = new Size(420, 205);
			btnBack = NewButton("< &Back", 82);
			btnNext = NewButton("&Next >", 164);
			btnFinish = NewButton("&Finish", 252);
			btnCancel = NewButton("Cancel", 334);
			btnCancel.DialogResult = DialogResult.Cancel;
			this.CancelButton = btnCancel;
			btnBack.Click += new EventHandler(btnBack_Click);
			btnNext.Click += new EventHandler(btnNext_Click);
			btnFinish.Click += new EventHandler(btnFinish_Click);
			this.Controls.Add(pnlPage);
		}

		/// <summary>
		/// Places a button in the row below the page panel, which ends at 205, at the given x, and
		/// adds it to the form.
		/// </summary>
		private Button NewButton(string text, int x)
		{
			Button b = new Button();
			b.Text = text;
			b.Location = new Point(x, 215);
			b.Size = new Size(78, 24);
			this.Controls.Add(b);
			return b;
		}

		public void AddPage(CppKMSequenceKeeper page)
		{
			page.Dock = DockStyle.Fill;
			page.Visible = false;
			pnlPage.Controls.Add(page);
			_Pages.Add(page);
			// The first page added is shown. Later additions re-show the current page so the
			// buttons fit the new count: on page 0 of 1, Finish is on; once a second page is
			// added, Next is on and Finish is off.
			if (_Actual < 0) ShowPage(0);
			else ShowPage(_Actual);
		}

		/// <summary>
		/// Makes page i the only visible one. Back is enabled from the second page on, Next before
		/// the last page, and Finish only on the last. With 3 pages, i = 1 enables Back and Next
		/// but not Finish.
		/// </summary>
		private void ShowPage(int i)
		{
			for (int p = 0; p < _Pages.Count; p++)
				((CppKMSequenceKeeper)_Pages[p]).Visible = (p == i);
			_Actual = i;
			btnBack.Enabled = i > 0;
			btnNext.Enabled = i < _Pages.Count - 1;
			btnFinish.Enabled = i == _Pages.Count - 1;
		}

		private bool Accept(int i)
		{
			string msg = ((CppKMSequenceKeeper)_Pages[i]).Check();
			if (msg == null) return true;
			// The failing page is brought forward before the warning so the user sees which
			// sequence to change; this matters for Finish, which also checks pages that are not
			// visible.
			ShowPage(i);
			MessageBox.Show(this, msg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			ShowPage(_Actual - 1);
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			if (Accept(_Actual)) ShowPage(_Actual + 1);
		}

		private void btnFinish_Click(object sender, EventArgs e)
		{
			// Pages are checked from the first; the first one that fails is shown with its message
			// and the dialog stays open.
			for (int i = 0; i < _Pages.Count; i++)
				if (!Accept(i)) return;
			this.DialogResult = DialogResult.OK;
		}
	}

	/// <summary>
	/// A wizard page that keeps one key sequence: on the Phisical page the keys pressed on the
	/// device's keyboard, on the Virtual page the terminal emulation's keys chosen from its list.
	/// SequenceKeyStroke is the caption shown in the remapping list, SequenceScanCode the encoded
	/// sequence; neither holds a space on the Phisical page.
	/// </summary>
	public class CppKMSequenceKeeper : UserControl
	{
		private string _DeviceId;
		/// <summary>
		/// Chooses the key table for the Virtual page in EmulationKeys; values other than 1, 2 and
		/// 3 get the VT 100 list.
		/// </summary>
		private int _Emulation;
		private KM_PageMode _Mode;
		private string[] _NotAllowed;
		/// <summary>
		/// Caption and code grow together through Append; the setters turn null into "", so neither
		/// is ever null.
		/// </summary>
		private string _KeyStroke = "";
		private string _ScanCode = "";
		private Label lblTitle;
		private TextBox txtSequence;
		private ComboBox cmbKeys;
		private Button btnAdd;
		private Button btnClear;

		// caption, code: the keys each emulation (0 VT 100, 1 VT 220, 2 IBM 5250, 3 IBM 3270) sends
		private static readonly string[] VtKeys = {
			"PF1", "<ESC>OP", "PF2", "<ESC>OQ", "PF3", "<ESC>OR", "PF4", "<ESC>OS",
			"Up", "<ESC>[A", "Down", "<ESC>[B", "Right", "<ESC>[C", "Left", "<ESC>[D",
			"Enter", "<CR>", "Tab", "<TAB>", "Esc", "<ESC>", "Backspace", "<DEL>" };
		private static readonly string[] Vt220Keys = {
			"F6", "<ESC>[17~", "F7", "<ESC>[18~", "F8", "<ESC>[19~", "F9", "<ESC>[20~", "F10", "<ESC>[21~",
			"F11", "<ESC>[23~", "F12", "<ESC>[24~", "F13", "<ESC>[25~", "F14", "<ESC>[26~",
			"Help", "<ESC>[28~", "Do", "<ESC>[29~", "F17", "<ESC>[31~", "F18", "<ESC>[32~",
			"F19", "<ESC>[33~", "F20", "<ESC>[34~", "Find", "<ESC>[1~", "Insert", "<ESC>[2~",
			"Remove", "<ESC>[3~", "Select", "<ESC>[4~", "PrevScreen", "<ESC>[5~", "NextScreen", "<ESC>[6~" };
		private static readonly string[] Ibm5250Keys = {
			"Enter", "{ENTER}", "FieldExit", "{FEXIT}", "FieldPlus", "{F+}", "FieldMinus", "{F-}",
			"Reset", "{RESET}", "SysReq", "{SYSREQ}", "Attn", "{ATTN}", "Help", "{HELP}",
			"RollUp", "{ROLLUP}", "RollDown", "{ROLLDN}", "Clear", "{CLEAR}", "Dup", "{DUP}" };
		private static readonly string[] Ibm3270Keys = {
			"Enter", "{ENTER}", "PA1", "{PA1}", "PA2", "{PA2}", "PA3", "{PA3}", "Clear", "{CLEAR}",
			"Reset", "{RESET}", "SysReq", "{SYSREQ}", "Attn", "{ATTN}", "EraseEOF", "{EREOF}",
			"NewLine", "{NEWLINE}", "Tab", "{TAB}", "BackTab", "{BTAB}" };

		public CppKMSequenceKeeper(string deviceId, int emulation, KM_PageMode mode, string[] notAllowed)
		{
			_DeviceId = deviceId;
			_Emulation = emulation;
			_Mode = mode;
			_NotAllowed = notAllowed;

			lblTitle = new Label();
			lblTitle.Location = new Point(12, 12);
			lblTitle.Size = new Size(396, 40);
			txtSequence = new TextBox();
			txtSequence.Location = new Point(12, 60);
			txtSequence.Size = new Size(300, 20);
			txtSequence.ReadOnly = true;
			btnClear = new Button();
			btnClear.Text = "&Clear";
			btnClear.Location = new Point(320, 58);
			btnClear.Size = new Size(78, 24);
			btnClear.Click += new EventHandler(btnClear_Click);
			this.Controls.Add(lblTitle);
			this.Controls.Add(txtSequence);
			this.Controls.Add(btnClear);

			// Only the Phisical page listens to key presses; any other mode gets the combo box and
			// Add button, so cmbKeys and btnAdd stay null on a Phisical page.
			if (mode == KM_PageMode.Phisical)
			{
				lblTitle.Text = "Physical key sequence (" + deviceId + "): click the box and press the keys.";
				txtSequence.KeyDown += new KeyEventHandler(txtSequence_KeyDown);
			}
			else
			{
				lblTitle.Text = "Virtual key sequence: choose the terminal's keys and add them.";
				cmbKeys = new ComboBox();
				cmbKeys.DropDownStyle = ComboBoxStyle.DropDownList;
				cmbKeys.Location = new Point(12, 100);
				cmbKeys.Size = new Size(300, 21);
				string[] keys = EmulationKeys(emulation);
				// Only captions (even indexes) go in the list, so list item i matches pair i of
				// the same table, which btnAdd_Click relies on.
				for (int i = 0; i < keys.Length; i += 2) cmbKeys.Items.Add(keys[i]);
				if (cmbKeys.Items.Count > 0) cmbKeys.SelectedIndex = 0;
				btnAdd = new Button();
				btnAdd.Text = "&Add";
				btnAdd.Location = new Point(320, 98);
				btnAdd.Size = new Size(78, 24);
				btnAdd.Click += new EventHandler(btnAdd_Click);
				this.Controls.Add(cmbKeys);
				this.Controls.Add(btnAdd);
			}
		}

		public string SequenceKeyStroke
		{
			get { return _KeyStroke; }
			set { _KeyStroke = value == null ? "" : value; txtSequence.Text = _KeyStroke; }
		}

		public string SequenceScanCode
		{
			get { return _ScanCode; }
			set { _ScanCode = value == null ? "" : value; }
		}

		private static string[] EmulationKeys(int emulation)
		{
			switch (emulation)
			{
				// VT 220 offers the 12 VT 100 pairs followed by its own 21.
				case 1:
					string[] all = new string[VtKeys.Length + Vt220Keys.Length];
					VtKeys.CopyTo(all, 0);
					Vt220Keys.CopyTo(all, VtKeys.Length);
					return all;
				case 2:
					// The 5250 list gets F1 to F24 appended with codes such as {F1}; the 3270 list
					// gets PF1 to PF24 with {PF1}.
					return WithFunctionKeys(Ibm5250Keys, "F", "{F");
				case 3:
					return WithFunctionKeys(Ibm3270Keys, "PF", "{PF");
				default:
					return VtKeys;
			}
		}

		private static string[] WithFunctionKeys(string[] keys, string caption, string code)
		{
			string[] all = new string[keys.Length + 48];
			keys.CopyTo(all, 0);
			for (int i = 1; i <= 24; i++)
			{
				// Pair i goes to keys.Length + 2(i - 1): for i = 1, caption + "1" lands at
				// keys.Length and code + "1}" right after it; i = 24 fills the last two of the 48
				// added slots.
				all[keys.Length + 2 * i - 2] = caption + i;
				all[keys.Length + 2 * i - 1] = code + i + "}";
			}
			return all;
		}

		/// <summary>
		/// Appends one key to the sequence.
		/// </summary>
		private void Append(string caption, string code, string separator)
		{
			// The first key is stored bare and later keys are joined with the separator. For
			// example, Ctrl+A then B gives captions "Ctrl+A,B" and codes "0241,0042".
			SequenceKeyStroke = _KeyStroke.Length == 0 ? caption : _KeyStroke + separator + caption;
			SequenceScanCode = _ScanCode.Length == 0 ? code : _ScanCode + separator + code;
		}

		/// <summary>
		/// Why the page can't be left, or null when it can.
		/// </summary>
		internal string Check()
		{
			if (_ScanCode.Length == 0)
				return "The key sequence is empty.";
			// The whole code string must equal an entry exactly, so a longer sequence that only
			// starts with a refused one passes.
			if (_NotAllowed != null && Array.IndexOf(_NotAllowed, _ScanCode) >= 0)
				return "This physical key sequence is already mapped.";
			return null;
		}

		private void txtSequence_KeyDown(object sender, KeyEventArgs e)
		{
			// Marking the key handled and suppressed keeps it from producing a character in the
			// box.
			e.Handled = true;
			e.SuppressKeyPress = true;
			Keys key = e.KeyCode;
			// A modifier pressed alone adds nothing; it only counts as a flag on the next key.
			if (key == Keys.ShiftKey || key == Keys.ControlKey || key == Keys.Menu) return;
			int mods = (e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0);
			string caption = (e.Control ? "Ctrl+" : "") + (e.Alt ? "Alt+" : "") + (e.Shift ? "Shift+" : "") + key.ToString();
			// The code is the modifier bits (Shift 1, Ctrl 2, Alt 4) times 256 plus the key code,
			// as four hex digits. For example, Ctrl+Shift+A gives 3 * 256 + 0x41 = 0x341, written
			// "0341".
			Append(caption, (mods * 256 + (int)key).ToString("X4"), ",");
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Rebuilt from the same emulation, so its pairs line up with the combo list. For VT
			// 220, item 12 is F6, giving keys[24] "F6" and keys[25] "<ESC>[17~".
			string[] keys = EmulationKeys(_Emulation);
			int i = cmbKeys.SelectedIndex;
			if (i >= 0) Append(keys[2 * i], keys[2 * i + 1], ",");
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			// Empties both strings and the box, so Check fails again until a key is added.
			SequenceKeyStroke = "";
			SequenceScanCode = "";
		}
	}
}
