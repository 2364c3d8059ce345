// Stand-in for the teldevik client, a game built on an engine that isn't rebuilt here. The download-server
// stand-in compiles it into teldevik.exe at the root of the client's build; it prints the Grid that the
// installed Config.xml holds, so a run shows what the installer wrote there.
using System;
using System.IO;
using System.Text.RegularExpressions;

class Teldevik
{
    static void Main()
    {
        string config = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "teldevik_Data", "StreamingAssets", "Config.xml"));
        Console.WriteLine("teldevik stand-in client: Grid " + Regex.Match(config, "<Grid>(.*)</Grid>").Groups[1].Value);
    }
}
