/*
 * Runs the launcher window. On load it writes any missing LauncherConfig.ini, PlugY.ini and
 * gamble.xml from embedded resources and reads the game path, backup path, fullscreen and sound
 * settings from LauncherConfig.ini. It then hands control to Game.LauncherStart when the
 * configured game executable exists, or to Game.Init when it does not. The constructor registers
 * the form as MainForm on Game, PlugY and Gamble, so those classes can reach its controls and
 * fields. Settings are key=value lines, parsed by IniKey and IniValue and rewritten one key at a
 * time by SaveLauncherConfig. Most other members are mouse handlers that swap button images from
 * the Resources and toggle panels, with bool flags deciding which panel is open and whether
 * hovering may change a button's image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using System.Xml.Serialization;
using MelteTia.Properties;

namespace MelteTia
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Folder the executable started from. Every config file path is built by appending "/name"
		/// to it, and PickFolder falls back to it when no start folder is known.
		/// </summary>
		public string path;
		/// <summary>
		/// Both stay empty until LauncherConfig.ini supplies them or ShowFolderDialog accepts a
		/// folder. File.Exists returns false for an empty string, so an empty gamefile is how the
		/// code tells that no game was chosen.
		/// </summary>
		public string gamepath = "", gamefile = "";
		/// <summary>
		/// Backup folder. When the config leaves it empty, MainForm_Load fills in a Backup folder
		/// under path for this session without writing it back.
		/// </summary>
		public string backpath = "";
		/// <summary>
		/// Not read from the config. It starts empty, so the first save-path dialog opens at path,
		/// and it is set only after PlugY.PlugyChangeSavePath has been given the new folder.
		/// </summary>
		public string savepath = "";
		/// <summary>
		/// Filled in the constructor with the six PlugY text boxes that CheckPlugYFields enables or
		/// disables together.
		/// </summary>
		public List<TextBox> PlugYTextBoxes;

		/// <summary>
		/// Each panel button's MouseDown keeps at most one of these true. Enter and Leave skip the
		/// image swap for the open panel, so its pressed image stays.
		/// </summary>
		bool modconfig, graphics, launcherconf;//mod config, graphics, launcher settings panel open
		/// <summary>
		/// gamble and plugy work the same way as a pair for their two content panels. extgamble
		/// alone tracks whether the extended gamble panel replaces the enable panel.
		/// </summary>
		bool gamble, plugy, extgamble;
		/// <summary>
		/// Set only by OpenKnowledgeBase and never cleared here. Once the knowledge base was
		/// opened, closing any settings panel shows readmepanel again.
		/// </summary>
		bool showtextpanel = false;

		/// <summary>
		/// Window message for a left press in the non-client area. MainForm_MouseDown sends it with
		/// hit-test code 2 (HTCAPTION) to start a window drag.
		/// </summary>
		public const int WM_NCLBUTTONDOWN = 0xA1;
		/// <summary>
		/// TreeView values from the Win32 API. TVIF_STATE marks the state fields of TVITEM as
		/// valid, TVIS_STATEIMAGEMASK selects the state image index bits (0xF000, bits 12 to 15),
		/// and TVM_SETITEM is TV_FIRST (0x1100) plus 63, which is 0x113F. Clearing those bits sets
		/// the state image index to 0, which removes a node's checkbox.
		/// </summary>
		private const int TVIF_STATE = 0x8;
		private const int TVIS_STATEIMAGEMASK = 0xF000;
		private const int TVM_SETITEM = 0x1100 + 63;

		/// <summary>
		/// Managed copy of the Win32 TVITEM structure, passed by reference to SendMessage.
		/// Sequential layout maps the fields one to one onto the native ones, so they must keep
		/// this order and these types. HideCheckBox fills only mask, hItem, state and stateMask.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
		private struct TVITEM
		{
			public int mask;
			public IntPtr hItem;
			public int state;
			public int stateMask;
			public string lpszText;
			public int cchTextMax;
			public int iImage;
			public int iSelectedImage;
			public int cChildren;
			public IntPtr lParam;
		}

		/// <summary>
		/// Releases the mouse capture the form takes on a button press, so the system can run its
		/// own drag loop after WM_NCLBUTTONDOWN.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		/// <summary>
		/// Plain-int overload, used for the window drag message.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

		/// <summary>
		/// Overload that passes a TVITEM by reference for TVM_SETITEM. With CharSet.Auto it binds
		/// to the Unicode SendMessage, matching how the struct's string field is marshaled.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, ref TVITEM lParam);

		public MainForm()
		{
			// Must run first. The control fields used below, including the text boxes put into
			// PlugYTextBoxes, are created here and are still null before it.
			InitializeComponent();

			// Shares this instance with the three helper classes before the form loads, so the
			// calls they get from MainForm_Load and the handlers can reach back to it.
			Game.MainForm = this;
			PlugY.MainForm = this;
			Gamble.MainForm = this;

			path = Application.StartupPath;
			PlugYTextBoxes = new List<TextBox> { ActiveMultiPageStash, ActiveSharedStash, ActiveStatsUnassignment, ActiveShowItemLevel, ActiveLadderRunewords, ActiveWorldEvent };
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// Seeds each file from its embedded resource text only when the file is missing, so
			// edits on disk survive restarts. This must come before the read below, which would
			// throw on a missing LauncherConfig.ini.
			if (!File.Exists(path + "/LauncherConfig.ini")) File.WriteAllText(path + "/LauncherConfig.ini", Resources.LauncherConfig);
			if (!File.Exists(path + "/PlugY.ini")) File.WriteAllText(path + "/PlugY.ini", Resources.PlugY);
			if (!File.Exists(path + "/gamble.xml")) File.WriteAllText(path + "/gamble.xml", Resources.gamble);

			// Both start empty, so a missing fullscreen or sound key leaves its checkbox
			// unchecked.
			string fullscreen = "", sound = "";
			// Each line is matched by its trimmed key. A key that appears twice takes its last
			// value, and lines without '=' or with other keys change nothing.
			foreach (string line in File.ReadAllLines(path + "/LauncherConfig.ini"))
			{
				string str = IniKey(line);
				if (str == "gamefile") gamefile = IniValue(line);
				if (str == "gamepath") gamepath = IniValue(line);
				if (str == "backpath") backpath = IniValue(line);
				if (str == "fullscreen") fullscreen = IniValue(line);
				if (str == "sound") sound = IniValue(line);
			}

			if (backpath == "")
			{
				backpath = Path.Combine(path, "Backup");
				// CreateDirectory creates the folder if it is missing and leaves an existing one
				// as it is.
				Directory.CreateDirectory(backpath);
			}

			// Only the exact value "1" counts as on. "0", "true" or an empty value all leave the
			// box unchecked.
			check_fullscreen.Checked = fullscreen == "1";
			check_sound.Checked = sound == "1";

			// An empty or stale gamefile fails this test. A first run, or a game that was moved,
			// goes to Game.Init instead of starting the launcher.
			if (File.Exists(gamefile))
			{
				Game.LauncherStart();
			}
			else
			{
				Game.Init();
			}
		}

		/// <summary>
		/// Updates one key of LauncherConfig.ini by rewriting the whole file. Every line whose key
		/// equals name becomes name=value, and all other lines are copied unchanged. A key not
		/// already in the file is not added, so it is not saved. Example: for name "sound" and
		/// value "0", the line "sound = 1" is written back as "sound=0".
		/// </summary>
		public void SaveLauncherConfig(string name, string value)
		{
			string myConfPath = path + "/LauncherConfig.ini";
			// The file is read in full before the writer opens it, because opening a StreamWriter
			// on the path truncates the file.
			string[] lines = File.ReadAllLines(myConfPath);

			using (StreamWriter writer = new StreamWriter(myConfPath))
			{
				for (int i = 0; i < lines.Length; i++)
				{
					// The comparison is exact and case-sensitive, so a line keyed "Sound" would
					// not match "sound" and would be copied unchanged.
					if (IniKey(lines[i]) == name)
					{
						writer.WriteLine(name + "=" + value);
					}
					else
					{
						writer.WriteLine(lines[i]);
					}
				}
				writer.Close();
			}
		}

		//key of an ini line
		public string IniKey(string line)
		{
			// Splits at the first '=': "sound = 1" gives "sound". A line with no '=' comes back
			// whole and untrimmed, so a header such as "[Launcher]" is its own key and never
			// equals a setting name.
			int index = line.IndexOf('=');
			return index == -1 ? line : line.Substring(0, index).Trim();
		}

		//value of an ini line
		public string IniValue(string line)
		{
			// Also splits at the first '=', so "a=b=c" yields "b=c". With no '=' the value is
			// empty, which the load loop treats like an unset key.
			int index = line.IndexOf('=');
			return index == -1 ? "" : line.Substring(index + 1).Trim();
		}

		public void CheckPlugYFields()
		{
			foreach (TextBox tb in PlugYTextBoxes)
			{
				// A box is enabled only while it holds text. An empty box is disabled, while one
				// with any text, even a single space, stays enabled.
				tb.Enabled = tb.Text != "";
			}
		}

		//the chosen folder, null when the dialog is cancelled
		private string PickFolder(string start)
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				// An empty start folder falls back to path. The using block disposes the dialog
				// after either result.
				dialog.SelectedPath = start != "" ? start : path;
				return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : null;
			}
		}

		/// <summary>
		/// Asks for the game folder and accepts it only if gameZENVAVO.exe is directly inside it.
		/// Both paths are then stored, written to the config, and the launcher is started. A
		/// cancelled dialog or a folder without the executable leaves gamefile, gamepath and the
		/// config unchanged.
		/// </summary>
		public void ShowFolderDialog()
		{
			string folder = PickFolder(gamepath);
			if (folder == null) return;

			string file = Path.Combine(folder, "gameZENVAVO.exe");
			if (File.Exists(file))
			{
				gamefile = file;
				gamepath = folder;
				// Two separate saves, each rewriting the whole file. Both keys must already exist
				// in LauncherConfig.ini for the values to be kept.
				SaveLauncherConfig("gamefile", gamefile);
				SaveLauncherConfig("gamepath", gamepath);
				Game.LauncherStart();
			}
			else
			{
				MessageBox.Show("gameZENVAVO.exe is not in " + folder, "MelteTia");
			}
		}

		/// <summary>
		/// Stores a new backup folder in memory and in the config. Cancelling keeps the current
		/// one.
		/// </summary>
		private void ShowFolderBackupDialog()
		{
			string folder = PickFolder(backpath);
			if (folder != null)
			{
				backpath = folder;
				SaveLauncherConfig("backpath", backpath);
			}
		}

		private void ShowFolderSavePathDialog()
		{
			string folder = PickFolder(savepath);
			if (folder != null)
			{
				// PlugY is given the new folder before savepath changes, so during that call
				// savepath still holds the previous folder. The choice is not written to
				// LauncherConfig.ini here.
				PlugY.PlugyChangeSavePath(folder);
				savepath = folder;
			}
		}

		/// <summary>
		/// Receives the difficulty level from the three difficulty buttons: 1 from easy, 2 from
		/// standard and 3 from hard.
		/// </summary>
		private void ExcelRename(int value)
		{
			//without a game folder LauncherStart never ran: nothing was loaded to save, nothing to start
			if (File.Exists(gamefile)) Game.StartGame(value);
		}

		private void Exit()
		{
			// Uses the same file check that MainForm_Load used to choose LauncherStart. The form
			// is closed either way.
			if (File.Exists(gamefile)) Game.LauncherExit();
			Close();
		}

		private void OpenActiveContests()
		{
			WindowActiveContests.Visible = true;
		}

		private void CloseActiveContests()
		{
			WindowActiveContests.Visible = false;
		}

		/// <summary>
		/// Shows the readme panel in place of the three settings panels. It resets their buttons to
		/// normal images and clears their flags, so the next press on any of them opens its panel
		/// rather than closing it. It also sets showtextpanel, which makes later panel closes
		/// return to the readme.
		/// </summary>
		private void OpenKnowledgeBase()
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			// Each image is disposed before it is replaced, so its GDI+ bitmap is freed at once.
			// Every handler below does the same, and each needs the button to hold an image, since
			// calling Dispose through a null Image reference throws a NullReferenceException.
			button_modconfig.Image.Dispose();
			button_modconfig.Image = (Image)rm.GetObject("ModConfig_n");
			button_graphics.Image.Dispose();
			button_graphics.Image = (Image)rm.GetObject("Graphics_n");
			button_launcherconf.Image.Dispose();
			button_launcherconf.Image = (Image)rm.GetObject("Launcher_settings_n");
			modconfig = false;
			graphics = false;
			launcherconf = false;
			panel_graphics.Visible = false;
			panel_launcherconf.Visible = false;
			panel_modconfig.Visible = false;
			readmepanel.Visible = true;
			showtextpanel = true;
		}

		//the item tree can be used only while the gamble filter is enabled
		private void TreeViewCheck()
		{
			// Called when the gamble panel opens, when the extended panel closes and when the
			// enable checkbox changes, so the tree follows the checkbox state at each of those
			// points.
			treeView1.Enabled = check_enablegamblefilter.Checked;
		}

		/// <summary>
		/// Removes the checkbox drawn beside a single node by setting its state image index to 0
		/// through TVM_SETITEM. Other nodes and this node's text are left as they are.
		/// </summary>
		private void HideCheckBox(TreeView tvw, TreeNode node)
		{
			TVITEM tvi = new TVITEM();
			tvi.hItem = node.Handle;
			// With only TVIF_STATE in mask, the control reads just state and stateMask. stateMask
			// limits the change to the state image bits, so the node's selected or expanded bits
			// are kept.
			tvi.mask = TVIF_STATE;
			tvi.stateMask = TVIS_STATEIMAGEMASK;
			tvi.state = 0;
			SendMessage(tvw.Handle, TVM_SETITEM, IntPtr.Zero, ref tvi);
		}

		private void Fullscreenchange(bool value)
		{
			// Writes "1" or "0", the same strings MainForm_Load compares against. Soundchange
			// below does the same for the sound key.
			SaveLauncherConfig("fullscreen", value ? "1" : "0");
		}

		private void Soundchange(bool value)
		{
			SaveLauncherConfig("sound", value ? "1" : "0");
		}

		/// <summary>
		/// Each difficulty button uses four handlers: press shows the _p image, hover and release
		/// show the _h image, and leaving shows the _n image. The game is started from MouseUp, not
		/// from MouseDown.
		/// </summary>
		private void button_easy_MouseDown(object sender, EventArgs e)
		{
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            button_easy.Image.Dispose();
            button_easy.Image = (Image)rm.GetObject("Easy_p");
		}

        private void button_easy_MouseUp(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            button_easy.Image.Dispose();
            button_easy.Image = (Image)rm.GetObject("Easy_h");
            // Level 1. ExcelRename does nothing when no game file is set.
            ExcelRename(1);
        }

		private void button_easy_MouseLeave(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            button_easy.Image.Dispose();
            button_easy.Image = (Image)rm.GetObject("Easy_n");
		}

		private void button_easy_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            button_easy.Image.Dispose();
            button_easy.Image = (Image)rm.GetObject("Easy_h");
		}

		private void button_standard_MouseDown(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_standard.Image.Dispose();
			button_standard.Image = (Image)rm.GetObject("Standard_p");
		}

		private void button_standard_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_standard.Image.Dispose();
			button_standard.Image = (Image)rm.GetObject("Standard_h");
			// Level 2, passed the same way.
			ExcelRename(2);
		}

		private void button_standard_MouseLeave(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_standard.Image.Dispose();
			button_standard.Image = (Image)rm.GetObject("Standard_n");
		}

		private void button_standard_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_standard.Image.Dispose();
			button_standard.Image = (Image)rm.GetObject("Standard_h");
		}

		private void button_hard_MouseDown(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            button_hard.Image.Dispose();
            button_hard.Image = (Image)rm.GetObject("Hard_p");
		}

		private void button_hard_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            button_hard.Image.Dispose();
            button_hard.Image = (Image)rm.GetObject("Hard_h");
			// Level 3, passed the same way.
			ExcelRename(3);
		}

		private void button_hard_MouseLeave(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            button_hard.Image.Dispose();
            button_hard.Image = (Image)rm.GetObject("Hard_n");
		}

		private void button_hard_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            button_hard.Image.Dispose();
            button_hard.Image = (Image)rm.GetObject("Hard_h");
		}

		/// <summary>
		/// Toggles the mod config panel. If it is open, all three settings panels are hidden, all
		/// flags are cleared, and the readme comes back when showtextpanel is set. The button then
		/// shows its hover image, because the pointer is still on it. Otherwise this panel opens,
		/// the other two buttons return to normal images and the readme is hidden. Example: with
		/// graphics open, a press here sets modconfig true and graphics false and shows only
		/// panel_modconfig.
		/// </summary>
		private void button_modconfig_MouseDown(object sender, EventArgs e)//MODCONFIG
		{
			if (modconfig == true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_modconfig.Image.Dispose();
				button_modconfig.Image = (Image)rm.GetObject("ModConfig_h");
				modconfig = false;
				graphics = false;
				launcherconf = false;
				panel_graphics.Visible = false;
				panel_launcherconf.Visible = false;
				panel_modconfig.Visible = false;
				if (showtextpanel == true)
				{
					readmepanel.Visible = true;
				}
			}
			else
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_modconfig.Image.Dispose();
				button_modconfig.Image = (Image)rm.GetObject("ModConfig_p");
				button_graphics.Image.Dispose();
				button_graphics.Image = (Image)rm.GetObject("Graphics_n");
				button_launcherconf.Image.Dispose();
				button_launcherconf.Image = (Image)rm.GetObject("Launcher_settings_n");
				modconfig = true;
				graphics = false;
				launcherconf = false;
				panel_graphics.Visible = false;
				panel_launcherconf.Visible = false;
				panel_modconfig.Visible = true;
				readmepanel.Visible = false;
			}

		}

		/// <summary>
		/// Leave and Enter do nothing while this panel is open, so the pressed image keeps marking
		/// the open panel.
		/// </summary>
		private void button_modconfig_MouseLeave(object sender, EventArgs e)
		{
			if (modconfig != true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_modconfig.Image.Dispose();
				button_modconfig.Image = (Image)rm.GetObject("ModConfig_n");
			}
		}

		private void button_modconfig_MouseEnter(object sender, EventArgs e)
		{
			if (modconfig != true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_modconfig.Image.Dispose();
				button_modconfig.Image = (Image)rm.GetObject("ModConfig_h");
			}
		}

		/// <summary>
		/// Same toggle as the mod config button, with graphics as the open flag and panel_graphics
		/// as its panel.
		/// </summary>
		private void button_graphics_MouseDown(object sender, EventArgs e)//GRAPHICS
		{
			if (graphics == true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_graphics.Image.Dispose();
				button_graphics.Image = (Image)rm.GetObject("Graphics_h");
				modconfig = false;
				graphics = false;
				launcherconf = false;
				panel_graphics.Visible = false;
				panel_launcherconf.Visible = false;
				panel_modconfig.Visible = false;
				if (showtextpanel == true)
				{
					readmepanel.Visible = true;
				}
			}
			else
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_graphics.Image.Dispose();
				button_graphics.Image = (Image)rm.GetObject("Graphics_p");
				button_modconfig.Image.Dispose();
				button_modconfig.Image = (Image)rm.GetObject("ModConfig_n");
				button_launcherconf.Image.Dispose();
				button_launcherconf.Image = (Image)rm.GetObject("Launcher_settings_n");
				modconfig = false;
				graphics = true;
				launcherconf = false;
				panel_graphics.Visible = true;
				panel_launcherconf.Visible = false;
				panel_modconfig.Visible = false;
				readmepanel.Visible = false;
			}
		}

		private void button_graphics_MouseLeave(object sender, EventArgs e)
		{
			if (graphics != true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_graphics.Image.Dispose();
				button_graphics.Image = (Image)rm.GetObject("Graphics_n");
			}
		}

		private void button_graphics_MouseEnter(object sender, EventArgs e)
		{
			if (graphics != true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_graphics.Image.Dispose();
				button_graphics.Image = (Image)rm.GetObject("Graphics_h");
			}
		}

		/// <summary>
		/// Same toggle again for the launcher settings panel and its flag.
		/// </summary>
		private void button_launcherconf_MouseDown(object sender, EventArgs e)//LAUNCHERCONFIG
		{
			if (launcherconf == true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_launcherconf.Image.Dispose();
				button_launcherconf.Image = (Image)rm.GetObject("Launcher_settings_h");
				modconfig = false;
				graphics = false;
				launcherconf = false;
				panel_graphics.Visible = false;
				panel_launcherconf.Visible = false;
				panel_modconfig.Visible = false;
				if (showtextpanel == true)
				{
					readmepanel.Visible = true;
				}
			}
			else
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_launcherconf.Image.Dispose();
				button_launcherconf.Image = (Image)rm.GetObject("Launcher_settings_p");
				button_modconfig.Image.Dispose();
				button_modconfig.Image = (Image)rm.GetObject("ModConfig_n");
				button_graphics.Image.Dispose();
				button_graphics.Image = (Image)rm.GetObject("Graphics_n");
				modconfig = false;
				graphics = false;
				launcherconf = true;
				panel_graphics.Visible = false;
				panel_launcherconf.Visible = true;
				panel_modconfig.Visible = false;
				readmepanel.Visible = false;
			}
		}

		private void button_launcherconf_MouseLeave(object sender, EventArgs e)
		{
			if (launcherconf != true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_launcherconf.Image.Dispose();
				button_launcherconf.Image = (Image)rm.GetObject("Launcher_settings_n");
			}
		}

		private void button_launcherconf_MouseEnter(object sender, EventArgs e)
		{
			if (launcherconf != true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_launcherconf.Image.Dispose();
				button_launcherconf.Image = (Image)rm.GetObject("Launcher_settings_h");
			}
		}

		private void button_exit_MouseDown(object sender, EventArgs e) //EXIT BUTTON
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_exit.Image.Dispose();
			button_exit.Image = (Image)rm.GetObject("EXIT_p");
		}

		private void button_exit_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_exit.Image.Dispose();
			button_exit.Image = (Image)rm.GetObject("EXIT_h");
			// Quitting is triggered on release, after the hover image has been restored.
			Exit();

		}

		private void button_exit_MouseLeave(object sender, EventArgs e)//EXIT BUTTON
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_exit.Image.Dispose();
			button_exit.Image = (Image)rm.GetObject("EXIT_n");
		}

		private void button_exit_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_exit.Image.Dispose();
			button_exit.Image = (Image)rm.GetObject("EXIT_h");
		}

		private void button_bugreport_close_MouseDown(object sender, EventArgs e)//EXIT BUGREPORT BUTTON
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_bugreport_close.Image.Dispose();
			button_bugreport_close.Image = (Image)rm.GetObject("btn_cansel_D");
		}

		private void button_bugreport_close_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_bugreport_close.Image.Dispose();
			button_bugreport_close.Image = (Image)rm.GetObject("btn_cansel_H");
			// Releasing the button hides the bug report window. It stays in the form and
			// Button_BugReport can show it again.
			WindowBugReport.Visible = false;
		}

		private void button_bugreport_close_MouseLeave(object sender, EventArgs e)//EXIT BUGREPORT BUTTON
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_bugreport_close.Image.Dispose();
			button_bugreport_close.Image = (Image)rm.GetObject("btn_cansel_N");
		}

		private void button_bugreport_close_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_bugreport_close.Image.Dispose();
			button_bugreport_close.Image = (Image)rm.GetObject("btn_cansel_H");
		}

		private void button_bugreport_send_MouseDown(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_bugreport_send.Image.Dispose();
			button_bugreport_send.Image = (Image)rm.GetObject("btn_send_D");
		}

		private void button_bugreport_send_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_bugreport_send.Image.Dispose();
			button_bugreport_send.Image = (Image)rm.GetObject("btn_send_H");
		}

		private void button_bugreport_send_MouseLeave(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_bugreport_send.Image.Dispose();
			button_bugreport_send.Image = (Image)rm.GetObject("btn_send_N");
		}

		private void button_bugreport_send_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_bugreport_send.Image.Dispose();
			button_bugreport_send.Image = (Image)rm.GetObject("btn_send_H");
		}

		/// <summary>
		/// Opens the contests window already on press. Release then shows the _a image, which hover
		/// also uses.
		/// </summary>
		private void btnActiveContests_MouseDown(object sender, EventArgs e)//btnActiveContests
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            btnActiveContests.Image.Dispose();
            btnActiveContests.Image = (Image)rm.GetObject("btnActiveContests_p");

            OpenActiveContests();
        }

        private void btnActiveContests_MouseUp(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            btnActiveContests.Image.Dispose();
            btnActiveContests.Image = (Image)rm.GetObject("btnActiveContests_a");
        }

        private void btnActiveContests_MouseLeave(object sender, EventArgs e)//btnActiveContests
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            btnActiveContests.Image.Dispose();
            btnActiveContests.Image = (Image)rm.GetObject("btnActiveContests_n");
        }

        private void btnActiveContests_MouseEnter(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            btnActiveContests.Image.Dispose();
            btnActiveContests.Image = (Image)rm.GetObject("btnActiveContests_a");
        }

        private void btnActiveContestsClose_MouseDown(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            btnActiveContestsClose.Image.Dispose();
            btnActiveContestsClose.Image = (Image)rm.GetObject("btn_cansel_D");

            CloseActiveContests();
        }

        private void btnActiveContestsClose_MouseUp(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            btnActiveContestsClose.Image.Dispose();
            btnActiveContestsClose.Image = (Image)rm.GetObject("btn_cansel_H");
            CloseActiveContests();
        }

        private void btnActiveContestsClose_MouseLeave(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            btnActiveContestsClose.Image.Dispose();
            btnActiveContestsClose.Image = (Image)rm.GetObject("btn_cansel_N");
        }

        private void btnActiveContestsClose_MouseEnter(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
            btnActiveContestsClose.Image.Dispose();
            btnActiveContestsClose.Image = (Image)rm.GetObject("btn_cansel_H");
        }

		private void button_knowledge_MouseDown(object sender, EventArgs e)//knowledge
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_knowledge.Image.Dispose();
			button_knowledge.Image = (Image)rm.GetObject("KnowledgeBase_p");
			// The knowledge base opens on press, before the release image is set.
			OpenKnowledgeBase();
		}

		private void button_knowledge_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_knowledge.Image.Dispose();
			button_knowledge.Image = (Image)rm.GetObject("KnowledgeBase_h");
		}

		private void button_knowledge_MouseLeave(object sender, EventArgs e)//knowledge
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_knowledge.Image.Dispose();
			button_knowledge.Image = (Image)rm.GetObject("KnowledgeBase_n");
		}

		private void button_knowledge_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_knowledge.Image.Dispose();
			button_knowledge.Image = (Image)rm.GetObject("KnowledgeBase_h");
		}

		private void button_changepath_MouseDown(object sender, EventArgs e)//Change main path
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_changepath.Image.Dispose();
			button_changepath.Image = (Image)rm.GetObject("Change_Path_p");
			// The folder dialog opens on press and is modal, so this handler returns only after
			// the user has picked a folder or cancelled.
			ShowFolderDialog();
		}

		private void button_changepath_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_changepath.Image.Dispose();
			button_changepath.Image = (Image)rm.GetObject("Change_Path_h");
		}

		private void button_changepath_MouseLeave(object sender, EventArgs e)//Change main path
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_changepath.Image.Dispose();
			button_changepath.Image = (Image)rm.GetObject("Change_Path_n");
		}

		private void button_changepath_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_changepath.Image.Dispose();
			button_changepath.Image = (Image)rm.GetObject("Change_Path_h");
		}

		private void button_backupfolder_MouseDown(object sender, EventArgs e)//Change backup folder
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_backupfolder.Image.Dispose();
			button_backupfolder.Image = (Image)rm.GetObject("Buckup_Folder_p");
		}

		private void button_backupfolder_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_backupfolder.Image.Dispose();
			button_backupfolder.Image = (Image)rm.GetObject("Buckup_Folder_h");
			// Unlike the game folder button, this one opens its dialog on release.
			ShowFolderBackupDialog();
		}

		private void button_backupfolder_MouseLeave(object sender, EventArgs e)//Change backup folder
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_backupfolder.Image.Dispose();
			button_backupfolder.Image = (Image)rm.GetObject("Buckup_Folder_n");
		}

		private void button_backupfolder_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_backupfolder.Image.Dispose();
			button_backupfolder.Image = (Image)rm.GetObject("Buckup_Folder_h");
		}

		/// <summary>
		/// Toggles the gamble panel against the PlugY panel. Closing hides both panels and clears
		/// both flags. Opening shows only the gamble content, resets the PlugY and save-files
		/// buttons to normal images, and syncs the tree with the enable checkbox.
		/// </summary>
		private void ButtonGamble_MouseDown(object sender, EventArgs e)
		{
			if (gamble == true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_gamble.Image.Dispose();
				button_gamble.Image = (Image)rm.GetObject("Gamble_Filter_h");
				gamble = false;
				plugy = false;
				panel_plugycontent.Visible = false;
				panel_gamblecontent.Visible = false;
			}
			else
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_gamble.Image.Dispose();
				button_gamble.Image = (Image)rm.GetObject("Gamble_Filter_p");
				button_plugyset.Image.Dispose();
				button_plugyset.Image = (Image)rm.GetObject("Pugy_Settings_n");
				button_savefiles.Image.Dispose();
				button_savefiles.Image = (Image)rm.GetObject("SaveFilesPath_n");
				gamble = true;
				plugy = false;
				panel_plugycontent.Visible = false;
				panel_gamblecontent.Visible = true;
				TreeViewCheck();
			}
		}

		private void ButtonGamble_MouseLeave(object sender, EventArgs e)
		{
			if (gamble == false)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_gamble.Image.Dispose();
				button_gamble.Image = (Image)rm.GetObject("Gamble_Filter_n");
			}
		}

		private void ButtonGamble_MouseEnter(object sender, EventArgs e)
		{
			if (gamble == false)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_gamble.Image.Dispose();
				button_gamble.Image = (Image)rm.GetObject("Gamble_Filter_h");
			}
		}

		/// <summary>
		/// Mirror of the gamble toggle for the PlugY panel. The save-files button has no flag of
		/// its own and only gets its normal image back.
		/// </summary>
		private void ButtonPlugy_MouseDown(object sender, EventArgs e)
		{
			if (plugy == true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_plugyset.Image.Dispose();
				button_plugyset.Image = (Image)rm.GetObject("Pugy_Settings_h");
				gamble = false;
				plugy = false;
				panel_plugycontent.Visible = false;
				panel_gamblecontent.Visible = false;
			}
			else
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_plugyset.Image.Dispose();
				button_plugyset.Image = (Image)rm.GetObject("Pugy_Settings_p");
				button_gamble.Image.Dispose();
				button_gamble.Image = (Image)rm.GetObject("Gamble_Filter_n");
				button_savefiles.Image.Dispose();
				button_savefiles.Image = (Image)rm.GetObject("SaveFilesPath_n");
				gamble = false;
				plugy = true;
				panel_plugycontent.Visible = true;
				panel_gamblecontent.Visible = false;
			}
		}

		private void ButtonPlugy_MouseLeave(object sender, EventArgs e)
		{
			if (plugy == false)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_plugyset.Image.Dispose();
				button_plugyset.Image = (Image)rm.GetObject("Pugy_Settings_n");
			}
		}

		private void ButtonPlugy_MouseEnter(object sender, EventArgs e)
		{
			if (plugy == false)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_plugyset.Image.Dispose();
				button_plugyset.Image = (Image)rm.GetObject("Pugy_Settings_h");
			}
		}

		private void ButtonFilesPath_MouseDown(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_savefiles.Image.Dispose();
			button_savefiles.Image = (Image)rm.GetObject("SaveFilesPath_p");
		}

		private void ButtonFilesPath_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_savefiles.Image.Dispose();
			button_savefiles.Image = (Image)rm.GetObject("SaveFilesPath_h");
			// Opens the save folder dialog on release.
			ShowFolderSavePathDialog();
		}

		private void ButtonFilesPath_MouseLeave(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_savefiles.Image.Dispose();
			button_savefiles.Image = (Image)rm.GetObject("SaveFilesPath_n");
		}

		private void ButtonFilesPath_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			button_savefiles.Image.Dispose();
			button_savefiles.Image = (Image)rm.GetObject("SaveFilesPath_h");
		}

		private void LoadPlugyDefaults_MouseDown(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			LoadPlugyDefaults_button.Image.Dispose();
			LoadPlugyDefaults_button.Image = (Image)rm.GetObject("LoadPlugyDefaults_p");
		}

		private void LoadPlugyDefaults_MouseUp(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			LoadPlugyDefaults_button.Image.Dispose();
			LoadPlugyDefaults_button.Image = (Image)rm.GetObject("LoadPlugyDefaults_h");
			// Loading the PlugY defaults is handed to PlugY on release.
			PlugY.PlugyLoadDef();
		}

		private void LoadPlugyDefaults_MouseLeave(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			LoadPlugyDefaults_button.Image.Dispose();
			LoadPlugyDefaults_button.Image = (Image)rm.GetObject("LoadPlugyDefaults_n");
		}

		private void LoadPlugyDefaults_MouseEnter(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
			LoadPlugyDefaults_button.Image.Dispose();
			LoadPlugyDefaults_button.Image = (Image)rm.GetObject("LoadPlugyDefaults_h");
		}

		private void Button_BugReport(object sender, EventArgs e)
		{
			WindowBugReport.Visible = true;
		}

		private void plugylistscroll_Scroll(object sender, ScrollEventArgs e)
		{
		}

		private void ActiveMultiPageStashTextChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Switches between the extended gamble panel and the enable panel. Closing restores the
		/// enable panel and syncs the tree with the checkbox. Opening hides the checkboxes of
		/// top-level tree nodes.
		/// </summary>
		private void button_extgamblefilter_MouseDown(object sender, EventArgs e)//EXTGAMBLE
		{
			if (extgamble == true)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_extgamblefilter.Image.Dispose();
				button_extgamblefilter.Image = (Image)rm.GetObject("Extgamblefilter_h");
				extgamble = false;
				panelextgamble.Visible = false;
				panelenablegamble.Visible = true;
				TreeViewCheck();
			}
			else
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_extgamblefilter.Image.Dispose();
				button_extgamblefilter.Image = (Image)rm.GetObject("Extgamblefilter_p");
				extgamble = true;
				panelextgamble.Visible = true;
				panelenablegamble.Visible = false;
				// treeView1.Nodes holds only the root nodes, so the Parent test holds for each of
				// them and the name test is what spares "tree_gemcontainer". With no nodes the
				// loop body never runs.
				for (int i = 0; i < treeView1.Nodes.Count; i++)
				{
					if (treeView1.Nodes[i].Parent == null && treeView1.Nodes[i].Name != "tree_gemcontainer")
					{
						HideCheckBox(treeView1, treeView1.Nodes[i]);
					}
					HideCheckBox(treeView1, treeView1.Nodes[0]);
				}
			}
		}

		private void button_extgamblefilter_MouseLeave(object sender, EventArgs e)//EXTGAMBLE
		{
			if (extgamble == false)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_extgamblefilter.Image.Dispose();
				button_extgamblefilter.Image = (Image)rm.GetObject("Extgamblefilter_n");
			}
		}

		private void button_extgamblefilter_MouseEnter(object sender, EventArgs e)
		{
			if (extgamble == false)
			{
				ResourceManager rm = new ResourceManager(@"MelteTia.Properties.Resources", Assembly.GetExecutingAssembly());
				button_extgamblefilter.Image.Dispose();
				button_extgamblefilter.Image = (Image)rm.GetObject("Extgamblefilter_h");
			}
		}

		private void Check_fullscreenCheckedChanged(object sender, EventArgs e)
		{
			// Each change of the checkbox rewrites the config through Fullscreenchange, so the
			// choice is kept for the next start.
			if (check_fullscreen.Checked)
			{
				Fullscreenchange(true);
			}
			else
			{
				Fullscreenchange(false);
			}
		}

		private void Check_soundCheckedChanged(object sender, EventArgs e)
		{
			// Same for the sound setting, through Soundchange.
			if (check_sound.Checked)
			{
				Soundchange(true);
			}
			else
			{
				Soundchange(false);
			}
		}

		private void Check_enablegamblefilterCheckedChanged(object sender, EventArgs e)
		{
			// Keeps the tree's enabled state equal to the checkbox whenever the checkbox changes.
			TreeViewCheck();
		}

		/// <summary>
		/// Lets the user move the window by dragging any part of the form whose presses reach this
		/// handler. A left press releases the capture the form took and sends WM_NCLBUTTONDOWN with
		/// hit-test 2 (HTCAPTION), so Windows handles it as a press on a title bar. Other mouse
		/// buttons are ignored.
		/// </summary>
		private void MainForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Without releasing the capture first, the form keeps the mouse and the system
                // drag does not start.
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, 0x2, 0);
            }
        }
	}
}
