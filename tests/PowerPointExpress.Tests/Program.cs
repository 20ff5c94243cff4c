using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PowerPointExpress.Tests
{
    static class Program
    {
        /// <summary>
        /// Runs the tests; started with a .ppex path alone, it is instead the program as its user
        /// starts it with a project, and prints the strip's slide paths (the start-with-a-project test reads them).
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 1 && args[0].EndsWith(".ppex"))
            {
                var form = new Form1();
                form.Show();
                Application.DoEvents();
                foreach (string path in Ui.Strip(form))
                {
                    Console.WriteLine(path);
                }
                return 0;
            }
            int failed = Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult();
            // Mono's shutdown at times aborts on the threads that ran the forms; the results are
            // all out by now, so the process ends at once.
            Console.Out.Flush();
            _exit(failed);
            return failed;
        }

        [DllImport("libc")]
        static extern void _exit(int status);
    }
}
