/// file CG2x10LIB.cs
/// Public CG2x10LIB structures and definitions.
/// 
/******************************************************************************/

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
/// Holds the constants, interop structures and native entry points of CG2x10LIB.dll, plus helpers
/// that turn its numeric codes into text. A caller fills one of the structures, passes it by ref to
/// the matching cdecl import, checks the returned eStatus, and then reads the fields written back.
/// Fixed-slot lists are unpacked with CreateAdapterArray, CreateTopologyArray or
/// CreatePhyRateTableArray. Numeric fields are shown through GetStatusDescription,
/// GetStr_DeviceState and GetStr_SecurityMode.
/// </summary>
public class CG2x10LIB
{
    #region Constants

    /// <summary>
    /// Each length becomes the SizeConst of a ByValTStr field, so it sets the byte size of an
    /// inline ANSI buffer inside a native struct. Changing one moves the offset of every later
    /// field and breaks the layout agreement with the DLL. The nested structs can use these
    /// protected constants because nested types see their container's members.
    /// </summary>
    protected const int CG2x10LIB_IP_ADDRESS_LEN = 16;
    protected const int CG2x10LIB_MAC_ADDRESS_LEN = 18;
    protected const int CG2x10LIB_NID_ADDRESS_LEN = 21;
    protected const int CG2x10LIB_NMK_LEN = 48;
    protected const int CG2x10LIB_NPW_LEN = 65;
    /// <summary>
    /// 65 bytes leave room for the 64 characters that the DPW_ILLEGAL_FORMAT description allows,
    /// plus the terminating null the marshaler writes.
    /// </summary>
    protected const int CG2x10LIB_DPW_LEN = 65;
    protected const int CG2x10LIB_DEVICE_NAME_LEN = 65;
    protected const int CG2x10LIB_FW_VERSION_LEN = 24;
    protected const int CG2x10LIB_ADAPTER_DESC_LEN = 256;
    protected const int CG2x10LIB_FW_FILENAME_LEN = 256;
    protected const int CG2x10LIB_STRING_256 = 256;

    #endregion

    #region Structures & Enum

    /// @enum eStatus
    /// @brief Return status.
    public enum eStatus : int
    {
        /// <summary>
        /// The native library returns these values as a plain int, so each member's number must
        /// match the library's own code. Explicit starting values split the codes into groups, and
        /// each member after one counts up by one: SUCCESS is 0 and NO_DEVICES_FOUND is 8.
        /// </summary>
        SUCCESS = 0,	///< general success
        FAILURE,		///< general failure
        INVALID_PARAMETER,
        TIMEOUT,
        MISSING_FILE,
        DEVICE_NOT_FOUND,
        NOT_SUPPORTED,
        TEST_WAS_INTERRUPT, ///< Test operation was interrupted, test aborted
        NO_DEVICES_FOUND,	///< no devices found

        /// <summary>
        /// Value 9 has no member. This group runs from 10 through WRONG_CG2X10_CHIP_TYPE at 14.
        /// </summary>
        FAILED_SWITCH_2_ETHERBOOT = 10,
        FAILED_SWITCH_2_FLASHBOOT,
        FAILED_UPDATEFIRMWARE,
        FAILED_LOAD_MAIN_FIRMWARE,
        WRONG_CG2X10_CHIP_TYPE,

        //CG2x10 Operational modes
        FW_BOOT_CODE = 20,
        /// <summary>
        /// FW_VOLTA is 21 and FW_FLASH_UPDATE is 23. GetStatusDescription words these as the
        /// device's current mode rather than as errors.
        /// </summary>
        FW_VOLTA,
        FW_QUAL,
        FW_FLASH_UPDATE,

        /// <summary>
        /// READ_MEM_FAILED is 31 and WRITE_MEM_FAILED is 32.
        /// </summary>
        DPW_ILLEGAL_FORMAT = 30,
        READ_MEM_FAILED,
        WRITE_MEM_FAILED,

