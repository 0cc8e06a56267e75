/*
 * Keeps gamble.xml and the form's gamble options in step, and builds gamble.bin for a game start.
 * GambleLoad and GambleSave map info/enablegemfilter to the filter checkbox, and each child of
 * info/extgamble to the tree node named "tree_" plus that child's element name. CreateGambleBin
 * reads the saved XML, gathers the codes of the selected children, and writes either a generated
 * file or the embedded gamble.bin into Data/Global/Excel. StartGame calls GambleSave before
 * CreateGambleBin, so the generated file reflects the current checkboxes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace MelteTia
{
    public static class Gamble {
        /// <summary>
        /// Must be set before use; it supplies path, the filter checkbox and treeView1.
        /// </summary>
        public static MainForm MainForm;
        /// <summary>
        /// Writes the filter checkbox and the tree's check states into gamble.xml. SelectSingleNode
        /// returns null for an absent node, so the file needs both info/enablegemfilter and
        /// info/extgamble.
        /// </summary>
        public static void GambleSave()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(MainForm.path + "/gamble.xml");

            XmlNode node = doc.SelectSingleNode("info/enablegemfilter");
            if (MainForm.check_enablegamblefilter.Checked)
            {
                node.InnerText = "1";
            }
            else
            {
                node.InnerText = "0";
            }

            node = doc.SelectSingleNode("info/extgamble");

            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                XmlNode childNode = node.ChildNodes[i];
                string treename = "tree_" + childNode.Name;

                // Only the second level of the tree is searched; a child with no matching node
                // keeps its stored value.
                for (int j = 0; j < MainForm.treeView1.Nodes.Count; j++)
                {
                    for (int k = 0; k < MainForm.treeView1.Nodes[j].Nodes.Count; k++)
                    {
                        if (MainForm.treeView1.Nodes[j].Nodes[k].Name == treename)
                        {
                            if (MainForm.treeView1.Nodes[j].Nodes[k].Checked)
                            {
                                childNode.InnerText = "1";
                            }
                            else
                            {
                                childNode.InnerText = "0";
                            }
                        }
                    }
                }
            }

            doc.Save(MainForm.path + "/gamble.xml");
        }

        public static void GambleLoad()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(MainForm.path + "/gamble.xml");

            XmlNode node = doc.SelectSingleNode("info/enablegemfilter");
            // Only "1" checks the filter box, while for items only "0" clears a node. Any other
            // stored text therefore reads as unchecked for the filter but checked for an item.
            if (node.InnerText == "1")
            {
                MainForm.check_enablegamblefilter.Checked = true;
            }
            else
            {
                MainForm.check_enablegamblefilter.Checked = false;
            }

            node = doc.SelectSingleNode("info/extgamble");

            for (int i = 0; i < node.ChildNodes.Count; i++)
            {
                XmlNode childNode = node.ChildNodes[i];
                string treename = "tree_" + childNode.Name;
                for (int j = 0; j < MainForm.treeView1.Nodes.Count; j++)
                {
                    for (int k = 0; k < MainForm.treeView1.Nodes[j].Nodes.Count; k++)
                    {
                        if (MainForm.treeView1.Nodes[j].Nodes[k].Name == treename)
                        {
                            if (childNode.InnerText == "0")
                            {
                                MainForm.treeView1.Nodes[j].Nodes[k].Checked = false;
                            }
                            else
                            {
                                MainForm.treeView1.Nodes[j].Nodes[k].Checked = true;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// With isFilterDisable true, every usable child is taken whatever its stored flag.
        /// Children are visited last to first, so codes come out in reverse document order.
        /// </summary>
        public static void CreateGambleBin(bool isFilterDisable)
        {
            string charListStr = "";
            List<string> codes = new List<string>();

            XmlDocument doc = new XmlDocument();
            doc.Load(MainForm.path + "/gamble.xml");

            XmlNode node = doc.SelectSingleNode("info/extgamble");

            bool isGambleItem = false;
            for (int i = node.ChildNodes.Count; i > 0; i--)
            {
                XmlNode childNode = node.ChildNodes[i-1];
                // Nodes without attributes, such as text or comment nodes, are skipped, and so are
                // children whose first attribute is exactly " ,".
                if (childNode.Attributes != null && childNode.Attributes[0].InnerText != " ,")
                {
                    if (isFilterDisable || childNode.InnerText == "1")
                    {
                        string att = childNode.Attributes[0].InnerText;
                        isGambleItem = true;

                        // A gemcontainer attribute holds several comma-separated codes, and each
                        // is added separately with a trailing comma; other attributes are added
                        // whole. Example: "gcv,gcy," adds gcv and gcy, plus two commas.
                        if (childNode.Name == "gemcontainer")
                        {
                            string[] attries = att.Split(',');
                            foreach (string attr in attries)
                            {
                                if (attr != "")
                                {
                                    charListStr = charListStr + attr + ",";
                                    codes.Add(attr);
                                }
                            }
                        }
                        else
                        {
                            charListStr = charListStr + att;
                            codes.Add(att);
                        }
                    }
                }
            }
            string toFind = ",";
            int n = 0;
            int count = 0;
            // Counts the commas in charListStr. The records below are built from codes, so this
            // count only sets the lead character.
            while ((n = charListStr.IndexOf(toFind, n)) != -1)
            {
                count++;
                n += toFind.Length;
            }

            // The lead character is the comma count plus 2; for example, 2 commas give character
            // 4. The ASCII conversion turns any value above 127 into '?'.
            char num = ((char)(count+2));
            char space = '\0';
            string padding = new string(space, 8);

            // head is three nulls, "amu ", eight nulls, "rin " and eight more nulls. Each record
            // is one code with its commas removed, followed by eight nulls.
            string head = space.ToString() + space.ToString() + space.ToString() + "amu " + padding + "rin " + padding;

            string records = "";
            foreach (string str in codes)
            {
                records = records + str.Replace(",", "")  + padding;
            }

            string packetEnd = num.ToString() + head + records;

            // Encoding.ASCII yields one byte per character, so the file length equals the string
            // length.
            byte[] blockEnd = System.Text.Encoding.Unicode.GetBytes(packetEnd);
            blockEnd = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.ASCII, blockEnd);

            // The Excel folder must exist here; StartGame runs FolderRename before this method.
            string binPath = Path.Combine(MainForm.path + "/Data/Global/Excel", "gamble.bin");

            // A file is generated when the filter is off or when at least one child was taken;
            // otherwise the embedded gamble.bin is used. Both branches write gamble.txt in the
            // game folder and then move it, deleting the old target first because File.Move fails
            // on an existing file.
            if (isFilterDisable | isGambleItem)
            {
                if (File.Exists(binPath))
                    File.Delete(binPath);

                string src = Path.Combine(MainForm.path, "gamble.txt");
                File.WriteAllBytes(src, blockEnd);

                File.Move(src, binPath);

            }
            else
            {
                if (File.Exists(binPath))
                    File.Delete(binPath);

                string src = Path.Combine(MainForm.path, "gamble.txt");

                // GetManifestResourceStream returns null unless the resource name matches exactly,
                // so "gamble.bin" must be embedded under that name.
                using (Stream source = Assembly.GetExecutingAssembly().GetManifestResourceStream("gamble.bin"))
                {
                    byte[] _data = new byte[source.Length];
                    source.Read(_data, 0, _data.Length);
                    File.WriteAllBytes(src, _data);
                }

                File.Move(src, binPath);
            }
        }
    }
}
