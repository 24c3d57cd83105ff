/*
 * Declares a fixed-size struct and a plain four-byte struct, plus two numbered enums. BellInfo
 * holds three inline 8-byte buffers, so it is 24 bytes with no references, and indexing them needs
 * unsafe code.
 */
using System.ComponentModel;

namespace FaceIDService
{
    public unsafe struct BellInfo
    {
        public fixed byte bValid[8];
        public fixed byte bHour[8];
        public fixed byte bMinute[8];
    }

    internal enum CURDEVICETYPE
    {
        [Description("this means connection through COM port")]
        DEVICE_COM = 0,
        [Description("this means connection through net work")]
        DEVICE_NET = 1,
        [Description("this means connection through DEVICE_P2S")]
        DEVICE_P2S = 2,
        [Description("this means connection through USB")]
        DEVICE_USB = 3,
    }

    internal enum DoorStatus
    {
        /// <summary>
        /// No member has value 0, so default(DoorStatus) matches none of them.
        /// </summary>
        FORCEOPEN = 1,
        FORCECLOSE = 2,
        SOFTWAREOPEN = 3,
        RESTORETOAUTO = 4,
        REBOOT_FPA_MACHINE = 5,
        DEASSERT_ALARM = 6,
    }

    public struct PasstimeInfo
    {
        public byte bSHour;
        public byte bSMinute;
        public byte bEHour;
        public byte bEMinute;
    }
}
