/*
 * Stand-in for ComParentDLL.dll, the native driver that searches for the data collector. The
 * collector is simulated from the environment:
 *   STUB_COLLECTOR  where the collector is attached: "rs232c:N" (on COM N), "tr30:N" (on COM N,
 *                   in TR-30 mode) or "usb"
 * With nothing set, nothing is found. The numbers are those of ComParent's C# enums.
 */
#include <stdlib.h>
#include <string.h>

enum { kUSB_Link = 0, kRS232C_Link = 1 };                       /* ComParent.ComKind */
enum { NoKind = 16, kRS232C = 17, kRS232C_TR30 = 21, kUSB = 23 }; /* ComParent.ComportKind */

/* Searches the link kind ck; on a find, sets *pnum to the collector's port and returns its kind. */
int CheckComPortKind(int ak, int ck, int *pnum)
{
    const char *where = getenv("STUB_COLLECTOR");
    if (where == NULL)
        return NoKind;
    if (ck == kUSB_Link && strcmp(where, "usb") == 0)
        return kUSB;
    if (ck == kRS232C_Link && (strncmp(where, "rs232c:", 7) == 0 || strncmp(where, "tr30:", 5) == 0)) {
        *pnum = atoi(strchr(where, ':') + 1);
        return (where[0] == 't') ? kRS232C_TR30 : kRS232C;
    }
    return NoKind;
}
