/*
 * Asks the device library for the network adapters under the shared device I/O lock when the form
 * loads, and lists each one as its IP address, a space and its description. OK reads the address
 * back from the chosen line into Configuration.Address and closes the dialog with DialogResult.OK.
 * Cancel closes it through the DialogResult set on its button, leaving the address unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace CG2x10UA
{
    /// <summary>
    /// Lists the network adapters that the device library finds, one line each as "IP
    /// description", and stores the address of the chosen one in Configuration.Address.
    /// </summary>
    public class FormNetworkAdapter : Form
    {
        /// <summary>
        /// Stays null, because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxAdapters;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

        public FormNetworkAdapter()
        {
            InitializeComponent();
            Common.ResizeForm(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphicsObj = e.Graphics;
            // Uses the outer Size rather than the client area, so the vertical gradient from gray
            // 235 to 220 spans the whole window.
            Rectangle myRectangle = new Rectangle(0, 0, this.Size.Width, this.Size.Height);
            LinearGradientBrush myLinearGradientBrush = new LinearGradientBrush(myRectangle, Color.FromArgb(235, 235, 235), Color.FromArgb(220, 220, 220), LinearGradientMode.Vertical);
            graphicsObj.FillRectangle(myLinearGradientBrush, myRectangle);
            myLinearGradientBrush.Dispose();
        }

        private void FormNetworkAdapter_Load(object sender, EventArgs e)
        {
            CG2x10LIB.sAdapterInformation AdapterInformation = new CG2x10LIB.sAdapterInformation();

            CG2x10LIB.eStatus iRetStatus;
            // Uses the same lock as the background workers, so the adapter query never overlaps
            // their device calls.
            lock (Global.m_Locker_Device_IO)
            {
                iRetStatus = CG2x10LIB.GetAdapterList(ref AdapterInformation);
            }
            // On failure the list stays empty and the form stays open; OK then only reports that
            // no card is selected.
            if (iRetStatus != CG2x10LIB.eStatus.SUCCESS)
            {
                MessageBox.Show("Error reading the network cards\n" + CG2x10LIB.GetStatusDescription(iRetStatus), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Each line starts with the IP address, the format Common.ExtractIPAddress reads.
            foreach (CG2x10LIB.sAdapterInfo Adapter in AdapterInformation.CreateAdapterArray())
            {
                listBoxAdapters.Items.Add(Adapter.IP + " " + Adapter.Description);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With no selection the handler returns before setting DialogResult, so the modal
            // dialog stays open.
            if (listBoxAdapters.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a network card", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Configuration.Address = Common.ExtractIPAddress(listBoxAdapters.SelectedItem.ToString());
            // Setting DialogResult is what closes the modal dialog; AcceptButton also routes Enter
            // here.
            this.DialogResult = DialogResult.OK;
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
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxAdapters = new System.Windows.Forms.ListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the network card that the local device is connected to:";
            // 
            // listBoxAdapters
            // 
            this.listBoxAdapters.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxAdapters.Location = new System.Drawing.Point(20, 42);
            this.listBoxAdapters.Name = "listBoxAdapters";
            this.listBoxAdapters.Size = new System.Drawing.Size(480, 160);
            this.listBoxAdapters.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(334, 218);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(73, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(427, 218);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(73, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormNetworkAdapter
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(520, 258);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.listBoxAdapters);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNetworkAdapter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select network card";
            this.Load += new System.EventHandler(this.FormNetworkAdapter_Load);
            this.ResumeLayout(false);
        }

    }
}
