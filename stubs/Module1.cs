// Stand-in for the Windows profile API (GetPrivateProfileString, GetPrivateProfileInt,
// GetPrivateProfileSection, GetPrivateProfileSectionNames and WritePrivateProfileString), which
// Mono on Linux does not have: a small managed replacement that does the same work on the INI
// file it is given, in the system's default encoding. Section and key names match without regard
// to case, and a null file name means win.ini, here in the current folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Generic_Media_Configurator
{
    internal static class Module1
    {
        public static int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName)
        {
            string text = Get_Value(lpAppName, lpKeyName, lpFileName) ?? lpDefault ?? "";
            if (text.Length > nSize - 1)
                text = text.Substring(0, nSize - 1);
            lpReturnedString.Length = 0;
            lpReturnedString.Append(text);
            return text.Length;
        }

        /// <summary>
        /// The form called with a null key: lists the section's key names.
        /// </summary>
        public static int GetPrivateProfileString_Array(string lpAppName, string lpKeyName, string lpDefault, byte[] lpReturnedString, int nSize, string lpFileName)
        {
            return Copy_List(Get_Entries(Read_Lines(lpFileName), lpAppName).Select(e => e.Key), lpReturnedString, nSize);
        }

        /// <summary>
        /// The value's leading digits, or nDefault where there are none.
        /// </summary>
        public static int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName)
        {
            string text = Get_Value(lpAppName, lpKeyName, lpFileName) ?? "";
            int digits = 0;
            while (digits < text.Length && text[digits] >= '0' && text[digits] <= '9')
                digits++;
            return digits > 0 ? int.Parse(text.Substring(0, digits)) : nDefault;
        }

        public static int GetPrivateProfileSection(string lpAppName, byte[] lpReturnedString, int nSize, string lpFileName)
        {
            return Copy_List(Get_Entries(Read_Lines(lpFileName), lpAppName).Select(e => e.Key + "=" + e.Value), lpReturnedString, nSize);
        }

        public static int GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, int nSize, string lpFileName)
        {
            return Copy_List(Read_Lines(lpFileName).Select(Get_Section_Name).Where(name => name != null), lpszReturnBuffer, nSize);
        }

        /// <summary>
        /// Adds or replaces key=value in its section, adds the section at the end when it is missing,
        /// and keeps the rest of the file as it was. A missing file is created.
        /// </summary>
        public static bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName)
        {
            List<string> lines = Read_Lines(lpFileName).ToList();
            string entry = lpKeyName + "=" + lpString;
            int line = Find_Section(lines, lpAppName);
            if (line < 0)
            {
                lines.Add("[" + lpAppName + "]");
                lines.Add(entry);
            }
            else
            {
                int end = line;
                while (end < lines.Count && Get_Section_Name(lines[end]) == null && !Is_Key(lines[end], lpKeyName))
                    end++;
                if (end < lines.Count && Get_Section_Name(lines[end]) == null)
                    lines[end] = entry;
                else
                {
                    while (end > line && lines[end - 1].Trim() == "")
                        end--;
                    lines.Insert(end, entry);
                }
            }
            File.WriteAllLines(lpFileName ?? "win.ini", lines, Encoding.Default);
            return true;
        }

        private static string[] Read_Lines(string lpFileName)
        {
            string path = lpFileName ?? "win.ini";
            return File.Exists(path) ? File.ReadAllLines(path, Encoding.Default) : new string[0];
        }

        /// <summary>
        /// The name in a "[name]" line, or null for any other line.
        /// </summary>
        private static string Get_Section_Name(string line)
        {
            string text = line.Trim();
            int end = text.IndexOf(']');
            return text.StartsWith("[") && end > 0 ? text.Substring(1, end - 1).Trim() : null;
        }

        /// <summary>
        /// The index of the first line after the section's header, or -1 when there is no such section.
        /// </summary>
        private static int Find_Section(IList<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                if (string.Equals(Get_Section_Name(lines[i]), section, StringComparison.OrdinalIgnoreCase))
                    return i + 1;
            }
            return -1;
        }

        private static bool Is_Key(string line, string key)
        {
            int equals = line.IndexOf('=');
            return equals >= 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The section's key=value lines in file order, names and values trimmed.
        /// </summary>
        private static List<KeyValuePair<string, string>> Get_Entries(string[] lines, string section)
        {
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            for (int i = Find_Section(lines, section); i >= 0 && i < lines.Length && Get_Section_Name(lines[i]) == null; i++)
            {
                int equals = lines[i].IndexOf('=');
                if (equals >= 0)
                    entries.Add(new KeyValuePair<string, string>(lines[i].Substring(0, equals).Trim(), lines[i].Substring(equals + 1).Trim()));
            }
            return entries;
        }

        private static string Get_Value(string section, string key, string lpFileName)
        {
            foreach (KeyValuePair<string, string> entry in Get_Entries(Read_Lines(lpFileName), section))
            {
                if (string.Equals(entry.Key, key, StringComparison.OrdinalIgnoreCase))
                    return entry.Value;
            }
            return null;
        }

        /// <summary>
        /// Ends each entry with a NUL and the list with one more; a list cut short by the buffer
        /// still ends in two NULs. Returns the count without that last NUL.
        /// </summary>
        private static int Copy_List(IEnumerable<string> entries, byte[] buffer, int size)
        {
            byte[] list = Encoding.Default.GetBytes(string.Concat(entries.Select(entry => entry + "\0")));
            int count = list.Length < size ? list.Length : size - 2;
            Array.Copy(list, buffer, count);
            buffer[count] = 0;
            if (count == size - 2)
                buffer[count + 1] = 0;
            return count;
        }
    }
}
