using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Memory figures in bytes, as DllCpuAndMemoryUsage's memoryUsage() returns them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MEMORYSTATUSx86
    {
        public ulong dwTotalPhys;
        public ulong dwAvailPhys;
        public ulong dwTotalPageFile;
        public ulong dwAvailPageFile;
    }
}
