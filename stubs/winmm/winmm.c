/* Stands in for Windows' winmm.dll PlaySound (the sound device): reports the call on stderr. */
#include <stdio.h>

int PlaySound(const char *som, void *modulo, unsigned int flags)
{
    fprintf(stderr, "winmm PlaySound(\"%s\", 0x%x)\n", som ? som : "", flags);
    return 1;
}
