// Stand-in for PuTTY, the SSH and Telnet client that Connect > SSH and Connect > Telnet start as
// putty.exe. It opens no connection: it prints which protocol and host it was asked to open,
// e.g. "ssh pc01" for "putty.exe pc01" and "telnet pc01" for "putty.exe -telnet pc01".
using System;

static class Program
{
    static void Main(string[] args)
    {
        string protocol = "ssh";
        string host = "";
        foreach (string arg in args)
        {
            if (arg == "-telnet")
                protocol = "telnet";
            else if (arg == "-ssh")
                protocol = "ssh";
            else
                host = arg;
        }
        Console.WriteLine(protocol + " " + host);
    }
}
