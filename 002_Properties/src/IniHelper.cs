// Reads and writes a UTF-8 INI file ([section] / key=value) itself, with no Win32 profile calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

public class IniHelper
{
    private readonly string iniPath;

    public IniHelper(string iniPath)
    {
        this.iniPath = iniPath;
    }

    /// <summary>
    /// The value of key in section (names compared ignoring case); "" when the file, the section
    /// or the key is missing.
    /// </summary>
    public string ReadValue(string section, string key)
    {
        List<string> lines = ReadLines();
        int index = FindKey(lines, section, key);
        if (index < 0)
        {
            return "";
        }
        string line = lines[index];
        return line.Substring(line.IndexOf('=') + 1).Trim();
    }

    /// <summary>
    /// Sets key=value in section, creating the file and the section when needed; other sections
    /// and keys are kept as they are.
    /// </summary>
    public void Writue(string section, string key, string value)
    {
        List<string> lines = ReadLines();
        string entry = key + "=" + (value ?? "");
        int index = FindKey(lines, section, key);
        if (index >= 0)
        {
            lines[index] = entry;
        }
        else
        {
            int start = FindSection(lines, section);
            if (start < 0)
            {
                if (lines.Count > 0 && lines[lines.Count - 1].Trim().Length > 0)
                {
                    lines.Add("");
                }
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            else
            {
                // After the last non-empty line of the section.
                int insert = start + 1;
                for (int i = start + 1; i < lines.Count && !IsSection(lines[i]); i++)
                {
                    if (lines[i].Trim().Length > 0)
                    {
                        insert = i + 1;
                    }
                }
                lines.Insert(insert, entry);
            }
        }
        string dir = Path.GetDirectoryName(Path.GetFullPath(iniPath));
        if (!string.IsNullOrEmpty(dir))
        {
            Directory.CreateDirectory(dir);
        }
        File.WriteAllLines(iniPath, lines.ToArray(), new UTF8Encoding(true));
    }

    private List<string> ReadLines()
    {
        if (!File.Exists(iniPath))
        {
            return new List<string>();
        }
        return new List<string>(File.ReadAllLines(iniPath, Encoding.UTF8));
    }

    private static bool IsSection(string line)
    {
        string text = line.Trim();
        return text.StartsWith("[") && text.EndsWith("]");
    }

    private static int FindSection(List<string> lines, string section)
    {
        for (int i = 0; i < lines.Count; i++)
        {
            if (IsSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
            {
                return i;
            }
        }
        return -1;
    }

    private static int FindKey(List<string> lines, string section, string key)
    {
        int start = FindSection(lines, section);
        if (start < 0)
        {
            return -1;
        }
        for (int i = start + 1; i < lines.Count && !IsSection(lines[i]); i++)
        {
            string line = lines[i];
            int eq = line.IndexOf('=');
            if (eq > 0 && !line.TrimStart().StartsWith(";")
                && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
            {
                return i;
            }
        }
        return -1;
    }
}
