/*
 * Reads and writes the current display mode through user32's EnumDisplaySettings and
 * ChangeDisplaySettings, marshalling an ANSI DEVMODE laid out field by field in DisplaySettings_t.
 * GetCurrentSettings fills a fresh struct for the default display's current mode. A caller edits
 * it, usually BitCount, and passes it back to SetDisplaySettings, which flags the bit depth as
 * changed, applies it and throws when Windows refuses.
 */
using System;
using System.Runtime.InteropServices;

namespace Loader.Classes
{
    /// <summary>
    /// The display mode as user32's DEVMODE (ANSI) holds it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct DisplaySettings_t
    {
        /// <summary>
        /// Marshalled inline as a fixed 32-character ANSI buffer, so the struct size and every
        /// later field's offset match DEVMODE; longer names are cut off.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string dmDeviceName;
        public short dmSpecVersion;
        public short dmDriverVersion;
        public short dmSize;
        public short dmDriverExtra;
        public int dmFields;
        public int dmPositionX;
        public int dmPositionY;
        public int dmDisplayOrientation;
        public int dmDisplayFixedOutput;
        public short dmColor;
        public short dmDuplex;
        public short dmYResolution;
        public short dmTTOption;
        public short dmCollate;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string dmFormName;
        public short dmLogPixels;
        public int dmBitsPerPel;
        public int dmPelsWidth;
        public int dmPelsHeight;
        public int dmDisplayFlags;
        public int dmDisplayFrequency;
        public int dmICMMethod;
        public int dmICMIntent;
        public int dmMediaType;
        public int dmDitherType;
        public int dmReserved1;
        public int dmReserved2;
        public int dmPanningWidth;
        public int dmPanningHeight;

        /// <summary>
        /// Only changes the struct; the screen changes when the struct is passed to
        /// SetDisplaySettings.
        /// </summary>
        public int BitCount
        {
            get { return dmBitsPerPel; }
            set { dmBitsPerPel = value; }
        }
    }

    /// <summary>
    /// Reads and changes the current display mode through user32.
    /// </summary>
    public static class DisplaySettings
    {
        private const int ENUM_CURRENT_SETTINGS = -1;
        private const int DISP_CHANGE_SUCCESSFUL = 0;
        private const int DM_BITSPERPEL = 0x40000;

        [DllImport("user32.dll", EntryPoint = "EnumDisplaySettings", CharSet = CharSet.Ansi)]
        private static extern int EnumDisplaySettings(string deviceName, int modeNum, ref DisplaySettings_t devMode);
        [DllImport("user32.dll", EntryPoint = "ChangeDisplaySettings", CharSet = CharSet.Ansi)]
        private static extern int ChangeDisplaySettings(ref DisplaySettings_t devMode, int flags);

        public static DisplaySettings_t GetCurrentSettings()
        {
            var current = new DisplaySettings_t();
            // dmSize must hold the managed size before the call, as the API reads it to know how
            // large a DEVMODE the caller passed.
            current.dmSize = (short) Marshal.SizeOf(typeof(DisplaySettings_t));
            EnumDisplaySettings(null, ENUM_CURRENT_SETTINGS, ref current);
            return current;
        }

        public static void SetDisplaySettings(DisplaySettings_t settings)
        {
            // ChangeDisplaySettings only takes fields whose bits are set in dmFields; the OR keeps
            // the flags already read by GetCurrentSettings and adds bit depth.
            settings.dmFields |= DM_BITSPERPEL;
            int result = ChangeDisplaySettings(ref settings, 0);
            if (result != DISP_CHANGE_SUCCESSFUL)
                throw new InvalidOperationException(string.Format("Changing the display settings failed ({0})", result));
        }
    }
}
