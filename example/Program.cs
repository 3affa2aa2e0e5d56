using System;
using System.IO;

namespace WeedheimExample
{
    // Starts the game with the plug-in in a game folder (the first argument, or a new temporary folder),
    // then reads standard input: "key <KeyCode>" presses a key, any other line is typed into the console.
    public static class Program
    {
        public static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Directory.CreateTempSubdirectory("weedheim-game").FullName;
            System.Console.WriteLine("Game folder: " + folder);
            var host = new GameHost(folder);
            host.Start();
            string line;
            while ((line = System.Console.ReadLine()) != null)
            {
                System.Console.WriteLine("> " + line);
                foreach (string output in host.Run(line))
                {
                    System.Console.WriteLine(output);
                }
            }
            host.Stop();
        }
    }
}
