/*
 * Stand-in for TdR5_CmnRSDLL.dll, the native RS-232C driver, which is Windows-only and not
 * available here. Only the members that the code calls are present.
 * STUB_COM_PORTS lists the COM port numbers that exist on this machine, e.g. "1,3".
 * With nothing set, no port opens.
 */
#include <stdlib.h>
#include <string.h>

static int port_exists(int port)
{
    const char *list = getenv("STUB_COM_PORTS");
    char *end;
    while (list != NULL && *list != '\0') {
        if (strtol(list, &end, 10) == port && end != list)
            return 1;
        list = strchr(list, ',');
        if (list != NULL)
            list++;
    }
    return 0;
}

/* Returns 1 when the port exists and is opened, 0 otherwise. */
int TdR5RS_RTROpenComm(unsigned short port, unsigned int inQue, unsigned int outQue, unsigned short bRate)
{
    return port_exists(port);
}

void TdR5RS_RTRCloseComm(void)
{
}
