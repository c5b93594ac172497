using System;
using System.Runtime.InteropServices;
namespace GetHardId
{
    /// <summary>
    /// 返回驱动命令参数
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct GetVersionOutParams
    {
        /// <summary>
        /// Binary driver version.
        /// </summary>
        public byte bVersion;
        /// <summary>
        /// Binary driver revision.
        /// </summary>
        public byte bRevision;
        /// <summary>
        /// Used for consistency check.  Should be ~(_IDEReg).
        /// </summary>
        public byte bReserved;
        /// <summary>
        /// bit flags indicating the devices found (at most 4).
        /// </summary>
        public byte bIDEDeviceMap;
        /// <summary>
        /// bit flags indicating the driver's capabilities.
        /// </summary>
        public uint fCapabilities;
        /// <summary>
        /// For future use - must be zero.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
        public uint[] dwReserved;
    }

    /// <summary>
    /// Pack = 1 keeps fields byte-adjacent with no padding, so the layout matches the native
    /// buffer: 1+1+2 bytes then two uints, 12 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    struct DriverStatus
    {
        /// <summary>
        /// Error information or status register's final value.
        /// </summary>
        public byte bDriverError;
        /// <summary>
        /// Contents of IDE Error register.Only valid when bDriverError is SMART_IDE_ERROR.
        /// </summary>
        public byte bIDEStatus;
        /// <summary>
        /// For future use - must be zero.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] bReserved;
        /// <summary>
        /// For future use - must be zero.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 2)]
        public uint[] dwReserved;
    }

    /// <summary>
    /// 硬盘信息
    /// </summary>
    [Serializable]
    public struct HardDiskInfo
    {
        /// <summary>
        /// 型号
        /// </summary>
        public string ModuleNumber;
        /// <summary>
        /// 固件版本号
        /// </summary>
        public string Firmware;
        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string SerialNumber;
        /// <summary>
        /// 总容量
        /// </summary>
        public uint Capacity;
    }
}
