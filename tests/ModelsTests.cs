/*
 * Checks that CPU.GetCPUInfo leaves the shared CPU.lookup list empty and that callers can add
 * entries.
 */
using TestWin11.Models;
using Xunit;

namespace Tests
{
	public class ModelsTests
	{
		[Fact]
		public void CpuLookupStartsEmptyAndCallersFillIt()
		{
			CPU.GetCPUInfo();
			Assert.Empty(CPU.lookup);
			var cpu = new CPUz();
			CPU.lookup.Add(cpu);
			Assert.Same(cpu, Assert.Single(CPU.lookup));
		}
	}
}
