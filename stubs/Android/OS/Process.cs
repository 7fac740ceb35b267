// Stand-in for Android.OS.Process: killing the app's own process ends the app (the host drops its activities and queue).
namespace Android.OS
{
    public class Process
    {
        public static int MyPid()
        {
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        public static void KillProcess(int pid)
        {
            if (pid == MyPid())
            {
                Host.Host.Kill();
            }
        }
    }
}
