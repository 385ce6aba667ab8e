using System.Threading;

// The test runner's own entry point, with one change: Mono 6.8 aborts at exit when the runner's
// exit watchdog, queued on the thread pool as Run returns, is still starting its timer. Waiting a
// moment lets that timer start before the runtime shuts down.
static class EntryPoint
{
	public static int Main(string[] args)
	{
		int iResult = Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult();
		Thread.Sleep(500);
		return iResult;
	}
}
