/*
 * Runs QuadeDorPP.exe under Mono as a child process and checks its standard output. Under a
 * virtual display set to 120 dpi, getdpi prints a handle line and a 1.25 scale line.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace Tests
{
	public class QuadeDorPPTests
	{
		private static string Run(string command, string arguments)
		{
			var start = new ProcessStartInfo(command, arguments)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
			};
			using (Process process = Process.Start(start))
			{
				// Stdout is read to its end before the wait, so a full pipe can't stall the child;
				// if the child still doesn't exit in 60 s, the test fails.
				string output = process.StandardOutput.ReadToEnd();
				Assert.True(process.WaitForExit(60000));
				Assert.True(process.ExitCode == 0, process.StandardError.ReadToEnd());
				// Carriage returns are removed, so the comparisons below use only \n.
				return output.Replace("\r", "");
			}
		}

		[Fact]
		public void GetDpiPrintsTheScalingFactorOfA120DpiScreen()
		{
			string output = Run("xvfb-run", "-a -s \"-noreset -dpi 120 -screen 0 1024x768x24\" mono QuadeDorPP.exe getdpi");
			string[] lines = output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(2, lines.Length);
			Assert.Matches("^DeviceContextHandle==>[0-9]+$", lines[0]);
			Assert.Equal("DPIDPIDPI1.25DPIDPIDPI", lines[1]);
		}

		[Fact]
		public void GreetsWithNoArgumentAndStaysSilentForAnyOther()
		{
			Assert.Equal("(^_^)\n", Run("mono", "QuadeDorPP.exe"));
			// getDPI differs from getdpi only in case, yet it prints nothing.
			Assert.Equal("", Run("mono", "QuadeDorPP.exe getDPI"));
		}
	}
}
