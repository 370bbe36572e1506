/* Stand-in for ExternalDevicesG2, the maker's library for the voltage/current instrument that
 * DevControl imports. It is NOT that library and talks to no hardware: it simulates one
 * instrument. Every call returns 0 when done and -1 when the instrument is not there.
 *  - DevOpen finds the instrument unless the environment variable LORMEVEL_NO_INSTRUMENT is set.
 *  - GetVoltage / GetCurrent, once open, give readings that move with time: 11.5..12.5 V and
 *    1.3..1.7 A, each a triangle wave (4 s and 6 s).
 */
#include <stdlib.h>
#include <time.h>

static int opened = 0;

static double wave(double period)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    double s = t.tv_sec % 3600 + t.tv_nsec / 1e9;
    double f = (s - (long)(s / period) * period) / period * 2; /* 0..2 */
    return f < 1 ? f : 2 - f;                                 /* 0..1..0 */
}

int DevOpen(void)
{
    opened = getenv("LORMEVEL_NO_INSTRUMENT") == NULL;
    return opened ? 0 : -1;
}

int DevClose(void)
{
    opened = 0;
    return 0;
}

int GetVoltage(float *v)
{
    if (!opened) return -1;
    *v = (float)(11.5 + wave(4));
    return 0;
}

int GetCurrent(float *a)
{
    if (!opened) return -1;
    *a = (float)(1.3 + 0.4 * wave(6));
    return 0;
}
