/*
 * Wizard page that can set a new network password on the local device before moving to the
 * remote-device page. Ticking the check box enables the password box and Use Default and relabels
 * Next as Change; Next then validates the password, sends it through CG2x10LIB under the shared
 * device lock and unticks the box on success. It then hides itself and shows FormAddRemoteDevices
 * modally at the same position, and it closes if that dialog was cancelled or reappears where the
 * dialog left off. During the device call SetBusy disables the form and FormClosing refuses to
 * close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace CG2x10UA
{
    public class FormChangeNetworkPassword : Form
    {
        /// <summary>
        /// Owner passed to ShowDialog for the next wizard page.
        /// </summary>
        private Form m_parent;
        /// <summary>
        /// Set false by SetBusy during a device call; FormClosing cancels every close while it is
        /// false.
        /// </summary>
        bool m_bAllowExit = true;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxNetworkPassword;
        private System.Windows.Forms.CheckBox checkBoxChangeNetworkPassword;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonUseDefault;

        public FormChangeNetworkPassword(Form parent)
        {
            InitializeComponent();
            m_parent = parent;
            // Runs after InitializeComponent so that the designer sizes exist to be scaled.
            Common.ResizeForm(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphicsObj = e.Graphics;
            Rectangle myRectangle = new Rectangle(0, 0, this.Size.Width, this.Size.Height);
            LinearGradientBrush myLinearGradientBrush = new LinearGradientBrush(myRectangle, Color.FromArgb(235, 235, 235), Color.FromArgb(220, 220, 220), LinearGradientMode.Vertical);
            graphicsObj.FillRectangle(myLinearGradientBrush, myRectangle);
            myLinearGradientBrush.Dispose();
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // With the box unticked, Next skips the device and goes straight on; a failed or
            // cancelled change keeps this page open.
            if (checkBoxChangeNetworkPassword.Checked)
            {
                if (!ChangeNetworkPassword())
                {
                    return;
                }

                // Unticking fires CheckedChanged, which disables the password box and restores the
                // "Next >" label.
                checkBoxChangeNetworkPassword.Checked = false;

                Global.m_ReadNetworkTopologyRequired = true;
            }

            FormAddRemoteDevices form = new FormAddRemoteDevices();

            this.Hide();

            // The position is handed over and read back so that both pages appear in one place on
            // screen.
            form.WindowLocation = this.Location;

            DialogResult result = form.ShowDialog(m_parent);
            form.Dispose();

            // Cancel on the next page closes the whole wizard; any other result shows this page
            // again.
            if (result == DialogResult.Cancel)
            {
                this.Close();
                return;
            }

            this.Location = form.WindowLocation;

            this.Show();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the wait cursor, disables input and blocks closing while busy, and undoes all three
        /// when cleared.
        /// </summary>
        private void SetBusy(bool busy)
        {
            if (busy)
                Cursor.Current = Cursors.WaitCursor;
            else
                Cursor.Current = Cursors.Default;

            this.Enabled = !busy;
            m_bAllowExit = !busy;
        }

        private bool ChangeNetworkPassword()
        {
            const string strMainMessage = "Set network password";

            // Checks run in order: a hard length of 8 to 64, an OK/Cancel warning below 24
            // characters, then a configured IP, which fails without any message.
            CG2x10LIB.sSetNetworkPassword pSetNetworkPassword = new CG2x10LIB.sSetNetworkPassword();

            // Validate the Network Password
            // NOTE: The field length should already be validated by the UI restrictions
            if ((textBoxNetworkPassword.Text.Length < 8) || (textBoxNetworkPassword.Text.Length > 64))
            {
                this.Focus();
                MessageBox.Show("The length of the network password shall be between 8 and 64 characters inclusive!", strMainMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            // Check if last NMK password is too weak
            if (         textBoxNetworkPassword.Text.Length < 24)
            {
                this.Focus();
                DialogResult dlgRet = MessageBox.Show("The entered network password may not be secure (less than 24 characters)\r\nAre you sure you want to continue?"
                    , strMainMessage
                    , MessageBoxButtons.OKCancel, MessageBoxIcon.Error);

                if (dlgRet == DialogResult.Cancel)
                    return false;
            }


            // Make sure there's a valid IP Address
            if (!Common.HasValidIP()) return false;


            // Pass the new network password
            pSetNetworkPassword.IPAddress = Common.GetIPAddress(Configuration.Address);
            pSetNetworkPassword.NetworkPassword = textBoxNetworkPassword.Text;

            // Change the networ password on the device
            CG2x10LIB.eStatus iRetStatus;
            SetBusy(true);
            // Other device I/O that takes Global.m_Locker_Device_IO cannot overlap this call.
            lock (Global.m_Locker_Device_IO)
            {
                iRetStatus = CG2x10LIB.SetNetworkPassword(ref pSetNetworkPassword);
            }
            if (iRetStatus != CG2x10LIB.eStatus.SUCCESS)
            {
                SetBusy(false);
                this.Focus();
                MessageBox.Show("Error setting the new network password on the device\n" + CG2x10LIB.GetStatusDescription(iRetStatus), strMainMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // SetBusy(false) comes after the success message, so the form stays disabled and
            // cannot close until the message is dismissed.
            this.Focus();
            MessageBox.Show("Device network password set was successfully to \"" + textBoxNetworkPassword.Text + "\".", strMainMessage, MessageBoxButtons.OK, MessageBoxIcon.Information);
            SetBusy(false);
            return true;
        }

        private void checkBoxChangeNetworkPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxChangeNetworkPassword.Checked)
            {
                textBoxNetworkPassword.Enabled = true;
                buttonUseDefault.Enabled = true;
                buttonNext.Text = "Change";
            }
            else
            {
                textBoxNetworkPassword.Enabled = false;
                buttonUseDefault.Enabled = false;
                buttonNext.Text = "Next >";
            }
        }

        private void buttonUseDefault_Click(object sender, EventArgs e)
        {
            // The default text passes through the same TextChanged filter as typed input.
            textBoxNetworkPassword.Text = Configuration.DefaultDisplayNetworkPassword;
        }

        private void FormChangeNetworkPassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_bAllowExit == false)
            {
                e.Cancel = true;
            }
        }

        //////// Valid Network Password has character range from 0x20 to 0x7F 
        private void textBoxNetworkPassword_TextChanged(object sender, EventArgs e)
        {
            // Reassigning Text raises TextChanged again, but the nested pass finds nothing more to
            // strip. Reassigning also moves the caret, so it is put back as far from the end as
            // it was.
            int CaretFromEnd = textBoxNetworkPassword.Text.Length - textBoxNetworkPassword.SelectionStart;
            textBoxNetworkPassword.Text = Common.Enforce_Valid_Password_ASCII_Range(textBoxNetworkPassword.Text);
            textBoxNetworkPassword.Select(textBoxNetworkPassword.Text.Length - CaretFromEnd, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChangeNetworkPassword));
            this.textBoxNetworkPassword = new System.Windows.Forms.TextBox();
            this.checkBoxChangeNetworkPassword = new System.Windows.Forms.CheckBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonUseDefault = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxNetworkPassword
            // 
            this.textBoxNetworkPassword.Enabled = false;
            this.textBoxNetworkPassword.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxNetworkPassword.Location = new System.Drawing.Point(36, 169);
            this.textBoxNetworkPassword.MaxLength = 64;
            this.textBoxNetworkPassword.Name = "textBoxNetworkPassword";
            this.textBoxNetworkPassword.Size = new System.Drawing.Size(453, 22);
            this.textBoxNetworkPassword.TabIndex = 25;
            this.textBoxNetworkPassword.TextChanged += new System.EventHandler(this.textBoxNetworkPassword_TextChanged);
            // 
            // checkBoxChangeNetworkPassword
            // 
            this.checkBoxChangeNetworkPassword.AutoSize = true;
            this.checkBoxChangeNetworkPassword.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxChangeNetworkPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.checkBoxChangeNetworkPassword.Location = new System.Drawing.Point(37, 129);
            this.checkBoxChangeNetworkPassword.Name = "checkBoxChangeNetworkPassword";
            this.checkBoxChangeNetworkPassword.Size = new System.Drawing.Size(273, 17);
            this.checkBoxChangeNetworkPassword.TabIndex = 26;
            this.checkBoxChangeNetworkPassword.Text = "Change the network password for your local device";
            this.checkBoxChangeNetworkPassword.UseVisualStyleBackColor = false;
            this.checkBoxChangeNetworkPassword.CheckedChanged += new System.EventHandler(this.checkBoxChangeNetworkPassword_CheckedChanged);
            // 
            // buttonBack
            // 
            this.buttonBack.Enabled = false;
            this.buttonBack.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBack.Location = new System.Drawing.Point(416, 414);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(73, 23);
            this.buttonBack.TabIndex = 29;
            this.buttonBack.Text = "< Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(601, 414);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(73, 23);
            this.buttonClose.TabIndex = 28;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNext.Location = new System.Drawing.Point(508, 414);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(73, 23);
            this.buttonNext.TabIndex = 27;
            this.buttonNext.Text = "Next >";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(37, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(544, 75);
            this.label1.TabIndex = 30;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // buttonUseDefault
            // 
            this.buttonUseDefault.Enabled = false;
            this.buttonUseDefault.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUseDefault.Location = new System.Drawing.Point(508, 168);
            this.buttonUseDefault.Name = "buttonUseDefault";
            this.buttonUseDefault.Size = new System.Drawing.Size(73, 23);
            this.buttonUseDefault.TabIndex = 31;
            this.buttonUseDefault.Text = "Use Default";
            this.buttonUseDefault.UseVisualStyleBackColor = true;
            this.buttonUseDefault.Click += new System.EventHandler(this.buttonUseDefault_Click);
            // 
            // FormChangeNetworkPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 468);
            this.Controls.Add(this.buttonUseDefault);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.checkBoxChangeNetworkPassword);
            this.Controls.Add(this.textBoxNetworkPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChangeNetworkPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChangeNetworkPassword_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
