// Stand-in for CompEnum, the wrapper of Windows' network browse list (NetServerEnum) that
// CompPicker uses; these machines have no browse list. It reads a plain-text list instead, from
// the path that the environment variable VNCADDRESSBOOK_BROWSE_LIST names: one "DOMAIN computer"
// pair a line, separated by blanks. Type SV_TYPE_DOMAIN_ENUM (0x80000000) with a null domain lists
// each domain once; any other type lists the computers of the given domain. With no list, or one
// that can't be read, LastError says why and Length is 0.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class CompEnum : IEnumerable
{
    public const uint SV_TYPE_DOMAIN_ENUM = 0x80000000;

    public class ServerInfo
    {
        public string Name;
    }

    private List<ServerInfo> entries = new List<ServerInfo>();
    private string lastError = "";

    public CompEnum(uint serverType, string domain)
    {
        string path = Environment.GetEnvironmentVariable("VNCADDRESSBOOK_BROWSE_LIST");
        if (path == null || path.Trim() == "")
        {
            lastError = "No browse list: VNCADDRESSBOOK_BROWSE_LIST is not set";
            return;
        }

        string[] lines;
        try
        {
            lines = File.ReadAllLines(path);
        }
        catch (Exception ex)
        {
            lastError = ex.Message;
            return;
        }

        foreach (string line in lines)
        {
            string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2)
                continue;

            string name = null;
            if (serverType == SV_TYPE_DOMAIN_ENUM && domain == null)
                name = parts[0];
            else if (domain != null && string.Equals(parts[0], domain, StringComparison.OrdinalIgnoreCase))
                name = parts[1];

            if (name != null && !entries.Exists(e => string.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase)))
                entries.Add(new ServerInfo { Name = name });
        }
    }

    public int Length
    {
        get { return entries.Count; }
    }

    public ServerInfo this[int index]
    {
        get { return entries[index]; }
    }

    public string LastError
    {
        get { return lastError; }
    }

    public IEnumerator GetEnumerator()
    {
        return entries.GetEnumerator();
    }
}
