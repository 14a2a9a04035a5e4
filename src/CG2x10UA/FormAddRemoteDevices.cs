/*
 * Collects a sixteen-character remote device password in four four-character boxes, sends it to
 * the device on a background worker, and shows a topology grid rebuilt about once a second by a
 * second worker. Load reads two sticker images and starts the refresh worker; Add Device checks
 * and joins the boxes, locks the form through SetBusy and starts the add worker, whose completion
 * handler unlocks it and reports m_Status. The two workers share m_WaitTime: the click sets it to
 * 60 and each refresh tick shows and lowers it. The caller reads DialogResult: Retry for Back,
 * Cancel for Close or missing images.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CG2x10UA
{
    public partial class FormAddRemoteDevices : Form
    {
        /// <summary>
        /// Load moves the form here, and Back copies the current position back in before closing
        /// with Retry, so the caller can reopen the next step at the same place.
        /// </summary>
        public Point WindowLocation
        {
            get { return windowLocation; }
            set { windowLocation = value; }
        }
        private Point windowLocation;

        private const string m_DeviceSticker_WithHyphen_FileName = "DeviceSticker_WithHyphen.GIF";
        private const string m_DeviceSticker_WithoutHyphen_FileName = "DeviceSticker_WithoutHyphen.GIF";

        private Image m_DeviceSticker_WithHyphen;
        private Image m_DeviceSticker_WithoutHyphen;

        /// <summary>
        /// Written on the add worker's thread and read on the UI thread in the add worker's
        /// completion handler, after the worker has ended.
        /// </summary>
        private CG2x10LIB.eStatus m_Status;
        /// <summary>
        /// Seconds shown on the please-wait button. Example: set to 60, the ticks show 60, 59, … 1
        /// and leave it at 0, after which the text keeps showing 1.
        /// </summary>
        private int m_WaitTime;
        /// <summary>
        /// Cleared while busy; FormClosing then refuses to close, so the window cannot go away
        /// under a running add.
        /// </summary>
        private bool m_bAllowExit = true;

        public FormAddRemoteDevices()
        {
            InitializeComponent();
            Common.ResizeForm(this);
        }

        private void FormAddRemoteDevices_Load(object sender, EventArgs e)
        {
            // If the caller never set WindowLocation, this is the default point (0,0).
            this.Location = WindowLocation;
            try
            {
                m_DeviceSticker_WithHyphen = Common.ReadImageFromFile(m_DeviceSticker_WithHyphen_FileName);
                m_DeviceSticker_WithoutHyphen = Common.ReadImageFromFile(m_DeviceSticker_WithoutHyphen_FileName);
            }
            catch (Exception)
            {
                string sCaption = "Missing files";
                MessageBox.Show("Please reinstall the application", sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips starting the refresh worker, so the grid and countdown
                // never run for a form that is closing.
                this.DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            // The box starts unchecked, so this raises CheckedChanged, which needs the images just
            // loaded to show the hyphen sticker and labels.
            chkBoxUseHyphen.Checked = true;
            backgroundWorkerRefresh.RunWorkerAsync();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The rectangle covers the whole form size, and the brush fades from lighter grey at
            // the top to darker at the bottom.
            Rectangle Background = new Rectangle(0, 0, this.Size.Width, this.Size.Height);
            LinearGradientBrush _BackgroundBrush = new LinearGradientBrush(Background, Color.FromArgb(235, 235, 235), Color.FromArgb(220, 220, 220), LinearGradientMode.Vertical);
            g.FillRectangle(_BackgroundBrush, Background);
            _BackgroundBrush.Dispose();
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            WindowLocation = this.Location;
            this.DialogResult = DialogResult.Retry;
            Close();
        }

        private void buttonAddDevice_Click(object sender, EventArgs e)
        {
            string DPW = "";
            string sCaption = "Add remote device password";
            // Any box under four characters stops here; MaxLength keeps each box at four at most.
            if ((txtDPW1.Text.Length < 4) || (txtDPW2.Text.Length < 4) || (txtDPW3.Text.Length < 4) || (txtDPW4.Text.Length < 4))
            {
                this.Focus();
                MessageBox.Show("Please enter all the 16 chars of your remote device password" + '\x0D' + '\x0A' + "Example for remote password: ABCD-EFGH-IJKL-MNOP", sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // With hyphens the device gets 19 characters, for example ABCD-EFGH-IJKL-MNOP;
            // without, the 16 characters ABCDEFGHIJKLMNOP.
            if (chkBoxUseHyphen.Checked)
            {
                DPW = txtDPW1.Text + "-" + txtDPW2.Text + "-" + txtDPW3.Text + "-" + txtDPW4.Text;
            }
            else
            {
                DPW = txtDPW1.Text + txtDPW2.Text + txtDPW3.Text + txtDPW4.Text;
            }
            // Locking the form before starting matters: a second click while the worker runs would
            // make RunWorkerAsync throw, and the disabled button prevents it.
            SetBusy(true);
            m_WaitTime = 60;

            backgroundWorkerAddRemoteDevice.RunWorkerAsync(DPW);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs on the add worker's thread, not the UI thread. The result goes only to m_Status,
        /// which RunWorkerCompleted reads once the worker ends. If there is no valid IP it returns
        /// at once with INVALID_PARAMETER.
        /// </summary>
        private void AddRemoteDevice(string DPW)
        {   // Must be executed from BackgroundWorker thread

            CG2x10LIB.sAddRemoteDPW localAddRemoteDevice = new CG2x10LIB.sAddRemoteDPW();

            if (!Common.HasValidIP())
            {
                m_Status = CG2x10LIB.eStatus.INVALID_PARAMETER;
                return;
            }
            localAddRemoteDevice.IPAddress = Common.GetIPAddress(Configuration.Address);
            localAddRemoteDevice.RemoteDPW = DPW;

            // Other code taking the same lock is kept from talking to the device at the same time
            // as this library call.
            lock (Global.m_Locker_Device_IO)
            {
                m_Status = CG2x10LIB.AddRemoteDPW(ref localAddRemoteDevice);
            }
        }

        private void SetBusy(bool busy)
        {
            if (busy)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }

            txtDPW1.Enabled = !busy;
            txtDPW2.Enabled = !busy;
            txtDPW3.Enabled = !busy;
            txtDPW4.Enabled = !busy;

            chkBoxUseHyphen.Enabled = !busy;

            dataGridViewTopology.Enabled = !busy;

            buttonClear.Enabled = !busy;

            buttonBack.Enabled = !busy;
            buttonAddDevice.Enabled = !busy;
            buttonClose.Enabled = !busy;
            // The please-wait button is shown only while busy, and the countdown in the refresh
            // handler updates its text.
            buttonPleaseWait.Visible = busy;

            m_bAllowExit = !busy;
        }

        /// <summary>
        /// Rebuilds every row from scratch on each call, one per device entry. The
        /// eGridTopologyColumns values index the cells, so they must match the designer's column
        /// order: MAC, connectivity, user name, manufacturer name. Callers hold
        /// m_Locker_NetworkTopology.
        /// </summary>
        private void Update_Network_Topology_Grid()
        {
            dataGridViewTopology.Rows.Clear();

            foreach (System.Collections.Generic.KeyValuePair<string, NetworkTopology.sDeviceInfo> entry in Global.m_NetworkTopology.Devices)
            {
                NetworkTopology.sDeviceInfo deviceInfo = entry.Value;

                DataGridViewRow row = new DataGridViewRow();

                row.CreateCells(dataGridViewTopology);

                row.Cells[(int)Common.eGridTopologyColumns.MAC_ADDRESS].Value = deviceInfo.DeviceMAC;
                row.Cells[(int)Common.eGridTopologyColumns.CONNECTIVITY].Value = deviceInfo.Connectivity;
                row.Cells[(int)Common.eGridTopologyColumns.USER_DEVICE_NAME].Value = deviceInfo.UserDeviceName;

                row.Cells[(int)Common.eGridTopologyColumns.MANUFACTURER_DEVICE_NAME].Value = deviceInfo.ManufacturerDeviceName;

                dataGridViewTopology.Rows.Add(row);
            }
        }

        /// <summary>
        /// Loops until the form closes and cancels it. Each ReportProgress
        /// runs the ProgressChanged handler on the UI thread, giving one grid refresh and one
        /// countdown step about every 1000 ms.
        /// </summary>
        private void backgroundWorkerRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (!backgroundWorkerRefresh.CancellationPending)
            {
                backgroundWorkerRefresh.ReportProgress(1);
                System.Threading.Thread.Sleep(1000);
            }
        }

        private void backgroundWorkerRefresh_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Held while the device collection is enumerated, so code using the same lock cannot
            // change it mid-loop.
            lock (Global.m_Locker_NetworkTopology)
            {
                Update_Network_Topology_Grid();
            }

            // Ticks run all the time, but the text only changes while a countdown is left; the
            // counter does not reset on completion.
            if (m_WaitTime > 0)
            {
                buttonPleaseWait.Text = "Please Wait (" + m_WaitTime + ")";
                m_WaitTime--;
            }
        }

        private void backgroundWorkerRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }

        private void chkBoxUseHyphen_CheckedChanged(object sender, EventArgs e)
        {
            // The three hyphen labels sit between the four boxes; the sticker image switches to
            // match the chosen format.
            labelHyphen1.Visible = chkBoxUseHyphen.Checked;
            labelHyphen2.Visible = chkBoxUseHyphen.Checked;
            labelHyphen3.Visible = chkBoxUseHyphen.Checked;

            if (chkBoxUseHyphen.Checked)
                pictureBoxDeviceSticker.BackgroundImage = m_DeviceSticker_WithHyphen;
            else
                pictureBoxDeviceSticker.BackgroundImage = m_DeviceSticker_WithoutHyphen;
        }

        private void txtDPW1_TextChanged(object sender, EventArgs e)
        {
            // Filters the characters, upper-cases them and moves the caret to position 4, the end
            // of a full box, then jumps to the next box once four characters are in.
            txtDPW1.Text = Common.Enforce_Valid_Password_ASCII_Range(txtDPW1.Text);
            txtDPW1.Text = txtDPW1.Text.ToUpper();
            txtDPW1.Select(4, 0);

            if (txtDPW1.Text.Length > 3)
            {
                txtDPW2.Focus();
            }
        }

        private void txtDPW2_TextChanged(object sender, EventArgs e)
        {
            txtDPW2.Text = Common.Enforce_Valid_Password_ASCII_Range(txtDPW2.Text);
            txtDPW2.Text = txtDPW2.Text.ToUpper();
            txtDPW2.Select(4, 0);

            if (txtDPW2.Text.Length > 3)
            {
                txtDPW3.Focus();
            }
        }

        private void txtDPW3_TextChanged(object sender, EventArgs e)
        {
            txtDPW3.Text = Common.Enforce_Valid_Password_ASCII_Range(txtDPW3.Text);
            txtDPW3.Text = txtDPW3.Text.ToUpper();
            txtDPW3.Select(4, 0);

            if (txtDPW3.Text.Length > 3)
            {
                txtDPW4.Focus();
            }
        }

        private void txtDPW4_TextChanged(object sender, EventArgs e)
        {
            txtDPW4.Text = Common.Enforce_Valid_Password_ASCII_Range(txtDPW4.Text);
            txtDPW4.Text = txtDPW4.Text.ToUpper();
            txtDPW4.Select(4, 0);

            // The last box moves focus to Add Device only when all four boxes are full, not just
            // this one.
            if ((txtDPW1.Text.Length > 3) && (txtDPW2.Text.Length > 3) && (txtDPW3.Text.Length > 3) && (txtDPW4.Text.Length > 3))
            {
                buttonAddDevice.Focus();
            }
        }

        /// <summary>
        /// Backspace in an empty box steps back into the previous box. Example: box 2 empty, box 1
        /// "ABCD", so box 1 becomes "ABC" and gets focus; if box 1 has fewer than four characters
        /// nothing is deleted, only the focus moves. The first box has no such handler.
        /// </summary>
        private void txtDPW2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Back) && (txtDPW2.Text.Length == 0))
            {
                if (txtDPW1.Text.Length == 4)
                {
                    txtDPW1.Text = txtDPW1.Text.Substring(0, txtDPW1.Text.Length - 1);
                }
                txtDPW1.Focus();
                txtDPW1.Select(4, 0);
            }
        }

        private void txtDPW3_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Back) && (txtDPW3.Text.Length == 0))
            {
                if (txtDPW2.Text.Length == 4)
                {
                    txtDPW2.Text = txtDPW2.Text.Substring(0, txtDPW2.Text.Length - 1);
                }
                txtDPW2.Focus();
                txtDPW2.Select(4, 0);
            }
        }

        private void txtDPW4_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Back) && (txtDPW4.Text.Length == 0))
            {
                if (txtDPW3.Text.Length == 4)
                {
                    txtDPW3.Text = txtDPW3.Text.Substring(0, txtDPW3.Text.Length - 1);
                }
                txtDPW3.Focus();
                txtDPW3.Select(4, 0);
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Each assignment raises that box's TextChanged with empty text, which moves no focus,
            // and then focus goes back to the first box.
            txtDPW1.Text = "";
            txtDPW2.Text = "";
            txtDPW3.Text = "";
            txtDPW4.Text = "";
            txtDPW1.Focus();
            txtDPW1.Select(4, 0);
        }

        private void backgroundWorkerAddRemoteDevice_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The argument is the joined password passed by the Add Device click.
            string DPW = (string)e.Argument;
            AddRemoteDevice(DPW);
        }

        private void backgroundWorkerAddRemoteDevice_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        private void backgroundWorkerAddRemoteDevice_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            string sCaption = "Add remote device password";
            SetBusy(false);
            // Set after every add attempt, whatever its outcome.
            Global.m_ReadNetworkTopologyRequired = true;
            if (m_Status == CG2x10LIB.eStatus.SUCCESS)
            {
                this.Focus();
                MessageBox.Show("Remote password add was successfully.", sCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // FAILURE gets a message asking the user to check the password; any other status,
                // including INVALID_PARAMETER when there is no valid IP, shows the library's
                // description.
                if (m_Status == CG2x10LIB.eStatus.FAILURE)
                {
                    this.Focus();
                    MessageBox.Show("Error adding the remote device." + '\x0D' + '\x0A' + "Please check your remote password again", sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    this.Focus();
                    MessageBox.Show("Error adding remote password" + '\x0A' + CG2x10LIB.GetStatusDescription(m_Status), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void FormAddRemoteDevices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers the title-bar close too, since the Close and Back buttons are already
            // disabled while busy.
            if (!m_bAllowExit)
            {
                e.Cancel = true;
            }
            else
            {
                // Only asks the loop to stop; it sees the request at its next check, within about
                // a second.
                backgroundWorkerRefresh.CancelAsync();
            }
        }
    }
}
