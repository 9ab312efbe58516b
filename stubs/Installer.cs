// Stand-in for the game's installer, which can't be had here: when started it writes
// "<its own path>.started" holding its working folder, and ends.
using System;
using System.IO;

class Installer
{
    static void Main()
    {
        File.WriteAllText(typeof(Installer).Assembly.Location + ".started", Environment.CurrentDirectory);
    }
}
