/* Stand-in for winmm.dll's mciSendString (sound): there is no media device here, so every command
   succeeds and plays nothing. Built by gcc into libwinmm.so beside the program; the program's
   config maps winmm.dll to it with <dllmap>. */
#include <stdint.h>

int64_t mciSendString(const char *command, char *returnString, int returnLength, void *callback)
{
    return 0;
}
