using System;
using System.Linq;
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
            return Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult();
        }
    }
}
