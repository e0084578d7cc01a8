namespace IxneTia
{
    partial class BalloonWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStopCapture = new System.Windows.Forms.Label();
            this.balloonPanel = new System.Windows.Forms.Panel();
            this.balloonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStatus.Location = new System.Drawing.Point(3, 3);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(173, 21);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Printing Claims to Apex";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStatus.MouseLeave += new System.EventHandler(this.BalloonWindow_MouseLeave);
            this.lblStatus.Click += new System.EventHandler(this.lblStatus_Click);
            this.lblStatus.MouseEnter += new System.EventHandler(this.BalloonWindow_MouseEnter);
            // 
            // lblStopCapture
            // 
            this.lblStopCapture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStopCapture.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStopCapture.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopCapture.ForeColor = System.Drawing.Color.Red;
            this.lblStopCapture.Location = new System.Drawing.Point(3, 22);
            this.lblStopCapture.Margin = new System.Windows.Forms.Padding(3);
            this.lblStopCapture.Name = "lblStopCapture";
            this.lblStopCapture.Size = new System.Drawing.Size(173, 13);
            this.lblStopCapture.TabIndex = 1;
            this.lblStopCapture.Text = "Click to stop";
            this.lblStopCapture.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStopCapture.MouseLeave += new System.EventHandler(this.BalloonWindow_MouseLeave);
            this.lblStopCapture.Click += new System.EventHandler(this.lblStatus_Click);
            this.lblStopCapture.MouseEnter += new System.EventHandler(this.BalloonWindow_MouseEnter);
            // 
            // balloonPanel
            // 
            this.balloonPanel.Controls.Add(this.lblStatus);
            this.balloonPanel.Controls.Add(this.lblStopCapture);
            this.balloonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.balloonPanel.Location = new System.Drawing.Point(0, 0);
            this.balloonPanel.Name = "balloonPanel";
            this.balloonPanel.Padding = new System.Windows.Forms.Padding(3);
            this.balloonPanel.Size = new System.Drawing.Size(179, 38);
            this.balloonPanel.TabIndex = 2;
            // 
            // BalloonWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Yellow;
            this.ClientSize = new System.Drawing.Size(179, 38);
            this.ControlBox = false;
            this.Controls.Add(this.balloonPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BalloonWindow";
            this.Opacity = 0.5D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BalloonWindow";
            this.TopMost = true;
            this.balloonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblStopCapture;
        private System.Windows.Forms.Panel balloonPanel;
    }
}
