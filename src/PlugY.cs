/*
 * Keeps PlugY.ini in the game folder in step with the form's PlugY text boxes. A text box is
 * linked to an ini key when its Name equals that key, so PlugyLoad copies values into the boxes
 * and PlugySave writes the box texts back over matching lines. Both keep the file's line order,
 * and PlugySave only rewrites keys already in the file.
 */
using System.IO;
using System.Windows.Forms;
using MelteTia.Properties;

namespace MelteTia
{
    public class PlugY
    {
        /// <summary>
        /// Must be assigned before any method runs; it supplies path, savepath and the
        /// PlugYTextBoxes list.
        /// </summary>
        public static MainForm MainForm;

        /// <summary>
        /// Overwrites PlugY.ini with the embedded default, then reloads the form from it.
        /// </summary>
        public static void PlugyLoadDef()
        {
            File.WriteAllText(MainForm.path + "/PlugY.ini", Resources.PlugY);
            PlugyLoad();
        }

        /// <summary>
        /// Only the SavePath line changes; the form's savepath and the text boxes are not updated
        /// here.
        /// </summary>
        public static void PlugyChangeSavePath(string _path)
        {
            string myConfPath = MainForm.path + "/PlugY.ini";
            // All lines are read before the writer opens, because the StreamWriter truncates the
            // file.
            string[] lines = File.ReadAllLines(myConfPath);

            using (StreamWriter writer = new StreamWriter(myConfPath))
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string str = MainForm.IniKey(lines[i]);
                    if (str == "SavePath")
                    {
                        writer.WriteLine(str + "=" + _path);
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
        /// Lines are applied in file order, so when a key repeats, its last value ends up in the
        /// box. CheckPlugYFields runs once, after the whole file has been read.
        /// </summary>
        public static void PlugyLoad()
        {
            using (StreamReader sr = new StreamReader(MainForm.path + "/PlugY.ini"))
            {
                string currentLine;
                while ((currentLine = sr.ReadLine()) != null)
                {
                    string key = MainForm.IniKey(currentLine);
                    string value = MainForm.IniValue(currentLine);

                    if (key == "SavePath")
                    {
                        MainForm.savepath = value;
                    }

                    TextBox tb = PlugYTextBoxesContain(key);
                    if (tb != null)
                    {
                        tb.Text = value;
                    }
                }
                sr.Close();
            }
            MainForm.CheckPlugYFields();
        }

        public static void PlugySave()
        {
            string myConfPath = MainForm.path + "/PlugY.ini";
            // Reading everything first matters for the same reason as in PlugyChangeSavePath;
            // lines with no matching box, including comments, are copied as they are.
            string[] lines = File.ReadAllLines(myConfPath);

            using (StreamWriter writer = new StreamWriter(myConfPath))
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string str = MainForm.IniKey(lines[i]);
                    TextBox tb = PlugYTextBoxesContain(str);
                    if (tb != null)
                    {
                        writer.WriteLine(str + "=" + tb.Text);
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
        /// Linear search that returns the first box whose Name equals str, or null when none does.
        /// </summary>
        private static TextBox PlugYTextBoxesContain(string str)
        {
            TextBox tb = null;
            for (int i = 0; i < MainForm.PlugYTextBoxes.Count; i++)
            {
                if (str == MainForm.PlugYTextBoxes[i].Name)
                {
                    tb = MainForm.PlugYTextBoxes[i];
                    break;
                }
            }
            return tb;
        }
    }
}
