/*
 * Runs the main window of a utility that shows the devices on the network around a local device,
 * renames them, upgrades the local device firmware and selects the network card. A background
 * worker loops for the life of the form, reads the topology through the library into the shared
 * Global.m_NetworkTopology, and reports progress so the UI thread can redraw the graphic view, the
 * grid and the MAC lists. Global.m_Locker_NetworkTopology guards that shared topology, and each
 * library call that talks to a device here runs under Global.m_Locker_Device_IO. UI code asks for
 * a new read by setting Global.m_ReadNetworkTopologyRequired, and errors found on the worker
 * thread are parked in two fields until the UI thread shows them. A firmware upgrade runs on a
 * second worker while a third only animates a timed progress bar until the first one completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace CG2x10UA
{
    public partial class FormMainMenu : Form
    {
        /// <summary>
        /// Image file names, loaded through Common.ReadImageFromFile in Build_Topology and
        /// UpdateAbout_Logo; if any of them fails to load, the form shows a reinstall message and
        /// closes.
        /// </summary>
        const string m_Modem_CG2x10_FileName			= "Modem_CG2x10.gif";
        const string m_Modem_CG2x10_Offline_FileName	= "Modem_CG2x10_Offline.gif";
        const string m_Modem_Unknown_FileName			= "Modem_Unknown.gif";
        const string m_Modem_Unknown_Offline_FileName	= "Modem_Unknown_Offline.gif";
        const string m_Rate_0_FileName					= "Rate0.gif";
        const string m_Rate_1_FileName					= "Rate1.gif";
        const string m_Rate_2_FileName					= "Rate2.gif";
        const string m_Rate_3_FileName					= "Rate3.gif";
        const string m_About_Logo_FileName				= "Logo.bmp";

        /// <summary>
        /// Cleared by SetBusy(true) while a rename or upgrade is in progress;
        /// FormMainMenu_FormClosing cancels the close while it is false.
        /// </summary>
        bool                                    bAllowExit = true;
        /// <summary>
        /// Modem icons: online or offline, for devices flagged CG2x10Device and for all other
        /// devices. RefreshNetworkTopology picks one per shown device.
        /// </summary>
        Image                                   m_Modem_CG2x10;
        Image                                   m_Modem_CG2x10_Offline;
        Image                                   m_Modem_Unknown;
        Image                                   m_Modem_Unknown_Offline;
        /// <summary>
        /// Connectivity images chosen by Update_PHYRateModem from the three configured thresholds,
        /// from m_Rate_0 (at or below Rate_1_Threshold) up to m_Rate_3 (above Rate_3_Threshold).
        /// </summary>
        Image                                   m_Rate_0;
        Image                                   m_Rate_1;
        Image                                   m_Rate_2;
        Image                                   m_Rate_3;

        /// <summary>
        /// Parallel arrays indexed by a device's DisplayIndex, 0 to 7, filled by Build_Topology.
        /// Slot i of each array belongs to the same on-screen device, so a device with DisplayIndex
        /// 8 or more has no graphic slot and shows only in the grid.
        /// </summary>
        Button[]								m_picModem				= new Button[8];
        TextBox[]                               m_txtModem				= new TextBox[8];  
        Label[]                                 m_PHYRateModem			= new Label[8];
        ToolTip[]                               m_toolTip_Modems		= new ToolTip[8];
        /// <summary>
        /// m_toolTip is shared for the PHY rate labels and the name boxes; each call to SetToolTip
        /// replaces the text for that one control.
        /// </summary>
        ToolTip                                 m_toolTip_ConnectivityLegend	= new ToolTip();
        ToolTip									m_toolTip				= new ToolTip();

        /// <summary>
        /// Focus mode: when true, lines and PHY rate labels are drawn from the modem at
        /// m_FocusModemIndex instead of from the central cloud. RefreshNetworkTopology and
        /// InitNetworkTopology drop it when that device disappears or loses connectivity.
        /// </summary>
        bool                                    m_FocusModem		= false;
        int                                     m_FocusModemIndex	= 0;
        /// <summary>
        /// In-place rename mode for the name box at m_ChangeNameModemIndex.
        /// m_ChangeNameModemLastName keeps the text the box had before editing, so Escape or an
        /// abort can put it back.
        /// </summary>
        bool                                    m_ChangeNameModem	= false;
        int                                     m_ChangeNameModemIndex	= 0;
        string                                  m_ChangeNameModemLastName = "";
        /// <summary>
        /// Last failed status that was reported. ReadNetworkTopology shows an error only when a
        /// failure differs from this value, so a repeated failure is shown once; ChangeIP resets it
        /// to SUCCESS.
        /// </summary>
        CG2x10LIB.eStatus                       m_ReadNetworkTopology_LastResult;
        /// <summary>
        /// Error text written on the worker thread and shown, then cleared, by
        /// backgroundWorkerRefresh_ProgressChanged on the UI thread; a non-empty caption or message
        /// means a message is pending.
        /// </summary>
        string							        m_ShowErrorMessage_caption = "";
        string                                  m_ShowErrorMessage_message = "";
        /// <summary>
        /// Written by UpgradeFirmware on the upgrade worker and read by the progress bar worker's
        /// completion handler, which runs only after the upgrade worker has completed and cancelled
        /// it.
        /// </summary>
        CG2x10LIB.eStatus						m_UpgradeFirmwareResult;
        /// <summary>
        /// Local MAC that was last announced to the user, so the "Connected to local device"
        /// message appears once per change of local device rather than on every refresh.
        /// </summary>
        string                                  Refresh_LastShow_LocalDeviceMACAddress = "";

        public FormMainMenu()
        {
            InitializeComponent();
            tabControl1.Parent = this;
            Configuration.GUIDirectory = Directory.GetCurrentDirectory();
            Configuration.Address = Common.ExtractIPAddress("0.0.0.0");
            Common.ResizeForm(this);

            tabControl1.TabPages.Remove(tabTopologyGrid);
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// The order matters: configuration must be loaded before Build_Topology, whose legend text
        /// uses the configured thresholds, and before Update_Screen; the refresh worker starts
        /// last, once the control arrays it relies on are filled.
        /// </summary>
        private void FormMainMenu_Load(object sender, EventArgs e)
        {
            // Load configuration settings that were saved in the last session
            Load_Configuration();

            // Add all visual objects to arrays in order to ease display of data (we need to refresh very often)
            Build_Topology();

            Update_Screen();

            // Start the background worker that will refresh the GUI
            backgroundWorkerRefresh.RunWorkerAsync();
        }

        /// <summary>
        /// Closing is refused while busy. The INI file is saved on each close request, including
        /// one that was cancelled.
        /// </summary>
        private void FormMainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bAllowExit)
            {
                e.Cancel = true;
            }
            
            Configuration.Save_INI_file();
        }

        /// <summary>
        /// Reads the INI file of the last session first, then the DAT file, so settings from the
        /// DAT file are applied after those of the INI file.
        /// </summary>
        void Load_Configuration()
        {
            // Read last session configuration file
            Configuration.Read_INI_file();

            // Read file that might be distributed upon special request
            // This file defines changes to the default configuration 
             Configuration.Read_DAT_file();
        }

        /// <summary>
        /// Replaces the window title with the configured vendor name and fills the About tab and
        /// the IP labels.
        /// </summary>
        void Update_Screen()
        {
            this.Text = Configuration.VendorDisplayName;

            UpdateAbout_Logo();
            UpdateAbout_Version();
            UpdateAbout_Description();


            UpdateIP();

            // Refresh buttons are shown when automatic refresh is off or slow
            if ((Configuration.SecondsBetweenRefresh == 0) ||
                (Configuration.SecondsBetweenRefresh > 10))
            {
                buttonNetworkTopologyRefresh.Visible = true;
                buttonNetworkTopologyGridRefresh.Visible = true;
            }
        }

        /// <summary>
        /// Sizes the picture box to the logo image. Any load failure shows a reinstall message and
        /// closes the form.
        /// </summary>
        void UpdateAbout_Logo()
        {
            try
            {
                Image img = Common.ReadImageFromFile(m_About_Logo_FileName);
                pictureBoxAbout_Logo.Image = img;
                pictureBoxAbout_Logo.Size = img.Size;
            }
            catch (Exception)
            {
                string caption = "Missing files";
                MessageBox.Show("Please reinstall the application", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Shows the assembly version as Major.Minor.Build, for example "Version 1.2.3", followed
        /// by ten spaces and the compilation time that CG2x10LIB2 returns.
        /// </summary>
        void UpdateAbout_Version()
        {
            String ProductVersion = "" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build;
            labelAbout_Version.Text = "Version " + ProductVersion;
            CG2x10LIB2.sCompilationTime CompilationTime = new CG2x10LIB2.sCompilationTime();
            CG2x10LIB2.GetCompilationTime(ref CompilationTime);
            labelAbout_Version.Text += "          " + CompilationTime.CompilationTime;
        }

        void UpdateAbout_Description()
        {
            labelAbout_Description.Text = Configuration.About_Description;
        }

        /// <summary>
        /// Busy state: wait cursor, the whole tab control disabled so no second operation can
        /// start, and closing the form blocked through bAllowExit.
        /// </summary>
        private void SetBusy(bool busy)
        {
            if (busy)
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            else
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            tabControl1.Enabled = !busy;
            bAllowExit = !busy;
        }
        delegate void ThreadSafe_SetBusy_Callback(bool busy);
        /// <summary>
        /// Can be called from any thread: off the UI thread it re-enters itself through Invoke,
        /// which waits until SetBusy has run on the UI thread.
        /// </summary>
        private void ThreadSafe_SetBusy(bool busy)
        {
            if (this.InvokeRequired)
            {
                ThreadSafe_SetBusy_Callback d = new ThreadSafe_SetBusy_Callback(ThreadSafe_SetBusy);
                this.Invoke(d, new object[] { busy });
            }
            else
            {
                SetBusy(busy);
            }
        }

        /// <summary>
        /// Opens the network adapter dialog; the IP labels are refreshed even when the dialog is
        /// cancelled. Only on OK does it reset the last reported error, clear and redraw the
        /// topology, and ask the worker for a fresh read, returning true.
        /// </summary>
        bool ChangeIP()
        {
            FormNetworkAdapter form = new FormNetworkAdapter();
            DialogResult dlgResult = form.ShowDialog();
            form.Dispose();
            UpdateIP();

            if (dlgResult != DialogResult.OK)
                return false;

            m_ReadNetworkTopology_LastResult = CG2x10LIB.eStatus.SUCCESS;
            InitNetworkTopology();

            // RefreshNetworkTopology reads the shared topology and expects its caller to hold this
            // lock.
            lock (Global.m_Locker_NetworkTopology)
            {
                RefreshNetworkTopology();
            }

            Global.m_ReadNetworkTopologyRequired = true;

            return true;            
        }

        /// <summary>
        /// Disables both refresh buttons and labels them "Wait.." until the next progress report 2
        /// that is not suppressed by Global.m_PreventOneRefreshTopology re-enables them; the worker
        /// sees the flag within about 100 ms.
        /// </summary>
        void RefreshNow()
        {
            buttonNetworkTopologyRefresh.Enabled = false;
            buttonNetworkTopologyGridRefresh.Enabled = false;
            buttonNetworkTopologyRefresh.Text = "Wait..";
            buttonNetworkTopologyGridRefresh.Text = "Wait..";
            Global.m_ReadNetworkTopologyRequired = true;
        }

        void UpdateIP()
        {
            labelNetworkTopologyIPAddress.Text = "IP: " + Common.GetIPAddress(Configuration.Address);
            labelNetworkTopologyGridIPAddress.Text = "IP: " + Common.GetIPAddress(Configuration.Address);
        }

        /// <summary>
        /// Called from backgroundWorkerRefresh_ProgressChanged while it holds the topology lock.
        /// Copies the local device details to the upgrade tab and rebuilds the MAC list of the
        /// rename tab from the connected devices only.
        /// </summary>
        void Update_MAC_List_All_Tabs()
        {
            textBoxUpgrade_Current_FW_Version.Text = Global.m_NetworkTopology.LocalDeviceFWVersion;
            textBoxUpgrade_MACAddress.Text = Global.m_NetworkTopology.LocalDeviceMACAddress;
            textBoxUpgrade_UserName.Text = Global.m_NetworkTopology.LocalUserDeviceName;


            if (Global.m_NetworkTopology.Devices.Count == 0)
            {
                comboBoxChangeDeviceName_MACAddress.Items.Clear();
                textBoxRenameUserDeviceName.Text = "";
            }

            // Right after a rename the list is emptied and not rebuilt, since this refresh is
            // skipped once.
            if (Global.m_PreventOneRefreshTopology)
            {
                comboBoxChangeDeviceName_MACAddress.Items.Clear();
                textBoxRenameUserDeviceName.Text = "";
                return;
            }

            // With the grid tab removed at start, and the graphic and grid views swapped at
            // position 0, index 1 is the Change Device Name tab. While the user is on it and the
            // list is filled, the list is left alone so the selection and typed name are kept.
            int SelectedItem = tabControl1.SelectedIndex;

            if (SelectedItem == 1 && comboBoxChangeDeviceName_MACAddress.Items.Count > 0)
                return;

            comboBoxChangeDeviceName_MACAddress.Items.Clear();
            textBoxRenameUserDeviceName.Text = "";

            foreach (KeyValuePair<string, NetworkTopology.sDeviceInfo> pair in Global.m_NetworkTopology.Devices)
            {
                NetworkTopology.sDeviceInfo  DeviceInfo = pair.Value;
                if (DeviceInfo.Connectivity)
                {
                    String Current_Name = DeviceInfo.DeviceMAC;
                    // Entries read "MAC (name)"; a name of more than 18 characters is cut to its
                    // first 18 and followed by "...".
                    // comboBoxChangeDeviceName_MACAddress_SelectedIndexChanged relies on the MAC
                    // being the first 17 characters.
                    if (DeviceInfo.UserDeviceName != "")
                        if (DeviceInfo.UserDeviceName.Length > 18)
                            Current_Name += " (" + DeviceInfo.UserDeviceName.Substring(0,18) + "...)";
                        else
                            Current_Name += " (" + DeviceInfo.UserDeviceName + ")";
                    comboBoxChangeDeviceName_MACAddress.Items.Add(Current_Name);
                }
            }

            // Selecting the first entry raises SelectedIndexChanged, which fills the rename box
            // with that device's current user name.
            if (comboBoxChangeDeviceName_MACAddress.Items.Count > 0)
                comboBoxChangeDeviceName_MACAddress.SelectedIndex = 0;



        }

        /// <summary>
        /// The order of the assignments defines the display slots: buttonModem1, txtModem1 and
        /// labelPhyRate1 are slot 0 and buttonModem8 is slot 7. Slot 0's tooltip title reads "Local
        /// device details:", the other seven "device details:".
        /// </summary>
        void Build_Topology()
        {
            int i;

            i = 0;
            m_picModem[i++] = buttonModem1;
            m_picModem[i++] = buttonModem2;
            m_picModem[i++] = buttonModem3;
            m_picModem[i++] = buttonModem4;
            m_picModem[i++] = buttonModem5;
            m_picModem[i++] = buttonModem6;
            m_picModem[i++] = buttonModem7;
            m_picModem[i++] = buttonModem8;

            i = 0;
            m_txtModem[i++] = txtModem1;
            m_txtModem[i++] = txtModem2;
            m_txtModem[i++] = txtModem3;
            m_txtModem[i++] = txtModem4;
            m_txtModem[i++] = txtModem5;
            m_txtModem[i++] = txtModem6;
            m_txtModem[i++] = txtModem7;
            m_txtModem[i++] = txtModem8;

            i = 0;
            m_PHYRateModem[i++] = labelPhyRate1;
            m_PHYRateModem[i++] = labelPhyRate2;
            m_PHYRateModem[i++] = labelPhyRate3;
            m_PHYRateModem[i++] = labelPhyRate4;
            m_PHYRateModem[i++] = labelPhyRate5;
            m_PHYRateModem[i++] = labelPhyRate6;
            m_PHYRateModem[i++] = labelPhyRate7;
            m_PHYRateModem[i++] = labelPhyRate8;

            i = 0;
            for (int j = 0; j < 8; j++)
                m_toolTip_Modems[j] = new ToolTip();
            m_toolTip_Modems[i++].ToolTipTitle = "Local device details:";
            m_toolTip_Modems[i++].ToolTipTitle = "device details:";
            m_toolTip_Modems[i++].ToolTipTitle = "device details:";
            m_toolTip_Modems[i++].ToolTipTitle = "device details:";
            m_toolTip_Modems[i++].ToolTipTitle = "device details:";
            m_toolTip_Modems[i++].ToolTipTitle = "device details:";
            m_toolTip_Modems[i++].ToolTipTitle = "device details:";
            m_toolTip_Modems[i++].ToolTipTitle = "device details:";

            String LegendText;
            LegendText = "";
            LegendText += "\r\n";
            // Legend text built from the same three thresholds that Update_PHYRateModem and the
            // grid colours use, for example thresholds 20, 50 and 80 give "greater than 80",
            // "between 50 and 80" and "between 20 and 50".
            LegendText += string.Format("Excellent:\tPHY-Rate is greater than {0}.\r\n", Configuration.m_Rate_3_Threshold);
            LegendText += string.Format("Good:\t\tPHY-Rate is between {0} and {1}.\r\n", Configuration.m_Rate_2_Threshold, Configuration.m_Rate_3_Threshold);
            LegendText += string.Format("Poor:\t\tPHY-Rate is between {0} and {1}.\r\n", Configuration.m_Rate_1_Threshold, Configuration.m_Rate_2_Threshold);
            LegendText += "Not Connected:\tPHY-Rate is unknown.";
            m_toolTip_ConnectivityLegend.ToolTipTitle = "Connectivity Legend:";
            m_toolTip_ConnectivityLegend.SetToolTip(pictureConnectivityLegend, LegendText);

            try
            {
                m_Modem_CG2x10 = Common.ReadImageFromFile(m_Modem_CG2x10_FileName);
                m_Modem_CG2x10_Offline = Common.ReadImageFromFile(m_Modem_CG2x10_Offline_FileName);
                m_Modem_Unknown = Common.ReadImageFromFile(m_Modem_Unknown_FileName);
                m_Modem_Unknown_Offline = Common.ReadImageFromFile(m_Modem_Unknown_Offline_FileName);
                m_Rate_0 = Common.ReadImageFromFile(m_Rate_0_FileName);
                m_Rate_1 = Common.ReadImageFromFile(m_Rate_1_FileName);
                m_Rate_2 = Common.ReadImageFromFile(m_Rate_2_FileName);
                m_Rate_3 = Common.ReadImageFromFile(m_Rate_3_FileName);
            }
            catch (Exception)
            {
                string caption = "Missing files";
                MessageBox.Show("Please reinstall the application", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// The two views swap places instead of both being shown: one page is removed and the other
        /// inserted at position 0, so the topology view always remains the first tab.
        /// </summary>
        private void buttonNetworkTopologySwitch2GridView_Click(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tabTopology);
            Common.InsertTabPage(tabControl1, tabTopologyGrid, 0);
        }

        private void buttonNetworkTopologyGridSwitch2GraphicView_Click(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tabTopologyGrid);
            Common.InsertTabPage(tabControl1, tabTopology, 0);
        }

        private void buttonNetworkTopologySelectCard_Click(object sender, EventArgs e)
        {
            ChangeIP();
        }

        private void buttonNetworkTopologyGridSelectCard_Click(object sender, EventArgs e)
        {
            ChangeIP();
        }

        private void buttonNetworkTopologyRefresh_Click(object sender, EventArgs e)
        {
            RefreshNow();
        }

        private void buttonNetworkTopologyGridRefresh_Click(object sender, EventArgs e)
        {
            RefreshNow();
        }

        /// <summary>
        /// Runs the rename synchronously on the UI thread inside the busy state. Emptying the list
        /// afterwards makes the next refresh rebuild it, because Update_MAC_List_All_Tabs keeps a
        /// non-empty list while this tab is selected.
        /// </summary>
        private void buttonRenameUserDeviceName_Click(object sender, EventArgs e)
        {
            String caption = "Rename device Name";

            int i = comboBoxChangeDeviceName_MACAddress.SelectedIndex;
            if (i == -1)
            {
                MessageBox.Show("Please select a MAC address", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ThreadSafe_SetBusy(true);
            // The combo text is the full entry, "MAC (name...)"; only the MAC is passed on.
            RenameUserDeviceName(Common.ExtractMAC(comboBoxChangeDeviceName_MACAddress.Text), textBoxRenameUserDeviceName.Text,true);
            ThreadSafe_SetBusy(false);

            comboBoxChangeDeviceName_MACAddress.Items.Clear();
            textBoxRenameUserDeviceName.Text = "";
        }
        /// <summary>
        /// Used from the rename tab, from in-place editing and, after a firmware upgrade, from the
        /// upgrade worker, which calls it while holding the topology lock. The local MAC is read
        /// under the topology lock, released, and the device call then runs under the device I/O
        /// lock alone.
        /// </summary>
        void RenameUserDeviceName(String MAC, String UserDeviceName, bool ShowSuccessMsg)
        {
            String caption = "User device Name";
            CG2x10LIB.sRenameUserDeviceName RenameUserDeviceName = new CG2x10LIB.sRenameUserDeviceName();

            RenameUserDeviceName.IPAddress = Common.GetIPAddress(Configuration.Address);
            RenameUserDeviceName.RemoteDeviceMACAddress = MAC;
            RenameUserDeviceName.UserDeviceName = UserDeviceName;

            CG2x10LIB.eStatus LibStatus;
            lock (Global.m_Locker_NetworkTopology)
            {
                RenameUserDeviceName.LocalDeviceMACAddress = Global.m_NetworkTopology.LocalDeviceMACAddress;
            }

            lock (Global.m_Locker_Device_IO)
            {
                LibStatus = CG2x10LIB.RenameUserDeviceName(ref RenameUserDeviceName);
            }

            // A failure is always shown in a message box, whatever ShowSuccessMsg says; that flag
            // only controls the success message.
            if (LibStatus != CG2x10LIB.eStatus.SUCCESS)
            {
                Focus();
                MessageBox.Show("Error setting the user device name"+"\n"+CG2x10LIB.GetStatusDescription(LibStatus), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (ShowSuccessMsg)
                Common.ShowMessage(caption,"User device name was successfully set");

            // Skips the next redraw and clears the rename list once, then requests a new read so
            // that the following refresh shows the new name.
            Global.m_PreventOneRefreshTopology = true;
            Global.m_ReadNetworkTopologyRequired = true;
        }

        private void buttonChangeDeviceName_UpdateList_Click(object sender, EventArgs e)
        {
            comboBoxChangeDeviceName_MACAddress.Items.Clear();
            textBoxRenameUserDeviceName.Text = "";
            Global.m_ReadNetworkTopologyRequired = true;
        }

        /// <summary>
        /// The upgrade button is enabled only when the file yields a version other than "Unknown";
        /// an empty or invalid path disables it.
        /// </summary>
        private void textBoxUpgrade_BinaryFileName_TextChanged(object sender, EventArgs e)
        {
            String FW_Version = Common.Query_FW_Version(textBoxUpgrade_BinaryFileName.Text);
            textBoxUpgrade_FWVersion.Text = FW_Version;
            if (FW_Version == "Unknown")
                buttonUpgradeFirmware.Enabled = false;
            else
                buttonUpgradeFirmware.Enabled = true;
        }

        /// <summary>
        /// Called from ReadNetworkTopology on the worker thread while the topology lock is held;
        /// the nested lock of the same object by the same thread does not block. Errors are parked
        /// for the UI thread instead of shown here.
        /// </summary>
        void ReadLocalDeviceInformation()
        {
            String caption = "Read device information";
            CG2x10LIB.sDeviceInformation LocalDeviceInformation = new CG2x10LIB.sDeviceInformation();

            if (!Common.HasValidIP())
                return;
            LocalDeviceInformation.IPAddress = Common.GetIPAddress(Configuration.Address);

            CG2x10LIB.eStatus LibStatus;
            lock (Global.m_Locker_NetworkTopology)
            {
                LocalDeviceInformation.LocalDeviceMACAddress = Global.m_NetworkTopology.LocalDeviceMACAddress;
            }

            lock (Global.m_Locker_Device_IO)
            {
                LibStatus = CG2x10LIB.GetLocalDeviceInformation(ref LocalDeviceInformation);
            }

            // If the configured address changed while the device was being queried, for example
            // because the user picked another card, the answer belongs to the old card and is
            // dropped.
            if (LocalDeviceInformation.IPAddress != Common.GetIPAddress(Configuration.Address))
                return;

            if (LibStatus != CG2x10LIB.eStatus.SUCCESS)
            {
                m_ShowErrorMessage_caption = caption;
                m_ShowErrorMessage_message = "Error reading the device information from the device" + "\n" + CG2x10LIB.GetStatusDescription(LibStatus);
                return;
            }

            // Written without taking the lock here, which is fine only because the caller holds
            // it.
            Global.m_NetworkTopology.LocalDeviceFWVersion = LocalDeviceInformation.DeviceFWVersion;
            Global.m_NetworkTopology.LocalUserDeviceName = LocalDeviceInformation.GetDeviceName_User;
        }

        /// <summary>
        /// Checks the file before accepting it, so an invalid binary never reaches the text box;
        /// setting the text box then raises TextChanged, which reads the version again and enables
        /// the upgrade button.
        /// </summary>
        private void buttonUpgrade_Browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fopen = new OpenFileDialog();
            fopen.Filter = "bin files (*.bin)|*.bin";
            fopen.FilterIndex = 1;
            fopen.RestoreDirectory = true;
            if (fopen.ShowDialog() == DialogResult.OK)
            {
                String FW_Version = Common.Query_FW_Version(fopen.FileName);
                if (FW_Version == "Unknown")
                {
                    MessageBox.Show("Not a valid FW binary file!", "Browse FW file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                textBoxUpgrade_BinaryFileName.Text = fopen.FileName;
            }
        }

        /// <summary>
        /// Runs on the upgrade worker. No valid IP gives INVALID_PARAMETER without touching the
        /// device; otherwise the library status is stored in m_UpgradeFirmwareResult for the
        /// completion handler.
        /// </summary>
        void UpgradeFirmware()
        {
            CG2x10LIB.sUpgradeFirmware FirmwareUpgradeFile = new CG2x10LIB.sUpgradeFirmware();

            if (!Common.HasValidIP())
            {
                m_UpgradeFirmwareResult = CG2x10LIB.eStatus.INVALID_PARAMETER;
                return;
            }
            FirmwareUpgradeFile.IPAddress = Common.GetIPAddress(Configuration.Address);

            CG2x10LIB.eStatus LibStatus;
            lock (Global.m_Locker_NetworkTopology)
            {
                FirmwareUpgradeFile.LocalDeviceMACAddress = Global.m_NetworkTopology.LocalDeviceMACAddress;
                FirmwareUpgradeFile.FW_FileName = textBoxUpgrade_BinaryFileName.Text;
            }

            lock (Global.m_Locker_Device_IO)
            {
                LibStatus = CG2x10LIB.UpgradeFirmware(ref FirmwareUpgradeFile);
            }
            m_UpgradeFirmwareResult = LibStatus;

        }

        /// <summary>
        /// Asks for confirmation when the file version equals the installed one, or when an
        /// installed version is known; with no known installed version it upgrades without asking.
        /// Answering No cancels.
        /// </summary>
        private void buttonUpgradeFirmware_Click(object sender, EventArgs e)
        {
            String caption = "Upgrade Firmware";
            //  Display to user a message fo confirmation the browse file and his version 
            String message = "";
            if (textBoxUpgrade_Current_FW_Version.Text == textBoxUpgrade_FWVersion.Text)
                message = String.Format("Firmware version {0} already installed! Do you wish to continue with version upgrade?", textBoxUpgrade_Current_FW_Version.Text);
            else if (textBoxUpgrade_Current_FW_Version.Text != "")
            {
                message = String.Format("You are about to update firmware version from {0} to {1}, are you sure?", textBoxUpgrade_Current_FW_Version.Text, textBoxUpgrade_FWVersion.Text);
            }
            if (message != "")
            {
                Focus();
                DialogResult dlgconfirm = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgconfirm == DialogResult.No)
                {
                    MessageBox.Show("Upgrade was canceled to your request!", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            {
                // Milliseconds between progress steps, so 100 steps take about 42 s. Files above
                // 1,000,000 bytes add one millisecond per extra 10,000 bytes: 2,500,000 bytes give
                // 420 + 150 = 570 ms per step, about 57 s in all. An unreadable file keeps 420.
                int FakeWaitTime = 420; // millisec
                try
                {
                    FileInfo fi = new FileInfo(textBoxUpgrade_BinaryFileName.Text);
                    if (fi.Length > 1000000)
                        FakeWaitTime += (int)((fi.Length - 1000000) / 10000);
                }
                catch (Exception) { }

                labelUpgradeProgressIndication.Visible = true;
                progressBarUpgradeFirmware.Visible = true;
                // Busy before both workers start, so the tabs stay disabled until
                // backgroundWorkerUpgradeFirmwareProgressBar_RunWorkerCompleted clears it.
                ThreadSafe_SetBusy(true);

                // Start the background worker that will upgrade the firmware
                backgroundWorkerUpgradeFirmware.RunWorkerAsync();


                // Start a background worker to display fake upgrade progress bar
                backgroundWorkerUpgradeFirmwareProgressBar.RunWorkerAsync(FakeWaitTime);
            }
        }

        /// <summary>
        /// After a successful upgrade waits 3 seconds and writes the stored local user name back to
        /// the device. The topology lock stays held during the wait and the rename, so other code
        /// that takes it waits meanwhile.
        /// </summary>
        private void backgroundWorkerUpgradeFirmware_DoWork(object sender, DoWorkEventArgs e)
        {
            UpgradeFirmware();
            if (m_UpgradeFirmwareResult == CG2x10LIB.eStatus.SUCCESS)	// after a successful upgrade restore the user's device name
                lock (Global.m_Locker_NetworkTopology)
                {
                    if (Global.m_NetworkTopology.LocalUserDeviceName != "")
                    {
                        System.Threading.Thread.Sleep(3000);

                        RenameUserDeviceName(Global.m_NetworkTopology.LocalDeviceMACAddress, Global.m_NetworkTopology.LocalUserDeviceName, false);
                    }
                }
        }

        private void backgroundWorkerUpgradeFirmware_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Ends the timed progress bar; its worker notices the request after its current sleep, at
        /// most one step later, and its completion handler then reports the real result.
        /// </summary>
        private void backgroundWorkerUpgradeFirmware_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stop fake progress bar display 
            backgroundWorkerUpgradeFirmwareProgressBar.CancelAsync();

        }

        /// <summary>
        /// Timed animation unrelated to the real upgrade: each step sleeps FakeWaitTime ms and
        /// reports 1, 2, ... 100. Past 100 it keeps sleeping without reporting, and it only ends
        /// when cancellation is requested.
        /// </summary>
        private void backgroundWorkerUpgradeFirmwareProgressBar_DoWork(object sender, DoWorkEventArgs e)
        {
            int FakeWaitTime = (int)e.Argument;

            int Percentage = 1; 

            while (true)
            {
                System.Threading.Thread.Sleep(FakeWaitTime);

                if (Percentage <= 100)
                    backgroundWorkerUpgradeFirmwareProgressBar.ReportProgress(Percentage);

                // Checked after the report, so one more percentage can arrive after CancelAsync
                // before the loop ends.
                if (backgroundWorkerUpgradeFirmwareProgressBar.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
                ++Percentage;
            }
        }

        private void backgroundWorkerUpgradeFirmwareProgressBar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            labelUpgradeProgressIndication.Text = "Progress Indication (" + e.ProgressPercentage.ToString() + "%)";
            progressBarUpgradeFirmware.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs after the progress worker ends, which happens only after the upgrade worker has
        /// completed, so m_UpgradeFirmwareResult is already set. Forces 100%, shows the result,
        /// requests a fresh topology read and leaves the busy state.
        /// </summary>
        private void backgroundWorkerUpgradeFirmwareProgressBar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            labelUpgradeProgressIndication.Text = "Progress Indication (100%)";
            progressBarUpgradeFirmware.Value = 100;
            String caption = "Upgrade Firmware";
            if (m_UpgradeFirmwareResult == CG2x10LIB.eStatus.SUCCESS)
            {
                Focus();
                MessageBox.Show("Upgrade Firmware finish successfully", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                labelUpgradeProgressIndication.Visible = false;
                progressBarUpgradeFirmware.Visible = false;

            }
            else
            {
                labelUpgradeProgressIndication.Visible = false;
                progressBarUpgradeFirmware.Visible = false;
                Focus();
                MessageBox.Show("Error upgrade firmware for the local device " + "\n" + CG2x10LIB.GetStatusDescription(m_UpgradeFirmwareResult), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Global.m_ReadNetworkTopologyRequired = true;
            ThreadSafe_SetBusy(false);

        }

        /// <summary>
        /// Modal wizard that receives this form; disposed when it closes.
        /// </summary>
        private void buttonConfigurationWizard_Launch_Click(object sender, EventArgs e)
        {
            FormChangeNetworkPassword frm = new FormChangeNetworkPassword(this);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Never leaves its loop. Progress 1 is sent once at start; afterwards progress 2 is sent
        /// after each topology read and at least once per second, and the UI thread does all
        /// drawing in response.
        /// </summary>
        private void backgroundWorkerRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            int timeout = 0;
            backgroundWorkerRefresh.ReportProgress(1);
            DateTime TimeReadingLastIteration = System.DateTime.Now;

            while (true)
            {
                // check for database refresh every 100 milliseconds
                DateTime TimeReadingCurrentIteration = System.DateTime.Now;
                TimeSpan TS = TimeReadingCurrentIteration.Subtract(TimeReadingLastIteration);
                // Whole seconds since the last read, measured before the 100 ms sleep and
                // truncated: with SecondsBetweenRefresh 5, a read starts once 5.0 s have passed,
                // so reads come about every 5.1 s. With 0, only an explicit request starts a read.
                int SecondsFromLastReadingRefresh = (int)TS.TotalSeconds;
                System.Threading.Thread.Sleep(100);
                timeout += 100;

                if (((Configuration.SecondsBetweenRefresh > 0) && (SecondsFromLastReadingRefresh >= Configuration.SecondsBetweenRefresh)) ||
                    (Global.m_ReadNetworkTopologyRequired))
                {
                    TimeReadingLastIteration = TimeReadingCurrentIteration;
                    // Cleared before the read, so a request made during the read starts another
                    // read on the next pass.
                    Global.m_ReadNetworkTopologyRequired = false;

                    ReadNetworkTopology();

                    // if failed reading topology, reset
                    if (Global.m_ReadNetworkTopologyRequired)
                    {
                        InitNetworkTopology();
                    }

                    timeout = 0;
                    backgroundWorkerRefresh.ReportProgress(2);
                }
                
                // every 1 second remove old devices and update data base on screen
                if (timeout >= 1000)
                {
                    timeout = 0;
                    backgroundWorkerRefresh.ReportProgress(2);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. Progress 1 asks for a network card when no valid IP is configured
        /// and shows the searching indicator, then returns; progress 2 updates the shared topology
        /// and the screen under the topology lock.
        /// </summary>
        private void backgroundWorkerRefresh_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 1)
            {
                if (!Common.HasValidIP())
                {
                    ChangeIP();
                }
                RefreshPleaseWait(true);
                return;
            }

            if (e.ProgressPercentage == 2)
            {
                lock (Global.m_Locker_NetworkTopology)
                {
                    //---Delete Device that no longer available For Devices Allocation 
                    Global.m_NetworkTopology.Update_TimeToDisplayDisconnectedDevice();

                    //if the device change IP address - no need to display connectivity lost for short time  
                    Global.m_NetworkTopology.Update_CompactDevices();

                    //--- Update Screen
                    Update_MAC_List_All_Tabs();

                    // The refresh right after a rename is used up here: the flag is cleared, the
                    // refresh buttons stay disabled and the views are not redrawn.
                    if (Global.m_PreventOneRefreshTopology)
                    {
                        Global.m_PreventOneRefreshTopology = false;
                    }
                    else
                    {
                        //--Allow manual topology refresh
                        buttonNetworkTopologyRefresh.Enabled = true;
                        buttonNetworkTopologyGridRefresh.Enabled = true;
                        buttonNetworkTopologyRefresh.Text = "Refresh";
                        buttonNetworkTopologyGridRefresh.Text = "Refresh";
                        RefreshNetworkTopology();
                    }
                }
            }


            // Shows a parked error, after progress 2 only since progress 1 returns early. The
            // fields are cleared before the modal box opens, so a further progress report handled
            // while it is open does not show the same error again.
            if ((m_ShowErrorMessage_caption != "") || (m_ShowErrorMessage_message != ""))
            {
                String caption = m_ShowErrorMessage_caption;
                String message = m_ShowErrorMessage_message;

                m_ShowErrorMessage_caption = "";
                m_ShowErrorMessage_message = "";

                Focus();
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void backgroundWorkerRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Empties the local device details and all known devices and leaves focus and rename
        /// modes; safe to call while already holding the topology lock.
        /// </summary>
        void InitNetworkTopology()
        {
            lock (Global.m_Locker_NetworkTopology)
            {
                Global.m_NetworkTopology.LocalDeviceMACAddress = "";
                Global.m_NetworkTopology.LocalDeviceFWVersion = "";
                Global.m_NetworkTopology.LocalUserDeviceName = "";
                Global.m_NetworkTopology.Devices.Clear();
                m_ChangeNameModem = false;
                m_FocusModem = false;
            }
        }

        /// <summary>
        /// Runs on the worker thread. The local MAC from the last read is passed to the library,
        /// and a reply for an address that is no longer configured is dropped.
        /// </summary>
        void ReadNetworkTopology()
        {
            String caption = "Read Topology";
            CG2x10LIB.sTopologyInformation Topology = new CG2x10LIB.sTopologyInformation();

            if (!Common.HasValidIP())
                return;
            Topology.IPAddress = Common.GetIPAddress(Configuration.Address);

            CG2x10LIB.eStatus LibStatus;
            lock (Global.m_Locker_NetworkTopology)
            {
                Topology.LocalDeviceMACAddress = Global.m_NetworkTopology.LocalDeviceMACAddress;
            }

            lock (Global.m_Locker_Device_IO)
            {
                LibStatus = CG2x10LIB.GetTopology(ref Topology);
            }

            if (Topology.IPAddress != Common.GetIPAddress(Configuration.Address))
                return;

            // A repeated failure is reported once. The last result is not reset on success here,
            // only by ChangeIP: TIMEOUT, SUCCESS, TIMEOUT shows a single message.
            if ((LibStatus != CG2x10LIB.eStatus.SUCCESS) && (LibStatus != m_ReadNetworkTopology_LastResult))
            {
                m_ReadNetworkTopology_LastResult = LibStatus;
                switch (LibStatus)
                {
                    case CG2x10LIB.eStatus.TIMEOUT:
                    case CG2x10LIB.eStatus.ADAPTERS_QUERY_FAILED:
                    case CG2x10LIB.eStatus.BIND_ADAPTER_FAILED:
                        m_ShowErrorMessage_caption = caption;
                        m_ShowErrorMessage_message = "Error reading information from your network card." + "\r\n" + "Please select another network card or check your cables";
                        break;

                    case CG2x10LIB.eStatus.FW_BOOT_CODE:
                        m_ShowErrorMessage_caption = caption;
                        m_ShowErrorMessage_message = "The device firmware is corrupted. Please run UpgradeFirmware";
                        break;

                    case CG2x10LIB.eStatus.FW_FLASH_UPDATE:
                        m_ShowErrorMessage_caption = caption;
                        m_ShowErrorMessage_message = "The device failed to upgrade the firmware. Please reset the device and run UpgradeFirmware again!";
                        break;

                    case CG2x10LIB.eStatus.DEVICE_ALREADY_LOCKED:
                        m_ShowErrorMessage_caption = caption;
                        m_ShowErrorMessage_message = "The device is already used by another application." + "\r\n" + "Please close any other tool you might have.";
                        break;

                    default:
                        m_ShowErrorMessage_caption = caption;
                        m_ShowErrorMessage_message = "Error reading the device information from the device" + "\n" + CG2x10LIB.GetStatusDescription(LibStatus);
                        break;
                }
            }

            // Any failed read, reported or not, clears the topology, and its data is not used.
            if (LibStatus != CG2x10LIB.eStatus.SUCCESS)
            {
                InitNetworkTopology();
                return;
            }

            // Merges the reply into the shared topology. sDeviceInfo is a class, so changes made
            // through DeviceInfo update the entries stored in the dictionary.
            List<CG2x10LIB.sTopologyInfo> TopologyArray = Topology.CreateTopologyArray();
            lock (Global.m_Locker_NetworkTopology)
            {
                foreach (KeyValuePair<string, NetworkTopology.sDeviceInfo> pair in Global.m_NetworkTopology.Devices)
                {
                    NetworkTopology.sDeviceInfo DeviceInfo = pair.Value;
                    // Every known device starts as disconnected and is marked connected again only
                    // if the reply says so.
                    DeviceInfo.Connectivity = false;
                }
                foreach (CG2x10LIB.sTopologyInfo TopologyInfo in TopologyArray)
                {
                    if (TopologyInfo.LocalDevice)
                    {
                        // A different local MAC means another device answers through this card, so
                        // everything known is cleared and the new device's firmware version and
                        // name are read.
                        if (Global.m_NetworkTopology.LocalDeviceMACAddress != TopologyInfo.DeviceMAC)
                        {
                            // Local device changed, read its information
                            InitNetworkTopology();

                            Global.m_NetworkTopology.LocalDeviceMACAddress = TopologyInfo.DeviceMAC;
                            ReadLocalDeviceInformation();
                        }

                        Global.m_NetworkTopology.LocalUserDeviceName = TopologyInfo.UserDeviceName;
                    }

                    NetworkTopology.sDeviceInfo DeviceInfo;
                    if (!Global.m_NetworkTopology.Devices.ContainsKey(TopologyInfo.DeviceMAC))
                    {
                        // A device not seen before is added only if it is connected; an unknown
                        // disconnected device is ignored.
                        if (!TopologyInfo.Connectivity)
                        {
                            continue;
                        }

                        DeviceInfo = new NetworkTopology.sDeviceInfo();
                        // The free display slot is taken once when the device is first added, so a
                        // device keeps its place in the graphic view across refreshes.
                        DeviceInfo.DisplayIndex = Global.m_NetworkTopology.FindEmpty_DisplayIndex();
                        Global.m_NetworkTopology.Devices[TopologyInfo.DeviceMAC] = DeviceInfo;
                    }
                    else
                    {
                        DeviceInfo = Global.m_NetworkTopology.Devices[TopologyInfo.DeviceMAC];
                    }

                    DeviceInfo.DeviceMAC = TopologyInfo.DeviceMAC;
                    DeviceInfo.UserDeviceName = TopologyInfo.UserDeviceName;
                    DeviceInfo.ManufacturerDeviceName = TopologyInfo.ManufacturerDeviceName;
                    DeviceInfo.ClearPathCapable = TopologyInfo.ClearPathCapable;
                    DeviceInfo.LocalDevice = TopologyInfo.LocalDevice;
                    DeviceInfo.Connectivity = TopologyInfo.Connectivity;
                    DeviceInfo.CG2x10Device = TopologyInfo.CG2x10Device;
                    DeviceInfo.AverageTX_PHYRate = TopologyInfo.AverageTX_PHYRate;
                    DeviceInfo.AverageRX_PHYRate = TopologyInfo.AverageRX_PHYRate;
                    if (TopologyInfo.Connectivity)
                    {
                        // Converted from seconds to milliseconds and reset only while the device
                        // is connected, so the countdown runs from the last time it was seen.
                        DeviceInfo.TimeToDisplayDisconnectedDevice = (Configuration.TimeToDisplayDisconnectedDevice * 1000);
                    }
                    
                    // The per-peer RX table is rebuilt from the reply each time, so peers no
                    // longer reported disappear from it.
                    DeviceInfo.RX_PHYRateTable.Clear();
					List<CG2x10LIB.sPhyRateTable> RxPhyRateTable = TopologyInfo.CreatePhyRateTableArray();
					foreach (CG2x10LIB.sPhyRateTable PhyRateTable in RxPhyRateTable)
					{
						string TargetMAC = PhyRateTable.DeviceMAC;
						float PHY_Rate = PhyRateTable.RX_PHYRate;
						DeviceInfo.RX_PHYRateTable.Add(TargetMAC, PHY_Rate);
					}
				}
			}
		}

		#region Network Topology - Graphical

        /// <summary>
        /// Formats the RX rate with no decimals, so 87.6 becomes "88 Mbps"; 0 or less shows "_ _
        /// Mbps". The image uses strict comparisons: with thresholds 20, 50 and 80, a rate of
        /// exactly 80 gets m_Rate_2, not m_Rate_3.
        /// </summary>
        public void Update_PHYRateModem(int Index, float TX_PHYRate, float RX_PHYRate)
        {
            if (RX_PHYRate > 0)
            {
                m_PHYRateModem[Index].Text = String.Format("{0:0} Mbps", RX_PHYRate);
            }
            else
            {
                m_PHYRateModem[Index].Text = "_ _ Mbps";
            }

            if (RX_PHYRate > Configuration.m_Rate_3_Threshold)
                m_PHYRateModem[Index].Image = m_Rate_3;
            else if (RX_PHYRate > Configuration.m_Rate_2_Threshold)
                m_PHYRateModem[Index].Image = m_Rate_2;
            else if (RX_PHYRate > Configuration.m_Rate_1_Threshold)
                m_PHYRateModem[Index].Image = m_Rate_1;
            else
                m_PHYRateModem[Index].Image = m_Rate_0;

            String PhyRateInformation = String.Format("TX PHY rate: {0:0} Mbps", TX_PHYRate) + "\r\n" + String.Format("RX PHY rate: {0:0} Mbps", RX_PHYRate);
            m_toolTip.SetToolTip(m_PHYRateModem[Index], PhyRateInformation);

            m_PHYRateModem[Index].Visible = true;
        }

        /// <summary>
        /// Source and Target are copies, so the caller's points are unchanged. They are in tab
        /// coordinates and are moved into pictureBox1's space: buttonModem1's middle (177, 311)
        /// minus the box location (98, 77) becomes (79, 234).
        /// </summary>
        private void DrawArrow(System.Drawing.Graphics g, PictureBox pictureBox, float width, Point Source, Point Target)
        {
            Pen blackPen = new Pen(Color.Black, width);

            Source.X = Source.X - pictureBox.Location.X;
            Source.Y = Source.Y - pictureBox.Location.Y;
            Target.X = Target.X - pictureBox.Location.X;
            Target.Y = Target.Y - pictureBox.Location.Y;

            g.DrawLine(blackPen, Source, Target);

            blackPen.Dispose();  // Free memory
        }

        /// <summary>
        /// Fills a circle of radius size around point, in pictureBox1's space. Mode 1 runs the
        /// gradient dark to light along the forward diagonal, any other mode light to dark.
        /// </summary>
        private void DrawCircle(System.Drawing.Graphics g, PictureBox pictureBox, Point point,int size , int Mode)
        {
            Rectangle rect = new Rectangle(point.X - pictureBox.Location.X-size, point.Y - pictureBox.Location.Y-size, 2*size, 2*size);
            
            System.Drawing.Drawing2D.LinearGradientBrush brush;
            if (Mode == 1)
            {
                brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(200, 200, 200), Color.FromArgb(240,240,240), System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
            }
            else
            {
                brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(240, 240, 240), Color.FromArgb(200, 200, 200), System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
            }
            g.FillEllipse(brush, rect);
            brush.Dispose();
        }

        /// <summary>
        /// Called from pictureBox1_Paint while it holds the topology lock. Lines run from the
        /// cloud, or from the focused modem, to every visible modem; the focused modem also gets a
        /// circle as wide as a modem button, 53 pixels of radius.
        /// </summary>
        void RefreshDrawLines(System.Drawing.Graphics g)
        {
            Point Source;
            bool DrawOneLineToCloud = false;

            if (m_FocusModem)
                Source = GetMiddle(m_picModem[m_FocusModemIndex]);
            else
                Source = GetMiddle(pictureMainCloud);

            if (m_FocusModem)
            {
                // for 4 (UP-left/DN-Right )  and 6 (UP-Right / DN-left), the location is differnt
                // we don't want to draw them width the same intersection
                if ((m_FocusModemIndex == 2) || (m_FocusModemIndex == 4) || (m_FocusModemIndex == 6))
                    DrawCircle(g, pictureBox1, Source, m_picModem[0].Width, 2);
                else
                    DrawCircle(g, pictureBox1, Source, m_picModem[0].Width, 1);

            }

            for (int i = 0; i < 8; i++)
                if (m_picModem[i].Visible)
                {
                    DrawArrow(g, pictureBox1, 4, Source, GetMiddle(m_picModem[i]));
                    DrawOneLineToCloud = true;
                }

            // When any modem is shown, a thinner line links the computer picture to slot 0.
            if (DrawOneLineToCloud)
                DrawArrow(g, pictureBox1, 2, GetMiddle(picComputer), GetMiddle(m_picModem[0]));
        }


        /// <summary>
        /// The searching indicator is shown only when automatic refresh is on; the graphic view's
        /// indicator is moved to the grid indicator's location, (407, 252), before showing it. The
        /// computer picture is hidden while searching.
        /// </summary>
        void RefreshPleaseWait(bool busy)
        {
            if (busy)
            {
                buttonPleaseWait.Location = buttonPleaseWaitGrid.Location;
                buttonPleaseWait.Visible = Configuration.SecondsBetweenRefresh > 0;
                buttonPleaseWaitGrid.Visible = Configuration.SecondsBetweenRefresh > 0;
                picComputer.Visible = false;
            }
            else
            {
                buttonPleaseWait.Visible = false;
                buttonPleaseWaitGrid.Visible = false;
                picComputer.Visible = true;
            }
        }

		/// <summary>
		/// Redraws the grid and the graphic view from the shared topology; every caller holds the
		/// topology lock. If the device in display slot 0 is disconnected, the whole topology is
		/// cleared first.
		/// </summary>
		void RefreshNetworkTopology()
		{
            NetworkTopology.sDeviceInfo MACinfo = null;

            if (Global.m_NetworkTopology.GetDevice_sDeviceInfo_By_DisplayIndex(0, ref MACinfo))
                if (MACinfo.Connectivity==false)  
                    InitNetworkTopology();


            if ((Refresh_LastShow_LocalDeviceMACAddress != Global.m_NetworkTopology.LocalDeviceMACAddress) && (Global.m_NetworkTopology.LocalDeviceMACAddress != ""))
            {
                Refresh_LastShow_LocalDeviceMACAddress =  Global.m_NetworkTopology.LocalDeviceMACAddress;
                if (Refresh_LastShow_LocalDeviceMACAddress != "")
                    Common.ShowMessage("Topology","Connected to local device " + Refresh_LastShow_LocalDeviceMACAddress);

            }

			// No local MAC means no device has answered yet, so the searching indicator stays up.
			if (Global.m_NetworkTopology.LocalDeviceMACAddress == "")
			{
				RefreshPleaseWait(true);
			}
			else
			{
				RefreshPleaseWait(false);
			}

			// The grid is rebuilt from scratch each time, one row per known device, including
			// those with no graphic slot.
			dataGridViewTopology.Rows.Clear();
            foreach (KeyValuePair<string, NetworkTopology.sDeviceInfo> pair in Global.m_NetworkTopology.Devices)
            {
                NetworkTopology.sDeviceInfo DeviceInfo = pair.Value;
                DataGridViewRow dataRow = new DataGridViewRow();
                dataRow.CreateCells(dataGridViewTopology);
				dataRow.Cells[0].Value = DeviceInfo.DeviceMAC.ToUpper();
                if (DeviceInfo.LocalDevice)
                    dataRow.Cells[1].Value = "Local";
                else
                    dataRow.Cells[1].Value = "Remote";
                dataRow.Cells[2].Value = DeviceInfo.Connectivity;
                dataRow.Cells[3].Value = DeviceInfo.UserDeviceName;
                dataRow.Cells[4].Value = DeviceInfo.ManufacturerDeviceName;

                // Same strict threshold rules as the graphic view: rates above Rate_3_Threshold
                // are green, above Rate_2_Threshold orange, above Rate_1_Threshold red, and any
                // lower rate shows "No data" in the default colour.
                if (DeviceInfo.AverageRX_PHYRate > Configuration.m_Rate_3_Threshold)
                {
                    // Phy Rate is excellect
                    dataRow.Cells[5].Style.ForeColor = Color.Green;
                    dataRow.Cells[5].Value = String.Format("{0:0} Mbps", DeviceInfo.AverageRX_PHYRate);
                }
                else if (DeviceInfo.AverageRX_PHYRate > Configuration.m_Rate_2_Threshold)
                {
                    // Phy Rate is good
                    dataRow.Cells[5].Style.ForeColor = Color.Orange;
                    dataRow.Cells[5].Value = String.Format("{0:0} Mbps", DeviceInfo.AverageRX_PHYRate);
                }
                else if (DeviceInfo.AverageRX_PHYRate > Configuration.m_Rate_1_Threshold)
                {
                    // Phy Rate is OK
                    dataRow.Cells[5].Style.ForeColor = Color.Red;
                    dataRow.Cells[5].Value = String.Format("{0:0} Mbps", DeviceInfo.AverageRX_PHYRate);
                }
                else 
                {
                    // Phy Rate is poor
                    dataRow.Cells[5].Value = "No data";
                }




                if (DeviceInfo.AverageTX_PHYRate > Configuration.m_Rate_3_Threshold)
                {
                    // Phy Rate is excellect
                    dataRow.Cells[6].Style.ForeColor = Color.Green;
                    dataRow.Cells[6].Value = String.Format("{0:0} Mbps", DeviceInfo.AverageTX_PHYRate);
                }
                else if (DeviceInfo.AverageTX_PHYRate > Configuration.m_Rate_2_Threshold)
                {
                    // Phy Rate is good
                    dataRow.Cells[6].Style.ForeColor = Color.Orange;
                    dataRow.Cells[6].Value = String.Format("{0:0} Mbps", DeviceInfo.AverageTX_PHYRate);
                }
                else if (DeviceInfo.AverageTX_PHYRate > Configuration.m_Rate_1_Threshold)
                {
                    // Phy Rate is OK
                    dataRow.Cells[6].Style.ForeColor = Color.Red;
                    dataRow.Cells[6].Value = String.Format("{0:0} Mbps", DeviceInfo.AverageTX_PHYRate);
                }
                else
                {
                    // Phy Rate is poor
                    dataRow.Cells[6].Value = "No data";
                }
				
                // The RX cell's tooltip lists each peer MAC with its RX rate, one per line.
                String ToolTipAverageRX_PHYRate;
                ToolTipAverageRX_PHYRate = "RX PHY Rate Table" + "\n" + "\n";
                foreach (KeyValuePair<string, float> pair1 in DeviceInfo.RX_PHYRateTable)
                {
                    string Source_MAC = pair1.Key;
                    float PHY_Rate = pair1.Value;
                    ToolTipAverageRX_PHYRate += String.Format("{0} {1:0} Mbps" + "\r\n", Source_MAC,PHY_Rate);
                }
				
                dataRow.Cells[5].ToolTipText = ToolTipAverageRX_PHYRate;
                dataGridViewTopology.Rows.Add(dataRow);
			}


			#region Graphical View
            // For each connected devices update its modem
            {
                // A slot's button, name box and rate label are visible exactly when a device holds
                // that display index.
                for (int i = 0; i < 8; i++)
                {
                    bool isDisplayIndexEmpty = Global.m_NetworkTopology.isDisplayIndexEmpty(i);
                    m_picModem[i].Visible = !isDisplayIndexEmpty;
                    m_txtModem[i].Visible = !isDisplayIndexEmpty;
                    m_PHYRateModem[i].Visible = !isDisplayIndexEmpty;
				}

                // Leaves rename or focus mode when the device in that slot is gone or no longer
                // connected.
                if (m_ChangeNameModem)
                {
                    NetworkTopology.sDeviceInfo TMP_DeviceInfo = null;
                    if (!Global.m_NetworkTopology.GetDevice_sDeviceInfo_By_DisplayIndex(m_ChangeNameModemIndex, ref TMP_DeviceInfo))
                        m_ChangeNameModem = false;
                    else
                    {
                        if (!TMP_DeviceInfo.Connectivity)
                            m_ChangeNameModem = false;

                    }
                }

                if (m_FocusModem)
                {
                    NetworkTopology.sDeviceInfo TMP_DeviceInfo = null;
                    if (!Global.m_NetworkTopology.GetDevice_sDeviceInfo_By_DisplayIndex(m_FocusModemIndex, ref TMP_DeviceInfo))
                        m_FocusModem = false;
                    else
                    {
                        if (!TMP_DeviceInfo.Connectivity)
                            m_FocusModem = false;
                    }
                }

                {
                    RefreshTextModem();

                    if (!m_FocusModem)
                    {
                        // Show the network cloud in the center with the PHY rate of each modem
                        pictureMainCloud.Visible = true;
                        lblCloudRate.Visible = true;
                        buttonCloseFocus.Visible = false;

                        Point middle = GetMiddle(pictureMainCloud);
                        Point middleModem = new Point();
                        Point newLocationModem = new Point();
                        for (int i = 0; i < 8; i++)
                        {
                            if (m_PHYRateModem[i].Visible)
                            {
                                middleModem = GetMiddle(m_picModem[i]);
                                // Each rate label is centred halfway between the cloud and its
                                // modem. The cloud at (412, 260), size 161 by 102, has its middle
                                // at (492, 311); with modem 1 at (177, 311) the midpoint is (334,
                                // 311), and subtracting half of the 90 by 37 label gives (289,
                                // 293).
                                newLocationModem.X = (middle.X + middleModem.X) / 2;
                                newLocationModem.Y = (middle.Y + middleModem.Y) / 2;
                                newLocationModem.X -= m_PHYRateModem[0].Width / 2;
                                newLocationModem.Y -= m_PHYRateModem[0].Height / 2;
                                m_PHYRateModem[i].Location = newLocationModem;
                            }
                        }

                    }
                    else
                    {
                        // Show the PHY rates between the focused modem and the other modems
                        pictureMainCloud.Visible = false;
                        lblCloudRate.Visible = false;
                        buttonCloseFocus.Visible = true;
                        // In focus mode the focused modem's own label is hidden, and the others
                        // sit halfway between it and each modem.
                        m_PHYRateModem[m_FocusModemIndex].Visible = false;

                        Point focus = GetMiddle(m_picModem[m_FocusModemIndex]);
                        Point focusModem = new Point();
                        Point newLocationModem = new Point();

                        for (int i = 0; i < 8; i++)
                        {
                            if (m_PHYRateModem[i].Visible)
                            {
                                focusModem = GetMiddle(m_picModem[i]);
                                newLocationModem.X = (focus.X + focusModem.X) / 2;
                                newLocationModem.Y = (focus.Y + focusModem.Y) / 2;
                                newLocationModem.X -= m_PHYRateModem[0].Width / 2;
                                newLocationModem.Y -= m_PHYRateModem[0].Height / 2;
                                m_PHYRateModem[i].Location = newLocationModem;
                            }
                        }

                    }

                    // Invalidating pictureBox1 raises its Paint, which redraws the lines for the
                    // new layout.
                    pictureBox1.Invalidate();

                    {
                        if (m_FocusModem)
                        {
                            for (int i = 0; i < 8; i++)
                            {
                                if (m_PHYRateModem[i].Visible)
                                {
                                    String FocusDestinationMAC="", DestinationMAC="";
                                    float TX_PHYRate=0, RX_PHYRate=0;
                                    if (!Global.m_NetworkTopology.GetDevice_Mac_By_DisplayIndex(m_FocusModemIndex, ref FocusDestinationMAC))
                                    {
                                        Update_PHYRateModem(i, TX_PHYRate, RX_PHYRate);
                                    }
                                    else if (!Global.m_NetworkTopology.GetDevice_Mac_By_DisplayIndex(i, ref DestinationMAC))
                                    {
                                        Update_PHYRateModem(i, TX_PHYRate, RX_PHYRate);
                                    }
                                    else
                                    {
                                        // TX is read from the focused device to the other and RX
                                        // from the other to the focused one. If either slot has no
                                        // MAC, the label shows zero rates.
                                        TX_PHYRate = Global.m_NetworkTopology.GetPhyRate(FocusDestinationMAC, DestinationMAC);
                                        RX_PHYRate = Global.m_NetworkTopology.GetPhyRate(DestinationMAC, FocusDestinationMAC);
                                        Update_PHYRateModem(i, TX_PHYRate, RX_PHYRate);
                                    }
                                }
                            }

                        }

                        float average = 0;
                        int NumberAverage = 0;
                        labelWarningMoreThan8Devices.Visible = false;

                        // For each connected modem update its parameters
                        foreach (KeyValuePair<string, NetworkTopology.sDeviceInfo> pair in Global.m_NetworkTopology.Devices)
                        {
                            NetworkTopology.sDeviceInfo DeviceInfo = pair.Value;

                            // Devices beyond slot 7 only raise the warning; their data stays in
                            // the grid.
                            if (DeviceInfo.DisplayIndex >= 8)
                            {
                                labelWarningMoreThan8Devices.Visible = true;
                                continue;
                            }

                            String userDeviceName;
                            if (DeviceInfo.UserDeviceName == "")
                            {
                                // no user nickname, use factory information
                                userDeviceName = DeviceInfo.DeviceMAC;
                            }
                            else
                            {
                                // display user nickname
                                userDeviceName = DeviceInfo.UserDeviceName;
                            }

                            // The name box being edited keeps the user's text instead of being
                            // overwritten by the refresh.
                            if ((!m_ChangeNameModem) || (m_ChangeNameModemIndex != DeviceInfo.DisplayIndex))
                                m_txtModem[DeviceInfo.DisplayIndex].Text = userDeviceName;

                            if (!m_FocusModem)
                                Update_PHYRateModem(DeviceInfo.DisplayIndex, DeviceInfo.AverageTX_PHYRate, DeviceInfo.AverageRX_PHYRate);

                            if (DeviceInfo.CG2x10Device)
                            {
                                if (DeviceInfo.Connectivity)
                                    m_picModem[DeviceInfo.DisplayIndex].Image = m_Modem_CG2x10;
                                else
                                    m_picModem[DeviceInfo.DisplayIndex].Image = m_Modem_CG2x10_Offline;
                            }
                            else
                            {
                                if (DeviceInfo.Connectivity)
                                    m_picModem[DeviceInfo.DisplayIndex].Image = m_Modem_Unknown;
                                else
                                    m_picModem[DeviceInfo.DisplayIndex].Image = m_Modem_Unknown_Offline;
                            }

                            String toolTipText;
                            if (DeviceInfo.LocalDevice)
                            {
                                toolTipText = 
                                    "MAC: " + DeviceInfo.DeviceMAC + "\r\n" + 
                                    "Firmware: " + Global.m_NetworkTopology.LocalDeviceFWVersion + "\r\n" + 
                                    "User name: " + DeviceInfo.UserDeviceName + "\r\n" +
                                    "Manufacturer name: " + DeviceInfo.ManufacturerDeviceName + "\r\n";
                            }
                            else
                            {
                                toolTipText = 
                                    "MAC: " + DeviceInfo.DeviceMAC + "\r\n" + 
                                    "User name: " + DeviceInfo.UserDeviceName + "\r\n" +
                                    "Manufacturer name: " + DeviceInfo.ManufacturerDeviceName + "\r\n";
                            }
                            m_toolTip_Modems[DeviceInfo.DisplayIndex].SetToolTip(m_picModem[DeviceInfo.DisplayIndex], toolTipText);

                            // The cloud shows the mean of the positive RX rates of the devices in
                            // slots 0 to 7: 100 and 50 give "75"; with none it shows "0".
                            if (DeviceInfo.AverageRX_PHYRate > 0)
                            {
                                average += DeviceInfo.AverageRX_PHYRate;
                                NumberAverage++;
                            }

                        }

                        if (NumberAverage > 0)
                            average /= NumberAverage;
                        lblCloudRate.Text = String.Format("{0:0}", average);




                    }
                }

			}
			#endregion
		}

		#endregion

		#region Modems_Selection
		/// <summary>
		/// Centre of a control in its parent's coordinates, using integer division: a 53-pixel
		/// button at (151, 285) gives (177, 311).
		/// </summary>
		public Point GetMiddle(Control control)
		{
			Point p = new Point();
			Point location = control.Location;
			p.X = location.X + control.Size.Width / 2;
			p.Y = control.Location.Y + control.Size.Height / 2;
			return p;
		}
		/// <summary>
		/// Clicking a modem cancels any rename, then toggles focus on it. Focus is entered only for
		/// a connected device flagged CG2x10Device; other cases show a message and leave focus
		/// mode.
		/// </summary>
		private void Modems_Click_Handler(object sender, EventArgs e)
		{
			m_ChangeNameModem = false;
			RefreshTextModem();

			Button b = (Button)sender;

			lock (Global.m_Locker_NetworkTopology)
			{
				for (int i = 0; i < 8; i++)
				{
					if (m_picModem[i] == b)
					{
						// modem number was found
						if (m_FocusModem && (m_FocusModemIndex == i))
						{
							m_FocusModem = false;
							RefreshNetworkTopology();
							return;
						}

						NetworkTopology.sDeviceInfo DeviceInfo=null;
						if (Global.m_NetworkTopology.GetDevice_sDeviceInfo_By_DisplayIndex(i, ref DeviceInfo))
						{
							// device found
							if (DeviceInfo.Connectivity)
							{
								if (DeviceInfo.CG2x10Device)
								{
									m_FocusModem = true;
									m_FocusModemIndex = i;
									RefreshNetworkTopology();
									return;

								}
								else
								{
                                    String caption = "Detailed Information";
                                    Focus();
                                    MessageBox.Show("Detailed information available only on CG2x10 devices", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
							}
							else
							{
                                String caption = "Detailed Information";
                                Focus();
                                MessageBox.Show("Device doesn't have Connectivity", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
							}

						}

						m_FocusModem = false;
						RefreshNetworkTopology();
						return;
					}
				}
			}
		}

		private void buttonCloseFocus_Click(object sender, EventArgs e)
		{
			lock (Global.m_Locker_NetworkTopology)
			{
				m_FocusModem = false;
				RefreshNetworkTopology();
			}
		}

		/// <summary>
		/// The first 17 characters of the entry are used as the MAC key; a shorter entry gives an
		/// empty key, which matches no device, so the rename box is emptied.
		/// </summary>
		private void comboBoxChangeDeviceName_MACAddress_SelectedIndexChanged(object sender, EventArgs e)
		{
			String SelectedEntry = comboBoxChangeDeviceName_MACAddress.Text;
			String SelectedMAC="";

			if (SelectedEntry.Length>=17)
				SelectedMAC = SelectedEntry.Substring(0,17);

			lock (Global.m_Locker_NetworkTopology)
			{
				if (Global.m_NetworkTopology.Devices.ContainsKey(SelectedMAC))
				{
					textBoxRenameUserDeviceName.Text = Global.m_NetworkTopology.Devices[SelectedMAC].UserDeviceName;
				}
				else
				{
					textBoxRenameUserDeviceName.Text = "";
				}
			}
		}

		/// <summary>
		/// The box being edited gets a border, a window background and key hints; the others look
		/// like plain labels. The full user name is added to the tooltip only when it is longer
		/// than 25 characters.
		/// </summary>
		void RefreshTextModem()
		{
			for (int i = 0; i < 8; i++)
			{
				if (m_ChangeNameModem && (m_ChangeNameModemIndex == i))
				{
					m_txtModem[i].BorderStyle = BorderStyle.FixedSingle;
					m_txtModem[i].BackColor = SystemColors.Window;
					m_toolTip.SetToolTip(m_txtModem[i], "Press Enter to change the name" + "\r\n" + "Press ESC to abort");
				}
				else
				{
					m_txtModem[i].BorderStyle = BorderStyle.None;
					m_txtModem[i].BackColor = Color.FromArgb(235, 234, 233);

                    String deviceName="";
                    String toolTipText="";
                    NetworkTopology.sDeviceInfo DeviceInfo = null;
                    if (Global.m_NetworkTopology.GetDevice_sDeviceInfo_By_DisplayIndex(i, ref DeviceInfo))
                    {
                        deviceName = DeviceInfo.UserDeviceName;
                    }

                    if (deviceName.Length > 25)
                        toolTipText = "User Name: " + deviceName + "\r\n";
                        
					m_toolTip.SetToolTip(m_txtModem[i], toolTipText +"Click here to change the name of the device");
				}
			}
		}

		/// <summary>
		/// Starts in-place renaming for a connected device, storing the current text for undo.
		/// Clicking another box while editing first puts the old text back in the previously edited
		/// box; clicking the same box keeps editing.
		/// </summary>
		private void txtModem_Click(object sender, EventArgs e)
		{
			TextBox t = (TextBox)sender;

			lock (Global.m_Locker_NetworkTopology)
			{
				for (int i = 0; i < 8; i++)
				{
					if (m_txtModem[i] == t)
					{
						// modem number was found
						if (m_ChangeNameModem)
						{
							if (m_ChangeNameModemIndex == i)
								return; // clicking on the same box does not abort change name
							m_txtModem[m_ChangeNameModemIndex].Text = m_ChangeNameModemLastName;
						}

						NetworkTopology.sDeviceInfo DeviceInfo=null;
						if (Global.m_NetworkTopology.GetDevice_sDeviceInfo_By_DisplayIndex(i, ref DeviceInfo))
						{
							if (DeviceInfo.Connectivity)
							{
								m_ChangeNameModem = true;
								m_ChangeNameModemIndex = i;
								m_ChangeNameModemLastName = m_txtModem[i].Text;
								RefreshTextModem();
								return;
							}
							else
							{
								String caption = "Change device name";
								Focus();
								MessageBox.Show("Device doesn't have Connectivity", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
							}

						}


						m_ChangeNameModem = false;
						RefreshTextModem();
						return;
					}
				}
			}
		}
		/// <summary>
		/// Escape restores the stored text and leaves rename mode. Enter with unchanged text or
		/// with no device in the slot leaves without calling the device; otherwise the rename runs
		/// synchronously on the UI thread.
		/// </summary>
		private void txtModem_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox t = (TextBox)sender;
			for (int i = 0; i < 8; i++)
			{
				if (m_txtModem[i] == t)
				{
					if (!e.Control && (e.KeyCode == Keys.Escape))
					{
						m_txtModem[i].Text = m_ChangeNameModemLastName;
						m_ChangeNameModem = false;
						RefreshTextModem();
						return;
					}
					else if (!e.Control && (e.KeyCode == Keys.Enter))
					{
						String DestinationMAC = "";

                        if (m_txtModem[i].Text == m_ChangeNameModemLastName)
                        {
                    		m_ChangeNameModem = false;
						    RefreshTextModem();
						    return;                      
                        }

						if (!Global.m_NetworkTopology.GetDevice_Mac_By_DisplayIndex(i, ref DestinationMAC)) 
						{
							m_txtModem[i].Text = m_ChangeNameModemLastName;
							m_ChangeNameModem = false;
							RefreshTextModem();
							return;							
						}


						RenameUserDeviceName(DestinationMAC, m_txtModem[i].Text,true);
						Global.m_PreventOneRefreshTopology = true;

						m_ChangeNameModem = false;
						RefreshTextModem();

					}
				}
			}
		}
		#endregion
	}
}
