// Stand-in for the phone's launcher: `dotnet run --project stubs/Device -- --host URL --storage DIR` starts
// the app and then takes one command a line from standard input, printing the screen after each.
using System;

namespace Device
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string host = null, storage = "phone-storage";
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--host") host = args[++i];
                else if (args[i] == "--storage") storage = args[++i];
            }
            var launcher = new Launcher(storage, host);
            try
            {
                launcher.Start();
            }
            catch (InvalidOperationException e)
            {
                Console.Error.WriteLine("! " + e.Message);
                return 1;
            }
            foreach (var s in launcher.TakeShown()) Console.WriteLine(s);
            Console.Write(launcher.Screen());
            string line;
            while (!launcher.Killed && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                Console.WriteLine("> " + line);
                Console.Write(launcher.Run(line));
            }
            return 0;
        }
    }
}
