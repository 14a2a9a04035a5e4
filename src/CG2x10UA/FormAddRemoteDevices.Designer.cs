namespace CG2x10UA
{
    partial class FormAddRemoteDevices
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.chkBoxUseHyphen = new System.Windows.Forms.CheckBox();
            this.labelHyphen2 = new System.Windows.Forms.Label();
            this.labelHyphen3 = new System.Windows.Forms.Label();
            this.labelHyphen1 = new System.Windows.Forms.Label();
            this.txtDPW4 = new System.Windows.Forms.TextBox();
            this.txtDPW3 = new System.Windows.Forms.TextBox();
            this.txtDPW2 = new System.Windows.Forms.TextBox();
            this.txtDPW1 = new System.Windows.Forms.TextBox();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonPleaseWait = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonAddDevice = new System.Windows.Forms.Button();
            this.dataGridViewTopology = new System.Windows.Forms.DataGridView();
            this.backgroundWorkerRefresh = new System.ComponentModel.BackgroundWorker();
            this.label14 = new System.Windows.Forms.Label();
            this.backgroundWorkerAddRemoteDevice = new System.ComponentModel.BackgroundWorker();
            this.pictureBoxDeviceSticker = new System.Windows.Forms.PictureBox();
            this.ColumnMACAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnConnectivity = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnUserDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnManufacturerDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTopology)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeviceSticker)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(19, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(406, 83);
            this.label1.TabIndex = 31;
            this.label1.Text = "For adding more devices to your network, Please enter the Password printed on the" +
    "ir device, as shown in the picture on the right side of screen.\r\nOperation may t" +
    "ake up to 60 sec.";
            // 
            // chkBoxUseHyphen
            // 
            this.chkBoxUseHyphen.AutoSize = true;
            this.chkBoxUseHyphen.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxUseHyphen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chkBoxUseHyphen.Location = new System.Drawing.Point(403, 135);
            this.chkBoxUseHyphen.Name = "chkBoxUseHyphen";
            this.chkBoxUseHyphen.Size = new System.Drawing.Size(87, 17);
            this.chkBoxUseHyphen.TabIndex = 7;
            this.chkBoxUseHyphen.Text = "Use Hyphen ";
            this.chkBoxUseHyphen.UseVisualStyleBackColor = false;
            this.chkBoxUseHyphen.CheckedChanged += new System.EventHandler(this.chkBoxUseHyphen_CheckedChanged);
            // 
            // labelHyphen2
            // 
            this.labelHyphen2.AutoSize = true;
            this.labelHyphen2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelHyphen2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.labelHyphen2.Location = new System.Drawing.Point(139, 135);
            this.labelHyphen2.Name = "labelHyphen2";
            this.labelHyphen2.Size = new System.Drawing.Size(13, 18);
            this.labelHyphen2.TabIndex = 37;
            this.labelHyphen2.Text = "-";
            // 
            // labelHyphen3
            // 
            this.labelHyphen3.AutoSize = true;
            this.labelHyphen3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelHyphen3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.labelHyphen3.Location = new System.Drawing.Point(199, 134);
            this.labelHyphen3.Name = "labelHyphen3";
            this.labelHyphen3.Size = new System.Drawing.Size(13, 18);
            this.labelHyphen3.TabIndex = 38;
            this.labelHyphen3.Text = "-";
            // 
            // labelHyphen1
            // 
            this.labelHyphen1.AutoSize = true;
            this.labelHyphen1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(234)))), ((int)(((byte)(233)))));
            this.labelHyphen1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.labelHyphen1.Location = new System.Drawing.Point(79, 135);
            this.labelHyphen1.Name = "labelHyphen1";
            this.labelHyphen1.Size = new System.Drawing.Size(13, 18);
            this.labelHyphen1.TabIndex = 39;
            this.labelHyphen1.Text = "-";
            // 
            // txtDPW4
            // 
            this.txtDPW4.BackColor = System.Drawing.SystemColors.Window;
            this.txtDPW4.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDPW4.Location = new System.Drawing.Point(212, 131);
            this.txtDPW4.MaxLength = 4;
            this.txtDPW4.Name = "txtDPW4";
            this.txtDPW4.Size = new System.Drawing.Size(46, 26);
            this.txtDPW4.TabIndex = 3;
            this.txtDPW4.TextChanged += new System.EventHandler(this.txtDPW4_TextChanged);
            this.txtDPW4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDPW4_KeyDown);
            // 
            // txtDPW3
            // 
            this.txtDPW3.BackColor = System.Drawing.SystemColors.Window;
            this.txtDPW3.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDPW3.Location = new System.Drawing.Point(152, 131);
            this.txtDPW3.MaxLength = 4;
            this.txtDPW3.Name = "txtDPW3";
            this.txtDPW3.Size = new System.Drawing.Size(46, 26);
            this.txtDPW3.TabIndex = 2;
            this.txtDPW3.TextChanged += new System.EventHandler(this.txtDPW3_TextChanged);
            this.txtDPW3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDPW3_KeyDown);
            // 
            // txtDPW2
            // 
            this.txtDPW2.BackColor = System.Drawing.SystemColors.Window;
            this.txtDPW2.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDPW2.Location = new System.Drawing.Point(92, 131);
            this.txtDPW2.MaxLength = 4;
            this.txtDPW2.Name = "txtDPW2";
            this.txtDPW2.Size = new System.Drawing.Size(46, 26);
            this.txtDPW2.TabIndex = 1;
            this.txtDPW2.TextChanged += new System.EventHandler(this.txtDPW2_TextChanged);
            this.txtDPW2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDPW2_KeyDown);
            // 
            // txtDPW1
            // 
            this.txtDPW1.BackColor = System.Drawing.SystemColors.Window;
            this.txtDPW1.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDPW1.Location = new System.Drawing.Point(32, 131);
            this.txtDPW1.MaxLength = 4;
            this.txtDPW1.Name = "txtDPW1";
            this.txtDPW1.Size = new System.Drawing.Size(46, 26);
            this.txtDPW1.TabIndex = 0;
            this.txtDPW1.TextChanged += new System.EventHandler(this.txtDPW1_TextChanged);
            // 
            // buttonClear
            // 
            this.buttonClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClear.Location = new System.Drawing.Point(295, 132);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(73, 23);
            this.buttonClear.TabIndex = 36;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonPleaseWait
            // 
            this.buttonPleaseWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.buttonPleaseWait.Image = global::CG2x10UA.Properties.Resources.Loading;
            this.buttonPleaseWait.Location = new System.Drawing.Point(523, 253);
            this.buttonPleaseWait.Name = "buttonPleaseWait";
            this.buttonPleaseWait.Size = new System.Drawing.Size(151, 110);
            this.buttonPleaseWait.TabIndex = 68;
            this.buttonPleaseWait.Text = "Please Wait...";
            this.buttonPleaseWait.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonPleaseWait.UseVisualStyleBackColor = true;
            this.buttonPleaseWait.Visible = false;
            // 
            // buttonBack
            // 
            this.buttonBack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBack.Location = new System.Drawing.Point(416, 414);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(73, 23);
            this.buttonBack.TabIndex = 6;
            this.buttonBack.Text = "< Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(601, 414);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(73, 23);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonAddDevice
            // 
            this.buttonAddDevice.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAddDevice.Location = new System.Drawing.Point(508, 414);
            this.buttonAddDevice.Name = "buttonAddDevice";
            this.buttonAddDevice.Size = new System.Drawing.Size(73, 23);
            this.buttonAddDevice.TabIndex = 4;
            this.buttonAddDevice.Text = "Add Device";
            this.buttonAddDevice.UseVisualStyleBackColor = true;
            this.buttonAddDevice.Click += new System.EventHandler(this.buttonAddDevice_Click);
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
            this.ColumnConnectivity,
            this.ColumnUserDeviceName,
            this.ColumnManufacturerDeviceName});
            this.dataGridViewTopology.Location = new System.Drawing.Point(22, 209);
            this.dataGridViewTopology.Name = "dataGridViewTopology";
            this.dataGridViewTopology.ReadOnly = true;
            this.dataGridViewTopology.RowHeadersVisible = false;
            this.dataGridViewTopology.Size = new System.Drawing.Size(483, 187);
            this.dataGridViewTopology.TabIndex = 72;
            this.dataGridViewTopology.TabStop = false;
            // 
            // backgroundWorkerRefresh
            // 
            this.backgroundWorkerRefresh.WorkerReportsProgress = true;
            this.backgroundWorkerRefresh.WorkerSupportsCancellation = true;
            this.backgroundWorkerRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRefresh_DoWork);
            this.backgroundWorkerRefresh.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRefresh_ProgressChanged);
            this.backgroundWorkerRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRefresh_RunWorkerCompleted);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(19, 191);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(103, 15);
            this.label14.TabIndex = 73;
            this.label14.Text = "Current Topology:";
            // 
            // backgroundWorkerAddRemoteDevice
            // 
            this.backgroundWorkerAddRemoteDevice.WorkerReportsProgress = true;
            this.backgroundWorkerAddRemoteDevice.WorkerSupportsCancellation = true;
            this.backgroundWorkerAddRemoteDevice.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerAddRemoteDevice_DoWork);
            this.backgroundWorkerAddRemoteDevice.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerAddRemoteDevice_ProgressChanged);
            this.backgroundWorkerAddRemoteDevice.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerAddRemoteDevice_RunWorkerCompleted);
            // 
            // pictureBoxDeviceSticker
            // 
            this.pictureBoxDeviceSticker.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxDeviceSticker.Location = new System.Drawing.Point(508, 40);
            this.pictureBoxDeviceSticker.Name = "pictureBoxDeviceSticker";
            this.pictureBoxDeviceSticker.Size = new System.Drawing.Size(166, 126);
            this.pictureBoxDeviceSticker.TabIndex = 74;
            this.pictureBoxDeviceSticker.TabStop = false;
            // 
            // ColumnMACAddress
            // 
            this.ColumnMACAddress.Frozen = true;
            this.ColumnMACAddress.HeaderText = "MAC Address";
            this.ColumnMACAddress.Name = "ColumnMACAddress";
            this.ColumnMACAddress.ReadOnly = true;
            this.ColumnMACAddress.Width = 120;
            // 
            // ColumnConnectivity
            // 
            this.ColumnConnectivity.Frozen = true;
            this.ColumnConnectivity.HeaderText = "Connectivity";
            this.ColumnConnectivity.Name = "ColumnConnectivity";
            this.ColumnConnectivity.ReadOnly = true;
            this.ColumnConnectivity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnConnectivity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColumnConnectivity.Width = 80;
            // 
            // ColumnUserDeviceName
            // 
            this.ColumnUserDeviceName.Frozen = true;
            this.ColumnUserDeviceName.HeaderText = "User Device Name";
            this.ColumnUserDeviceName.Name = "ColumnUserDeviceName";
            this.ColumnUserDeviceName.ReadOnly = true;
            this.ColumnUserDeviceName.Width = 140;
            // 
            // ColumnManufacturerDeviceName
            // 
            this.ColumnManufacturerDeviceName.Frozen = true;
            this.ColumnManufacturerDeviceName.HeaderText = "Manufacturer Device Name";
            this.ColumnManufacturerDeviceName.Name = "ColumnManufacturerDeviceName";
            this.ColumnManufacturerDeviceName.ReadOnly = true;
            this.ColumnManufacturerDeviceName.Width = 140;
            // 
            // FormAddRemoteDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 468);
            this.Controls.Add(this.pictureBoxDeviceSticker);
            this.Controls.Add(this.buttonPleaseWait);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.dataGridViewTopology);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonAddDevice);
            this.Controls.Add(this.chkBoxUseHyphen);
            this.Controls.Add(this.labelHyphen2);
            this.Controls.Add(this.labelHyphen3);
            this.Controls.Add(this.labelHyphen1);
            this.Controls.Add(this.txtDPW4);
            this.Controls.Add(this.txtDPW3);
            this.Controls.Add(this.txtDPW2);
            this.Controls.Add(this.txtDPW1);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAddRemoteDevices";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAddRemoteDevices_FormClosing);
            this.Load += new System.EventHandler(this.FormAddRemoteDevices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTopology)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeviceSticker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkBoxUseHyphen;
        private System.Windows.Forms.Label labelHyphen2;
        private System.Windows.Forms.Label labelHyphen3;
        private System.Windows.Forms.Label labelHyphen1;
        private System.Windows.Forms.TextBox txtDPW4;
        private System.Windows.Forms.TextBox txtDPW3;
        private System.Windows.Forms.TextBox txtDPW2;
        private System.Windows.Forms.TextBox txtDPW1;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.Button buttonPleaseWait;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonAddDevice;
        private System.Windows.Forms.DataGridView dataGridViewTopology;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRefresh;
        private System.Windows.Forms.Label label14;
        private System.ComponentModel.BackgroundWorker backgroundWorkerAddRemoteDevice;
        private System.Windows.Forms.PictureBox pictureBoxDeviceSticker;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMACAddress;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnConnectivity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUserDeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnManufacturerDeviceName;
        #endregion
    }
}
