/* Stand-in for Windows' user32.dll, built to libuser32.so so that mono's [DllImport("user32.dll")]
 * finds it on Linux. It answers the calls the loader makes: FindWindow gives a made-up taskbar
 * handle, ShowWindow only reports, and the display settings are one mode kept in memory. */
#include <stdio.h>
#include <string.h>

typedef struct {
    char dmDeviceName[32];
    short dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
    int dmFields;
    int dmPositionX, dmPositionY, dmDisplayOrientation, dmDisplayFixedOutput;
    short dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
    char dmFormName[32];
    short dmLogPixels;
    int dmBitsPerPel, dmPelsWidth, dmPelsHeight, dmDisplayFlags, dmDisplayFrequency;
    int dmICMMethod, dmICMIntent, dmMediaType, dmDitherType, dmReserved1, dmReserved2;
    int dmPanningWidth, dmPanningHeight;
} DEVMODEA;

static int bitsPerPel = 32;

int FindWindow(const char *className, const char *windowText)
{
    return 0x10010;
}

int ShowWindow(int hwnd, int command)
{
    fprintf(stderr, "user32 stand-in: window %#x %s\n", hwnd, command ? "shown" : "hidden");
    return 1;
}

int EnumDisplaySettings(const char *deviceName, int modeNum, DEVMODEA *mode)
{
    mode->dmBitsPerPel = bitsPerPel;
    mode->dmPelsWidth = 1024;
    mode->dmPelsHeight = 768;
    mode->dmFields = 0x40000 | 0x80000 | 0x100000;
    return 1;
}

int ChangeDisplaySettings(DEVMODEA *mode, int flags)
{
    fprintf(stderr, "user32 stand-in: colour depth %d -> %d bits\n", bitsPerPel, mode->dmBitsPerPel);
    bitsPerPel = mode->dmBitsPerPel;
    return 0;
}