        /// <summary>
        /// Codes from 100 up are set one by one, so adding a member here needs its own explicit
        /// value to avoid an accidental number.
        /// </summary>
        DEVICE_ALREADY_LOCKED = 100,

        ADAPTERS_QUERY_FAILED = 101,
        BIND_ADAPTER_FAILED = 102,
    }

    //Topology information per network member
    /// @struct sTopologyInfo
    /// @brief sTopologyInfo.
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sTopologyInfo
    {
        /// <summary>
        /// ByValTStr places the characters inline in the struct rather than as a pointer. A longer
        /// managed string is cut to fit the buffer when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string DeviceMAC;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_DEVICE_NAME_LEN)]
        public string UserDeviceName;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_DEVICE_NAME_LEN)]
        public string ManufacturerDeviceName;

        /// <summary>
        /// I1 marshals each bool as one byte. Without it a bool defaults to a 4-byte Win32 BOOL,
        /// and every later field would be misplaced.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool ClearPathCapable;

        [MarshalAs(UnmanagedType.I1)]
        public bool LocalDevice;

        [MarshalAs(UnmanagedType.I1)]
        public bool Connectivity;

        [MarshalAs(UnmanagedType.I1)]
        public bool CG2x10Device;

        public float AverageTX_PHYRate;
        public float AverageRX_PHYRate;

        /// <summary>
        /// Holds how many of the ten PhyRateTable slots carry data. CreatePhyRateTableArray reads
        /// it.
        /// </summary>
        public uint PhyRateTable_Size;

        /// <summary>
        /// Ten separate fields take the place of an inline array of sPhyRateTable. Their count and
        /// order fix the struct's size, and that size must match the native layout.
        /// </summary>
        public sPhyRateTable PhyRateTable1;
        public sPhyRateTable PhyRateTable2;
        public sPhyRateTable PhyRateTable3;
        public sPhyRateTable PhyRateTable4;
        public sPhyRateTable PhyRateTable5;
        public sPhyRateTable PhyRateTable6;
        public sPhyRateTable PhyRateTable7;
        public sPhyRateTable PhyRateTable8;
        public sPhyRateTable PhyRateTable9;
        public sPhyRateTable PhyRateTable10;

        /// <summary>
        /// Copies the first PhyRateTable_Size slots, up to ten, into a list in slot order. With a
        /// size of 3 the list holds tables 1, 2 and 3. With 0 it is empty. With any value above 10
        /// it still stops at ten. A method adds nothing to the marshaled layout.
        /// </summary>
        public List<sPhyRateTable> CreatePhyRateTableArray()
        {
            List<sPhyRateTable> Result = new List<sPhyRateTable>();

            // These are independent ifs, not else-ifs, so every threshold the size reaches adds
            // its slot.
            if ( PhyRateTable_Size >= 1 ) Result.Add( PhyRateTable1 );
            if ( PhyRateTable_Size >= 2 ) Result.Add( PhyRateTable2 );
            if ( PhyRateTable_Size >= 3 ) Result.Add( PhyRateTable3 );
            if ( PhyRateTable_Size >= 4 ) Result.Add( PhyRateTable4 );
            if ( PhyRateTable_Size >= 5 ) Result.Add( PhyRateTable5 );
            if ( PhyRateTable_Size >= 6 ) Result.Add( PhyRateTable6 );
            if ( PhyRateTable_Size >= 7 ) Result.Add( PhyRateTable7 );
            if ( PhyRateTable_Size >= 8 ) Result.Add( PhyRateTable8 );
            if ( PhyRateTable_Size >= 9 ) Result.Add( PhyRateTable9 );
            if ( PhyRateTable_Size >= 10 ) Result.Add( PhyRateTable10 );

            return Result;
        }
    };

    //Topology data available from the local device
    /// @struct sTopologyInformation
    /// @brief sTopologyInformation.
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sTopologyInformation
    {
        /// <summary>
        /// The IP and local MAC buffers come before the count and the topology slots. The DLL
        /// expects exactly this order.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;

        /// <summary>
        /// Holds how many of the ten Topology slots are filled. CreateTopologyArray reads it.
        /// </summary>
        public uint Size;

        /// <summary>
        /// Each slot embeds a whole sTopologyInfo inline, including its ten phy-rate tables, so
        /// this struct is large and its size depends on sTopologyInfo's layout.
        /// </summary>
        public sTopologyInfo Topology1;
        public sTopologyInfo Topology2;
        public sTopologyInfo Topology3;
        public sTopologyInfo Topology4;
        public sTopologyInfo Topology5;
        public sTopologyInfo Topology6;
        public sTopologyInfo Topology7;
        public sTopologyInfo Topology8;
        public sTopologyInfo Topology9;
        public sTopologyInfo Topology10;

        /// <summary>
        /// Returns Topology1 through TopologyN in order, where N is Size capped at ten. A Size of 2
        /// yields two entries, and a Size of 0 yields an empty list.
        /// </summary>
        public List<sTopologyInfo> CreateTopologyArray()
        {
            List<sTopologyInfo> Result = new List<sTopologyInfo>();

            if ( Size >= 1 ) Result.Add( Topology1 );
            if ( Size >= 2 ) Result.Add( Topology2 );
            if ( Size >= 3 ) Result.Add( Topology3 );
            if ( Size >= 4 ) Result.Add( Topology4 );
            if ( Size >= 5 ) Result.Add( Topology5 );
            if ( Size >= 6 ) Result.Add( Topology6 );
            if ( Size >= 7 ) Result.Add( Topology7 );
            if ( Size >= 8 ) Result.Add( Topology8 );
            if ( Size >= 9 ) Result.Add( Topology9 );
            if ( Size >= 10 ) Result.Add( Topology10 );

            return Result;
        }
    };

    /// @struct sAdapterInfo
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public struct sAdapterInfo
    {
        /// <summary>
        /// One adapter entry: a 16-byte IP buffer followed by a 256-byte description buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_IP_ADDRESS_LEN)]
        public string IP;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_ADAPTER_DESC_LEN)]
        public string Description;	///< adapter description
    }

    /// @struct sAdapterInformation
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sAdapterInformation
    {
        /// <summary>
        /// Holds how many Adapter slots are valid. This is the struct GetAdapterList fills.
        /// </summary>
        public uint Size;

        public sAdapterInfo Adapter1;
        public sAdapterInfo Adapter2;
        public sAdapterInfo Adapter3;
        public sAdapterInfo Adapter4;
        public sAdapterInfo Adapter5;
        public sAdapterInfo Adapter6;
        public sAdapterInfo Adapter7;
        public sAdapterInfo Adapter8;
        public sAdapterInfo Adapter9;
        public sAdapterInfo Adapter10;

        /// <summary>
        /// Copies the first Size adapters, at most ten, into a list. If Size is 0 the list is
        /// empty, and slots beyond Size are ignored whatever they contain.
        /// </summary>
        public List<sAdapterInfo> CreateAdapterArray()
        {
            List<sAdapterInfo> Result = new List<sAdapterInfo>();

            if ( Size >= 1 ) Result.Add( Adapter1 );
            if ( Size >= 2 ) Result.Add( Adapter2 );
            if ( Size >= 3 ) Result.Add( Adapter3 );
            if ( Size >= 4 ) Result.Add( Adapter4 );
            if ( Size >= 5 ) Result.Add( Adapter5 );
            if ( Size >= 6 ) Result.Add( Adapter6 );
            if ( Size >= 7 ) Result.Add( Adapter7 );
            if ( Size >= 8 ) Result.Add( Adapter8 );
            if ( Size >= 9 ) Result.Add( Adapter9 );
            if ( Size >= 10 ) Result.Add( Adapter10 );

            return Result;
        }
    };

    /// @struct sDeviceInformation
    /// @brief sDeviceInformation.
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public struct sDeviceInformation
    {
        /// <summary>
        /// The fields lie in the same order as the native device-information struct. The IP and
        /// local MAC come first, as in the other request structs here.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string DeviceMAC;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_FW_VERSION_LEN)]
        public string DeviceFWVersion;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_DEVICE_NAME_LEN)]
        public string GetDeviceName_User;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_DEVICE_NAME_LEN)]
        public string GetDeviceName_Manufacture;

        /// <summary>
        /// Both key fields use the 48-byte NMK buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_NMK_LEN)]
        public string DevicePreloadedNMK;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_NMK_LEN)]
        public string NMK;

        /// <summary>
        /// Numeric state code. GetStr_DeviceState turns 1 through 4 into text and any other value
        /// into "unknown".
        /// </summary>
        public uint DeviceState;

        /// <summary>
        /// Numeric mode code. GetStr_SecurityMode names 0 through 3 and reports anything else as
        /// "unknown".
        /// </summary>
        public uint SecurityMode;

        /// <summary>
        /// Uses the 21-byte NID buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_NID_ADDRESS_LEN)]
        public string NID;

        /// <summary>
        /// Marshaled as a 4-byte unsigned integer with no conversion.
        /// </summary>
        public uint TEI;

    }

    /// @struct sAddRemoteDPW
    /// @brief sAddRemoteDPW.
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public struct sAddRemoteDPW
    {
        /// <summary>
        /// Request struct for AddRemoteDPW. The native side receives a pointer to it through the
        /// ref parameter.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;

        /// <summary>
        /// The DLL reports a password outside the rule given in the DPW_ILLEGAL_FORMAT description
        /// as that status.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_DPW_LEN)]
        public string RemoteDPW;

    }

    /// @struct sRenameUserDeviceName
    /// @brief sRenameUserDeviceName.
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public struct sRenameUserDeviceName
    {
        /// <summary>
        /// Request struct for RenameUserDeviceName. It carries both the local and the remote MAC
        /// buffer ahead of the new name.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;

        /// <summary>
        /// Shares the 18-byte MAC buffer size with every other MAC field in this class.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string RemoteDeviceMACAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_DEVICE_NAME_LEN)]
        public string UserDeviceName;

    }

    /// @struct sPHYRateInformation
    /// @brief sPHYRateInformation.
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public struct sPHYRateInformation
    {
        /// <summary>
        /// Passed by ref to GetPHYRate, so the fields the DLL changes are copied back into the
        /// caller's struct after the call.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string PhyRate_TX_MACAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string PhyRate_RX_MACAddress;

        /// <summary>
        /// Single-precision float, 4 bytes, matching the float rate fields in sTopologyInfo.
        /// </summary>
        public float PHYRate;

    }

    /// <summary>
    /// One phy-rate entry, a MAC buffer and a float. It is embedded inline ten times per
    /// sTopologyInfo, so any change to it is multiplied through both topology structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct sPhyRateTable 
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = CG2x10LIB_MAC_ADDRESS_LEN)]
        public string DeviceMAC;

        public float RX_PHYRate;
    };

    /// <summary>
    /// Request struct for SetNetworkPassword. It holds the usual IP and local MAC buffers followed
    /// by the password.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public struct sSetNetworkPassword
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;

        /// <summary>
        /// 65-byte buffer, the same size as the DPW buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_NPW_LEN)]
        public string NetworkPassword;

    }

    /// <summary>
    /// Request struct for UpgradeFirmware, which names the firmware file by path text in
    /// FW_FileName.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
    public struct sUpgradeFirmware
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_IP_ADDRESS_LEN)]
        public string IPAddress;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_MAC_ADDRESS_LEN)]
        public string LocalDeviceMACAddress;

        /// <summary>
        /// 256-byte buffer, so a longer path is cut short when marshaled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst=CG2x10LIB_FW_FILENAME_LEN)]
        public string FW_FileName;
    }

    #endregion 

    #region DLL Methods

    /*
     *  GetAdapterList
     *  Get the list of Ethernet Adapter's exist in the PC.
     *  Return adpaters list, adapter number and status.
     */
    [DllImport("CG2x10LIB.dll", EntryPoint = "GetAdapterList", CallingConvention = CallingConvention.Cdecl)]
    public static extern CG2x10LIB.eStatus GetAdapterList(ref CG2x10LIB.sAdapterInformation adapterinformation);

    /*
    * GetLocalDeviceInformation
    * Reads the local device's information.
    */
    [DllImport("CG2x10LIB.dll", EntryPoint = "GetLocalDeviceInformation", CallingConvention = CallingConvention.Cdecl)]
    public static extern CG2x10LIB.eStatus GetLocalDeviceInformation(ref CG2x10LIB.sDeviceInformation devinf);

    /*
     *  GetPHYRate
     *  Read the PHYRate from the local device with remote MAC address input.
     */
    [DllImport("CG2x10LIB.dll", EntryPoint = "GetPHYRate", CallingConvention = CallingConvention.Cdecl)]
    public static extern CG2x10LIB.eStatus GetPHYRate(ref CG2x10LIB.sPHYRateInformation phyinf);

    /*
     *  SetNetworkPassword
     *  Write new device's network password (NPW).
     *  Return success/failure status.
     */
    [DllImport("CG2x10LIB.dll", EntryPoint = "SetNetworkPassword", CallingConvention = CallingConvention.Cdecl)]
    public static extern CG2x10LIB.eStatus SetNetworkPassword(ref CG2x10LIB.sSetNetworkPassword npw);
    /*
        *  AddRemoteDPW
        *  Write a device's password (DPW) to a remote device.
        *  Return success/failure status.
        */
    [DllImport("CG2x10LIB.dll", EntryPoint = "AddRemoteDPW", CallingConvention = CallingConvention.Cdecl)]
    public static extern CG2x10LIB.eStatus AddRemoteDPW(ref CG2x10LIB.sAddRemoteDPW dpw);
    /*
     *  RenameUserDeviceName
     *  Rename a user's device name for local or remote device.
     *  Return success/failure status.
     */
    [DllImport("CG2x10LIB.dll", EntryPoint = "RenameUserDeviceName", CallingConvention = CallingConvention.Cdecl)]
    public static extern CG2x10LIB.eStatus RenameUserDeviceName(ref CG2x10LIB.sRenameUserDeviceName name);

    /*
     *  GetTopology
     *  Get the HomePlug AV Cluster Topology and device property.
     *  Return topology list, item number and status.
     */
    [DllImport("CG2x10LIB.dll", EntryPoint = "GetTopology", CallingConvention = CallingConvention.Cdecl)]
    public static extern CG2x10LIB.eStatus GetTopology(ref CG2x10LIB.sTopologyInformation topology);
    /*
     *  UpgradeFirmware
     *  upgrade device's firmware.
     *  Return success/failure status.
     */
    [DllImport("CG2x10LIB.dll", EntryPoint = "UpgradeFirmware", CallingConvention = CallingConvention.Cdecl)]
    public static extern CG2x10LIB.eStatus UpgradeFirmware(ref CG2x10LIB.sUpgradeFirmware firmware);
    #endregion

    #region String Helper Funcs

    /// <summary>
    /// Maps an eStatus to a short English message for display.
    /// </summary>
    public static string GetStatusDescription(CG2x10LIB.eStatus stat)
    {
        // The switch compares the underlying int. A code the DLL returns that has no member here,
        // such as 9, reaches no case.
        switch (stat)
        {
            case CG2x10LIB.eStatus.SUCCESS:
                return "general success";

            case CG2x10LIB.eStatus.FAILURE:
                return "general failure";

            case CG2x10LIB.eStatus.INVALID_PARAMETER:
                return "invalid parameter";

            case CG2x10LIB.eStatus.TIMEOUT:
                return "timeout expired";

            case CG2x10LIB.eStatus.MISSING_FILE:
                return "integral file is missing";

            case CG2x10LIB.eStatus.DEVICE_NOT_FOUND:
                return "requested device not found";

            case CG2x10LIB.eStatus.NOT_SUPPORTED:
                return "requested not supported";

            case CG2x10LIB.eStatus.TEST_WAS_INTERRUPT:
                return "test was interrupt";

            case CG2x10LIB.eStatus.NO_DEVICES_FOUND:
                return "no devices found for the request";

            case CG2x10LIB.eStatus.FAILED_SWITCH_2_ETHERBOOT:
                return "failed to switch to EtherBoot";

            case CG2x10LIB.eStatus.FAILED_SWITCH_2_FLASHBOOT:
                return "failed to switch to FlashBoot";

            case CG2x10LIB.eStatus.FAILED_UPDATEFIRMWARE:
                return "failed to update firmware";

            case CG2x10LIB.eStatus.FAILED_LOAD_MAIN_FIRMWARE:
                return "failed to load main firmware";

            case CG2x10LIB.eStatus.WRONG_CG2X10_CHIP_TYPE:
                // WRONG_CG2X10_CHIP_TYPE is the only message here that starts with a capital
                // letter.
                return "The firmware is not compatible with the device Chip";

            case CG2x10LIB.eStatus.FW_BOOT_CODE:
                return "device is in BootCode mode";

            case CG2x10LIB.eStatus.FW_VOLTA:
                return "device is in Firmware mode";

            case CG2x10LIB.eStatus.FW_QUAL:
                return "device is in QUAL mode";

            case CG2x10LIB.eStatus.FW_FLASH_UPDATE:
                return "device is in FlashUpdate mode";

            case CG2x10LIB.eStatus.DPW_ILLEGAL_FORMAT:
                // The length and character-range rule shown here is the only place this class
                // states the DPW format.
                return "DPW length shall be between 16 and 64 characters inclusive, range ASCII[32]..ASCII[127].";

            case CG2x10LIB.eStatus.READ_MEM_FAILED:
                return "failed to read device's memory";

            case CG2x10LIB.eStatus.WRITE_MEM_FAILED:
                return "failed to write device's memory";

            case CG2x10LIB.eStatus.DEVICE_ALREADY_LOCKED:
                // The last three cases have no blank lines between them but behave the same as the
                // cases above.
                return "device already locked";
            case CG2x10LIB.eStatus.ADAPTERS_QUERY_FAILED:
                return "adapter query/processing failed";
            case CG2x10LIB.eStatus.BIND_ADAPTER_FAILED:
                return "failed to bind adapter";
        }

        // Any value without a case, for example (eStatus)9 or 200, gets the same text as FAILURE.
        return "general failure";
    }

    /// <summary>
    /// Turns the DeviceState field of sDeviceInformation into text. Only 1 through 4 are named.
    /// </summary>
    public static string GetStr_DeviceState( uint DeviceState )
    {
        switch ( DeviceState )
        {
            case 1:
                return "Established as STA";
            case 2:
                return "Established as CCO";
            case 3:
                return "Unassociated STA";
            case 4:
                return "Unassociated CCO";
        }

        // 0 and every value above 4 fall through to here.
        return "unknown";
    }

    /// <summary>
    /// Turns the SecurityMode field of sDeviceInformation into text. For example, 1 gives "secure"
    /// and 3 gives "sc-join".
    /// </summary>
    public static string GetStr_SecurityMode( uint eSecurityMode )
    {
        switch ( eSecurityMode )
        {
            case 0:
                return "simple";
            case 1:
                return "secure";
            case 2:
                return "sc-add";
            case 3:
                return "sc-join";
        }

        // Any value above 3 falls through to here.
        return "unknown";
    }

    #endregion
}
