/*
 * Wraps the Windows profile functions so that one ini file, fixed per instance by its path, can be
 * read and written. Each call goes straight to kernel32 with no caching, so a read sees earlier
 * writes at once.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace MelteTia
{
    public class IniFile
    {
        private readonly string fileName;

        /// <summary>
        /// Without a CharSet these imports use the ANSI forms, which is why the section buffer
        /// below is decoded as single-byte text.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(
                                    string section,
                                    string ident,
                                    string def,
                                    StringBuilder value,
                                    int size,
                                    string fileName);

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(
                                    string section,
                                    string ident,
                                    string value,
                                    string fileName);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileSection(
                                    string section,
                                    byte[] buffer,
                                    int size,
                                    string fileName);

        public IniFile(string fileName)
        {
            this.fileName = fileName;
        }

        public string ReadString(string section, string ident, string def)
        {
            // Values longer than 2047 characters are cut off, because the size passed includes the
            // terminating null. def is returned when the section or key is missing.
            var builder = new StringBuilder(2048);

            GetPrivateProfileString(section, ident, def, builder, builder.Capacity, fileName);

            return builder.ToString();
        }

        public void WriteString(string section, string ident, string value)
        {
            WritePrivateProfileString(section, ident, value, fileName);
        }

        /// <summary>
        /// Fills strings with the key names of a section. The API returns key=value entries
        /// separated by nulls and ended by a double null; trimming and splitting yields the
        /// entries, and each entry is cut at its first "=". Example: "a=1\0b=2\0\0" gives a and b.
        /// A section longer than 2048 bytes is truncated.
        /// </summary>
        public void ReadSection(string section, List<string> strings)
        {
            strings.Clear();

            byte[] buffer = new byte[2048];

            GetPrivateProfileSection(section, buffer, buffer.Length, fileName);

            string[] tmp = Encoding.ASCII.GetString(buffer).Trim('\0').Split('\0');

            foreach (string entry in tmp)
            {
                if (entry != "")
                {
                    int index = entry.IndexOf("=");
                    strings.Add(index == -1 ? entry : entry.Substring(0, index));
                }
            }
        }
    }

}
