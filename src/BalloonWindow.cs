/*
 * Shows a borderless, topmost status balloon for MainForm. Callers choose one of three Show
 * methods, which differ in text alignment and in whether the red stop hint is visible. Clicking
 * either label ends capture only while that hint shows. Hovering switches the opacity, so
 * parentForm must be set first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxneTia
{
    public partial class BalloonWindow : Form
    {
        public BalloonWindow()
        {
            InitializeComponent();
        }

        public String StatusText
        {
            get { return lblStatus.Text; }
            set { lblStatus.Text = value; }
        }

        public MainForm parentForm = null;

        #region event handlers

        /// <summary>
        /// Both labels route here, so a click stops capture only in the state set by ShowStarted.
        /// </summary>
        private void lblStatus_Click(object sender, EventArgs e)
        {
            if (lblStopCapture.Visible)
                parentForm.Capturing = false;
        }

        public void ShowStarting(String message)
        {
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            lblStatus.Text = message;
            lblStopCapture.Visible = false;
            Show();
            // Pumps pending messages so the balloon paints before the caller goes on with its
            // work.
            Application.DoEvents();
        }

        public void ShowStopping(String message)
        {
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            lblStatus.Text = message;
            lblStopCapture.Visible = false;
            Show();
            Application.DoEvents();
        }

        public void ShowStarted(String message)
        {
            lblStatus.TextAlign = ContentAlignment.TopCenter;
            lblStatus.Text = message;
            lblStopCapture.Visible = true;
            Show();
            Application.DoEvents();
        }

        private void BalloonWindow_MouseEnter(object sender, EventArgs e)
        {
            this.Opacity = 100;
        }

        private void BalloonWindow_MouseLeave(object sender, EventArgs e)
        {
            // The trackbar value is read as a percent, so 40 gives an opacity of 0.4.
            this.Opacity = parentForm.TrackbarValue / 100.0;
        }
        #endregion
    }
}
