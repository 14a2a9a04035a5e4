namespace CG2x10UA
{
    partial class FormMainMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabPage tabUpgradeFirmware;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelUpgradeProgressIndication;
        private System.Windows.Forms.ProgressBar progressBarUpgradeFirmware;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxUpgrade_UserName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxUpgrade_Current_FW_Version;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBoxUpgrade_MACAddress;
        private System.Windows.Forms.GroupBox groupBoxProgramFirmware;
        private System.Windows.Forms.Button buttonUpgrade_Browse;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxUpgrade_BinaryFileName;
        private System.Windows.Forms.TextBox textBoxUpgrade_FWVersion;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button buttonUpgradeFirmware;
        private System.Windows.Forms.TabPage tabConfigurationWizard;
        private System.Windows.Forms.Button buttonConfigurationWizard_Launch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabChangeDeviceName;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonChangeDeviceName_UpdateList;
        private System.Windows.Forms.ComboBox comboBoxChangeDeviceName_MACAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxRenameUserDeviceName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonChangeUserDeviceName;
        private System.Windows.Forms.TabPage tabTopologyGrid;
        private System.Windows.Forms.Button buttonNetworkTopologyGridRefresh;
        private System.Windows.Forms.Button buttonPleaseWaitGrid;
        private System.Windows.Forms.Label labelNetworkTopologyGridIPAddress;
        private System.Windows.Forms.Button buttonNetworkTopologyGridSelectCard;
        private System.Windows.Forms.Button buttonNetworkTopologyGridSwitch2GraphicView;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridView dataGridViewTopology;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabTopology;
        private System.Windows.Forms.Label labelWarningMoreThan8Devices;
        private System.Windows.Forms.Button buttonNetworkTopologyRefresh;
        private System.Windows.Forms.Button buttonPleaseWait;
        private System.Windows.Forms.Button buttonCloseFocus;
        private System.Windows.Forms.Button buttonModem8;
        private System.Windows.Forms.Button buttonModem7;
        private System.Windows.Forms.Button buttonModem6;
        private System.Windows.Forms.Button buttonModem5;
        private System.Windows.Forms.Button buttonModem4;
        private System.Windows.Forms.Button buttonModem3;
        private System.Windows.Forms.Button buttonModem2;
        private System.Windows.Forms.Button buttonModem1;
        private System.Windows.Forms.Label labelPhyRate2;
        private System.Windows.Forms.Label labelPhyRate3;
        private System.Windows.Forms.Label labelPhyRate4;
        private System.Windows.Forms.Label labelPhyRate6;
        private System.Windows.Forms.Label labelPhyRate8;
        private System.Windows.Forms.Label labelPhyRate5;
        private System.Windows.Forms.Label labelPhyRate7;
        private System.Windows.Forms.Label lblCloudRate;
        private System.Windows.Forms.TextBox txtModem3;
        private System.Windows.Forms.TextBox txtModem5;
        private System.Windows.Forms.TextBox txtModem7;
        private System.Windows.Forms.TextBox txtModem2;
        private System.Windows.Forms.TextBox txtModem6;
        private System.Windows.Forms.TextBox txtModem4;
        private System.Windows.Forms.TextBox txtModem8;
        private System.Windows.Forms.TextBox txtModem1;
        private System.Windows.Forms.PictureBox pictureMainCloud;
        private System.Windows.Forms.Label labelPhyRate1;
        private System.Windows.Forms.PictureBox picComputer;
        private System.Windows.Forms.PictureBox pictureConnectivityLegend;
        private System.Windows.Forms.Button buttonNetworkTopologySelectCard;
        private System.Windows.Forms.Label labelNetworkTopologyIPAddress;
        private System.Windows.Forms.Button buttonNetworkTopologySwitch2GridView;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabAbout;
        private System.Windows.Forms.Label labelAbout_Version;
        private System.Windows.Forms.Label labelAbout_Description;
        private System.Windows.Forms.PictureBox pictureBoxAbout_Logo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExit;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRefresh;
        private System.ComponentModel.BackgroundWorker backgroundWorkerUpgradeFirmware;
        private System.ComponentModel.BackgroundWorker backgroundWorkerUpgradeFirmwareProgressBar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMACAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLocal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnConnectivity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserDeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnManufacturerDeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAverageRX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAverageTX;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainMenu));
            this.tabUpgradeFirmware = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labelUpgradeProgressIndication = new System.Windows.Forms.Label();
            this.progressBarUpgradeFirmware = new System.Windows.Forms.ProgressBar();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxUpgrade_UserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxUpgrade_Current_FW_Version = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxUpgrade_MACAddress = new System.Windows.Forms.TextBox();
            this.groupBoxProgramFirmware = new System.Windows.Forms.GroupBox();
            this.buttonUpgrade_Browse = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxUpgrade_BinaryFileName = new System.Windows.Forms.TextBox();
            this.textBoxUpgrade_FWVersion = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonUpgradeFirmware = new System.Windows.Forms.Button();
            this.tabConfigurationWizard = new System.Windows.Forms.TabPage();
            this.buttonConfigurationWizard_Launch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tabChangeDeviceName = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonChangeDeviceName_UpdateList = new System.Windows.Forms.Button();
            this.comboBoxChangeDeviceName_MACAddress = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxRenameUserDeviceName = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonChangeUserDeviceName = new System.Windows.Forms.Button();
            this.tabTopologyGrid = new System.Windows.Forms.TabPage();
            this.buttonNetworkTopologyGridRefresh = new System.Windows.Forms.Button();
            this.buttonPleaseWaitGrid = new System.Windows.Forms.Button();
            this.labelNetworkTopologyGridIPAddress = new System.Windows.Forms.Label();
            this.buttonNetworkTopologyGridSelectCard = new System.Windows.Forms.Button();
            this.buttonNetworkTopologyGridSwitch2GraphicView = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.dataGridViewTopology = new System.Windows.Forms.DataGridView();
            this.ColumnMACAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnConnectivity = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnUserDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnManufacturerDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAverageRX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAverageTX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabTopology = new System.Windows.Forms.TabPage();
            this.buttonNetworkTopologyRefresh = new System.Windows.Forms.Button();
            this.labelWarningMoreThan8Devices = new System.Windows.Forms.Label();
            this.buttonPleaseWait = new System.Windows.Forms.Button();
            this.buttonCloseFocus = new System.Windows.Forms.Button();
            this.buttonModem8 = new System.Windows.Forms.Button();
            this.buttonModem7 = new System.Windows.Forms.Button();
            this.buttonModem6 = new System.Windows.Forms.Button();
            this.buttonModem5 = new System.Windows.Forms.Button();
            this.buttonModem4 = new System.Windows.Forms.Button();
            this.buttonModem3 = new System.Windows.Forms.Button();
            this.buttonModem2 = new System.Windows.Forms.Button();
            this.buttonModem1 = new System.Windows.Forms.Button();
            this.labelPhyRate2 = new System.Windows.Forms.Label();
            this.labelPhyRate3 = new System.Windows.Forms.Label();
            this.labelPhyRate4 = new System.Windows.Forms.Label();
            this.labelPhyRate6 = new System.Windows.Forms.Label();
            this.labelPhyRate8 = new System.Windows.Forms.Label();
            this.labelPhyRate5 = new System.Windows.Forms.Label();
            this.labelPhyRate7 = new System.Windows.Forms.Label();
            this.lblCloudRate = new System.Windows.Forms.Label();
            this.txtModem3 = new System.Windows.Forms.TextBox();
            this.txtModem5 = new System.Windows.Forms.TextBox();
            this.txtModem7 = new System.Windows.Forms.TextBox();
            this.txtModem2 = new System.Windows.Forms.TextBox();
            this.txtModem6 = new System.Windows.Forms.TextBox();
            this.txtModem4 = new System.Windows.Forms.TextBox();
            this.txtModem8 = new System.Windows.Forms.TextBox();
            this.txtModem1 = new System.Windows.Forms.TextBox();
            this.pictureMainCloud = new System.Windows.Forms.PictureBox();
            this.labelPhyRate1 = new System.Windows.Forms.Label();
            this.picComputer = new System.Windows.Forms.PictureBox();
            this.pictureConnectivityLegend = new System.Windows.Forms.PictureBox();
            this.buttonNetworkTopologySelectCard = new System.Windows.Forms.Button();
            this.labelNetworkTopologyIPAddress = new System.Windows.Forms.Label();
            this.buttonNetworkTopologySwitch2GridView = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.labelAbout_Version = new System.Windows.Forms.Label();
            this.labelAbout_Description = new System.Windows.Forms.Label();
            this.pictureBoxAbout_Logo = new System.Windows.Forms.PictureBox();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.backgroundWorkerRefresh = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerUpgradeFirmware = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerUpgradeFirmwareProgressBar = new System.ComponentModel.BackgroundWorker();
            this.tabUpgradeFirmware.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBoxProgramFirmware.SuspendLayout();
            this.tabConfigurationWizard.SuspendLayout();
            this.tabChangeDeviceName.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabTopologyGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTopology)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabTopology.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMainCloud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picComputer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnectivityLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout_Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabUpgradeFirmware
            // 
            this.tabUpgradeFirmware.Controls.Add(this.groupBox6);
            this.tabUpgradeFirmware.Location = new System.Drawing.Point(4, 25);
            this.tabUpgradeFirmware.Name = "tabUpgradeFirmware";
            this.tabUpgradeFirmware.Size = new System.Drawing.Size(984, 626);
            this.tabUpgradeFirmware.TabIndex = 6;
            this.tabUpgradeFirmware.Text = "Upgrade Firmware";
            this.tabUpgradeFirmware.UseVisualStyleBackColor = true;
            this.tabUpgradeFirmware.Paint += new System.Windows.Forms.PaintEventHandler(this.tab_Paint);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labelUpgradeProgressIndication);
            this.groupBox6.Controls.Add(this.progressBarUpgradeFirmware);
            this.groupBox6.Controls.Add(this.groupBox17);
            this.groupBox6.Controls.Add(this.groupBoxProgramFirmware);
            this.groupBox6.Controls.Add(this.buttonUpgradeFirmware);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBox6.ForeColor = System.Drawing.Color.Blue;
            this.groupBox6.Location = new System.Drawing.Point(25, 26);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(923, 534);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Upgrade firmware (only for local-device)";
            // 
            // labelUpgradeProgressIndication
            // 
            this.labelUpgradeProgressIndication.AutoSize = true;
            this.labelUpgradeProgressIndication.BackColor = System.Drawing.Color.Transparent;
            this.labelUpgradeProgressIndication.Location = new System.Drawing.Point(66, 436);
            this.labelUpgradeProgressIndication.Name = "labelUpgradeProgressIndication";
            this.labelUpgradeProgressIndication.Size = new System.Drawing.Size(162, 18);
            this.labelUpgradeProgressIndication.TabIndex = 28;
            this.labelUpgradeProgressIndication.Text = "Progress Indication (%)";
            this.labelUpgradeProgressIndication.Visible = false;
            // 
            // progressBarUpgradeFirmware
            // 
            this.progressBarUpgradeFirmware.Location = new System.Drawing.Point(69, 457);
            this.progressBarUpgradeFirmware.Name = "progressBarUpgradeFirmware";
            this.progressBarUpgradeFirmware.Size = new System.Drawing.Size(437, 22);
            this.progressBarUpgradeFirmware.TabIndex = 27;
            this.progressBarUpgradeFirmware.Visible = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label2);
            this.groupBox17.Controls.Add(this.textBoxUpgrade_UserName);
            this.groupBox17.Controls.Add(this.label1);
            this.groupBox17.Controls.Add(this.textBoxUpgrade_Current_FW_Version);
            this.groupBox17.Controls.Add(this.label66);
            this.groupBox17.Controls.Add(this.textBoxUpgrade_MACAddress);
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBox17.ForeColor = System.Drawing.Color.Blue;
            this.groupBox17.Location = new System.Drawing.Point(15, 32);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(537, 165);
            this.groupBox17.TabIndex = 26;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Device Information";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.Indigo;
            this.label2.Location = new System.Drawing.Point(10, 115);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 15);
            this.label2.TabIndex = 12;
            this.label2.Text = "Current User Name:";
            // 
            // textBoxUpgrade_UserName
            // 
            this.textBoxUpgrade_UserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBoxUpgrade_UserName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxUpgrade_UserName.Location = new System.Drawing.Point(189, 115);
            this.textBoxUpgrade_UserName.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUpgrade_UserName.Name = "textBoxUpgrade_UserName";
            this.textBoxUpgrade_UserName.ReadOnly = true;
            this.textBoxUpgrade_UserName.Size = new System.Drawing.Size(316, 21);
            this.textBoxUpgrade_UserName.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.Indigo;
            this.label1.Location = new System.Drawing.Point(11, 75);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Current FW Version:";
            // 
            // textBoxUpgrade_Current_FW_Version
            // 
            this.textBoxUpgrade_Current_FW_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBoxUpgrade_Current_FW_Version.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxUpgrade_Current_FW_Version.Location = new System.Drawing.Point(189, 75);
            this.textBoxUpgrade_Current_FW_Version.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUpgrade_Current_FW_Version.Name = "textBoxUpgrade_Current_FW_Version";
            this.textBoxUpgrade_Current_FW_Version.ReadOnly = true;
            this.textBoxUpgrade_Current_FW_Version.Size = new System.Drawing.Size(150, 21);
            this.textBoxUpgrade_Current_FW_Version.TabIndex = 11;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label66.ForeColor = System.Drawing.Color.Indigo;
            this.label66.Location = new System.Drawing.Point(10, 31);
            this.label66.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(126, 15);
            this.label66.TabIndex = 8;
            this.label66.Text = "Current MAC Address:";
            // 
            // textBoxUpgrade_MACAddress
            // 
            this.textBoxUpgrade_MACAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBoxUpgrade_MACAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxUpgrade_MACAddress.Location = new System.Drawing.Point(190, 31);
            this.textBoxUpgrade_MACAddress.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUpgrade_MACAddress.Name = "textBoxUpgrade_MACAddress";
            this.textBoxUpgrade_MACAddress.ReadOnly = true;
            this.textBoxUpgrade_MACAddress.Size = new System.Drawing.Size(150, 21);
            this.textBoxUpgrade_MACAddress.TabIndex = 9;
            // 
            // groupBoxProgramFirmware
            // 
            this.groupBoxProgramFirmware.Controls.Add(this.buttonUpgrade_Browse);
            this.groupBoxProgramFirmware.Controls.Add(this.label17);
            this.groupBoxProgramFirmware.Controls.Add(this.textBoxUpgrade_BinaryFileName);
            this.groupBoxProgramFirmware.Controls.Add(this.textBoxUpgrade_FWVersion);
            this.groupBoxProgramFirmware.Controls.Add(this.label16);
            this.groupBoxProgramFirmware.Location = new System.Drawing.Point(15, 237);
            this.groupBoxProgramFirmware.Name = "groupBoxProgramFirmware";
            this.groupBoxProgramFirmware.Size = new System.Drawing.Size(883, 86);
            this.groupBoxProgramFirmware.TabIndex = 25;
            this.groupBoxProgramFirmware.TabStop = false;
            // 
            // buttonUpgrade_Browse
            // 
            this.buttonUpgrade_Browse.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpgrade_Browse.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonUpgrade_Browse.ForeColor = System.Drawing.Color.Blue;
            this.buttonUpgrade_Browse.Location = new System.Drawing.Point(674, 22);
            this.buttonUpgrade_Browse.Margin = new System.Windows.Forms.Padding(2);
            this.buttonUpgrade_Browse.Name = "buttonUpgrade_Browse";
            this.buttonUpgrade_Browse.Size = new System.Drawing.Size(200, 40);
            this.buttonUpgrade_Browse.TabIndex = 13;
            this.buttonUpgrade_Browse.Text = "&Browse";
            this.buttonUpgrade_Browse.UseVisualStyleBackColor = false;
            this.buttonUpgrade_Browse.Click += new System.EventHandler(this.buttonUpgrade_Browse_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label17.ForeColor = System.Drawing.Color.Indigo;
            this.label17.Location = new System.Drawing.Point(10, 20);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(149, 15);
            this.label17.TabIndex = 0;
            this.label17.Text = "Binary firmware file name:";
            // 
            // textBoxUpgrade_BinaryFileName
            // 
            this.textBoxUpgrade_BinaryFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBoxUpgrade_BinaryFileName.Location = new System.Drawing.Point(189, 17);
            this.textBoxUpgrade_BinaryFileName.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUpgrade_BinaryFileName.Name = "textBoxUpgrade_BinaryFileName";
            this.textBoxUpgrade_BinaryFileName.Size = new System.Drawing.Size(435, 21);
            this.textBoxUpgrade_BinaryFileName.TabIndex = 1;
            this.textBoxUpgrade_BinaryFileName.TextChanged += new System.EventHandler(this.textBoxUpgrade_BinaryFileName_TextChanged);
            // 
            // textBoxUpgrade_FWVersion
            // 
            this.textBoxUpgrade_FWVersion.Enabled = false;
            this.textBoxUpgrade_FWVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBoxUpgrade_FWVersion.Location = new System.Drawing.Point(189, 53);
            this.textBoxUpgrade_FWVersion.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxUpgrade_FWVersion.Name = "textBoxUpgrade_FWVersion";
            this.textBoxUpgrade_FWVersion.Size = new System.Drawing.Size(151, 21);
            this.textBoxUpgrade_FWVersion.TabIndex = 12;
            this.textBoxUpgrade_FWVersion.Text = "Unknown";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label16.ForeColor = System.Drawing.Color.Indigo;
            this.label16.Location = new System.Drawing.Point(10, 56);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 15);
            this.label16.TabIndex = 11;
            this.label16.Text = "FW version:";
            // 
            // buttonUpgradeFirmware
            // 
            this.buttonUpgradeFirmware.BackColor = System.Drawing.Color.Transparent;
            this.buttonUpgradeFirmware.Enabled = false;
            this.buttonUpgradeFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonUpgradeFirmware.ForeColor = System.Drawing.Color.Blue;
            this.buttonUpgradeFirmware.Location = new System.Drawing.Point(680, 479);
            this.buttonUpgradeFirmware.Margin = new System.Windows.Forms.Padding(2);
            this.buttonUpgradeFirmware.Name = "buttonUpgradeFirmware";
            this.buttonUpgradeFirmware.Size = new System.Drawing.Size(228, 40);
            this.buttonUpgradeFirmware.TabIndex = 10;
            this.buttonUpgradeFirmware.Text = "&Upgrade the firmware";
            this.buttonUpgradeFirmware.UseVisualStyleBackColor = false;
            this.buttonUpgradeFirmware.Click += new System.EventHandler(this.buttonUpgradeFirmware_Click);
            // 
            // tabConfigurationWizard
            // 
            this.tabConfigurationWizard.Controls.Add(this.buttonConfigurationWizard_Launch);
            this.tabConfigurationWizard.Controls.Add(this.label3);
            this.tabConfigurationWizard.Location = new System.Drawing.Point(4, 25);
            this.tabConfigurationWizard.Name = "tabConfigurationWizard";
            this.tabConfigurationWizard.Size = new System.Drawing.Size(984, 626);
            this.tabConfigurationWizard.TabIndex = 3;
            this.tabConfigurationWizard.Text = "Configuration Wizard";
            this.tabConfigurationWizard.UseVisualStyleBackColor = true;
            this.tabConfigurationWizard.Paint += new System.Windows.Forms.PaintEventHandler(this.tab_Paint);
            // 
            // buttonConfigurationWizard_Launch
            // 
            this.buttonConfigurationWizard_Launch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.buttonConfigurationWizard_Launch.ForeColor = System.Drawing.Color.Blue;
            this.buttonConfigurationWizard_Launch.Location = new System.Drawing.Point(42, 141);
            this.buttonConfigurationWizard_Launch.Name = "buttonConfigurationWizard_Launch";
            this.buttonConfigurationWizard_Launch.Size = new System.Drawing.Size(170, 40);
            this.buttonConfigurationWizard_Launch.TabIndex = 24;
            this.buttonConfigurationWizard_Launch.Text = "Launch Wizard";
            this.buttonConfigurationWizard_Launch.UseVisualStyleBackColor = true;
            this.buttonConfigurationWizard_Launch.Click += new System.EventHandler(this.buttonConfigurationWizard_Launch_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.Location = new System.Drawing.Point(39, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(549, 44);
            this.label3.TabIndex = 23;
            this.label3.Text = "Network configuration wizard assists you with changing Encryption password, and p" +
    "rovides a step by step interface for joining new devices to your home network.";
            // 
            // tabChangeDeviceName
            // 
            this.tabChangeDeviceName.Controls.Add(this.groupBox3);
            this.tabChangeDeviceName.Location = new System.Drawing.Point(4, 25);
            this.tabChangeDeviceName.Margin = new System.Windows.Forms.Padding(4);
            this.tabChangeDeviceName.Name = "tabChangeDeviceName";
            this.tabChangeDeviceName.Size = new System.Drawing.Size(984, 626);
            this.tabChangeDeviceName.TabIndex = 4;
            this.tabChangeDeviceName.Text = "Change Device Name";
            this.tabChangeDeviceName.UseVisualStyleBackColor = true;
            this.tabChangeDeviceName.Paint += new System.Windows.Forms.PaintEventHandler(this.tab_Paint);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonChangeDeviceName_UpdateList);
            this.groupBox3.Controls.Add(this.comboBoxChangeDeviceName_MACAddress);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.textBoxRenameUserDeviceName);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.buttonChangeUserDeviceName);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(25, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(923, 123);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Change user device name";
            // 
            // buttonChangeDeviceName_UpdateList
            // 
            this.buttonChangeDeviceName_UpdateList.BackColor = System.Drawing.Color.Transparent;
            this.buttonChangeDeviceName_UpdateList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonChangeDeviceName_UpdateList.ForeColor = System.Drawing.Color.Blue;
            this.buttonChangeDeviceName_UpdateList.Location = new System.Drawing.Point(552, 33);
            this.buttonChangeDeviceName_UpdateList.Margin = new System.Windows.Forms.Padding(2);
            this.buttonChangeDeviceName_UpdateList.Name = "buttonChangeDeviceName_UpdateList";
            this.buttonChangeDeviceName_UpdateList.Size = new System.Drawing.Size(98, 40);
            this.buttonChangeDeviceName_UpdateList.TabIndex = 14;
            this.buttonChangeDeviceName_UpdateList.Text = "Update List";
            this.buttonChangeDeviceName_UpdateList.UseVisualStyleBackColor = false;
            this.buttonChangeDeviceName_UpdateList.Click += new System.EventHandler(this.buttonChangeDeviceName_UpdateList_Click);
            // 
            // comboBoxChangeDeviceName_MACAddress
            // 
            this.comboBoxChangeDeviceName_MACAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChangeDeviceName_MACAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.comboBoxChangeDeviceName_MACAddress.FormattingEnabled = true;
            this.comboBoxChangeDeviceName_MACAddress.Location = new System.Drawing.Point(236, 41);
            this.comboBoxChangeDeviceName_MACAddress.Name = "comboBoxChangeDeviceName_MACAddress";
            this.comboBoxChangeDeviceName_MACAddress.Size = new System.Drawing.Size(296, 24);
            this.comboBoxChangeDeviceName_MACAddress.TabIndex = 13;
            this.comboBoxChangeDeviceName_MACAddress.SelectedIndexChanged += new System.EventHandler(this.comboBoxChangeDeviceName_MACAddress_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label8.ForeColor = System.Drawing.Color.Indigo;
            this.label8.Location = new System.Drawing.Point(18, 80);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 15);
            this.label8.TabIndex = 11;
            this.label8.Text = "New user device name:";
            // 
            // textBoxRenameUserDeviceName
            // 
            this.textBoxRenameUserDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBoxRenameUserDeviceName.Location = new System.Drawing.Point(236, 77);
            this.textBoxRenameUserDeviceName.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxRenameUserDeviceName.Name = "textBoxRenameUserDeviceName";
            this.textBoxRenameUserDeviceName.Size = new System.Drawing.Size(414, 21);
            this.textBoxRenameUserDeviceName.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label11.ForeColor = System.Drawing.Color.Indigo;
            this.label11.Location = new System.Drawing.Point(18, 44);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 15);
            this.label11.TabIndex = 0;
            this.label11.Text = "MAC Address:";
            // 
            // buttonChangeUserDeviceName
            // 
            this.buttonChangeUserDeviceName.BackColor = System.Drawing.Color.Transparent;
            this.buttonChangeUserDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonChangeUserDeviceName.ForeColor = System.Drawing.Color.Blue;
            this.buttonChangeUserDeviceName.Location = new System.Drawing.Point(699, 31);
            this.buttonChangeUserDeviceName.Margin = new System.Windows.Forms.Padding(2);
            this.buttonChangeUserDeviceName.Name = "buttonChangeUserDeviceName";
            this.buttonChangeUserDeviceName.Size = new System.Drawing.Size(200, 40);
            this.buttonChangeUserDeviceName.TabIndex = 10;
            this.buttonChangeUserDeviceName.Text = "&Change device name";
            this.buttonChangeUserDeviceName.UseVisualStyleBackColor = false;
            this.buttonChangeUserDeviceName.Click += new System.EventHandler(this.buttonRenameUserDeviceName_Click);
            // 
            // tabTopologyGrid
            // 
            this.tabTopologyGrid.Controls.Add(this.buttonNetworkTopologyGridRefresh);
            this.tabTopologyGrid.Controls.Add(this.buttonPleaseWaitGrid);
            this.tabTopologyGrid.Controls.Add(this.labelNetworkTopologyGridIPAddress);
            this.tabTopologyGrid.Controls.Add(this.buttonNetworkTopologyGridSelectCard);
            this.tabTopologyGrid.Controls.Add(this.buttonNetworkTopologyGridSwitch2GraphicView);
            this.tabTopologyGrid.Controls.Add(this.label14);
            this.tabTopologyGrid.Controls.Add(this.dataGridViewTopology);
            this.tabTopologyGrid.Location = new System.Drawing.Point(4, 25);
            this.tabTopologyGrid.Name = "tabTopologyGrid";
            this.tabTopologyGrid.Size = new System.Drawing.Size(984, 626);
            this.tabTopologyGrid.TabIndex = 5;
            this.tabTopologyGrid.Text = "Network Topology";
            this.tabTopologyGrid.UseVisualStyleBackColor = true;
            this.tabTopologyGrid.Paint += new System.Windows.Forms.PaintEventHandler(this.tab_Paint);
            // 
            // buttonNetworkTopologyGridRefresh
            // 
            this.buttonNetworkTopologyGridRefresh.BackColor = System.Drawing.Color.Transparent;
            this.buttonNetworkTopologyGridRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.buttonNetworkTopologyGridRefresh.ForeColor = System.Drawing.Color.Blue;
            this.buttonNetworkTopologyGridRefresh.Location = new System.Drawing.Point(650, 24);
            this.buttonNetworkTopologyGridRefresh.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNetworkTopologyGridRefresh.Name = "buttonNetworkTopologyGridRefresh";
            this.buttonNetworkTopologyGridRefresh.Size = new System.Drawing.Size(107, 40);
            this.buttonNetworkTopologyGridRefresh.TabIndex = 70;
            this.buttonNetworkTopologyGridRefresh.Text = "Refresh";
            this.buttonNetworkTopologyGridRefresh.UseVisualStyleBackColor = false;
            this.buttonNetworkTopologyGridRefresh.Visible = false;
            this.buttonNetworkTopologyGridRefresh.Click += new System.EventHandler(this.buttonNetworkTopologyGridRefresh_Click);
            // 
            // buttonPleaseWaitGrid
            // 
            this.buttonPleaseWaitGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonPleaseWaitGrid.Image = global::CG2x10UA.Properties.Resources.Loading;
            this.buttonPleaseWaitGrid.Location = new System.Drawing.Point(407, 252);
            this.buttonPleaseWaitGrid.Name = "buttonPleaseWaitGrid";
            this.buttonPleaseWaitGrid.Size = new System.Drawing.Size(171, 123);
            this.buttonPleaseWaitGrid.TabIndex = 68;
            this.buttonPleaseWaitGrid.Text = "Searching devices";
            this.buttonPleaseWaitGrid.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonPleaseWaitGrid.UseVisualStyleBackColor = true;
            this.buttonPleaseWaitGrid.Visible = false;
            // 
            // labelNetworkTopologyGridIPAddress
            // 
            this.labelNetworkTopologyGridIPAddress.AutoSize = true;
            this.labelNetworkTopologyGridIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelNetworkTopologyGridIPAddress.ForeColor = System.Drawing.Color.Blue;
            this.labelNetworkTopologyGridIPAddress.Location = new System.Drawing.Point(155, 580);
            this.labelNetworkTopologyGridIPAddress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNetworkTopologyGridIPAddress.Name = "labelNetworkTopologyGridIPAddress";
            this.labelNetworkTopologyGridIPAddress.Size = new System.Drawing.Size(164, 17);
            this.labelNetworkTopologyGridIPAddress.TabIndex = 17;
            this.labelNetworkTopologyGridIPAddress.Text = "IP address of the device:";
            // 
            // buttonNetworkTopologyGridSelectCard
            // 
            this.buttonNetworkTopologyGridSelectCard.BackColor = System.Drawing.Color.Transparent;
            this.buttonNetworkTopologyGridSelectCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonNetworkTopologyGridSelectCard.ForeColor = System.Drawing.Color.Blue;
            this.buttonNetworkTopologyGridSelectCard.Location = new System.Drawing.Point(33, 572);
            this.buttonNetworkTopologyGridSelectCard.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNetworkTopologyGridSelectCard.Name = "buttonNetworkTopologyGridSelectCard";
            this.buttonNetworkTopologyGridSelectCard.Size = new System.Drawing.Size(107, 35);
            this.buttonNetworkTopologyGridSelectCard.TabIndex = 16;
            this.buttonNetworkTopologyGridSelectCard.Text = "Select card";
            this.buttonNetworkTopologyGridSelectCard.UseVisualStyleBackColor = false;
            this.buttonNetworkTopologyGridSelectCard.Click += new System.EventHandler(this.buttonNetworkTopologyGridSelectCard_Click);
            // 
            // buttonNetworkTopologyGridSwitch2GraphicView
            // 
            this.buttonNetworkTopologyGridSwitch2GraphicView.BackColor = System.Drawing.Color.Transparent;
            this.buttonNetworkTopologyGridSwitch2GraphicView.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonNetworkTopologyGridSwitch2GraphicView.ForeColor = System.Drawing.Color.Blue;
            this.buttonNetworkTopologyGridSwitch2GraphicView.Location = new System.Drawing.Point(761, 24);
            this.buttonNetworkTopologyGridSwitch2GraphicView.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNetworkTopologyGridSwitch2GraphicView.Name = "buttonNetworkTopologyGridSwitch2GraphicView";
            this.buttonNetworkTopologyGridSwitch2GraphicView.Size = new System.Drawing.Size(200, 40);
            this.buttonNetworkTopologyGridSwitch2GraphicView.TabIndex = 13;
            this.buttonNetworkTopologyGridSwitch2GraphicView.Text = "Switch to Graphic-View";
            this.buttonNetworkTopologyGridSwitch2GraphicView.UseVisualStyleBackColor = false;
            this.buttonNetworkTopologyGridSwitch2GraphicView.Click += new System.EventHandler(this.buttonNetworkTopologyGridSwitch2GraphicView_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(52, 80);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 15);
            this.label14.TabIndex = 1;
            this.label14.Text = "Topology:";
            // 
            // dataGridViewTopology
            // 
            this.dataGridViewTopology.AllowUserToAddRows = false;
            this.dataGridViewTopology.AllowUserToDeleteRows = false;
            this.dataGridViewTopology.AllowUserToOrderColumns = true;
            this.dataGridViewTopology.AllowUserToResizeRows = false;
            this.dataGridViewTopology.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridViewTopology.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTopology.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnMACAddress,
            this.ColumnLocal,
            this.ColumnConnectivity,
            this.ColumnUserDeviceName,
            this.ColumnManufacturerDeviceName,
            this.ColumnAverageRX,
            this.ColumnAverageTX});
            this.dataGridViewTopology.Location = new System.Drawing.Point(55, 110);
            this.dataGridViewTopology.Name = "dataGridViewTopology";
            this.dataGridViewTopology.ReadOnly = true;
            this.dataGridViewTopology.RowHeadersVisible = false;
            this.dataGridViewTopology.Size = new System.Drawing.Size(868, 300);
            this.dataGridViewTopology.TabIndex = 0;
            // 
            // ColumnMACAddress
            // 
            this.ColumnMACAddress.Frozen = true;
            this.ColumnMACAddress.HeaderText = "MAC Address";
            this.ColumnMACAddress.Name = "ColumnMACAddress";
            this.ColumnMACAddress.ReadOnly = true;
            this.ColumnMACAddress.Width = 120;
            // 
            // ColumnLocal
            // 
            this.ColumnLocal.Frozen = true;
            this.ColumnLocal.HeaderText = "Location";
            this.ColumnLocal.Name = "ColumnLocal";
            this.ColumnLocal.ReadOnly = true;
            // 
            // ColumnConnectivity
            // 
            this.ColumnConnectivity.Frozen = true;
            this.ColumnConnectivity.HeaderText = "Connectivity";
            this.ColumnConnectivity.Name = "ColumnConnectivity";
            this.ColumnConnectivity.ReadOnly = true;
            this.ColumnConnectivity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnConnectivity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnConnectivity.Width = 90;
            // 
            // ColumnUserDeviceName
            // 
            this.ColumnUserDeviceName.Frozen = true;
            this.ColumnUserDeviceName.HeaderText = "User Device Name";
            this.ColumnUserDeviceName.Name = "ColumnUserDeviceName";
            this.ColumnUserDeviceName.ReadOnly = true;
            this.ColumnUserDeviceName.Width = 172;
            // 
            // ColumnManufacturerDeviceName
            // 
            this.ColumnManufacturerDeviceName.Frozen = true;
            this.ColumnManufacturerDeviceName.HeaderText = "Manufacturer Device Name";
            this.ColumnManufacturerDeviceName.Name = "ColumnManufacturerDeviceName";
            this.ColumnManufacturerDeviceName.ReadOnly = true;
            this.ColumnManufacturerDeviceName.Width = 172;
            // 
            // ColumnAverageRX
            // 
            this.ColumnAverageRX.Frozen = true;
            this.ColumnAverageRX.HeaderText = "Average RX PHY Rate";
            this.ColumnAverageRX.Name = "ColumnAverageRX";
            this.ColumnAverageRX.ReadOnly = true;
            this.ColumnAverageRX.Width = 105;
            // 
            // ColumnAverageTX
            // 
            this.ColumnAverageTX.Frozen = true;
            this.ColumnAverageTX.HeaderText = "Average TX PHY Rate";
            this.ColumnAverageTX.Name = "ColumnAverageTX";
            this.ColumnAverageTX.ReadOnly = true;
            this.ColumnAverageTX.Width = 105;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabTopology);
            this.tabControl1.Controls.Add(this.tabTopologyGrid);
            this.tabControl1.Controls.Add(this.tabChangeDeviceName);
            this.tabControl1.Controls.Add(this.tabUpgradeFirmware);
            this.tabControl1.Controls.Add(this.tabConfigurationWizard);
            this.tabControl1.Controls.Add(this.tabAbout);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tabControl1.Location = new System.Drawing.Point(13, 38);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(992, 655);
            this.tabControl1.TabIndex = 0;
            // 
            // tabTopology
            // 
            this.tabTopology.BackColor = System.Drawing.SystemColors.Window;
            this.tabTopology.Controls.Add(this.buttonNetworkTopologyRefresh);
            this.tabTopology.Controls.Add(this.labelWarningMoreThan8Devices);
            this.tabTopology.Controls.Add(this.buttonPleaseWait);
            this.tabTopology.Controls.Add(this.buttonCloseFocus);
            this.tabTopology.Controls.Add(this.buttonModem8);
            this.tabTopology.Controls.Add(this.buttonModem7);
            this.tabTopology.Controls.Add(this.buttonModem6);
            this.tabTopology.Controls.Add(this.buttonModem5);
            this.tabTopology.Controls.Add(this.buttonModem4);
            this.tabTopology.Controls.Add(this.buttonModem3);
            this.tabTopology.Controls.Add(this.buttonModem2);
            this.tabTopology.Controls.Add(this.buttonModem1);
            this.tabTopology.Controls.Add(this.labelPhyRate2);
            this.tabTopology.Controls.Add(this.labelPhyRate3);
            this.tabTopology.Controls.Add(this.labelPhyRate4);
            this.tabTopology.Controls.Add(this.labelPhyRate6);
            this.tabTopology.Controls.Add(this.labelPhyRate8);
            this.tabTopology.Controls.Add(this.labelPhyRate5);
            this.tabTopology.Controls.Add(this.labelPhyRate7);
            this.tabTopology.Controls.Add(this.lblCloudRate);
            this.tabTopology.Controls.Add(this.txtModem3);
            this.tabTopology.Controls.Add(this.txtModem5);
            this.tabTopology.Controls.Add(this.txtModem7);
            this.tabTopology.Controls.Add(this.txtModem2);
            this.tabTopology.Controls.Add(this.txtModem6);
            this.tabTopology.Controls.Add(this.txtModem4);
            this.tabTopology.Controls.Add(this.txtModem8);
            this.tabTopology.Controls.Add(this.txtModem1);
            this.tabTopology.Controls.Add(this.pictureMainCloud);
            this.tabTopology.Controls.Add(this.labelPhyRate1);
            this.tabTopology.Controls.Add(this.picComputer);
            this.tabTopology.Controls.Add(this.pictureConnectivityLegend);
            this.tabTopology.Controls.Add(this.buttonNetworkTopologySelectCard);
            this.tabTopology.Controls.Add(this.labelNetworkTopologyIPAddress);
            this.tabTopology.Controls.Add(this.buttonNetworkTopologySwitch2GridView);
            this.tabTopology.Controls.Add(this.pictureBox1);
            this.tabTopology.Location = new System.Drawing.Point(4, 25);
            this.tabTopology.Name = "tabTopology";
            this.tabTopology.Size = new System.Drawing.Size(984, 626);
            this.tabTopology.TabIndex = 7;
            this.tabTopology.Text = "Network Topology";
            this.tabTopology.Paint += new System.Windows.Forms.PaintEventHandler(this.tab_Paint);
            // 
            // buttonNetworkTopologyRefresh
            // 
            this.buttonNetworkTopologyRefresh.BackColor = System.Drawing.Color.Transparent;
            this.buttonNetworkTopologyRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.buttonNetworkTopologyRefresh.ForeColor = System.Drawing.Color.Blue;
            this.buttonNetworkTopologyRefresh.Location = new System.Drawing.Point(650, 24);
            this.buttonNetworkTopologyRefresh.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNetworkTopologyRefresh.Name = "buttonNetworkTopologyRefresh";
            this.buttonNetworkTopologyRefresh.Size = new System.Drawing.Size(107, 40);
            this.buttonNetworkTopologyRefresh.TabIndex = 69;
            this.buttonNetworkTopologyRefresh.Text = "Refresh";
            this.buttonNetworkTopologyRefresh.UseVisualStyleBackColor = false;
            this.buttonNetworkTopologyRefresh.Visible = false;
            this.buttonNetworkTopologyRefresh.Click += new System.EventHandler(this.buttonNetworkTopologyRefresh_Click);
            // 
            // labelWarningMoreThan8Devices
            // 
            this.labelWarningMoreThan8Devices.AutoSize = true;
            this.labelWarningMoreThan8Devices.BackColor = System.Drawing.Color.Transparent;
            this.labelWarningMoreThan8Devices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelWarningMoreThan8Devices.ForeColor = System.Drawing.Color.Blue;
            this.labelWarningMoreThan8Devices.Location = new System.Drawing.Point(98, 24);
            this.labelWarningMoreThan8Devices.Name = "labelWarningMoreThan8Devices";
            this.labelWarningMoreThan8Devices.Size = new System.Drawing.Size(505, 32);
            this.labelWarningMoreThan8Devices.TabIndex = 68;
            this.labelWarningMoreThan8Devices.Text = "More than 8 devices in the network. Graphic mode shows only  8 devices\r\nSwitch to" +
    " grid view in order to see all the devices.";
            this.labelWarningMoreThan8Devices.Visible = false;
            // 
            // buttonPleaseWait
            // 
            this.buttonPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonPleaseWait.Image = global::CG2x10UA.Properties.Resources.Loading;
            this.buttonPleaseWait.Location = new System.Drawing.Point(20, 30);
            this.buttonPleaseWait.Name = "buttonPleaseWait";
            this.buttonPleaseWait.Size = new System.Drawing.Size(171, 123);
            this.buttonPleaseWait.TabIndex = 67;
            this.buttonPleaseWait.Text = "Searching devices";
            this.buttonPleaseWait.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonPleaseWait.UseVisualStyleBackColor = true;
            this.buttonPleaseWait.Visible = false;
            // 
            // buttonCloseFocus
            // 
            this.buttonCloseFocus.BackColor = System.Drawing.Color.Transparent;
            this.buttonCloseFocus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.buttonCloseFocus.Image = ((System.Drawing.Image)(resources.GetObject("buttonCloseFocus.Image")));
            this.buttonCloseFocus.Location = new System.Drawing.Point(797, 93);
            this.buttonCloseFocus.Name = "buttonCloseFocus";
            this.buttonCloseFocus.Size = new System.Drawing.Size(75, 23);
            this.buttonCloseFocus.TabIndex = 65;
            this.buttonCloseFocus.UseVisualStyleBackColor = false;
            this.buttonCloseFocus.Visible = false;
            this.buttonCloseFocus.Click += new System.EventHandler(this.buttonCloseFocus_Click);
            // 
            // buttonModem8
            // 
            this.buttonModem8.Location = new System.Drawing.Point(266, 438);
            this.buttonModem8.Name = "buttonModem8";
            this.buttonModem8.Size = new System.Drawing.Size(53, 53);
            this.buttonModem8.TabIndex = 64;
            this.buttonModem8.UseVisualStyleBackColor = true;
            this.buttonModem8.Visible = false;
            this.buttonModem8.Click += new System.EventHandler(this.Modems_Click_Handler);
            // 
            // buttonModem7
            // 
            this.buttonModem7.Location = new System.Drawing.Point(686, 140);
            this.buttonModem7.Name = "buttonModem7";
            this.buttonModem7.Size = new System.Drawing.Size(53, 53);
            this.buttonModem7.TabIndex = 63;
            this.buttonModem7.UseVisualStyleBackColor = true;
            this.buttonModem7.Visible = false;
            this.buttonModem7.Click += new System.EventHandler(this.Modems_Click_Handler);
            // 
            // buttonModem6
            // 
            this.buttonModem6.Location = new System.Drawing.Point(686, 438);
            this.buttonModem6.Name = "buttonModem6";
            this.buttonModem6.Size = new System.Drawing.Size(53, 53);
            this.buttonModem6.TabIndex = 62;
            this.buttonModem6.UseVisualStyleBackColor = true;
            this.buttonModem6.Visible = false;
            this.buttonModem6.Click += new System.EventHandler(this.Modems_Click_Handler);
            // 
            // buttonModem5
            // 
            this.buttonModem5.Location = new System.Drawing.Point(266, 140);
            this.buttonModem5.Name = "buttonModem5";
            this.buttonModem5.Size = new System.Drawing.Size(53, 53);
            this.buttonModem5.TabIndex = 61;
            this.buttonModem5.UseVisualStyleBackColor = true;
            this.buttonModem5.Visible = false;
            this.buttonModem5.Click += new System.EventHandler(this.Modems_Click_Handler);
            // 
            // buttonModem4
            // 
            this.buttonModem4.Location = new System.Drawing.Point(464, 460);
            this.buttonModem4.Name = "buttonModem4";
            this.buttonModem4.Size = new System.Drawing.Size(53, 53);
            this.buttonModem4.TabIndex = 60;
            this.buttonModem4.UseVisualStyleBackColor = true;
            this.buttonModem4.Visible = false;
            this.buttonModem4.Click += new System.EventHandler(this.Modems_Click_Handler);
            // 
            // buttonModem3
            // 
            this.buttonModem3.Location = new System.Drawing.Point(464, 114);
            this.buttonModem3.Name = "buttonModem3";
            this.buttonModem3.Size = new System.Drawing.Size(53, 53);
            this.buttonModem3.TabIndex = 59;
            this.buttonModem3.UseVisualStyleBackColor = true;
            this.buttonModem3.Visible = false;
            this.buttonModem3.Click += new System.EventHandler(this.Modems_Click_Handler);
            // 
            // buttonModem2
            // 
            this.buttonModem2.Location = new System.Drawing.Point(779, 285);
            this.buttonModem2.Name = "buttonModem2";
            this.buttonModem2.Size = new System.Drawing.Size(53, 53);
            this.buttonModem2.TabIndex = 58;
            this.buttonModem2.UseVisualStyleBackColor = true;
            this.buttonModem2.Visible = false;
            this.buttonModem2.Click += new System.EventHandler(this.Modems_Click_Handler);
            // 
            // buttonModem1
            // 
            this.buttonModem1.Location = new System.Drawing.Point(151, 285);
            this.buttonModem1.Name = "buttonModem1";
            this.buttonModem1.Size = new System.Drawing.Size(53, 53);
            this.buttonModem1.TabIndex = 57;
            this.buttonModem1.UseVisualStyleBackColor = true;
            this.buttonModem1.Visible = false;
            this.buttonModem1.Click += new System.EventHandler(this.Modems_Click_Handler);
            // 
            // labelPhyRate2
            // 
            this.labelPhyRate2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelPhyRate2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPhyRate2.ForeColor = System.Drawing.Color.Black;
            this.labelPhyRate2.Location = new System.Drawing.Point(620, 292);
            this.labelPhyRate2.Name = "labelPhyRate2";
            this.labelPhyRate2.Size = new System.Drawing.Size(90, 37);
            this.labelPhyRate2.TabIndex = 55;
            this.labelPhyRate2.Text = "2";
            this.labelPhyRate2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPhyRate2.Visible = false;
            // 
            // labelPhyRate3
            // 
            this.labelPhyRate3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelPhyRate3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPhyRate3.ForeColor = System.Drawing.Color.Black;
            this.labelPhyRate3.Location = new System.Drawing.Point(446, 177);
            this.labelPhyRate3.Name = "labelPhyRate3";
            this.labelPhyRate3.Size = new System.Drawing.Size(90, 37);
            this.labelPhyRate3.TabIndex = 54;
            this.labelPhyRate3.Text = "3";
            this.labelPhyRate3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPhyRate3.Visible = false;
            // 
            // labelPhyRate4
            // 
            this.labelPhyRate4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelPhyRate4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPhyRate4.ForeColor = System.Drawing.Color.Black;
            this.labelPhyRate4.Location = new System.Drawing.Point(445, 393);
            this.labelPhyRate4.Name = "labelPhyRate4";
            this.labelPhyRate4.Size = new System.Drawing.Size(90, 37);
            this.labelPhyRate4.TabIndex = 53;
            this.labelPhyRate4.Text = "4";
            this.labelPhyRate4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPhyRate4.Visible = false;
            // 
            // labelPhyRate6
            // 
            this.labelPhyRate6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelPhyRate6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPhyRate6.ForeColor = System.Drawing.Color.Black;
            this.labelPhyRate6.Location = new System.Drawing.Point(573, 374);
            this.labelPhyRate6.Name = "labelPhyRate6";
            this.labelPhyRate6.Size = new System.Drawing.Size(90, 37);
            this.labelPhyRate6.TabIndex = 52;
            this.labelPhyRate6.Text = "6";
            this.labelPhyRate6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPhyRate6.Visible = false;
            // 
            // labelPhyRate8
            // 
            this.labelPhyRate8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelPhyRate8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPhyRate8.ForeColor = System.Drawing.Color.Black;
            this.labelPhyRate8.Location = new System.Drawing.Point(315, 377);
            this.labelPhyRate8.Name = "labelPhyRate8";
            this.labelPhyRate8.Size = new System.Drawing.Size(90, 37);
            this.labelPhyRate8.TabIndex = 51;
            this.labelPhyRate8.Text = "8";
            this.labelPhyRate8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPhyRate8.Visible = false;
            // 
            // labelPhyRate5
            // 
            this.labelPhyRate5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelPhyRate5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPhyRate5.ForeColor = System.Drawing.Color.Black;
            this.labelPhyRate5.Location = new System.Drawing.Point(315, 212);
            this.labelPhyRate5.Name = "labelPhyRate5";
            this.labelPhyRate5.Size = new System.Drawing.Size(90, 37);
            this.labelPhyRate5.TabIndex = 50;
            this.labelPhyRate5.Text = "5";
            this.labelPhyRate5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPhyRate5.Visible = false;
            // 
            // labelPhyRate7
            // 
            this.labelPhyRate7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelPhyRate7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPhyRate7.ForeColor = System.Drawing.Color.Black;
            this.labelPhyRate7.Location = new System.Drawing.Point(573, 212);
            this.labelPhyRate7.Name = "labelPhyRate7";
            this.labelPhyRate7.Size = new System.Drawing.Size(90, 37);
            this.labelPhyRate7.TabIndex = 49;
            this.labelPhyRate7.Text = "7";
            this.labelPhyRate7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPhyRate7.Visible = false;
            // 
            // lblCloudRate
            // 
            this.lblCloudRate.BackColor = System.Drawing.Color.Transparent;
            this.lblCloudRate.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblCloudRate.ForeColor = System.Drawing.Color.Black;
            this.lblCloudRate.Image = ((System.Drawing.Image)(resources.GetObject("lblCloudRate.Image")));
            this.lblCloudRate.Location = new System.Drawing.Point(467, 308);
            this.lblCloudRate.Name = "lblCloudRate";
            this.lblCloudRate.Size = new System.Drawing.Size(58, 20);
            this.lblCloudRate.TabIndex = 40;
            this.lblCloudRate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtModem3
            // 
            this.txtModem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.txtModem3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModem3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModem3.ForeColor = System.Drawing.Color.Indigo;
            this.txtModem3.Location = new System.Drawing.Point(428, 93);
            this.txtModem3.Name = "txtModem3";
            this.txtModem3.Size = new System.Drawing.Size(131, 15);
            this.txtModem3.TabIndex = 33;
            this.txtModem3.Text = "Unknown";
            this.txtModem3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModem3.Visible = false;
            this.txtModem3.Click += new System.EventHandler(this.txtModem_Click);
            this.txtModem3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModem_KeyDown);
            // 
            // txtModem5
            // 
            this.txtModem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.txtModem5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModem5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModem5.ForeColor = System.Drawing.Color.Indigo;
            this.txtModem5.Location = new System.Drawing.Point(230, 115);
            this.txtModem5.Name = "txtModem5";
            this.txtModem5.Size = new System.Drawing.Size(131, 15);
            this.txtModem5.TabIndex = 39;
            this.txtModem5.Text = "Unknown";
            this.txtModem5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModem5.Visible = false;
            this.txtModem5.Click += new System.EventHandler(this.txtModem_Click);
            this.txtModem5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModem_KeyDown);
            // 
            // txtModem7
            // 
            this.txtModem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.txtModem7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModem7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModem7.ForeColor = System.Drawing.Color.Indigo;
            this.txtModem7.Location = new System.Drawing.Point(649, 115);
            this.txtModem7.Name = "txtModem7";
            this.txtModem7.Size = new System.Drawing.Size(131, 15);
            this.txtModem7.TabIndex = 44;
            this.txtModem7.Text = "Unknown";
            this.txtModem7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModem7.Visible = false;
            this.txtModem7.Click += new System.EventHandler(this.txtModem_Click);
            this.txtModem7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModem_KeyDown);
            // 
            // txtModem2
            // 
            this.txtModem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.txtModem2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModem2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModem2.ForeColor = System.Drawing.Color.Indigo;
            this.txtModem2.Location = new System.Drawing.Point(741, 341);
            this.txtModem2.Name = "txtModem2";
            this.txtModem2.Size = new System.Drawing.Size(131, 15);
            this.txtModem2.TabIndex = 32;
            this.txtModem2.Text = "Unknown";
            this.txtModem2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModem2.Visible = false;
            this.txtModem2.Click += new System.EventHandler(this.txtModem_Click);
            this.txtModem2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModem_KeyDown);
            // 
            // txtModem6
            // 
            this.txtModem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.txtModem6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModem6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModem6.ForeColor = System.Drawing.Color.Indigo;
            this.txtModem6.Location = new System.Drawing.Point(649, 494);
            this.txtModem6.Name = "txtModem6";
            this.txtModem6.Size = new System.Drawing.Size(131, 15);
            this.txtModem6.TabIndex = 42;
            this.txtModem6.Text = "Unknown";
            this.txtModem6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModem6.Visible = false;
            this.txtModem6.Click += new System.EventHandler(this.txtModem_Click);
            this.txtModem6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModem_KeyDown);
            // 
            // txtModem4
            // 
            this.txtModem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.txtModem4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModem4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModem4.ForeColor = System.Drawing.Color.Indigo;
            this.txtModem4.Location = new System.Drawing.Point(426, 519);
            this.txtModem4.Name = "txtModem4";
            this.txtModem4.Size = new System.Drawing.Size(131, 15);
            this.txtModem4.TabIndex = 37;
            this.txtModem4.Text = "Unknown";
            this.txtModem4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModem4.Visible = false;
            this.txtModem4.Click += new System.EventHandler(this.txtModem_Click);
            this.txtModem4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModem_KeyDown);
            // 
            // txtModem8
            // 
            this.txtModem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.txtModem8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModem8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModem8.ForeColor = System.Drawing.Color.Indigo;
            this.txtModem8.Location = new System.Drawing.Point(227, 494);
            this.txtModem8.Name = "txtModem8";
            this.txtModem8.Size = new System.Drawing.Size(131, 15);
            this.txtModem8.TabIndex = 45;
            this.txtModem8.Text = "Unknown";
            this.txtModem8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModem8.Visible = false;
            this.txtModem8.Click += new System.EventHandler(this.txtModem_Click);
            this.txtModem8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModem_KeyDown);
            // 
            // txtModem1
            // 
            this.txtModem1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.txtModem1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModem1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModem1.ForeColor = System.Drawing.Color.Indigo;
            this.txtModem1.Location = new System.Drawing.Point(112, 341);
            this.txtModem1.Name = "txtModem1";
            this.txtModem1.Size = new System.Drawing.Size(131, 15);
            this.txtModem1.TabIndex = 22;
            this.txtModem1.Text = "Unknown";
            this.txtModem1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtModem1.Visible = false;
            this.txtModem1.Click += new System.EventHandler(this.txtModem_Click);
            this.txtModem1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModem_KeyDown);
            // 
            // pictureMainCloud
            // 
            this.pictureMainCloud.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureMainCloud.BackgroundImage")));
            this.pictureMainCloud.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureMainCloud.Location = new System.Drawing.Point(412, 260);
            this.pictureMainCloud.Name = "pictureMainCloud";
            this.pictureMainCloud.Size = new System.Drawing.Size(161, 102);
            this.pictureMainCloud.TabIndex = 47;
            this.pictureMainCloud.TabStop = false;
            // 
            // labelPhyRate1
            // 
            this.labelPhyRate1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelPhyRate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelPhyRate1.ForeColor = System.Drawing.Color.Black;
            this.labelPhyRate1.Location = new System.Drawing.Point(255, 292);
            this.labelPhyRate1.Name = "labelPhyRate1";
            this.labelPhyRate1.Size = new System.Drawing.Size(90, 37);
            this.labelPhyRate1.TabIndex = 48;
            this.labelPhyRate1.Text = "1";
            this.labelPhyRate1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPhyRate1.Visible = false;
            // 
            // picComputer
            // 
            this.picComputer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picComputer.BackgroundImage")));
            this.picComputer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picComputer.Location = new System.Drawing.Point(149, 400);
            this.picComputer.Name = "picComputer";
            this.picComputer.Size = new System.Drawing.Size(58, 44);
            this.picComputer.TabIndex = 23;
            this.picComputer.TabStop = false;
            this.picComputer.Visible = false;
            // 
            // pictureConnectivityLegend
            // 
            this.pictureConnectivityLegend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureConnectivityLegend.Image = ((System.Drawing.Image)(resources.GetObject("pictureConnectivityLegend.Image")));
            this.pictureConnectivityLegend.Location = new System.Drawing.Point(514, 556);
            this.pictureConnectivityLegend.Name = "pictureConnectivityLegend";
            this.pictureConnectivityLegend.Size = new System.Drawing.Size(383, 26);
            this.pictureConnectivityLegend.TabIndex = 16;
            this.pictureConnectivityLegend.TabStop = false;
            // 
            // buttonNetworkTopologySelectCard
            // 
            this.buttonNetworkTopologySelectCard.BackColor = System.Drawing.Color.Transparent;
            this.buttonNetworkTopologySelectCard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonNetworkTopologySelectCard.ForeColor = System.Drawing.Color.Blue;
            this.buttonNetworkTopologySelectCard.Location = new System.Drawing.Point(33, 572);
            this.buttonNetworkTopologySelectCard.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNetworkTopologySelectCard.Name = "buttonNetworkTopologySelectCard";
            this.buttonNetworkTopologySelectCard.Size = new System.Drawing.Size(107, 35);
            this.buttonNetworkTopologySelectCard.TabIndex = 15;
            this.buttonNetworkTopologySelectCard.Text = "Select card";
            this.buttonNetworkTopologySelectCard.UseVisualStyleBackColor = false;
            this.buttonNetworkTopologySelectCard.Click += new System.EventHandler(this.buttonNetworkTopologySelectCard_Click);
            // 
            // labelNetworkTopologyIPAddress
            // 
            this.labelNetworkTopologyIPAddress.AutoSize = true;
            this.labelNetworkTopologyIPAddress.BackColor = System.Drawing.Color.Transparent;
            this.labelNetworkTopologyIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelNetworkTopologyIPAddress.ForeColor = System.Drawing.Color.Blue;
            this.labelNetworkTopologyIPAddress.Location = new System.Drawing.Point(155, 580);
            this.labelNetworkTopologyIPAddress.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNetworkTopologyIPAddress.Name = "labelNetworkTopologyIPAddress";
            this.labelNetworkTopologyIPAddress.Size = new System.Drawing.Size(164, 17);
            this.labelNetworkTopologyIPAddress.TabIndex = 13;
            this.labelNetworkTopologyIPAddress.Text = "IP address of the device:";
            // 
            // buttonNetworkTopologySwitch2GridView
            // 
            this.buttonNetworkTopologySwitch2GridView.BackColor = System.Drawing.Color.Transparent;
            this.buttonNetworkTopologySwitch2GridView.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonNetworkTopologySwitch2GridView.ForeColor = System.Drawing.Color.Blue;
            this.buttonNetworkTopologySwitch2GridView.Location = new System.Drawing.Point(761, 24);
            this.buttonNetworkTopologySwitch2GridView.Margin = new System.Windows.Forms.Padding(2);
            this.buttonNetworkTopologySwitch2GridView.Name = "buttonNetworkTopologySwitch2GridView";
            this.buttonNetworkTopologySwitch2GridView.Size = new System.Drawing.Size(200, 40);
            this.buttonNetworkTopologySwitch2GridView.TabIndex = 12;
            this.buttonNetworkTopologySwitch2GridView.Text = "Switch to Grid-View";
            this.buttonNetworkTopologySwitch2GridView.UseVisualStyleBackColor = false;
            this.buttonNetworkTopologySwitch2GridView.Click += new System.EventHandler(this.buttonNetworkTopologySwitch2GridView_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(98, 77);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(799, 473);
            this.pictureBox1.TabIndex = 56;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // tabAbout
            // 
            this.tabAbout.Controls.Add(this.labelAbout_Version);
            this.tabAbout.Controls.Add(this.labelAbout_Description);
            this.tabAbout.Controls.Add(this.pictureBoxAbout_Logo);
            this.tabAbout.Location = new System.Drawing.Point(4, 25);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Size = new System.Drawing.Size(984, 626);
            this.tabAbout.TabIndex = 8;
            this.tabAbout.Text = "About";
            this.tabAbout.UseVisualStyleBackColor = true;
            this.tabAbout.Paint += new System.Windows.Forms.PaintEventHandler(this.tab_Paint);
            // 
            // labelAbout_Version
            // 
            this.labelAbout_Version.AutoSize = true;
            this.labelAbout_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.labelAbout_Version.Location = new System.Drawing.Point(47, 258);
            this.labelAbout_Version.Name = "labelAbout_Version";
            this.labelAbout_Version.Size = new System.Drawing.Size(51, 16);
            this.labelAbout_Version.TabIndex = 2;
            this.labelAbout_Version.Text = "label1";
            // 
            // labelAbout_Description
            // 
            this.labelAbout_Description.AutoSize = true;
            this.labelAbout_Description.Location = new System.Drawing.Point(47, 306);
            this.labelAbout_Description.Name = "labelAbout_Description";
            this.labelAbout_Description.Size = new System.Drawing.Size(45, 16);
            this.labelAbout_Description.TabIndex = 0;
            this.labelAbout_Description.Text = "label1";
            // 
            // pictureBoxAbout_Logo
            // 
            this.pictureBoxAbout_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxAbout_Logo.Location = new System.Drawing.Point(50, 46);
            this.pictureBoxAbout_Logo.Name = "pictureBoxAbout_Logo";
            this.pictureBoxAbout_Logo.Size = new System.Drawing.Size(280, 180);
            this.pictureBoxAbout_Logo.TabIndex = 1;
            this.pictureBoxAbout_Logo.TabStop = false;
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemExit});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(35, 20);
            this.toolStripMenuItemFile.Text = "&File";
            // 
            // toolStripMenuItemExit
            // 
            this.toolStripMenuItemExit.Name = "toolStripMenuItemExit";
            this.toolStripMenuItemExit.Size = new System.Drawing.Size(92, 22);
            this.toolStripMenuItemExit.Text = "&Exit";
            this.toolStripMenuItemExit.Click += new System.EventHandler(this.toolStripMenuItemExit_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1018, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip";
            // 
            // backgroundWorkerRefresh
            // 
            this.backgroundWorkerRefresh.WorkerReportsProgress = true;
            this.backgroundWorkerRefresh.WorkerSupportsCancellation = true;
            this.backgroundWorkerRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRefresh_DoWork);
            this.backgroundWorkerRefresh.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRefresh_ProgressChanged);
            this.backgroundWorkerRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRefresh_RunWorkerCompleted);
            // 
            // backgroundWorkerUpgradeFirmware
            // 
            this.backgroundWorkerUpgradeFirmware.WorkerReportsProgress = true;
            this.backgroundWorkerUpgradeFirmware.WorkerSupportsCancellation = true;
            this.backgroundWorkerUpgradeFirmware.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerUpgradeFirmware_DoWork);
            this.backgroundWorkerUpgradeFirmware.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerUpgradeFirmware_ProgressChanged);
            this.backgroundWorkerUpgradeFirmware.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerUpgradeFirmware_RunWorkerCompleted);
            // 
            // backgroundWorkerUpgradeFirmwareProgressBar
            // 
            this.backgroundWorkerUpgradeFirmwareProgressBar.WorkerReportsProgress = true;
            this.backgroundWorkerUpgradeFirmwareProgressBar.WorkerSupportsCancellation = true;
            this.backgroundWorkerUpgradeFirmwareProgressBar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerUpgradeFirmwareProgressBar_DoWork);
            this.backgroundWorkerUpgradeFirmwareProgressBar.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerUpgradeFirmwareProgressBar_ProgressChanged);
            this.backgroundWorkerUpgradeFirmwareProgressBar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerUpgradeFirmwareProgressBar_RunWorkerCompleted);
            // 
            // FormMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1018, 736);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FormMainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxmeLio HomePlug AV User Application Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainMenu_FormClosing);
            this.Load += new System.EventHandler(this.FormMainMenu_Load);
            this.tabUpgradeFirmware.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBoxProgramFirmware.ResumeLayout(false);
            this.groupBoxProgramFirmware.PerformLayout();
            this.tabConfigurationWizard.ResumeLayout(false);
            this.tabChangeDeviceName.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabTopologyGrid.ResumeLayout(false);
            this.tabTopologyGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTopology)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabTopology.ResumeLayout(false);
            this.tabTopology.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureMainCloud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picComputer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureConnectivityLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabAbout.ResumeLayout(false);
            this.tabAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAbout_Logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void toolStripMenuItemExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // Fill a background gradient appropriately.
            System.Drawing.Graphics g = e.Graphics;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, Size.Width, Size.Height);
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.FromArgb(235, 235, 235), System.Drawing.Color.FromArgb(220, 220, 220), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            g.FillRectangle(brush, rect);
            brush.Dispose();
        }

        private void tab_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, Size.Width, Size.Height);
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(220, 220, 220), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            g.FillRectangle(brush, rect);
            brush.Dispose();
        }

        private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            lock (Global.m_Locker_NetworkTopology)
            {
                // Generate lines between all 8 modems and the cloud
                RefreshDrawLines(g);
            }
        }
    }
}
