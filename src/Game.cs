/*
 * Finds the game executable, starts it with a prepared set of files, and puts the game folder back
 * afterwards. Init reads InstallPath from the registry, machine-wide first and then per-user, and
 * then either calls LauncherStart or asks the form for a folder. StartGame saves the form's
 * settings, moves the DLLs aside into backpath, writes the mod ini files, renames the chosen
 * numbered Excel folder to Excel, builds gamble.bin inside it and starts the process.
 * LauncherStart and LauncherExit undo those file changes, so a game start that was never cleaned
 * up is reverted on the next run. Every path comes from the shared MainForm fields, so those must
 * be set first.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using MelteTia.Properties;

namespace MelteTia
{
    public static class Game
    {
        /// <summary>
        /// Form whose fields supply every path, option and checkbox used here; it must be assigned
        /// before any method runs. It is separate from the MainForm fields of PlugY and Gamble,
        /// which must be set as well.
        /// </summary>
        public static MainForm MainForm;
        
        public static void Init()
        {
            // Starts empty so File.Exists is false, which lets the per-user lookup and the folder
            // dialog run when neither registry value exists.
            string gamefile = "";

            // Registry.GetValue returns the given null default both when the key is missing and
            // when InstallPath is absent, so one null check covers both cases.
            object filepathLocalMachine = Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Blizzard Entertainment\Diablo II", @"InstallPath", null);
            if (filepathLocalMachine != null)
            {
                gamefile = Path.Combine(filepathLocalMachine.ToString(), @"gameZENVAVO.exe");
                // The path is saved and copied to the form only when the executable really exists
                // there; a stale InstallPath still leaves gamefile set, but only for the existence
                // checks below.
                if (File.Exists(gamefile))
                {
                    MainForm.SaveLauncherConfig("gamefile", gamefile);
                    MainForm.SaveLauncherConfig("gamepath", filepathLocalMachine.ToString());
                    MainForm.gamefile = gamefile;
                    MainForm.gamepath = filepathLocalMachine.ToString();
                }
            }

            // The per-user key is read only when the machine-wide lookup did not produce an
            // existing file.
            if (!File.Exists(gamefile))
            {
                object filepathCurrentUser = Registry.GetValue(@"HKEY_CURRENT_USER\Software\Blizzard Entertainment\Diablo II", @"InstallPath", null);
                if (filepathCurrentUser != null)
                {
                    gamefile = Path.Combine(filepathCurrentUser.ToString(), @"gameZENVAVO.exe");
                    if (File.Exists(gamefile))
                    {
                        MainForm.SaveLauncherConfig("gamefile", gamefile);
                        MainForm.SaveLauncherConfig("gamepath", filepathCurrentUser.ToString());
                        MainForm.gamefile = gamefile;
                        MainForm.gamepath = filepathCurrentUser.ToString();
                    }
                }
            }

            // Example: with no InstallPath in either hive, gamefile stays "", so the folder dialog
            // is shown instead of starting.
            if (File.Exists(gamefile))
            {
                LauncherStart();
            }
            else
            {
                MainForm.ShowFolderDialog();
            }
        }

        /// <summary>
        /// Reloads the form's state from disk and reverts anything a previous StartGame left
        /// behind. DllClear lists the files in backpath, so it runs only when that folder exists.
        /// </summary>
        public static void LauncherStart()
        {
            PlugY.PlugyLoad();
            Gamble.GambleLoad();

            if (Directory.Exists(MainForm.backpath)) DllClear();
            IniClear();

            FolderRenameBack();
        } 

        /// <summary>
        /// Saves the form's state first and then undoes the DLL, ini and Excel folder changes.
        /// PlugySave and GambleSave read their files before writing them, so those files must
        /// already exist.
        /// </summary>
        public static void LauncherExit()
        {
            PlugY.PlugySave();
            Gamble.GambleSave();

            DllClear();
            IniClear();

            FolderRenameBack();
        }

        /// <summary>
        /// value selects which numbered Excel folder is activated. Order matters: settings are
        /// saved before the files are rewritten, and FolderRename runs before CreateGambleBin,
        /// which writes into the Excel folder.
        /// </summary>
        public static void StartGame(int value)
        {
            PlugY.PlugySave();
            Gamble.GambleSave();

            DllBackup();
            IniExtract();

            FolderRename(value);

            //gamble.bin file creation from gamble.xml
            Gamble.CreateGambleBin(!(MainForm.check_enablegamblefilter.Checked));

            // The process is started without waiting for it to finish, and the form is only
            // hidden, so the launcher keeps running.
            PlayGame();

            MainForm.Hide();
        }

        /// <summary>
        /// Looks for a registry key named fileName under three parents in turn: the machine
        /// Uninstall key, the game's machine key and the game's per-user key. The first key that
        /// opens supplies its default value, and the cast yields null when that key has no default
        /// value. An empty string means none of the three keys was found.
        /// </summary>
        public static string GetPathForExe(string fileName)
        {
            string key = "";
            RegistryKey registryKey = null;
            object objValue = null;

            // Uninstall
            key = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
            registryKey = Registry.LocalMachine.OpenSubKey(
                                string.Format(@"{0}\{1}", key, fileName));

            objValue = null;
            if (registryKey != null)
            {
                // string.Empty reads the key's unnamed default value; the key is closed before the
                // method returns.
                objValue = registryKey.GetValue(string.Empty);
                registryKey.Close();
                return (string)objValue;
            }

            key = @"Software\Blizzard Entertainment\Diablo II\Diablo II.exe";
            registryKey = Registry.LocalMachine.OpenSubKey(
                                string.Format(@"{0}\{1}", key, fileName));

            objValue = null;
            if (registryKey != null)
            {
                objValue = registryKey.GetValue(string.Empty);
                registryKey.Close();
                return (string)objValue;
            }

            key = @"Software\Blizzard Entertainment\Diablo II\Diablo II.exe";
            registryKey = Registry.CurrentUser.OpenSubKey(
                                string.Format(@"{0}\{1}", key, fileName));

            objValue = null;
            if (registryKey != null)
            {
                objValue = registryKey.GetValue(string.Empty);
                registryKey.Close();
                return (string)objValue;
            }

            return "";
        }

        // -----------------------------DLL copy---------------------------- //

        private static void DllBackup()
        {
            // Moves the game folder's DLLs aside for a game start. First pass: each file whose
            // name ends in "bak" is deleted when a .dll of the same name exists beside it, and
            // otherwise renamed back to .dll. Second pass: each .dll is copied into backpath,
            // overwriting any copy there, and then renamed to .bak. Example: a.dll, a.bak and
            // b.bak become copies of a.dll and b.dll in backpath, plus a.bak and b.bak in
            // gamepath.
            DirectoryInfo dInfo = new DirectoryInfo(MainForm.gamepath);

            //gamepath check
            List<FileInfo> fInfosbak = new List<FileInfo>();
            List<FileInfo> delbak = new List<FileInfo>();
            foreach (FileInfo fInfo in dInfo.GetFiles("*bak"))
            {
                if (File.Exists(Path.ChangeExtension(Path.Combine(MainForm.gamepath, fInfo.Name), ".dll")))
                {
                    delbak.Add(fInfo);
                }
                else
                {
                    fInfosbak.Add(fInfo);
                }
            }
            for (int i = 0; i < delbak.Count; i++)
            {
                File.Delete(Path.Combine(MainForm.gamepath, delbak[i].Name));
            }
            if (fInfosbak.Count != 0)
            {
                for (int i = 0; i < fInfosbak.Count; i++)
                {
                    File.Move(Path.Combine(MainForm.gamepath, fInfosbak[i].Name), Path.ChangeExtension(Path.Combine(MainForm.gamepath, fInfosbak[i].Name), ".dll"));
                }
            }

            foreach (FileInfo fInfo in dInfo.GetFiles("*.dll"))
            {
                string src = Path.Combine(MainForm.gamepath, fInfo.Name);
                string dst = Path.Combine(MainForm.backpath, fInfo.Name);

                File.Copy(src, dst, true);

                // The rename is skipped when a .bak of that name already exists, because File.Move
                // fails on an existing target; in that case the DLL stays in place.
                if (!File.Exists(Path.ChangeExtension(src, ".bak")))
                {
                    File.Move(src, Path.ChangeExtension(src, ".bak"));
                }
            }
        }

        private static void DllClear()
        {
            // Reverses DllBackup: .bak files without a .dll beside them become .dll again, the
            // copies in backpath are deleted, and any .bak still sitting beside a .dll is removed.
            // Example: a.bak and b.bak left by DllBackup become a.dll and b.dll, and backpath
            // loses its DLLs.
            DirectoryInfo dInfo = new DirectoryInfo(MainForm.gamepath);

            List<FileInfo> fInfosbak = new List<FileInfo>();
            foreach (FileInfo fInfo in dInfo.GetFiles("*.bak"))
            {
                //a .bak beside its .dll is left for the loop below, which deletes it
                if (!File.Exists(Path.ChangeExtension(Path.Combine(MainForm.gamepath, fInfo.Name), ".dll"))) fInfosbak.Add(fInfo);
            }
            if (fInfosbak.Count != 0)
            {
                for (int i = 0; i < fInfosbak.Count; i++)
                {
                    File.Move(Path.Combine(MainForm.gamepath, fInfosbak[i].Name), Path.ChangeExtension(Path.Combine(MainForm.gamepath, fInfosbak[i].Name), ".dll"));
                }    
            }

            // backpath must exist, because DirectoryInfo.GetFiles throws for a missing folder.
            DirectoryInfo dInfo2 = new DirectoryInfo(MainForm.backpath);
            foreach (FileInfo fInfo in dInfo2.GetFiles("*.dll"))
            {
                File.Delete(Path.Combine(MainForm.backpath, fInfo.Name));
            }

            List<FileInfo> todel = new List<FileInfo>();
            foreach (FileInfo fInfo in dInfo.GetFiles("*bak"))
            {
                if (File.Exists(Path.ChangeExtension(Path.Combine(MainForm.gamepath, fInfo.Name), ".dll")))
                {
                    todel.Add(fInfo);
                }
            }
            for (int i = 0; i < todel.Count; i++)
            {
                File.Delete(Path.Combine(MainForm.gamepath, todel[i].Name));
            }

        }

        // ------------------ini file copy---------------- //

        private static void IniExtract()
        {
            // Removes the old copies, then writes ZENVAVO.ini into the game folder and
            // PlugYFixed.ini into its PlugY subfolder from embedded resources, and finally merges
            // plugin entries into the new ZENVAVO.ini.
            IniClear();

            string iniPath = Path.Combine(MainForm.path, "ZENVAVO.ini");
            File.WriteAllText(iniPath, Resources.ZENVAVO);

            // The PlugY subfolder must already exist, because File.WriteAllText does not create
            // directories.
            File.WriteAllText(MainForm.path + "/PlugY/PlugYFixed.ini", Resources.PlugYFixed);

            AddPlugins(iniPath);
        }

        /// <summary>
        /// Merges the D2MOD section of plugins.ini into the given ini without overriding it: a key
        /// with a non-empty value in plugins.ini is written only when the target has no non-empty
        /// value for it. Example: plugins.ini with X=a.dll and Y=c.dll, and a target with X=b.dll,
        /// leaves X=b.dll and adds Y=c.dll.
        /// </summary>
        private static void AddPlugins(string zenvavoIniFileName)
        {
            string pluginsFileName = Path.Combine(MainForm.path, "plugins.ini");
            // A missing plugins.ini is first created from the embedded default, so the merge
            // always has a source.
            if (!File.Exists(pluginsFileName))
            {
                File.WriteAllText(pluginsFileName, Resources.plugins);
            }

            string sectionName = "D2MOD";

            IniFile zenvavoIni = new IniFile(zenvavoIniFileName);
            IniFile plugIni = new IniFile(pluginsFileName);

            List<string> stringsList = new List<string>();
            // ReadSection returns key names only; each value is then read on its own below.
            plugIni.ReadSection(sectionName, stringsList);

            foreach (string item in stringsList)
            {
                string plugString = plugIni.ReadString(sectionName, item, "");
                if (plugString != "")
                {
                    string zenvavoString = zenvavoIni.ReadString(sectionName, item, "");
                    if (zenvavoString == "")
                    {
                        zenvavoIni.WriteString(sectionName, item, plugString);
                    }
                } 
            }
        }

        /// <summary>
        /// Deletes both extracted ini files when they are present; a missing file is simply passed
        /// over.
        /// </summary>
        private static void IniClear()
        {
            string iniPath = Path.Combine(MainForm.path + "/PlugY", "PlugYFixed.ini");
            if (File.Exists(iniPath)) File.Delete(iniPath);

            iniPath = Path.Combine(MainForm.path, "ZENVAVO.ini");
            if (File.Exists(iniPath)) File.Delete(iniPath);
        }

        // ------------------Excel folder rework---------------- //

        private static void FolderRename(int value)
        {
            // Renames ExcelN to Excel when ExcelN exists, then rewrites LauncherConfig.ini with
            // excelname=value even if no folder was moved. Directory.Move throws when Excel
            // already exists; LauncherStart and LauncherExit use FolderRenameBack to put it back
            // under its number.
            if (Directory.Exists(MainForm.path + "/Data/Global/Excel" + value.ToString()))
            {
                Directory.Move(MainForm.path + "/Data/Global/Excel" + value.ToString(), MainForm.path + "/Data/Global/Excel");
            }

            string myConfPath = MainForm.path + "/LauncherConfig.ini";
            // All lines are read before the StreamWriter opens, because opening it truncates the
            // file. Only lines whose key is excelname change, so a config without that key is
            // written back unchanged.
            string[] lines = File.ReadAllLines(myConfPath);

            using (StreamWriter writer = new StreamWriter(myConfPath))
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string str = MainForm.IniKey(lines[i]);
                    if (str == "excelname")
                    {
                        writer.WriteLine(str + "=" + value.ToString());
                    }
                    else
                    {
                        writer.WriteLine(lines[i]);
                    }
                }
                writer.Close();
            }
        }

        /// <summary>
        /// Puts Excel back under the one number missing among Excel1 to Excel3. Each check that
        /// holds overwrites excelNumber, so the last match wins. Example: Excel1 and Excel3 present
        /// gives "2", and Excel becomes Excel2. With only one numbered folder no check holds and
        /// nothing moves. With all three present "1" is chosen, but Excel1 exists, so nothing
        /// moves.
        /// </summary>
        private static void FolderRenameBack()
        {
            string excelNumber = "";

            if (Directory.Exists(MainForm.path + "/Data/Global/Excel"))
            {
                if (Directory.Exists(MainForm.path + "/Data/Global/Excel1") && Directory.Exists(MainForm.path + "/Data/Global/Excel2"))
                {
                    excelNumber = "3";
                }
                if (Directory.Exists(MainForm.path + "/Data/Global/Excel1") && Directory.Exists(MainForm.path + "/Data/Global/Excel3"))
                {
                    excelNumber = "2";
                }
                if (Directory.Exists(MainForm.path + "/Data/Global/Excel2") && Directory.Exists(MainForm.path + "/Data/Global/Excel3"))
                {
                    excelNumber = "1";
                }

                if (excelNumber != "" && !Directory.Exists(MainForm.path + "/Data/Global/Excel" + excelNumber))
                {
                    Directory.Move(MainForm.path + "/Data/Global/Excel", MainForm.path + "/Data/Global/Excel" + excelNumber);
                }

            }
        }

        private static void PlayGame()
        {
            // Starts gamefile with fixed arguments plus one flag for each cleared checkbox.
            // Example: fullscreen cleared and sound checked gives "-mod ZENVAVO -direct -w".
            Process proc = new Process();
            proc.StartInfo.FileName = MainForm.gamefile;

            string arg = "-mod ZENVAVO -direct";

            if (!MainForm.check_fullscreen.Checked) arg += " -w";

            if (!MainForm.check_sound.Checked) arg += " -ns";

            proc.StartInfo.Arguments = arg;

            proc.Start();
        }
    }
}
