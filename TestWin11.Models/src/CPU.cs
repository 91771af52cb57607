/*
 * Part of a static CPU class holding a shared CPUz list and a GetCPUInfo method.
 */
using System.Collections.Generic;
using System.Management;
using System.Runtime.CompilerServices;

namespace TestWin11.Models
{
    public static partial class CPU
    {
        /// <summary>
        /// Readonly fixes only the reference; callers can still add or remove entries.
        /// </summary>
        public static readonly List<CPUz> lookup = new List<CPUz>();

        /// <summary>
        /// NoInlining stops the JIT from merging this method into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GetCPUInfo()
        {
        }
    }
}
