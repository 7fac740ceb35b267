// The phone: starts FeedTracker on the Android stand-in and plays its user from standard input, one command a line (see README.md).
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Host;

namespace Launcher
{
    public static class Program
    {
        /// <summary>How long the UI thread runs after each command before the screen is printed.</summary>
        const int Settle = 100;

        public static void Main()
        {
            Host.Init(typeof(FeedTracker.TheApp).Assembly, AppDir());
            Indicator.SimulatedIndicator.Install();
            Do(() =>
            {
                Host.StartApplication<FeedTracker.TheApp>();
                Host.Start(Host.AppAssembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
            });
            Show();

            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    lines.Add(line);
                }
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            while (!Host.Finished)
            {
                // The UI thread keeps running while the user thinks.
                Do(() => Host.RunUntilIdle(0));
                string line;
                if (!lines.TryTake(out line, 20))
                {
                    if (lines.IsCompleted)
                    {
                        break;
                    }
                    continue;
                }
                string[] words = line.Trim().Split(new[] { ' ' }, 2);
                if (words[0] == "")
                {
                    continue;
                }
                if (words[0] == "quit")
                {
                    break;
                }
                Console.WriteLine("> " + line.Trim());
                Do(() => Run(words[0], words.Length > 1 ? words[1].Trim() : ""));
                Show();
            }
        }

        static void Run(string command, string args)
        {
            string[] two = args.Split(new[] { ' ' }, 2);
            if (Host.InBackground && "tap long type done select down up pull menu".Split(' ').Contains(command))
            {
                throw new InvalidOperationException("the app is in the background");
            }
            switch (command)
            {
                case "tap":
                case "long":
                    // A trailing number is the row: tap <id|text> [row].
                    int row;
                    int space = args.LastIndexOf(' ');
                    if (space < 0 || !int.TryParse(args.Substring(space + 1), out row))
                    {
                        row = -1;
                    }
                    else
                    {
                        args = args.Substring(0, space);
                    }
                    if (command == "tap")
                    {
                        UiCommands.Tap(args, row);
                    }
                    else
                    {
                        UiCommands.Long(args, row);
                    }
                    break;
                case "type":
                    UiCommands.Type(two[0], two.Length > 1 ? two[1] : "");
                    break;
                case "done":
                    UiCommands.Done(args);
                    break;
                case "select":
                    UiCommands.Select(two[0], int.Parse(two[1]));
                    break;
                case "down":
                    UiCommands.Down(args);
                    break;
                case "up":
                    UiCommands.Up(two[0], two.Length > 1 ? int.Parse(two[1]) : -1);
                    break;
                case "pull":
                    UiCommands.Pull(args);
                    break;
                case "menu":
                    UiCommands.Menu();
                    break;
                case "back":
                    Host.Back();
                    break;
                case "home":
                    Host.Home();
                    break;
                case "open":
                    Host.Open();
                    break;
                case "wait":
                    Host.RunUntilIdle(int.Parse(args));
                    break;
                case "scale":
                    Indicator.SimulatedIndicator.Scale(args);
                    break;
                case "start":
                    Type activity = Host.AppAssembly.GetTypes().FirstOrDefault(t => t.Name == args && typeof(Activity).IsAssignableFrom(t));
                    Host.Start(activity ?? throw new ArgumentException("no activity class " + args));
                    break;
                default:
                    throw new ArgumentException("unknown command " + command);
            }
            Host.RunUntilIdle(Settle);
        }

        static void Show()
        {
            if (Host.InBackground)
            {
                Console.WriteLine("== (home screen) ==");
            }
            Console.Write(Screen.Render(Host.InBackground ? null : Host.Top));
        }

        /// <summary>An exception is printed on one line and the phone goes on.</summary>
        static void Do(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                while (e is TargetInvocationException && e.InnerException != null)
                {
                    e = e.InnerException;
                }
                Console.WriteLine($"{e.GetType().Name}: {e.Message.Replace(Environment.NewLine, " ")}");
            }
        }

        /// <summary>The FeedTracker folder: $FEEDTRACKER_APP_DIR, else found above the launcher's own folder.</summary>
        static string AppDir()
        {
            string dir = Environment.GetEnvironmentVariable("FEEDTRACKER_APP_DIR");
            if (!string.IsNullOrEmpty(dir))
            {
                return dir;
            }
            for (dir = AppDomain.CurrentDomain.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar)))
            {
                if (Directory.Exists(Path.Combine(dir, "FeedTracker", "Properties")))
                {
                    return Path.Combine(dir, "FeedTracker");
                }
            }
            throw new DirectoryNotFoundException("FeedTracker not found; set FEEDTRACKER_APP_DIR");
        }
    }
}
