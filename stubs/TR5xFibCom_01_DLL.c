/*
 * Stand-in for TR5xFibCom_01_DLL.dll, the native driver that talks to a data collector over USB.
 * Only the members that the code calls are present. The USB collector is simulated from the
 * environment:
 *   STUB_COLLECTOR         "usb" when a collector is attached by USB
 *   STUB_USB_DEVICE_CODE   the collector's device code (default 1091, a TR-50U)
 *   STUB_FIRMWARE_VERSION  its firmware version code (default 0)
 *   STUB_NOW_DATA          its current reading, as the raw value it sends (default 0)
 * With nothing set, no collector answers.
 */
#include <stdlib.h>
#include <string.h>

typedef struct {                     /* Td5xCom.CGetTR50UInfo_Data */
    unsigned short m_DeviceCode;
    unsigned short m_FirmwareVersion;
    char m_BuildData[12];
    unsigned int m_IrDAInformation;
    unsigned char m_OptionalMemoryArea[16];
    unsigned char m_AutoWakeup[6];
} CGetTR50UInfo_Data;

typedef struct {                     /* Td5xCom.CGet5NowData_Data */
    unsigned char mCodeData;
    unsigned short NowData;
    unsigned char DataCollectorID;
} CGet5NowData_Data;

static int env_int(const char *name, int dflt)
{
    const char *value = getenv(name);
    return (value != NULL && *value != '\0') ? atoi(value) : dflt;
}

static int usb_attached(void)
{
    const char *where = getenv("STUB_COLLECTOR");
    return where != NULL && strcmp(where, "usb") == 0;
}

int TdTR50U_DLLInit(void)
{
    return usb_attached();
}

int TdTR57U_DLLInit(void)
{
    return usb_attached();
}

int TdTR50U_GetTR50UInfo(CGetTR50UInfo_Data *info)
{
    if (!usb_attached())
        return 0;
    info->m_DeviceCode = (unsigned short)env_int("STUB_USB_DEVICE_CODE", 1091);
    info->m_FirmwareVersion = (unsigned short)env_int("STUB_FIRMWARE_VERSION", 0);
    return 1;
}

/* The current reading of a TR-5 series logger in real-time measurement (code 0). */
int TdTR50U_Get5NowData_FibCom(CGet5NowData_Data *now)
{
    if (!usb_attached())
        return 0;
    now->mCodeData = 0;
    now->NowData = (unsigned short)env_int("STUB_NOW_DATA", 0);
    now->DataCollectorID = 0;
    return 1;
}
