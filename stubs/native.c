/* Stand-in for Windows' user32 LockWorkStation and kernel32 SetThreadExecutionState, which
   can't be had off Windows: each prints one line that it was called and reports success. */
#include <stdio.h>

static unsigned int state = 0x80000000u;

int LockWorkStation(void)
{
    puts("LockWorkStation: called");
    fflush(stdout);
    return 1;
}

unsigned int SetThreadExecutionState(unsigned int flags)
{
    unsigned int previous = state;
    state = flags;
    printf("SetThreadExecutionState: flags 0x%x\n", flags);
    fflush(stdout);
    return previous;
}
