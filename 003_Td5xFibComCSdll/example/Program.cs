using System;
using Td5xFibCom_CS.dll;

// Example: talks to a TR-50U data collector on USB through Td5xCom.Td5x_CS: initialises the driver,
// reads the collector's information and the current reading, and prints what comes back.
class Program
{
    static int Main()
    {
        if (!Td5xCom.Td5x_CS.TdTR50U_DLLInit())
        {
            Console.WriteLine("No TR-50U answers on USB.");
            return 1;
        }
        Td5xCom.CGetTR50UInfo_Data info = new Td5xCom.CGetTR50UInfo_Data();
        if (Td5xCom.Td5x_CS.TdTR50U_GetTR50UInfo(info))
        {
            Console.WriteLine("Device code {0}, firmware version {1}", info.m_DeviceCode, info.m_FirmwareVersion);
        }
        Td5xCom.CGet5NowData_Data now = new Td5xCom.CGet5NowData_Data();
        if (Td5xCom.Td5x_CS.TdTR50U_Get5NowData_FibCom(now))
        {
            Console.WriteLine("Current reading {0} (measurement state {1})", now.NowData, now.mCodeData);
        }
        return 0;
    }
}
