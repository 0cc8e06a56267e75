namespace MelteTia
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Cap");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Skull Cap");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Helm");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Quilted Armor");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Leather Armor");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Ring Mail");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Hand Axe");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Wand");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Short Bow");
			System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Chipped gems and skulls");
			System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Helms", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2, treeNode3 });
			System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Armor", new System.Windows.Forms.TreeNode[] { treeNode4, treeNode5, treeNode6 });
			System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Weapons", new System.Windows.Forms.TreeNode[] { treeNode7, treeNode8, treeNode9 });
			System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Gems", new System.Windows.Forms.TreeNode[] { treeNode10 });
			this.button_easy = new System.Windows.Forms.Button();
			this.button_standard = new System.Windows.Forms.Button();
			this.button_hard = new System.Windows.Forms.Button();
			this.button_modconfig = new System.Windows.Forms.Button();
			this.button_graphics = new System.Windows.Forms.Button();
			this.button_launcherconf = new System.Windows.Forms.Button();
			this.button_knowledge = new System.Windows.Forms.Button();
			this.btnActiveContests = new System.Windows.Forms.Button();
			this.button_exit = new System.Windows.Forms.Button();
			this.button_gamble = new System.Windows.Forms.Button();
			this.button_plugyset = new System.Windows.Forms.Button();
			this.button_savefiles = new System.Windows.Forms.Button();
			this.button_extgamblefilter = new System.Windows.Forms.Button();
			this.LoadPlugyDefaults_button = new System.Windows.Forms.Button();
			this.button_changepath = new System.Windows.Forms.Button();
			this.button_backupfolder = new System.Windows.Forms.Button();
			this.button_bugreport_send = new System.Windows.Forms.Button();
			this.button_bugreport_close = new System.Windows.Forms.Button();
			this.btnActiveContestsClose = new System.Windows.Forms.Button();
			this.button_bugreport = new System.Windows.Forms.Button();
			this.WindowBugReport = new System.Windows.Forms.Panel();
			this.WindowActiveContests = new System.Windows.Forms.Panel();
			this.panel_modconfig = new System.Windows.Forms.Panel();
			this.panel_gamblecontent = new System.Windows.Forms.Panel();
			this.panelenablegamble = new System.Windows.Forms.Panel();
			this.panelextgamble = new System.Windows.Forms.Panel();
			this.panel_plugycontent = new System.Windows.Forms.Panel();
			this.panel_graphics = new System.Windows.Forms.Panel();
			this.panel_launcherconf = new System.Windows.Forms.Panel();
			this.readmepanel = new System.Windows.Forms.Panel();
			this.label_bugreport = new System.Windows.Forms.Label();
			this.label_activecontests = new System.Windows.Forms.Label();
			this.label_ActiveMultiPageStash = new System.Windows.Forms.Label();
			this.label_ActiveSharedStash = new System.Windows.Forms.Label();
			this.label_ActiveStatsUnassignment = new System.Windows.Forms.Label();
			this.label_ActiveShowItemLevel = new System.Windows.Forms.Label();
			this.label_ActiveLadderRunewords = new System.Windows.Forms.Label();
			this.label_ActiveWorldEvent = new System.Windows.Forms.Label();
			this.ActiveMultiPageStash = new System.Windows.Forms.TextBox();
			this.ActiveSharedStash = new System.Windows.Forms.TextBox();
			this.ActiveStatsUnassignment = new System.Windows.Forms.TextBox();
			this.ActiveShowItemLevel = new System.Windows.Forms.TextBox();
			this.ActiveLadderRunewords = new System.Windows.Forms.TextBox();
			this.ActiveWorldEvent = new System.Windows.Forms.TextBox();
			this.check_enablegamblefilter = new System.Windows.Forms.CheckBox();
			this.check_fullscreen = new System.Windows.Forms.CheckBox();
			this.check_sound = new System.Windows.Forms.CheckBox();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.readmetext = new System.Windows.Forms.TextBox();
			this.WindowBugReport.SuspendLayout();
			this.WindowActiveContests.SuspendLayout();
			this.panel_modconfig.SuspendLayout();
			this.panel_gamblecontent.SuspendLayout();
			this.panelenablegamble.SuspendLayout();
			this.panelextgamble.SuspendLayout();
			this.panel_plugycontent.SuspendLayout();
			this.panel_graphics.SuspendLayout();
			this.panel_launcherconf.SuspendLayout();
			this.readmepanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// button_easy
			// 
			this.button_easy.Image = global::MelteTia.Properties.Resources.Easy_n;
			this.button_easy.Location = new System.Drawing.Point(20, 60);
			this.button_easy.Name = "button_easy";
			this.button_easy.Size = new System.Drawing.Size(180, 36);
			this.button_easy.Text = "Easy";
			this.button_easy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_easy_MouseDown);
			this.button_easy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_easy_MouseUp);
			this.button_easy.MouseEnter += new System.EventHandler(this.button_easy_MouseEnter);
			this.button_easy.MouseLeave += new System.EventHandler(this.button_easy_MouseLeave);
			// 
			// button_standard
			// 
			this.button_standard.Image = global::MelteTia.Properties.Resources.Standard_n;
			this.button_standard.Location = new System.Drawing.Point(20, 102);
			this.button_standard.Name = "button_standard";
			this.button_standard.Size = new System.Drawing.Size(180, 36);
			this.button_standard.Text = "Standard";
			this.button_standard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_standard_MouseDown);
			this.button_standard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_standard_MouseUp);
			this.button_standard.MouseEnter += new System.EventHandler(this.button_standard_MouseEnter);
			this.button_standard.MouseLeave += new System.EventHandler(this.button_standard_MouseLeave);
			// 
			// button_hard
			// 
			this.button_hard.Image = global::MelteTia.Properties.Resources.Hard_n;
			this.button_hard.Location = new System.Drawing.Point(20, 144);
			this.button_hard.Name = "button_hard";
			this.button_hard.Size = new System.Drawing.Size(180, 36);
			this.button_hard.Text = "Hard";
			this.button_hard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_hard_MouseDown);
			this.button_hard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_hard_MouseUp);
			this.button_hard.MouseEnter += new System.EventHandler(this.button_hard_MouseEnter);
			this.button_hard.MouseLeave += new System.EventHandler(this.button_hard_MouseLeave);
			// 
			// button_modconfig
			// 
			this.button_modconfig.Image = global::MelteTia.Properties.Resources.ModConfig_n;
			this.button_modconfig.Location = new System.Drawing.Point(20, 200);
			this.button_modconfig.Name = "button_modconfig";
			this.button_modconfig.Size = new System.Drawing.Size(180, 36);
			this.button_modconfig.Text = "Mod config";
			this.button_modconfig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_modconfig_MouseDown);
			this.button_modconfig.MouseEnter += new System.EventHandler(this.button_modconfig_MouseEnter);
			this.button_modconfig.MouseLeave += new System.EventHandler(this.button_modconfig_MouseLeave);
			// 
			// button_graphics
			// 
			this.button_graphics.Image = global::MelteTia.Properties.Resources.Graphics_n;
			this.button_graphics.Location = new System.Drawing.Point(20, 242);
			this.button_graphics.Name = "button_graphics";
			this.button_graphics.Size = new System.Drawing.Size(180, 36);
			this.button_graphics.Text = "Graphics";
			this.button_graphics.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_graphics_MouseDown);
			this.button_graphics.MouseEnter += new System.EventHandler(this.button_graphics_MouseEnter);
			this.button_graphics.MouseLeave += new System.EventHandler(this.button_graphics_MouseLeave);
			// 
			// button_launcherconf
			// 
			this.button_launcherconf.Image = global::MelteTia.Properties.Resources.Launcher_settings_n;
			this.button_launcherconf.Location = new System.Drawing.Point(20, 284);
			this.button_launcherconf.Name = "button_launcherconf";
			this.button_launcherconf.Size = new System.Drawing.Size(180, 36);
			this.button_launcherconf.Text = "Launcher settings";
			this.button_launcherconf.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_launcherconf_MouseDown);
			this.button_launcherconf.MouseEnter += new System.EventHandler(this.button_launcherconf_MouseEnter);
			this.button_launcherconf.MouseLeave += new System.EventHandler(this.button_launcherconf_MouseLeave);
			// 
			// button_knowledge
			// 
			this.button_knowledge.Image = global::MelteTia.Properties.Resources.KnowledgeBase_n;
			this.button_knowledge.Location = new System.Drawing.Point(20, 326);
			this.button_knowledge.Name = "button_knowledge";
			this.button_knowledge.Size = new System.Drawing.Size(180, 36);
			this.button_knowledge.Text = "Knowledge base";
			this.button_knowledge.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_knowledge_MouseDown);
			this.button_knowledge.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_knowledge_MouseUp);
			this.button_knowledge.MouseEnter += new System.EventHandler(this.button_knowledge_MouseEnter);
			this.button_knowledge.MouseLeave += new System.EventHandler(this.button_knowledge_MouseLeave);
			// 
			// btnActiveContests
			// 
			this.btnActiveContests.Image = global::MelteTia.Properties.Resources.btnActiveContests_n;
			this.btnActiveContests.Location = new System.Drawing.Point(20, 368);
			this.btnActiveContests.Name = "btnActiveContests";
			this.btnActiveContests.Size = new System.Drawing.Size(180, 36);
			this.btnActiveContests.Text = "Active contests";
			this.btnActiveContests.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnActiveContests_MouseDown);
			this.btnActiveContests.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnActiveContests_MouseUp);
			this.btnActiveContests.MouseEnter += new System.EventHandler(this.btnActiveContests_MouseEnter);
			this.btnActiveContests.MouseLeave += new System.EventHandler(this.btnActiveContests_MouseLeave);
			// 
			// button_exit
			// 
			this.button_exit.Image = global::MelteTia.Properties.Resources.EXIT_n;
			this.button_exit.Location = new System.Drawing.Point(20, 424);
			this.button_exit.Name = "button_exit";
			this.button_exit.Size = new System.Drawing.Size(180, 36);
			this.button_exit.Text = "Exit";
			this.button_exit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_exit_MouseDown);
			this.button_exit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_exit_MouseUp);
			this.button_exit.MouseEnter += new System.EventHandler(this.button_exit_MouseEnter);
			this.button_exit.MouseLeave += new System.EventHandler(this.button_exit_MouseLeave);
			// 
			// button_gamble
			// 
			this.button_gamble.Image = global::MelteTia.Properties.Resources.Gamble_Filter_n;
			this.button_gamble.Location = new System.Drawing.Point(0, 0);
			this.button_gamble.Name = "button_gamble";
			this.button_gamble.Size = new System.Drawing.Size(160, 32);
			this.button_gamble.Text = "Gamble filter";
			this.button_gamble.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonGamble_MouseDown);
			this.button_gamble.MouseEnter += new System.EventHandler(this.ButtonGamble_MouseEnter);
			this.button_gamble.MouseLeave += new System.EventHandler(this.ButtonGamble_MouseLeave);
			// 
			// button_plugyset
			// 
			this.button_plugyset.Image = global::MelteTia.Properties.Resources.Pugy_Settings_n;
			this.button_plugyset.Location = new System.Drawing.Point(170, 0);
			this.button_plugyset.Name = "button_plugyset";
			this.button_plugyset.Size = new System.Drawing.Size(160, 32);
			this.button_plugyset.Text = "PlugY settings";
			this.button_plugyset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonPlugy_MouseDown);
			this.button_plugyset.MouseEnter += new System.EventHandler(this.ButtonPlugy_MouseEnter);
			this.button_plugyset.MouseLeave += new System.EventHandler(this.ButtonPlugy_MouseLeave);
			// 
			// button_savefiles
			// 
			this.button_savefiles.Image = global::MelteTia.Properties.Resources.SaveFilesPath_n;
			this.button_savefiles.Location = new System.Drawing.Point(340, 0);
			this.button_savefiles.Name = "button_savefiles";
			this.button_savefiles.Size = new System.Drawing.Size(160, 32);
			this.button_savefiles.Text = "Save files path";
			this.button_savefiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonFilesPath_MouseDown);
			this.button_savefiles.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonFilesPath_MouseUp);
			this.button_savefiles.MouseEnter += new System.EventHandler(this.ButtonFilesPath_MouseEnter);
			this.button_savefiles.MouseLeave += new System.EventHandler(this.ButtonFilesPath_MouseLeave);
			// 
			// button_extgamblefilter
			// 
			this.button_extgamblefilter.Image = global::MelteTia.Properties.Resources.Extgamblefilter_n;
			this.button_extgamblefilter.Location = new System.Drawing.Point(0, 0);
			this.button_extgamblefilter.Name = "button_extgamblefilter";
			this.button_extgamblefilter.Size = new System.Drawing.Size(200, 32);
			this.button_extgamblefilter.Text = "Extended filter";
			this.button_extgamblefilter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_extgamblefilter_MouseDown);
			this.button_extgamblefilter.MouseEnter += new System.EventHandler(this.button_extgamblefilter_MouseEnter);
			this.button_extgamblefilter.MouseLeave += new System.EventHandler(this.button_extgamblefilter_MouseLeave);
			// 
			// LoadPlugyDefaults_button
			// 
			this.LoadPlugyDefaults_button.Image = global::MelteTia.Properties.Resources.LoadPlugyDefaults_n;
			this.LoadPlugyDefaults_button.Location = new System.Drawing.Point(10, 200);
			this.LoadPlugyDefaults_button.Name = "LoadPlugyDefaults_button";
			this.LoadPlugyDefaults_button.Size = new System.Drawing.Size(200, 32);
			this.LoadPlugyDefaults_button.Text = "Load defaults";
			this.LoadPlugyDefaults_button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LoadPlugyDefaults_MouseDown);
			this.LoadPlugyDefaults_button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LoadPlugyDefaults_MouseUp);
			this.LoadPlugyDefaults_button.MouseEnter += new System.EventHandler(this.LoadPlugyDefaults_MouseEnter);
			this.LoadPlugyDefaults_button.MouseLeave += new System.EventHandler(this.LoadPlugyDefaults_MouseLeave);
			// 
			// button_changepath
			// 
			this.button_changepath.Image = global::MelteTia.Properties.Resources.Change_Path_n;
			this.button_changepath.Location = new System.Drawing.Point(10, 10);
			this.button_changepath.Name = "button_changepath";
			this.button_changepath.Size = new System.Drawing.Size(200, 32);
			this.button_changepath.Text = "Game folder";
			this.button_changepath.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_changepath_MouseDown);
			this.button_changepath.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_changepath_MouseUp);
			this.button_changepath.MouseEnter += new System.EventHandler(this.button_changepath_MouseEnter);
			this.button_changepath.MouseLeave += new System.EventHandler(this.button_changepath_MouseLeave);
			// 
			// button_backupfolder
			// 
			this.button_backupfolder.Image = global::MelteTia.Properties.Resources.Buckup_Folder_n;
			this.button_backupfolder.Location = new System.Drawing.Point(10, 50);
			this.button_backupfolder.Name = "button_backupfolder";
			this.button_backupfolder.Size = new System.Drawing.Size(200, 32);
			this.button_backupfolder.Text = "Backup folder";
			this.button_backupfolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_backupfolder_MouseDown);
			this.button_backupfolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_backupfolder_MouseUp);
			this.button_backupfolder.MouseEnter += new System.EventHandler(this.button_backupfolder_MouseEnter);
			this.button_backupfolder.MouseLeave += new System.EventHandler(this.button_backupfolder_MouseLeave);
			// 
			// button_bugreport_send
			// 
			this.button_bugreport_send.Image = global::MelteTia.Properties.Resources.btn_send_N;
			this.button_bugreport_send.Location = new System.Drawing.Point(60, 110);
			this.button_bugreport_send.Name = "button_bugreport_send";
			this.button_bugreport_send.Size = new System.Drawing.Size(110, 32);
			this.button_bugreport_send.Text = "Send";
			this.button_bugreport_send.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_bugreport_send_MouseDown);
			this.button_bugreport_send.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_bugreport_send_MouseUp);
			this.button_bugreport_send.MouseEnter += new System.EventHandler(this.button_bugreport_send_MouseEnter);
			this.button_bugreport_send.MouseLeave += new System.EventHandler(this.button_bugreport_send_MouseLeave);
			// 
			// button_bugreport_close
			// 
			this.button_bugreport_close.Image = global::MelteTia.Properties.Resources.btn_cansel_N;
			this.button_bugreport_close.Location = new System.Drawing.Point(190, 110);
			this.button_bugreport_close.Name = "button_bugreport_close";
			this.button_bugreport_close.Size = new System.Drawing.Size(110, 32);
			this.button_bugreport_close.Text = "Close";
			this.button_bugreport_close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_bugreport_close_MouseDown);
			this.button_bugreport_close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_bugreport_close_MouseUp);
			this.button_bugreport_close.MouseEnter += new System.EventHandler(this.button_bugreport_close_MouseEnter);
			this.button_bugreport_close.MouseLeave += new System.EventHandler(this.button_bugreport_close_MouseLeave);
			// 
			// btnActiveContestsClose
			// 
			this.btnActiveContestsClose.Image = global::MelteTia.Properties.Resources.btn_cansel_N;
			this.btnActiveContestsClose.Location = new System.Drawing.Point(125, 110);
			this.btnActiveContestsClose.Name = "btnActiveContestsClose";
			this.btnActiveContestsClose.Size = new System.Drawing.Size(110, 32);
			this.btnActiveContestsClose.Text = "Close";
			this.btnActiveContestsClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnActiveContestsClose_MouseDown);
			this.btnActiveContestsClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnActiveContestsClose_MouseUp);
			this.btnActiveContestsClose.MouseEnter += new System.EventHandler(this.btnActiveContestsClose_MouseEnter);
			this.btnActiveContestsClose.MouseLeave += new System.EventHandler(this.btnActiveContestsClose_MouseLeave);
			// 
			// button_bugreport
			// 
			this.button_bugreport.Image = global::MelteTia.Properties.Resources.bug;
			this.button_bugreport.Location = new System.Drawing.Point(700, 10);
			this.button_bugreport.Name = "button_bugreport";
			this.button_bugreport.Size = new System.Drawing.Size(50, 28);
			this.button_bugreport.Text = "Bug";
			this.button_bugreport.Click += new System.EventHandler(this.Button_BugReport);
			// 
			// WindowBugReport
			// 
			this.WindowBugReport.Controls.Add(this.label_bugreport);
			this.WindowBugReport.Controls.Add(this.button_bugreport_send);
			this.WindowBugReport.Controls.Add(this.button_bugreport_close);
			this.WindowBugReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.WindowBugReport.Location = new System.Drawing.Point(300, 150);
			this.WindowBugReport.Name = "WindowBugReport";
			this.WindowBugReport.Size = new System.Drawing.Size(360, 160);
			this.WindowBugReport.Visible = false;
			// 
			// WindowActiveContests
			// 
			this.WindowActiveContests.Controls.Add(this.label_activecontests);
			this.WindowActiveContests.Controls.Add(this.btnActiveContestsClose);
			this.WindowActiveContests.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.WindowActiveContests.Location = new System.Drawing.Point(300, 150);
			this.WindowActiveContests.Name = "WindowActiveContests";
			this.WindowActiveContests.Size = new System.Drawing.Size(360, 160);
			this.WindowActiveContests.Visible = false;
			// 
			// panel_modconfig
			// 
			this.panel_modconfig.Controls.Add(this.button_gamble);
			this.panel_modconfig.Controls.Add(this.button_plugyset);
			this.panel_modconfig.Controls.Add(this.button_savefiles);
			this.panel_modconfig.Controls.Add(this.panel_gamblecontent);
			this.panel_modconfig.Controls.Add(this.panel_plugycontent);
			this.panel_modconfig.Location = new System.Drawing.Point(220, 50);
			this.panel_modconfig.Name = "panel_modconfig";
			this.panel_modconfig.Size = new System.Drawing.Size(520, 420);
			this.panel_modconfig.Visible = false;
			// 
			// panel_gamblecontent
			// 
			this.panel_gamblecontent.Controls.Add(this.button_extgamblefilter);
			this.panel_gamblecontent.Controls.Add(this.panelenablegamble);
			this.panel_gamblecontent.Controls.Add(this.panelextgamble);
			this.panel_gamblecontent.Location = new System.Drawing.Point(0, 40);
			this.panel_gamblecontent.Name = "panel_gamblecontent";
			this.panel_gamblecontent.Size = new System.Drawing.Size(520, 380);
			this.panel_gamblecontent.Visible = false;
			// 
			// panelenablegamble
			// 
			this.panelenablegamble.Controls.Add(this.check_enablegamblefilter);
			this.panelenablegamble.Location = new System.Drawing.Point(0, 40);
			this.panelenablegamble.Name = "panelenablegamble";
			this.panelenablegamble.Size = new System.Drawing.Size(520, 340);
			// 
			// panelextgamble
			// 
			this.panelextgamble.Controls.Add(this.treeView1);
			this.panelextgamble.Location = new System.Drawing.Point(0, 40);
			this.panelextgamble.Name = "panelextgamble";
			this.panelextgamble.Size = new System.Drawing.Size(520, 340);
			this.panelextgamble.Visible = false;
			// 
			// panel_plugycontent
			// 
			this.panel_plugycontent.Controls.Add(this.label_ActiveMultiPageStash);
			this.panel_plugycontent.Controls.Add(this.label_ActiveSharedStash);
			this.panel_plugycontent.Controls.Add(this.label_ActiveStatsUnassignment);
			this.panel_plugycontent.Controls.Add(this.label_ActiveShowItemLevel);
			this.panel_plugycontent.Controls.Add(this.label_ActiveLadderRunewords);
			this.panel_plugycontent.Controls.Add(this.label_ActiveWorldEvent);
			this.panel_plugycontent.Controls.Add(this.ActiveMultiPageStash);
			this.panel_plugycontent.Controls.Add(this.ActiveSharedStash);
			this.panel_plugycontent.Controls.Add(this.ActiveStatsUnassignment);
			this.panel_plugycontent.Controls.Add(this.ActiveShowItemLevel);
			this.panel_plugycontent.Controls.Add(this.ActiveLadderRunewords);
			this.panel_plugycontent.Controls.Add(this.ActiveWorldEvent);
			this.panel_plugycontent.Controls.Add(this.LoadPlugyDefaults_button);
			this.panel_plugycontent.Location = new System.Drawing.Point(0, 40);
			this.panel_plugycontent.Name = "panel_plugycontent";
			this.panel_plugycontent.Size = new System.Drawing.Size(520, 380);
			this.panel_plugycontent.Visible = false;
			// 
			// panel_graphics
			// 
			this.panel_graphics.Controls.Add(this.check_fullscreen);
			this.panel_graphics.Controls.Add(this.check_sound);
			this.panel_graphics.Location = new System.Drawing.Point(220, 50);
			this.panel_graphics.Name = "panel_graphics";
			this.panel_graphics.Size = new System.Drawing.Size(520, 420);
			this.panel_graphics.Visible = false;
			// 
			// panel_launcherconf
			// 
			this.panel_launcherconf.Controls.Add(this.button_changepath);
			this.panel_launcherconf.Controls.Add(this.button_backupfolder);
			this.panel_launcherconf.Location = new System.Drawing.Point(220, 50);
			this.panel_launcherconf.Name = "panel_launcherconf";
			this.panel_launcherconf.Size = new System.Drawing.Size(520, 420);
			this.panel_launcherconf.Visible = false;
			// 
			// readmepanel
			// 
			this.readmepanel.Controls.Add(this.readmetext);
			this.readmepanel.Location = new System.Drawing.Point(220, 50);
			this.readmepanel.Name = "readmepanel";
			this.readmepanel.Size = new System.Drawing.Size(520, 420);
			this.readmepanel.Visible = false;
			// 
			// label_bugreport
			// 
			this.label_bugreport.Location = new System.Drawing.Point(10, 10);
			this.label_bugreport.Name = "label_bugreport";
			this.label_bugreport.Size = new System.Drawing.Size(338, 90);
			this.label_bugreport.Text = "Bug report";
			// 
			// label_activecontests
			// 
			this.label_activecontests.Location = new System.Drawing.Point(10, 10);
			this.label_activecontests.Name = "label_activecontests";
			this.label_activecontests.Size = new System.Drawing.Size(338, 90);
			this.label_activecontests.Text = "Active contests";
			// 
			// label_ActiveMultiPageStash
			// 
			this.label_ActiveMultiPageStash.Location = new System.Drawing.Point(10, 12);
			this.label_ActiveMultiPageStash.Name = "label_ActiveMultiPageStash";
			this.label_ActiveMultiPageStash.Size = new System.Drawing.Size(220, 20);
			this.label_ActiveMultiPageStash.Text = "Multi-page stash";
			// 
			// ActiveMultiPageStash
			// 
			this.ActiveMultiPageStash.Location = new System.Drawing.Point(240, 10);
			this.ActiveMultiPageStash.Name = "ActiveMultiPageStash";
			this.ActiveMultiPageStash.Size = new System.Drawing.Size(80, 20);
			this.ActiveMultiPageStash.TextChanged += new System.EventHandler(this.ActiveMultiPageStashTextChanged);
			// 
			// label_ActiveSharedStash
			// 
			this.label_ActiveSharedStash.Location = new System.Drawing.Point(10, 42);
			this.label_ActiveSharedStash.Name = "label_ActiveSharedStash";
			this.label_ActiveSharedStash.Size = new System.Drawing.Size(220, 20);
			this.label_ActiveSharedStash.Text = "Shared stash";
			// 
			// ActiveSharedStash
			// 
			this.ActiveSharedStash.Location = new System.Drawing.Point(240, 40);
			this.ActiveSharedStash.Name = "ActiveSharedStash";
			this.ActiveSharedStash.Size = new System.Drawing.Size(80, 20);
			// 
			// label_ActiveStatsUnassignment
			// 
			this.label_ActiveStatsUnassignment.Location = new System.Drawing.Point(10, 72);
			this.label_ActiveStatsUnassignment.Name = "label_ActiveStatsUnassignment";
			this.label_ActiveStatsUnassignment.Size = new System.Drawing.Size(220, 20);
			this.label_ActiveStatsUnassignment.Text = "Stats unassignment";
			// 
			// ActiveStatsUnassignment
			// 
			this.ActiveStatsUnassignment.Location = new System.Drawing.Point(240, 70);
			this.ActiveStatsUnassignment.Name = "ActiveStatsUnassignment";
			this.ActiveStatsUnassignment.Size = new System.Drawing.Size(80, 20);
			// 
			// label_ActiveShowItemLevel
			// 
			this.label_ActiveShowItemLevel.Location = new System.Drawing.Point(10, 102);
			this.label_ActiveShowItemLevel.Name = "label_ActiveShowItemLevel";
			this.label_ActiveShowItemLevel.Size = new System.Drawing.Size(220, 20);
			this.label_ActiveShowItemLevel.Text = "Show item level";
			// 
			// ActiveShowItemLevel
			// 
			this.ActiveShowItemLevel.Location = new System.Drawing.Point(240, 100);
			this.ActiveShowItemLevel.Name = "ActiveShowItemLevel";
			this.ActiveShowItemLevel.Size = new System.Drawing.Size(80, 20);
			// 
			// label_ActiveLadderRunewords
			// 
			this.label_ActiveLadderRunewords.Location = new System.Drawing.Point(10, 132);
			this.label_ActiveLadderRunewords.Name = "label_ActiveLadderRunewords";
			this.label_ActiveLadderRunewords.Size = new System.Drawing.Size(220, 20);
			this.label_ActiveLadderRunewords.Text = "Ladder runewords";
			// 
			// ActiveLadderRunewords
			// 
			this.ActiveLadderRunewords.Location = new System.Drawing.Point(240, 130);
			this.ActiveLadderRunewords.Name = "ActiveLadderRunewords";
			this.ActiveLadderRunewords.Size = new System.Drawing.Size(80, 20);
			// 
			// label_ActiveWorldEvent
			// 
			this.label_ActiveWorldEvent.Location = new System.Drawing.Point(10, 162);
			this.label_ActiveWorldEvent.Name = "label_ActiveWorldEvent";
			this.label_ActiveWorldEvent.Size = new System.Drawing.Size(220, 20);
			this.label_ActiveWorldEvent.Text = "World event";
			// 
			// ActiveWorldEvent
			// 
			this.ActiveWorldEvent.Location = new System.Drawing.Point(240, 160);
			this.ActiveWorldEvent.Name = "ActiveWorldEvent";
			this.ActiveWorldEvent.Size = new System.Drawing.Size(80, 20);
			// 
			// check_enablegamblefilter
			// 
			this.check_enablegamblefilter.Location = new System.Drawing.Point(10, 10);
			this.check_enablegamblefilter.Name = "check_enablegamblefilter";
			this.check_enablegamblefilter.Size = new System.Drawing.Size(300, 24);
			this.check_enablegamblefilter.Text = "Enable gamble filter";
			this.check_enablegamblefilter.CheckedChanged += new System.EventHandler(this.Check_enablegamblefilterCheckedChanged);
			// 
			// check_fullscreen
			// 
			this.check_fullscreen.Location = new System.Drawing.Point(10, 10);
			this.check_fullscreen.Name = "check_fullscreen";
			this.check_fullscreen.Size = new System.Drawing.Size(300, 24);
			this.check_fullscreen.Text = "Fullscreen";
			this.check_fullscreen.CheckedChanged += new System.EventHandler(this.Check_fullscreenCheckedChanged);
			// 
			// check_sound
			// 
			this.check_sound.Location = new System.Drawing.Point(10, 40);
			this.check_sound.Name = "check_sound";
			this.check_sound.Size = new System.Drawing.Size(300, 24);
			this.check_sound.Text = "Sound";
			this.check_sound.CheckedChanged += new System.EventHandler(this.Check_soundCheckedChanged);
			// 
			// treeView1
			// 
			this.treeView1.CheckBoxes = true;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.Name = "treeView1";
			treeNode1.Name = "tree_cap";
			treeNode2.Name = "tree_skullcap";
			treeNode3.Name = "tree_helm";
			treeNode4.Name = "tree_quiltedarmor";
			treeNode5.Name = "tree_leatherarmor";
			treeNode6.Name = "tree_ringmail";
			treeNode7.Name = "tree_handaxe";
			treeNode8.Name = "tree_wand";
			treeNode9.Name = "tree_shortbow";
			treeNode10.Name = "tree_gemcontainer";
			treeNode11.Name = "Helms";
			treeNode12.Name = "Armor";
			treeNode13.Name = "Weapons";
			treeNode14.Name = "Gems";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode11, treeNode12, treeNode13, treeNode14 });
			// 
			// readmetext
			// 
			this.readmetext.Dock = System.Windows.Forms.DockStyle.Fill;
			this.readmetext.Multiline = true;
			this.readmetext.Name = "readmetext";
			this.readmetext.ReadOnly = true;
			this.readmetext.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.readmetext.Text = global::MelteTia.Properties.Resources.readme_zenvavo;
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(760, 490);
			this.Controls.Add(this.WindowBugReport);
			this.Controls.Add(this.WindowActiveContests);
			this.Controls.Add(this.button_bugreport);
			this.Controls.Add(this.button_easy);
			this.Controls.Add(this.button_standard);
			this.Controls.Add(this.button_hard);
			this.Controls.Add(this.button_modconfig);
			this.Controls.Add(this.button_graphics);
			this.Controls.Add(this.button_launcherconf);
			this.Controls.Add(this.button_knowledge);
			this.Controls.Add(this.btnActiveContests);
			this.Controls.Add(this.button_exit);
			this.Controls.Add(this.panel_modconfig);
			this.Controls.Add(this.panel_graphics);
			this.Controls.Add(this.panel_launcherconf);
			this.Controls.Add(this.readmepanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "MelteTia";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDown);
			this.WindowBugReport.ResumeLayout(false);
			this.WindowActiveContests.ResumeLayout(false);
			this.panel_modconfig.ResumeLayout(false);
			this.panel_gamblecontent.ResumeLayout(false);
			this.panelenablegamble.ResumeLayout(false);
			this.panelextgamble.ResumeLayout(false);
			this.panel_plugycontent.ResumeLayout(false);
			this.panel_graphics.ResumeLayout(false);
			this.panel_launcherconf.ResumeLayout(false);
			this.readmepanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Button button_easy;
		private System.Windows.Forms.Button button_standard;
		private System.Windows.Forms.Button button_hard;
		private System.Windows.Forms.Button button_modconfig;
		private System.Windows.Forms.Button button_graphics;
		private System.Windows.Forms.Button button_launcherconf;
		private System.Windows.Forms.Button button_knowledge;
		private System.Windows.Forms.Button btnActiveContests;
		private System.Windows.Forms.Button button_exit;
		private System.Windows.Forms.Button button_gamble;
		private System.Windows.Forms.Button button_plugyset;
		private System.Windows.Forms.Button button_savefiles;
		private System.Windows.Forms.Button button_extgamblefilter;
		private System.Windows.Forms.Button LoadPlugyDefaults_button;
		private System.Windows.Forms.Button button_changepath;
		private System.Windows.Forms.Button button_backupfolder;
		private System.Windows.Forms.Button button_bugreport_send;
		private System.Windows.Forms.Button button_bugreport_close;
		private System.Windows.Forms.Button btnActiveContestsClose;
		private System.Windows.Forms.Button button_bugreport;
		private System.Windows.Forms.Panel WindowBugReport;
		private System.Windows.Forms.Panel WindowActiveContests;
		private System.Windows.Forms.Panel panel_modconfig;
		private System.Windows.Forms.Panel panel_gamblecontent;
		private System.Windows.Forms.Panel panelenablegamble;
		private System.Windows.Forms.Panel panelextgamble;
		private System.Windows.Forms.Panel panel_plugycontent;
		private System.Windows.Forms.Panel panel_graphics;
		private System.Windows.Forms.Panel panel_launcherconf;
		private System.Windows.Forms.Panel readmepanel;
		private System.Windows.Forms.Label label_bugreport;
		private System.Windows.Forms.Label label_activecontests;
		private System.Windows.Forms.Label label_ActiveMultiPageStash;
		private System.Windows.Forms.Label label_ActiveSharedStash;
		private System.Windows.Forms.Label label_ActiveStatsUnassignment;
		private System.Windows.Forms.Label label_ActiveShowItemLevel;
		private System.Windows.Forms.Label label_ActiveLadderRunewords;
		private System.Windows.Forms.Label label_ActiveWorldEvent;
		private System.Windows.Forms.TextBox ActiveMultiPageStash;
		private System.Windows.Forms.TextBox ActiveSharedStash;
		private System.Windows.Forms.TextBox ActiveStatsUnassignment;
		private System.Windows.Forms.TextBox ActiveShowItemLevel;
		private System.Windows.Forms.TextBox ActiveLadderRunewords;
		private System.Windows.Forms.TextBox ActiveWorldEvent;
		public System.Windows.Forms.CheckBox check_enablegamblefilter;
		public System.Windows.Forms.CheckBox check_fullscreen;
		public System.Windows.Forms.CheckBox check_sound;
		public System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.TextBox readmetext;
	}
}
