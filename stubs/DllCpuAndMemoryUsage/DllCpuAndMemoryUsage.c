/*
 * Stand-in for DllCpuAndMemoryUsage.dll, the native library that WindowsFormsApplication1's
 * GUIWindow imports.
 * Built with gcc into libDllCpuAndMemoryUsage.so, which Mono's DllImport finds beside the exe.
 * cpuUsage: the CPU load in percent over a short sampling interval, from /proc/stat.
 * memoryUsage: physical memory and page file (physical plus swap) in bytes, from /proc/meminfo.
 */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

typedef struct {
    unsigned long long dwTotalPhys;
    unsigned long long dwAvailPhys;
    unsigned long long dwTotalPageFile;
    unsigned long long dwAvailPageFile;
} MEMORYSTATUSx86;

static int readCpu(unsigned long long *busy, unsigned long long *total)
{
    unsigned long long v[8] = {0};
    FILE *f = fopen("/proc/stat", "r");
    if (!f)
        return 0;
    int n = fscanf(f, "cpu %llu %llu %llu %llu %llu %llu %llu %llu",
                   &v[0], &v[1], &v[2], &v[3], &v[4], &v[5], &v[6], &v[7]);
    fclose(f);
    *total = 0;
    for (int i = 0; i < 8; i++)
        *total += v[i];
    /* idle and iowait are the time not in use */
    *busy = *total - v[3] - v[4];
    return n >= 4;
}

int cpuUsage(void)
{
    unsigned long long busy1, total1, busy2, total2;
    if (!readCpu(&busy1, &total1))
        return 0;
    usleep(250000);
    if (!readCpu(&busy2, &total2) || total2 <= total1)
        return 0;
    return (int)((busy2 - busy1) * 100 / (total2 - total1));
}

MEMORYSTATUSx86 memoryUsage(void)
{
    MEMORYSTATUSx86 m;
    unsigned long long memTotal = 0, memAvail = 0, swapTotal = 0, swapFree = 0, value;
    char line[256], name[64];
    memset(&m, 0, sizeof m);
    FILE *f = fopen("/proc/meminfo", "r");
    if (!f)
        return m;
    while (fgets(line, sizeof line, f)) {
        if (sscanf(line, "%63s %llu", name, &value) != 2)
            continue;
        if (strcmp(name, "MemTotal:") == 0) memTotal = value;
        else if (strcmp(name, "MemAvailable:") == 0) memAvail = value;
        else if (strcmp(name, "SwapTotal:") == 0) swapTotal = value;
        else if (strcmp(name, "SwapFree:") == 0) swapFree = value;
    }
    fclose(f);
    m.dwTotalPhys = memTotal * 1024;
    m.dwAvailPhys = memAvail * 1024;
    m.dwTotalPageFile = (memTotal + swapTotal) * 1024;
    m.dwAvailPageFile = (memAvail + swapFree) * 1024;
    return m;
}
