/*
 * Exposes a native device library to managed code. The nested structs mirror native structures
 * field by field, and each static extern method calls a cdecl export of CG2x10LIB.dll and returns
 * an eStatus code. A caller fills a struct's IP address and MAC fields, passes it with ref, and
 * reads back whatever the native side wrote once the call returns. The four test groups, Netinf,
 * Netinfcp, Chaninf and Noisefloor, each pair a GetStats call that takes its own struct with a
 * StopTests call that takes no arguments.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

public class CG2x10LIB2 : CG2x10LIB
{
    /// <summary>
    /// The members take the default values 0 through 4 in declaration order, so PN_PN is 0 and Auto
    /// is 4.
    /// </summary>
    public enum eClearPath_Channel_Mode
    {
        PN_PN, PN_NG, NG_PN, NG_NG, Auto,
    };

    /// <summary>
    /// Sequential layout means field order and types must match the native structure exactly, or
    /// every later field is read at the wrong offset. Each ByValTStr field is embedded as a fixed
    /// ANSI buffer of SizeConst characters, and one slot is kept for the terminator, so a longer
    /// string is truncated to SizeConst-1 characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sChaninf
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string TxDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string RxDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_STRING_256)]
        public string OutputPath;
        /// <summary>
        /// Both counters are 4-byte unsigned values placed straight after the string buffers.
        /// </summary>
        public uint Iterations;
        public uint SamplingPeriod;
    }

    /// <summary>
    /// Holds one fixed buffer that the native side fills. Read it only after GetCompilationTime
    /// returns.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sCompilationTime
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_STRING_256)]
        public string CompilationTime;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sGetClearPathMode
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string RemoteDeviceMACAddress;
        /// <summary>
        /// These fields are kept as uint rather than eClearPath_Channel_Mode, so converting between
        /// the two needs an explicit cast.
        /// </summary>
        public uint CurrentClearPathMode;
        public uint DefaultClearPathMode;
    }

    /// <summary>
    /// Has the same field layout as sChaninf but is a separate type, so each GetStats import keeps
    /// its own signature and can change on its own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sNetinf
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string TxDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string RxDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_STRING_256)]
        public string OutputPath;
        public uint Iterations;
        public uint SamplingPeriod;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sNetinfcp
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string TxDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string RxDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_STRING_256)]
        public string OutputPath;
        /// <summary>
        /// IterationsSD comes before Iterations, unlike in sNetinf. This order has to match the
        /// native struct.
        /// </summary>
        public uint IterationsSD;
        public uint Iterations;
        public uint SamplingPeriod;
    }

    /// <summary>
    /// Takes a single remote MAC instead of the Tx/Rx pair used by the statistics structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sNoisefloor
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string RemoteDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_STRING_256)]
        public string OutputPath;
        public uint Iterations;
    }

    /// <summary>
    /// Identifies the network only by the IP address and the local device MAC. No remote MAC is
    /// needed.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sResetEntireNetwork
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sResetOneDevice
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string RemoteDeviceMACAddress;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sSetClearPathMode
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string RemoteDeviceMACAddress;
        public uint DefaultClearPathMode;
        /// <summary>
        /// By default a bool field marshals as a 4-byte Win32 BOOL, so the matching native field
        /// must also be 4 bytes wide.
        /// </summary>
        public bool Wait4LoadMainFirmware;
    }

    /// <summary>
    /// Cdecl must match how the export was built. With ref, the marshaler passes a pointer to a
    /// native copy of the struct and copies it back into the managed value after the call.
    /// </summary>
    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus GetCompilationTime(ref sCompilationTime compilationTime);

    /// <summary>
    /// The bool argument also marshals as a 4-byte BOOL by default.
    /// </summary>
    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus CreateBinFile_CG2110(bool BuildCompress);

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus CreateBinFile_CG2210(bool BuildCompress);

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus Netinf_GetStats(ref sNetinf netinf);

    /// <summary>
    /// Takes no arguments, so it acts on whatever Netinf test state the native library holds.
    /// </summary>
    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus Netinf_StopTests();

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus Netinfcp_GetStats(ref sNetinfcp netinfcp);

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus Netinfcp_StopTests();

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus Chaninf_GetStats(ref sChaninf chaninf);

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus Chaninf_StopTests();

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus Noisefloor_GetStats(ref sNoisefloor noisefloor);

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus Noisefloor_StopTests();

    /// <summary>
    /// Reads clear-path settings through sGetClearPathMode. SetClearPath writes them through the
    /// separate sSetClearPathMode layout.
    /// </summary>
    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus GetClearPath(ref sGetClearPathMode clearpath);

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus SetClearPath(ref sSetClearPathMode clearpath);

    /// <summary>
    /// The struct carries both the local and the remote MAC, which identify the single device to
    /// act on.
    /// </summary>
    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus ResetOneDevice(ref sResetOneDevice resetonedevice);

    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus ResetEntireNetwork(ref sResetEntireNetwork resetentirenetwork);

    /// <summary>
    /// sTopologyInformation is not declared in this class. It is passed by ref, like the other
    /// structs.
    /// </summary>
    [DllImport("CG2x10LIB.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern eStatus GetTopology_Force_Read_Clear_Path(ref sTopologyInformation topology);
}
