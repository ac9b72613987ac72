/*
 * Ping dialog: the user types a host and presses Ping or Enter, and the form calls frm1.WiFi.Ping
 * and writes a one-line result to lbRes. The return value is either a round-trip time shown in
 * milliseconds or, above ERROR_OFFSET, an error code.
 */
using System;
using System.Windows.Forms;

namespace CSAdvancedSample
{
    public partial class fmPing : Form
    {
        public fmPing()
        {
            InitializeComponent();
        }

        public Form1 frm1 = null;

        public const int ERROR_OFFSET = 0x70000000;
        public const int ERROR_PINGTIMEOUT = 0x70000015;
        public const int ERROR_PINGFAIL = 0x70000016;
        public const int ERROR_HOSTRESOLVE = 0x70000017;

        private void fmPing_Load(object sender, EventArgs e)
        {
            lbRes.Text = "";
            edPing.Focus();
        }
        
        private void bkClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bkPing_Click(object sender, EventArgs e)
        {
            int ret;
            string host;
            lbRes.Text = "";
            // Repaints now so the cleared result shows before the Ping call, which runs on the UI
            // thread and holds it until it returns.
            this.Refresh();
            edPing.Focus();
            // Trimming means input of only spaces counts as empty and is rejected.
            host = edPing.Text.Trim();
            if (host == "")
            {
                MessageBox.Show("Please specify Host!");
                return;
            }
            ret = frm1.WiFi.Ping(host, 3500);
            if (ret > ERROR_OFFSET)
            {
                // Example: 0x70000015 gives 'Ping Failed: Timeout', and any unlisted code is shown
                // as 'Error #' followed by its hex form.
                if (ret == ERROR_PINGTIMEOUT) {
                    lbRes.Text = "Ping Failed: Timeout";
                } else
                    if (ret == ERROR_PINGFAIL) {
                        lbRes.Text = "Ping Failed";
                    } else
                        if (ret == ERROR_HOSTRESOLVE) {
                            lbRes.Text = "Cannot get IP of the Host";
                        } else
                            {
                                lbRes.Text = "Error #" + frm1.Hex(ret);
                            }
                return;
            }
            else
            {
                if (ret == 0)
                {
                    lbRes.Text = "Ping OK, Time < 1ms";
                }
                else
                {
                    // Example: a return of 23 displays 'Ping OK, Time = 23ms'.
                    lbRes.Text = "Ping OK, Time = " + ret.ToString() + "ms";
                }
            }
        }

        private void edPing_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return and is routed to the same handler as the Ping
            // button.
            if (e.KeyChar == '\r') bkPing_Click(sender, EventArgs.Empty);
        }
    }
}
