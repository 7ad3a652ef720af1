using System;
using System.Threading;
using Xunit;
using Xunit.Runners;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PELDAVIA.Tests
{
    /// <summary>
    /// Runs this assembly's own tests, so that the test exe is the entry assembly and the
    /// program's data files lie beside it. Prints "N passed, N failed" and exits 1 on a failure.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int passed = 0;
            int failed = 0;
            var done = new ManualResetEvent(false);
            using (var runner = AssemblyRunner.WithoutAppDomain(typeof(Program).Assembly.Location))
            {
                runner.OnTestPassed = info => passed++;
                runner.OnTestFailed = info =>
                {
                    failed++;
                    Console.WriteLine("FAIL {0}: {1}{2}{3}", info.TestDisplayName, info.ExceptionMessage, Environment.NewLine, info.ExceptionStackTrace);
                };
                runner.OnExecutionComplete = info => done.Set();
                // The one argument, when given, names the only test class to run.
                runner.Start(args.Length > 0 ? args[0] : null, parallel: false);
                done.WaitOne();
                while (runner.Status != AssemblyRunnerStatus.Idle)
                {
                    Thread.Sleep(100);
                }
            }
            Console.WriteLine("{0} passed, {1} failed", passed, failed);
            return failed == 0 ? 0 : 1;
        }
    }
}
