using System;
using System.Collections.Generic;
using System.Linq;

namespace CG2x10UA
{
    /// <summary>
    /// The program's cache of the powerline network. FormMainMenu.ReadNetworkTopology fills it
    /// from the device library, and RefreshNetworkTopology draws it. Every device holds a display
    /// slot; slots 0 to 7 are drawn in the graphic view, higher ones only in the grid.
    /// </summary>
    public class NetworkTopology
    {
        public class sDeviceInfo
        {
            public string DeviceMAC = "";
            public string UserDeviceName = "";
            public string ManufacturerDeviceName = "";
            public bool ClearPathCapable;
            public bool LocalDevice;
            public bool Connectivity;
            public bool CG2x10Device;
            public float AverageTX_PHYRate;
            public float AverageRX_PHYRate;
            public int DisplayIndex;
            /// <summary>
            /// Milliseconds the device stays shown after it lost connectivity.
            /// </summary>
            public int TimeToDisplayDisconnectedDevice;
            /// <summary>
            /// Rate at which this device receives, keyed by the MAC of the sending device.
            /// </summary>
            public Dictionary<string, float> RX_PHYRateTable = new Dictionary<string, float>();
        }

        /// <summary>
        /// Number of slots that the graphic view can draw.
        /// </summary>
        const int m_GraphicSlots = 8;

        public Dictionary<string, sDeviceInfo> Devices = new Dictionary<string, sDeviceInfo>();
        public string LocalDeviceMACAddress = "";
        public string LocalDeviceFWVersion = "";
        public string LocalUserDeviceName = "";

        DateTime m_LastCountdown = DateTime.Now;

        public bool isDisplayIndexEmpty(int DisplayIndex)
        {
            sDeviceInfo DeviceInfo = null;
            return !GetDevice_sDeviceInfo_By_DisplayIndex(DisplayIndex, ref DeviceInfo);
        }

        public int FindEmpty_DisplayIndex()
        {
            int DisplayIndex = 0;
            while (!isDisplayIndexEmpty(DisplayIndex))
                DisplayIndex++;
            return DisplayIndex;
        }

        public bool GetDevice_sDeviceInfo_By_DisplayIndex(int DisplayIndex, ref sDeviceInfo DeviceInfo)
        {
            foreach (sDeviceInfo Device in Devices.Values)
            {
                if (Device.DisplayIndex == DisplayIndex)
                {
                    DeviceInfo = Device;
                    return true;
                }
            }
            return false;
        }

        public bool GetDevice_Mac_By_DisplayIndex(int DisplayIndex, ref string MAC)
        {
            sDeviceInfo DeviceInfo = null;
            if (!GetDevice_sDeviceInfo_By_DisplayIndex(DisplayIndex, ref DeviceInfo))
                return false;
            MAC = DeviceInfo.DeviceMAC;
            return true;
        }

        /// <summary>
        /// Rate from SourceMAC to TargetMAC, as the target's RX table holds it; 0 when unknown.
        /// </summary>
        public float GetPhyRate(string SourceMAC, string TargetMAC)
        {
            sDeviceInfo Target;
            float Rate;
            if (Devices.TryGetValue(TargetMAC, out Target) && Target.RX_PHYRateTable.TryGetValue(SourceMAC, out Rate))
                return Rate;
            return 0;
        }

        /// <summary>
        /// Counts down the display time of every device without connectivity by the time passed
        /// since the last call, and removes the devices whose time ran out.
        /// </summary>
        public void Update_TimeToDisplayDisconnectedDevice()
        {
            DateTime Now = DateTime.Now;
            int Elapsed = (int)Now.Subtract(m_LastCountdown).TotalMilliseconds;
            m_LastCountdown = Now;

            foreach (KeyValuePair<string, sDeviceInfo> pair in Devices.ToList())
            {
                if (pair.Value.Connectivity)
                    continue;
                pair.Value.TimeToDisplayDisconnectedDevice -= Elapsed;
                if (pair.Value.TimeToDisplayDisconnectedDevice <= 0)
                    Devices.Remove(pair.Key);
            }
        }

        /// <summary>
        /// Moves devices without a graphic slot into the lowest free slot below 8, in slot order.
        /// Devices that hold a slot keep it.
        /// </summary>
        public void Update_CompactDevices()
        {
            foreach (sDeviceInfo Device in Devices.Values.Where(d => d.DisplayIndex >= m_GraphicSlots).OrderBy(d => d.DisplayIndex).ToList())
            {
                int DisplayIndex = FindEmpty_DisplayIndex();
                if (DisplayIndex >= m_GraphicSlots)
                    return;
                Device.DisplayIndex = DisplayIndex;
            }
        }
    }
}
