/*
 * Runs the launcher's main form against a private temp copy of the stub game folder, creating a
 * fresh copy for each test instance and deleting it on dispose. Helpers write the launcher config,
 * show the form the way Program.Main does, find controls and tree nodes by name, and click
 * controls through their protected event methods. Each test sets files, registry or controls,
 * drives the form, then checks the files it leaves behind. The gamble tests call the static Gamble
 * and PlugY methods directly. Those methods work on the folder and form of the last Start, so
 * Start must run first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using MelteTia;
using Xunit;

// Each test runs the launcher on a temp copy of stubs/game, the launcher's folder and the game folder at once.
public class LauncherTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens, so each test instance, and each test
    /// with it, gets a folder of its own.
    /// </summary>
    readonly string game = Path.Combine(Path.GetTempPath(), "meltetia-" + Guid.NewGuid().ToString("N"));
    MainForm form;

    public LauncherTests()
    {
        // Walks up from the test binaries one directory at a time until a folder holding
        // stubs/game is found.
        string stubs = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(stubs, "stubs/game"))) stubs = Path.GetDirectoryName(stubs);
        // Copies with the external cp tool and waits for it to exit, so every file is in place
        // before the test touches the folder.
        Process.Start("cp", "-r \"" + Path.Combine(stubs, "stubs/game") + "\" \"" + game + "\"").WaitForExit();
    }

    public void Dispose()
    {
        // A test that never called Start leaves form null, so this check avoids a null
        // dereference.
        if (form != null) form.Dispose();
        // Recursive delete, so files the launcher moved or created inside the copy go with it.
        Directory.Delete(game, true);
    }

    string In(string name)
    {
        return Path.Combine(game, name);
    }

    void Config(string fullscreen, string sound)
    {
        // Lines end in "\n". backpath and excelname are left empty, so tests can see the values
        // the launcher fills in, such as excelname=2 after a standard start.
        File.WriteAllText(In("LauncherConfig.ini"), "gamefile=" + In("gameZENVAVO.exe") + "\ngamepath=" + game +
            "\nbackpath=\nexcelname=\nfullscreen=" + fullscreen + "\nsound=" + sound + "\n");
    }

    // the launcher as Program.Main starts it, in the game folder: its Load runs on Show
    MainForm Start()
    {
        // Dropping the old form lets a second Start read back what the first one saved, as the
        // settings test relies on.
        if (form != null) form.Dispose();
        form = new MainForm();
        // Set before Show because Load runs on Show and must see the game folder.
        form.path = game;
        form.Show();
        return form;
    }

    T Find<T>(string name) where T : Control
    {
        // Searches nested children by Name. An unknown name makes the [0] index throw instead of
        // returning null.
        return (T)form.Controls.Find(name, true)[0];
    }

    // a click on a control, through the events the designer wired
    void Press(string name)
    {
        Control control = Find<Control>(name);
        MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        foreach (string on in new[] { "OnMouseDown", "OnMouseUp", "OnClick" })
        {
            // OnClick takes plain EventArgs, so the same MouseEventArgs at (5,5) serves all three
            // calls. Handlers wired to mouse down or up fire as well as click handlers.
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }
    }

    TreeNode Item(string name)
    {
        // Matches TreeNode.Name at every depth, not the node's text.
        return form.treeView1.Nodes.Find(name, true)[0];
    }

    [Fact]
    public void StartFindsTheGameInTheRegistryLoadsTheSettingsAndPutsLeftoversBack()
    {
        const string key = @"Software\Blizzard Entertainment\Diablo II";
        // Points the launcher at the temp copy through HKCU, since no config file exists yet.
        Registry.SetValue(@"HKEY_CURRENT_USER\" + key, "InstallPath", game);
        // These steps fake an interrupted run: a renamed Excel folder, a generated ini, a
        // backed-up dll and stray .bak files.
        Directory.Move(In("Data/Global/Excel2"), In("Data/Global/Excel"));
        File.WriteAllText(In("ZENVAVO.ini"), "[D2MOD]\n");
        Directory.CreateDirectory(In("Backup"));
        File.Copy(In("D2Client.dll"), In("Backup/D2Client.dll"));
        File.Move(In("D2Client.dll"), In("D2Client.bak"));
        File.WriteAllText(In("D2Common.bak"), "a leftover beside its .dll");
        try
        {
            Start();
        }
        finally
        {
            // Runs even if Start throws, so the user registry is not left pointing at a deleted
            // folder.
            Registry.CurrentUser.DeleteSubKeyTree(key);
        }

        string config = File.ReadAllText(In("LauncherConfig.ini"));
        Assert.Contains("gamefile=" + In("gameZENVAVO.exe") + "\n", config);
        Assert.Contains("gamepath=" + game + "\n", config);
        Assert.Equal("1", Find<TextBox>("ActiveSharedStash").Text);
        Assert.Equal("0", Find<TextBox>("ActiveWorldEvent").Text);
        Assert.True(Item("tree_cap").Checked);
        Assert.False(Item("tree_gemcontainer").Checked);
        // The marker file shows the Excel folder went back to the Excel2 name it had before.
        Assert.True(File.Exists(In("Data/Global/Excel2/marker.txt")));
        Assert.False(Directory.Exists(In("Data/Global/Excel")));
        Assert.False(File.Exists(In("ZENVAVO.ini")));
        Assert.True(File.Exists(In("D2Client.dll")));
        Assert.True(File.Exists(In("D2Common.dll")));
        Assert.Empty(Directory.GetFiles(game, "*.bak"));
        Assert.Empty(Directory.GetFiles(In("Backup")));
    }

    [Fact]
    public void WithoutAGameFolderPlayAndExitLeaveTheSettingsAlone()
    {
        // the folder dialog of the first start, cancelled
        System.Windows.Forms.Timer cancel = new System.Windows.Forms.Timer { Interval = 300 };
        // OpenForms is copied first because closing a form changes that collection during the
        // loop. The forms timer ticks on the UI thread while the modal folder dialog pumps
        // messages, so the dialog gets closed.
        cancel.Tick += (s, e) => { foreach (Form f in new System.Collections.ArrayList(Application.OpenForms)) if (f.Modal) f.Close(); };
        cancel.Start();
        Start();
        cancel.Dispose();
        string plugy = File.ReadAllText(In("PlugY.ini"));

        Press("button_hard");
        Press("button_exit");

        // With the dialog cancelled, the stash settings file must come out byte for byte
        // unchanged.
        Assert.Equal(plugy, File.ReadAllText(In("PlugY.ini")));
        Assert.True(Directory.Exists(In("Data/Global/Excel3")));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void PlayPreparesTheGameFolderAndStartsTheGame()
    {
        Config("0", "1");
        // This checks three plugin cases: a normal entry is copied, an entry keyed plugy is
        // replaced by PlugY=PlugY.dll, and an entry with an empty value is dropped.
        File.WriteAllText(In("plugins.ini"), "[D2MOD]\nMyPlugin=MyPlugin.dll\nplugy=Other.dll\nEmpty=\n");
        // A .bak already present before Play must still be there afterwards.
        File.Move(In("D2Common.dll"), In("D2Common.bak"));
        Start();
        // Unchecking sound before Play is what makes -ns appear in the game arguments and sound=0
        // in the config.
        form.check_sound.Checked = false;

        Press("button_standard");

        Assert.True(File.Exists(In("Backup/D2Client.dll")));
        Assert.True(File.Exists(In("Backup/D2Common.dll")));
        Assert.Empty(Directory.GetFiles(game, "*.dll"));
        Assert.True(File.Exists(In("D2Common.bak")));
        string zenvavo = File.ReadAllText(In("ZENVAVO.ini"));
        Assert.Contains("MyPlugin=MyPlugin.dll", zenvavo);
        Assert.Contains("PlugY=PlugY.dll", zenvavo);
        Assert.DoesNotContain("Other.dll", zenvavo);
        Assert.DoesNotContain("Empty", zenvavo);
        Assert.True(File.Exists(In("PlugY/PlugYFixed.ini")));
        Assert.True(File.Exists(In("Data/Global/Excel/marker.txt")));
        Assert.False(Directory.Exists(In("Data/Global/Excel2")));
        Assert.Contains("excelname=2\n", File.ReadAllText(In("LauncherConfig.ini")));
        Assert.Contains("sound=0\n", File.ReadAllText(In("LauncherConfig.ini")));
        Assert.True(File.Exists(In("Data/Global/Excel/gamble.bin")));
        Assert.False(form.Visible);
        // Polls every 50 ms, up to 100 times (about five seconds), for the started game to write
        // game-args.txt.
        for (int i = 0; i < 100 && !File.Exists(In("game-args.txt")); i++) Thread.Sleep(50);
        // Config fullscreen=0 gives -w, and the unchecked sound box gives -ns.
        Assert.Equal("-mod ZENVAVO -direct -w -ns", File.ReadAllText(In("game-args.txt")).Trim());
    }

    [Fact]
    public void ExitSavesTheSettingsAndPutsTheGameFolderBack()
    {
        Config("1", "1");
        Start();
        Press("button_easy");
        Find<TextBox>("ActiveSharedStash").Text = "0";
        Item("tree_cap").Checked = false;
        // Enabling the filter is what writes enablegemfilter as 1 in gamble.xml on exit.
        form.check_enablegamblefilter.Checked = true;

        Press("button_exit");

        Assert.Contains("ActiveSharedStash=0", File.ReadAllText(In("PlugY.ini")));
        string gamble = File.ReadAllText(In("gamble.xml"));
        Assert.Contains("<enablegemfilter>1</enablegemfilter>", gamble);
        Assert.Contains("<cap code=\"cap ,\">0</cap>", gamble);
        Assert.True(File.Exists(In("D2Client.dll")));
        Assert.Empty(Directory.GetFiles(game, "*.bak"));
        Assert.Empty(Directory.GetFiles(In("Backup")));
        Assert.False(File.Exists(In("ZENVAVO.ini")));
        Assert.False(File.Exists(In("PlugY/PlugYFixed.ini")));
        // Easy mode leaves the Excel folder renamed to Excel1.
        Assert.True(File.Exists(In("Data/Global/Excel1/marker.txt")));
        Assert.False(Directory.Exists(In("Data/Global/Excel")));
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void PlugYSettingsDefaultsSavePathAndEmptyFields()
    {
        Config("0", "1");
        // The file sets only SavePath and ActiveSharedStash, so ActiveWorldEvent has no value and
        // its box starts disabled.
        File.WriteAllText(In("PlugY.ini"), "[SAVEPATH]\nSavePath=Save\\\n[STASH]\nActiveSharedStash=0\n");
        Start();
        Assert.False(Find<TextBox>("ActiveWorldEvent").Enabled);
        Assert.True(Find<TextBox>("ActiveSharedStash").Enabled);

        // Writes the save path to the file and reloads it, so form.savepath changes only through
        // the file.
        PlugY.PlugyChangeSavePath(In("saves"));
        PlugY.PlugyLoad();
        Assert.Equal(In("saves"), form.savepath);

        // Defaults restore both the stash flag and the Save\ path and enable the missing field.
        Press("LoadPlugyDefaults_button");
        Assert.Equal("1", Find<TextBox>("ActiveSharedStash").Text);
        Assert.True(Find<TextBox>("ActiveWorldEvent").Enabled);
        Assert.Equal("Save\\", form.savepath);
    }

    [Fact]
    public void LauncherSettingsAreSavedAndReadBackAtLoad()
    {
        Config("0", "1");
        Start();
        Assert.False(form.check_fullscreen.Checked);
        Assert.True(form.check_sound.Checked);
        // An empty backpath in the config becomes the Backup folder inside the game folder.
        Assert.Equal(In("Backup"), form.backpath);
        form.check_fullscreen.Checked = true;
        form.check_sound.Checked = false;

        Start();
        Assert.True(form.check_fullscreen.Checked);
        Assert.False(form.check_sound.Checked);
    }

    [Fact]
    public void PanelsOpenAndCloseEachOther()
    {
        Config("0", "1");
        Start();
        Image shown = Find<Button>("button_modconfig").Image;
        Press("button_modconfig");
        Assert.True(Find<Panel>("panel_modconfig").Visible);
        // The button's previous image has been disposed, and reading Width from a disposed GDI+
        // Image throws ArgumentException.
        Assert.Throws<ArgumentException>(() => shown.Width);
        Press("button_graphics");
        Assert.False(Find<Panel>("panel_modconfig").Visible);
        Assert.True(Find<Panel>("panel_graphics").Visible);
        Press("button_graphics");
        Assert.False(Find<Panel>("panel_graphics").Visible);
        Assert.False(Find<Panel>("readmepanel").Visible);

        Press("button_launcherconf");
        // Pressing knowledge closes the launcher panel and opens the readme. After that, launcher
        // toggles the readme shut and open again.
        Press("button_knowledge");
        Assert.False(Find<Panel>("panel_launcherconf").Visible);
        Assert.True(Find<Panel>("readmepanel").Visible);
        Press("button_launcherconf");
        Assert.False(Find<Panel>("readmepanel").Visible);
        Press("button_launcherconf");
        Assert.True(Find<Panel>("readmepanel").Visible);

        Press("button_bugreport");
        Assert.True(Find<Panel>("WindowBugReport").Visible);
        Press("btnActiveContests");
        Assert.True(Find<Panel>("WindowActiveContests").Visible);
        Press("btnActiveContestsClose");
        Assert.False(Find<Panel>("WindowActiveContests").Visible);
        Assert.True(Find<Panel>("WindowBugReport").Visible);
        Press("button_bugreport_close");
        Assert.False(Find<Panel>("WindowBugReport").Visible);
    }

    [Fact]
    public void TheItemTreeFollowsTheGambleFilter()
    {
        Config("0", "1");
        Start();
        Press("button_modconfig");
        Press("button_plugyset");
        Press("button_gamble");
        Assert.False(Find<Panel>("panel_plugycontent").Visible);
        Assert.True(Find<Panel>("panel_gamblecontent").Visible);
        // The item tree stays disabled until the gamble filter is checked.
        Assert.False(form.treeView1.Enabled);

        form.check_enablegamblefilter.Checked = true;
        Assert.True(form.treeView1.Enabled);
        Press("button_extgamblefilter");
        Assert.True(form.treeView1.Visible);
        Assert.False(Find<Panel>("panelenablegamble").Visible);
        Press("button_extgamblefilter");
        Assert.True(Find<Panel>("panelenablegamble").Visible);
        Assert.True(form.treeView1.Enabled);
    }

    byte[] GambleBin(string extgamble, bool filterDisable)
    {
        File.WriteAllText(In("gamble.xml"), "<info><enablegemfilter>1</enablegemfilter><extgamble>" + extgamble + "</extgamble></info>");
        Gamble.CreateGambleBin(filterDisable);
        return File.ReadAllBytes(In("Data/Global/Excel/gamble.bin"));
    }

    static string Records(byte[] bin)
    {
        string text = "";
        // Reads a record count from the first four bytes, then a 4-character ASCII code at the
        // start of each 12-byte record. For a 28-byte file, i takes the values 4 and 16, then
        // stops at 28, giving two codes.
        for (int i = 4; i < bin.Length; i += 12) text += System.Text.Encoding.ASCII.GetString(bin, i, 4);
        return BitConverter.ToInt32(bin, 0) + ":" + text;
    }

    [Fact]
    public void GambleBinHoldsEveryItemOnlyTheCheckedOnesOrTheDefault()
    {
        Config("0", "1");
        Start();
        Directory.CreateDirectory(In("Data/Global/Excel"));
        string items = "<cap code=\"cap ,\">1</cap><wand code=\"wnd ,\">0</wand><none code=\" ,\">1</none>" +
            "<gemcontainer code=\"gcv ,skc ,\">1</gemcontainer>";

        // With the filter off, every item code is written: wnd, cap, gcv and skc join amu and rin
        // for 6 records. The entry whose code is a blank is skipped.
        Assert.Equal("6:amu rin gcv skc wnd cap ", Records(GambleBin(items, true)));
        // Without filterDisable, only items set to 1 are kept, so unchecked wnd drops out and 5
        // records remain.
        Assert.Equal("5:amu rin gcv skc cap ", Records(GambleBin(items, false)));

        byte[] none = GambleBin(items.Replace(">1<", ">0<"), false);
        byte[] embedded = new byte[28];
        typeof(MainForm).Assembly.GetManifestResourceStream("gamble.bin").Read(embedded, 0, 28);
        // With every item unchecked, the output equals the first 28 bytes of the embedded
        // gamble.bin resource: two records, amu and rin.
        Assert.Equal(embedded, none);
        Assert.Equal("2:amu rin ", Records(none));
    }
}
