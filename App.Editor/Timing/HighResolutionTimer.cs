/*
 * Declares a struct holding a long counter beside Kernel32 bindings for QueryPerformanceCounter
 * and QueryPerformanceFrequency, which write ticks and ticks per second into ref arguments.
 */
namespace Timing
{
    public struct HighResolutionTimer
    {
        private long counter;
        [System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "QueryPerformanceCounter")]
        private static extern bool QueryPerformanceCounter(ref long performanceCount);
        [System.Runtime.InteropServices.DllImport("Kernel32.dll", EntryPoint = "QueryPerformanceFrequency")]
        private static extern bool QueryPerformanceFrequency(ref long frequency);
    }
}
