using System;
using System.Threading;
using Xunit.Runners;

namespace race.Tests
{
    /// <summary>
    /// Runs the tests in this process, so that Application.StartupPath is this folder, where the
    /// build puts race.mdb and the stand-ins as it does beside race.exe.
    /// </summary>
    static class Runner
    {
        static int Main()
        {
            int passed = 0, failed = 0;
            ManualResetEvent done = new ManualResetEvent(false);
            using (AssemblyRunner runner = AssemblyRunner.WithoutAppDomain(typeof(Runner).Assembly.Location))
            {
                runner.OnTestPassed = info => passed++;
                runner.OnTestFailed = info =>
                {
                    failed++;
                    Console.WriteLine("FAIL " + info.TestDisplayName + ": " + info.ExceptionMessage + Environment.NewLine + info.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => done.Set();
                runner.Start(parallel: false);
                done.WaitOne();
            }
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }
}
