// Stand-in for the phone host: starts the app on the text screen and reads commands from standard
// input, typed or piped (see README). End of input quits.
using System;
using System.Collections.Concurrent;
using System.Threading;
using DraraRel.Stubs;

namespace DraraRel.Host
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var loop = Phone.Init();
            Console.WriteLine("App data folder: " + AppDataFolder.Path);
            var screen = new TextScreen(loop, new App(), Console.Out);

            var input = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) input.Add(line);
                input.CompleteAdding();
            }) { IsBackground = true }.Start();

            screen.Settle();
            screen.Render();
            while (!input.IsCompleted)
            {
                // While no command waits, the app keeps running and a changed screen is printed again.
                if (!input.TryTake(out string command))
                {
                    screen.Settle();
                    screen.Render(onlyIfChanged: true);
                    continue;
                }
                if (Console.IsInputRedirected) Console.WriteLine("> " + command);
                if (!screen.Run(command)) break;
                screen.Render();
            }
        }
    }
}
