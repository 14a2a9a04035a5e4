/*
 * Tests NetworkTopology on its own, with no device library or forms. The Add helper builds devices
 * with a chosen slot, connectivity and remaining display time. The tests cover slot lookup, the
 * lowest free slot, the countdown that removes disconnected devices, moving devices into freed
 * graphic slots, and PHY rate lookup by target.
 */
using System.Threading;
using CG2x10UA;
using Xunit;

public class NetworkTopologyTests
{
    /// <summary>
    /// Stores the device under its MAC, so adding the same MAC twice replaces the first device.
    /// </summary>
    static NetworkTopology.sDeviceInfo Add(NetworkTopology topology, string mac, int slot, bool connected = true, int timeToDisplay = 0)
    {
        NetworkTopology.sDeviceInfo device = new NetworkTopology.sDeviceInfo();
        device.DeviceMAC = mac;
        device.DisplayIndex = slot;
        device.Connectivity = connected;
        device.TimeToDisplayDisconnectedDevice = timeToDisplay;
        topology.Devices[mac] = device;
        return device;
    }

    [Fact]
    public void SlotsAreFoundByDisplayIndexAndTheLowestFreeOneIsGiven()
    {
        NetworkTopology topology = new NetworkTopology();
        // An empty topology gives slot 0.
        Assert.Equal(0, topology.FindEmpty_DisplayIndex());
        NetworkTopology.sDeviceInfo first = Add(topology, "A", 0);
        Add(topology, "C", 2);

        // Slots 0 and 2 are taken, so the search stops at the first gap, slot 1.
        Assert.Equal(1, topology.FindEmpty_DisplayIndex());
        Assert.False(topology.isDisplayIndexEmpty(2));
        Assert.True(topology.isDisplayIndexEmpty(1));

        NetworkTopology.sDeviceInfo found = null;
        string mac = "";
        Assert.True(topology.GetDevice_sDeviceInfo_By_DisplayIndex(0, ref found));
        Assert.Same(first, found);
        Assert.True(topology.GetDevice_Mac_By_DisplayIndex(2, ref mac));
        Assert.Equal("C", mac);
        // A failed lookup leaves the ref argument untouched, so mac still holds "C".
        Assert.False(topology.GetDevice_Mac_By_DisplayIndex(1, ref mac));
        Assert.Equal("C", mac);
    }

    [Fact]
    public void DisconnectedDevicesCountDownAndAreRemovedWhenTheirTimeRunsOut()
    {
        NetworkTopology topology = new NetworkTopology();
        Add(topology, "online", 0, true, 10);
        Add(topology, "leaving", 1, false, 20);
        NetworkTopology.sDeviceInfo staying = Add(topology, "staying", 2, false, 100000);

        // The countdown measures from the topology's creation, so at least 60 ms pass. The leaving
        // device goes from 20 to 20 - 60 or lower, which is at most 0, so it is removed. The
        // online device is connected, so it is skipped even though its time is only 10.
        Thread.Sleep(60);
        topology.Update_TimeToDisplayDisconnectedDevice();

        Assert.True(topology.Devices.ContainsKey("online"));
        Assert.False(topology.Devices.ContainsKey("leaving"));
        Assert.InRange(staying.TimeToDisplayDisconnectedDevice, 1, 100000 - 60);
    }

    [Fact]
    public void DevicesWithoutAGraphicSlotMoveIntoTheFreedSlots()
    {
        NetworkTopology topology = new NetworkTopology();
        for (int i = 0; i < 8; i++)
            Add(topology, "slot" + i, i);
        NetworkTopology.sDeviceInfo ninth = Add(topology, "ninth", 8);
        NetworkTopology.sDeviceInfo tenth = Add(topology, "tenth", 9);

        // All slots 0 to 7 are full, so the first empty slot found is 8, which is not below 8. The
        // method returns before moving anything.
        topology.Update_CompactDevices();
        Assert.Equal(8, ninth.DisplayIndex);

        topology.Devices.Remove("slot3");
        // The devices are handled in slot order: ninth gets slot 3. The next free slot is then 8,
        // the one ninth left, so the method returns and tenth keeps slot 9.
        topology.Update_CompactDevices();
        Assert.Equal(3, ninth.DisplayIndex);
        Assert.Equal(9, tenth.DisplayIndex);
        Assert.Equal(7, topology.Devices["slot7"].DisplayIndex);
    }

    [Fact]
    public void PhyRateFromSourceToTargetIsWhatTheTargetReceives()
    {
        NetworkTopology topology = new NetworkTopology();
        Add(topology, "A", 0).RX_PHYRateTable["B"] = 85;
        Add(topology, "B", 1).RX_PHYRateTable["A"] = 110;

        // The rate from B to A is A's RX entry for B, which is 85. An unknown source or an unknown
        // target gives 0.
        Assert.Equal(85, topology.GetPhyRate("B", "A"));
        Assert.Equal(110, topology.GetPhyRate("A", "B"));
        Assert.Equal(0, topology.GetPhyRate("C", "A"));
        Assert.Equal(0, topology.GetPhyRate("A", "C"));
    }
}
