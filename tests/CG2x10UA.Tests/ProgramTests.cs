/*
 * Drives the running program's windows through its main jobs against a network described by the
 * text in App.Sample. The static constructor deletes the settings file, writes the network file
 * and starts the program once, so every job shares that one running instance. The orderer named
 * "ByName" is meant to run the jobs in name order, and later jobs rely on what earlier ones leave
 * behind: Job01 picks the adapter the rest use, and Job10 restarts the program to read what exit
 * saved. Clicks that raise a message box are sent with App.Post, and App.Answer then returns that
 * box's caption.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CG2x10UA;
using Xunit;

/// <summary>
/// The jobs of the program, run from its start through the device stand-in, in the order a user
/// would take them.
/// </summary>
[TestCaseOrderer("ByName", "CG2x10UA.Tests")]
public class ProgramTests
{
    /// <summary>
    /// MAC keys used both in Global.m_NetworkTopology.Devices and in App.DeviceLine; Job01 expects
    /// Office at display index 0, and Job08 expects the local upgrade to change Office's line.
    /// </summary>
    const string Office = "02:00:00:00:00:01";
    const string LivingRoom = "02:00:00:00:00:02";
    /// <summary>
    /// Not among the three devices seen at start; Job09 ends by waiting for it to join Devices
    /// after it is added by password.
    /// </summary>
    const string Bedroom = "02:00:00:00:00:05";

    static ProgramTests()
    {
        // The settings file is removed before the start so the program finds no saved adapter and
        // asks for one, which is what Job01 checks and Job10 contrasts.
        File.Delete(App.IniFile);
        File.WriteAllText(App.NetworkFile, App.Sample);
        App.Start();
    }

    static Button Button(string name)
    {
        return App.Get<Button>(App.Main, name);
    }

    static void Tab(string name)
    {
        App.Do(() => App.Get<TabControl>(App.Main, "tabControl1").SelectedTab = App.Get<TabPage>(App.Main, name));
    }

    static void SelectAdapter(int index)
    {
        // The dialog may open some time after the click that asks for it, so this waits before
        // touching it.
        App.Wait(() => App.Form<FormNetworkAdapter>() != null);
        App.Do(() =>
        {
            FormNetworkAdapter dialog = App.Form<FormNetworkAdapter>();
            App.Get<ListBox>(dialog, "listBoxAdapters").SelectedIndex = index;
            App.Get<Button>(dialog, "buttonOK").PerformClick();
        });
    }

    [Fact]
    public void Job01_FirstStartAsksForTheAdapterThenShowsTheNetwork()
    {
        // The first start has no saved adapter, so the adapter dialog is expected without any
        // click.
        App.Wait(() => App.Form<FormNetworkAdapter>() != null);
        Assert.Equal(new[] { "127.0.0.1 Powerline adapter", "127.0.0.2 Other adapter" },
            App.Do(() => App.Get<ListBox>(App.Form<FormNetworkAdapter>(), "listBoxAdapters").Items.Cast<string>().ToArray()));

        // OK with nothing selected must be refused with a box captioned "Select network card"
        // before the real choice is made.
        App.Post(() => App.Get<Button>(App.Form<FormNetworkAdapter>(), "buttonOK").PerformClick());
        Assert.Equal("Select network card", App.Answer());
        SelectAdapter(0);

        App.Wait(() => Global.m_NetworkTopology.Devices.Count == 3);
        Assert.Equal(new byte[] { 127, 0, 0, 1 }, Configuration.Address);
        Assert.Equal("HomePlug AV User Application Utility", App.Do(() => App.Main.Text));
        string mac = "";
        Assert.True(Global.m_NetworkTopology.GetDevice_Mac_By_DisplayIndex(0, ref mac));
        Assert.Equal(Office, mac);
        // Three devices fill buttonModem1 to buttonModem3; the fourth button must stay hidden.
        App.Wait(() => Button("buttonModem3").Visible && !Button("buttonModem4").Visible);
        Assert.Equal("CG2110_1.0.0.1", Global.m_NetworkTopology.LocalDeviceFWVersion);
    }

    [Fact]
    public void Job02_AnotherAdapterWithoutTheNetworkAsksToCheckTheCables()
    {
        App.Post(() => Button("buttonNetworkTopologySelectCard").PerformClick());
        SelectAdapter(1);
        Assert.Equal("Read Topology", App.Answer());
        Assert.Empty(Global.m_NetworkTopology.Devices);

        // Switching back to adapter 0 restores the three devices that the later jobs need.
        App.Post(() => Button("buttonNetworkTopologySelectCard").PerformClick());
        SelectAdapter(0);
        App.Wait(() => Global.m_NetworkTopology.Devices.Count == 3);
    }

    [Fact]
    public void Job03_SwitchesBetweenGraphicAndGridViews()
    {
        TabControl tabs = App.Get<TabControl>(App.Main, "tabControl1");
        App.Do(() => Button("buttonNetworkTopologySwitch2GridView").PerformClick());
        Assert.Equal("tabTopologyGrid", App.Do(() => tabs.SelectedTab.Name));
        Assert.Equal(5, App.Do(() => tabs.TabCount));
        App.Wait(() => App.Get<DataGridView>(App.Main, "dataGridViewTopology").Rows.Count == 3);
        // Row 0, cell 1 is expected to read "Local" for the device the program is attached
        // through.
        Assert.Equal("Local", App.Do(() => App.Get<DataGridView>(App.Main, "dataGridViewTopology").Rows[0].Cells[1].Value));

        App.Do(() => Button("buttonNetworkTopologyGridSwitch2GraphicView").PerformClick());
        Assert.Equal("tabTopology", App.Do(() => tabs.SelectedTab.Name));
        Assert.True(App.Do(() => tabs.SelectedTab.Visible && Button("buttonModem1").Visible));
    }

    [Fact]
    public void Job04_FocusShowsTheRatesOfOneModemAndOnlyForCG2x10Devices()
    {
        // Clicking a modem opens the focus view with its rates to the other modems, for example 85
        // Mbps in labelPhyRate1.
        App.Do(() => Button("buttonModem2").PerformClick());
        Assert.True(App.Do(() => Button("buttonCloseFocus").Visible));
        Assert.Equal("85 Mbps", App.Do(() => App.Get<Label>(App.Main, "labelPhyRate1").Text));
        Assert.Equal("20 Mbps", App.Do(() => App.Get<Label>(App.Main, "labelPhyRate3").Text));

        // Modem 3 does not open the focus view; a "Detailed Information" box comes up instead, and
        // the focus view must be closed afterwards.
        App.Post(() => Button("buttonModem3").PerformClick());
        Assert.Equal("Detailed Information", App.Answer());
        App.Wait(() => !Button("buttonCloseFocus").Visible);
    }

    [Fact]
    public void Job05_RenamesADeviceInTheGraphicView()
    {
        // The private handlers are called directly in the order a user would trigger them: a click
        // to start editing, then Enter to commit the new text.
        App.Post(() =>
        {
            TextBox name = App.Get<TextBox>(App.Main, "txtModem3");
            App.Call(App.Main, "txtModem_Click", name, System.EventArgs.Empty);
            name.Text = "Television";
            App.Call(App.Main, "txtModem_KeyDown", name, new KeyEventArgs(Keys.Enter));
        });
        // The notifier window appears once the rename has been handled, so the device line is
        // checked only after it shows.
        App.Wait(() => App.Form<TaskbarNotifier>() != null);
        Assert.Contains("|Television|", App.DeviceLine("02:00:00:00:00:03"));
        App.Wait(() => App.Get<TextBox>(App.Main, "txtModem3").Text == "Television");
    }

    [Fact]
    public void Job06_RenamesADeviceInTheChangeDeviceNameTab()
    {
        Tab("tabChangeDeviceName");
        ComboBox macs = App.Get<ComboBox>(App.Main, "comboBoxChangeDeviceName_MACAddress");
        TextBox name = App.Get<TextBox>(App.Main, "textBoxRenameUserDeviceName");
        // Selecting and clicking happen inside the wait so they run only once the list has all
        // three entries; index 1 is expected to be the living room, still under its sample name.
        App.Wait(() =>
        {
            // The list is rebuilt on the refresh ticks until it has entries.
            if (macs.Items.Count != 3)
                return false;
            macs.SelectedIndex = 1;
            Assert.Equal("Living room", name.Text);
            name.Text = "Lounge";
            Button("buttonChangeUserDeviceName").PerformClick();
            return true;
        });
        Assert.Contains("|Lounge|", App.DeviceLine(LivingRoom));
        Tab("tabTopology");
    }

    [Fact]
    public void Job07_AnUnpluggedDeviceShowsOfflineThenGoesAway()
    {
        // With the setting at 3, the device's own countdown is expected to fall to 3000 or below,
        // after which marking it offline should soon make it leave.
        Configuration.TimeToDisplayDisconnectedDevice = 3;
        App.Network(App.Sample, 3);
        try
        {
            App.Wait(() => Global.m_NetworkTopology.Devices[LivingRoom].TimeToDisplayDisconnectedDevice <= 3000);
            // Adding O to the living room's flags, from CP to CPO, is what takes it off line.
            App.Write(App.Sample.Replace(LivingRoom + "|CP|", LivingRoom + "|CPO|"));
            // The button first shows the offline image, then hides, and only then is the device
            // dropped from Devices.
            App.Wait(() => Button("buttonModem2").Image == App.Field(App.Main, "m_Modem_CG2x10_Offline"));
            App.Wait(() => !Button("buttonModem2").Visible);
            Assert.False(Global.m_NetworkTopology.Devices.ContainsKey(LivingRoom));
        }
        finally
        {
            // Restored so the following jobs keep offline devices on screen for the usual time.
            Configuration.TimeToDisplayDisconnectedDevice = 180;
        }
    }

    [Fact]
    public void Job08_UpgradesTheFirmwareOfTheLocalDevice()
    {
        // Resetting the network to the sample undoes the renames and state left by earlier jobs.
        App.Network(App.Sample, 3);
        string valid = Path.Combine(App.Folder, "valid.bin");
        string invalid = Path.Combine(App.Folder, "invalid.bin");
        File.WriteAllText(valid, "header\nxxE2X2_CG2110_2.0.0.7\0 ROLLBACK\n");
        File.WriteAllText(invalid, "header\nno version\n");
        string unterminated = Path.Combine(App.Folder, "unterminated.bin");
        File.WriteAllText(unterminated, "header\nxxE2X2_CG2110_2.0.0.8\n");
        TextBox file = App.Get<TextBox>(App.Main, "textBoxUpgrade_BinaryFileName");
        Tab("tabUpgradeFirmware");

        App.Do(() => file.Text = invalid);
        // A file with no version must leave the upgrade button disabled.
        Assert.False(App.Do(() => Button("buttonUpgradeFirmware").Enabled));
        App.Do(() => file.Text = unterminated);
        Assert.Equal("CG2110_2.0.0.8", App.Do(() => App.Get<TextBox>(App.Main, "textBoxUpgrade_FWVersion").Text));
        App.Do(() => file.Text = valid);
        Assert.Equal("CG2110_2.0.0.7", App.Do(() => App.Get<TextBox>(App.Main, "textBoxUpgrade_FWVersion").Text));

        App.Post(() => Button("buttonUpgradeFirmware").PerformClick());
        // The first box asks for confirmation and is answered Yes; the second, with the same
        // caption, reports the result.
        Assert.Equal("Upgrade Firmware", App.Answer("Yes"));
        Assert.Equal("Upgrade Firmware", App.Answer());
        // The tab control is disabled while the upgrade runs, so waiting for it to be enabled
        // again waits for the end.
        App.Wait(() => App.Get<TabControl>(App.Main, "tabControl1").Enabled);
        // Office's line keeps all its other fields; only the last one, the version, becomes
        // CG2110_2.0.0.7.
        Assert.Equal("device|" + Office + "|LCP|Office|Maker|120|110|AAAA-BBBB-CCCC-DDDD|CG2110_2.0.0.7", App.DeviceLine(Office));

        // Without an adapter nothing is upgraded, and that is not shown as success.
        Configuration.Address = new byte[] { 0, 0, 0, 0 };
        try
        {
            App.Post(() => Button("buttonUpgradeFirmware").PerformClick());
            App.Answer("Yes");
            App.Answer();
            Assert.Equal("Error upgrade firmware for the local device \ninvalid parameter", App.Message);
            // Even after this error the tab control must be enabled again.
            App.Wait(() => App.Get<TabControl>(App.Main, "tabControl1").Enabled);
        }
        finally
        {
            Configuration.Address = new byte[] { 127, 0, 0, 1 };
        }
    }

    [Fact]
    public void Job09_WizardSetsANewPasswordAndAddsADeviceByItsPassword()
    {
        App.Network(App.Sample, 3);
        Tab("tabConfigurationWizard");
        App.Post(() => Button("buttonConfigurationWizard_Launch").PerformClick());
        App.Wait(() => App.Form<FormChangeNetworkPassword>() != null);
        FormChangeNetworkPassword wizard = App.Do(() => App.Form<FormChangeNetworkPassword>());
        App.Do(() => App.Get<CheckBox>(wizard, "checkBoxChangeNetworkPassword").Checked = true);

        App.Post(() =>
        {
            // A five-character password must be refused, and the network file must keep the sample
            // password HomePlugAV.
            App.Get<TextBox>(wizard, "textBoxNetworkPassword").Text = "short";
            App.Get<Button>(wizard, "buttonNext").PerformClick();
        });
        Assert.Equal("Set network password", App.Answer());
        Assert.Contains("password|HomePlugAV\n", App.Network());

        App.Post(() =>
        {
            App.Get<TextBox>(wizard, "textBoxNetworkPassword").Text = "MyNewSecretPassword";
            App.Get<Button>(wizard, "buttonNext").PerformClick();
        });
        // A correct password brings up a first box whose caption is not checked, and then the "Set
        // network password" result box.
        App.Answer();
        Assert.Equal("Set network password", App.Answer());
        Assert.Contains("password|MyNewSecretPassword\n", App.Network());
        // The living room's flags are expected to gain J once the new password is set.
        Assert.Contains("|CPJ|", App.DeviceLine(LivingRoom));

        App.Wait(() => App.Form<FormAddRemoteDevices>() != null);
        FormAddRemoteDevices add = App.Do(() => App.Form<FormAddRemoteDevices>());
        foreach (string dpw in new[] { "ZZZZZZZZZZZZZZZZ", "QRSTUVWXYZABCDEF" })
        {
            App.Post(() =>
            {
                for (int i = 0; i < 4; i++)
                    App.Get<TextBox>(add, "txtDPW" + (i + 1)).Text = dpw.Substring(4 * i, 4);
                App.Get<Button>(add, "buttonAddDevice").PerformClick();
            });
            Assert.Equal("Add remote device password", App.Answer());
            // The third field of the bedroom's line is expected to be CJ after the first password
            // and C after the second.
            Assert.Equal(dpw.StartsWith("Z") ? "CJ" : "C", App.DeviceLine(Bedroom).Split('|')[2]);
        }

        // Without an adapter nothing is added, and that is not shown as success.
        Configuration.Address = new byte[] { 0, 0, 0, 0 };
        try
        {
            // With the address zeroed, the program is expected to report an error here rather than
            // add a device.
            App.Post(() => App.Get<Button>(add, "buttonAddDevice").PerformClick());
            App.Answer();
            Assert.Equal("Error adding remote password\ninvalid parameter", App.Message);
        }
        finally
        {
            Configuration.Address = new byte[] { 127, 0, 0, 1 };
        }

        App.Do(() => App.Get<Button>(add, "buttonClose").PerformClick());
        App.Wait(() => App.Form<FormChangeNetworkPassword>() == null);
        // The form's refresh worker must be idle before the bedroom is looked for, so a refresh
        // still under way is not read.
        App.Wait(() => !((System.ComponentModel.BackgroundWorker)App.Field(add, "backgroundWorkerRefresh")).IsBusy);
        App.Wait(() => Global.m_NetworkTopology.Devices.ContainsKey(Bedroom));
    }

    [Fact]
    public void Job10_ExitKeepsTheAdapterForTheNextStart()
    {
        // The first item of the first menu is the one that saves the adapter to the settings file.
        App.Do(() => ((ToolStripMenuItem)App.Get<MenuStrip>(App.Main, "menuStrip").Items[0]).DropDownItems[0].PerformClick());
        Assert.Contains("IP=127.0.0.1", File.ReadAllText(App.IniFile));

        // The address is cleared so the IP shown after the restart can come only from the settings
        // file, and no adapter dialog may appear.
        Configuration.Address = new byte[] { 0, 0, 0, 0 };
        App.Start();
        App.Wait(() => App.Get<Label>(App.Main, "labelNetworkTopologyIPAddress").Text == "IP: 127.0.0.1");
        App.Wait(() => Button("buttonModem1").Visible);
        Assert.Null(App.Do(() => App.Form<FormNetworkAdapter>()));
    }
}
