/*
 * Window listing every network adapter reported by frm1.WiFi, one row per adapter index, with
 * columns for name, status and MAC, IP, mask, gateway and a WiFi flag. fmNetAdapters_Load rebuilds
 * the whole list, and it runs again after each successful Enable, Disable or Restart so the rows
 * show the new state. The buttons act on the selected row's index. This works because rows are
 * added in enumeration order, so row i is adapter i. frm1 must be set before the form loads.
 */
using System;
using System.Windows.Forms;

namespace CSAdvancedSample
{
    public partial class fmNetAdapters : Form
    {
        public fmNetAdapters()
        {
            InitializeComponent();
        }

        public Form1 frm1 = null;

        /// <summary>
        /// Results greater than this are treated as error codes.
        /// </summary>
        public const int ERROR_OFFSET = 0x70000000;

        private void fmNetAdapters_Load(object sender, EventArgs e)
        {
            int i;
            int state;
            int count;
            int mac1, mac2, mac3, mac4, mac5, mac6;
            int isWiFi;
            bool notEnabled;
            string ip = "";
            string mask = "";
            string gate = "";
            int dhcpenabled;

            // Clearing first lets this method be called again as a refresh without duplicating
            // rows.
            lv.Items.Clear();
            count = frm1.WiFi.EnumerateAllNetAdapters();
            if (count > ERROR_OFFSET)
            {
                frm1.ShowError("EnumerateAllNetAdapters", count);
                return;
            }

            // Subitems fill columns in the order they are added, so the status branches each add
            // one subitem and the address branches each add three, which keeps later columns
            // aligned.
            for (i = 0; i < count; i++)
            {
                string name = frm1.Space(256);
                // The buffer is passed by ref together with its size, 256, so the call can fill
                // it; TrimBuffer then shortens it before it becomes the row text.
                frm1.WiFi.GetNetAdapterName(i, ref name, 256);
                frm1.TrimBuffer(ref name);
                System.Windows.Forms.ListViewItem itm = lv.Items.Add(name);

                // Stays true for Disabled and for any state other than 0 or 1, so those rows show
                // '-' in the WiFi column.
                notEnabled = true;
                state = frm1.WiFi.GetNetAdapterState(i);
                if (state == 0)
                {
                    itm.SubItems.Add("Disabled");
                }
                else
                    if (state == 1)
                    {
                        notEnabled = false;
                        if (frm1.WiFi.GetNetAdapterMac(i, out mac1, out mac2, out mac3, out mac4, out mac5, out mac6) == 0)
                        {
                            itm.SubItems.Add("Enabled, MAC=" +
                                frm1.Hex(mac1) + ":" +
                                frm1.Hex(mac2) + ":" +
                                frm1.Hex(mac3) + ":" +
                                frm1.Hex(mac4) + ":" +
                                frm1.Hex(mac5) + ":" +
                                frm1.Hex(mac6));
                        }
                        else
                        {
                            itm.SubItems.Add("Enabled");
                        }
                    }
                    else
                    {
                        // Any other state value is shown as an error code in hex.
                        itm.SubItems.Add("Error #" + frm1.Hex(state));
                    }

                ip = frm1.Space(256);
                mask = frm1.Space(256);
                gate = frm1.Space(256);
                // state is reused here to hold the IP query result; a value below ERROR_OFFSET
                // means the three strings are valid.
                state = frm1.WiFi.GetNetAdapterIPInfo(i, ref ip, ref mask, ref gate, out dhcpenabled, 256);
                frm1.TrimBuffer(ref ip);
                frm1.TrimBuffer(ref mask);
                frm1.TrimBuffer(ref gate);
                if (state < ERROR_OFFSET)
                {
                    // When DHCP is enabled, all three address columns read 'DHCP' instead of the
                    // returned strings.
                    if (dhcpenabled == 0)
                    {
                        itm.SubItems.Add(ip);
                        itm.SubItems.Add(mask);
                        itm.SubItems.Add(gate);
                    }
                    else
                    {
                        itm.SubItems.Add("DHCP");
                        itm.SubItems.Add("DHCP");
                        itm.SubItems.Add("DHCP");
                    }
                }
                else
                {
                    itm.SubItems.Add("-");
                    itm.SubItems.Add("-");
                    itm.SubItems.Add("-");
                }

                if (notEnabled)
                {
                    itm.SubItems.Add("-");
                } else
                {
                    isWiFi = frm1.WiFi.IsNetAdapterWiFi(i);
                    // If the WiFi query returns an error, no subitem is added and the WiFi cell
                    // stays blank.
                    if (isWiFi < ERROR_OFFSET)
                    {
                        if (isWiFi == 0)
                        {
                            itm.SubItems.Add("No");
                        }
                        else
                        {
                            itm.SubItems.Add("Yes");
                        }
                    }
                }
            }

            // Selecting the first row raises SelectedIndexChanged, which enables the buttons. With
            // no rows, the handler is called directly so the buttons end up disabled.
            if (lv.Items.Count > 0)
            {
                lv.Items[0].Selected = true;
            }
            else
            {
                lv_SelectedIndexChanged(sender, e);
            }

        }

        private void lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            bkEnable.Enabled = lv.SelectedIndices.Count > 0;
            bkDisable.Enabled = lv.SelectedIndices.Count > 0;
            bkRestart.Enabled = lv.SelectedIndices.Count > 0;
        }

        private void bkClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bkEnable_Click(object sender, EventArgs e)
        {
            int i;
            int ret;
            if (lv.SelectedIndices.Count == 0) return;
            // MultiSelect is off, so index 0 is the only selection.
            i = lv.SelectedIndices[0];
            ret = frm1.WiFi.EnableNetAdapter(i);
            if (ret > ERROR_OFFSET)
            {
                frm1.ShowError("EnableNetAdapter", ret);
            }
            else
            {
                // Reloading rebuilds every row and selects the first one, so the previous
                // selection is not kept.
                fmNetAdapters_Load(sender, e);
            }
        }

        private void bkDisable_Click(object sender, EventArgs e)
        {
            int i;
            int ret;
            if (lv.SelectedIndices.Count == 0) return;
            i = lv.SelectedIndices[0];
            ret = frm1.WiFi.DisableNetAdapter(i);
            if (ret > ERROR_OFFSET)
            {
                frm1.ShowError("DisableNetAdapter", ret);
            }
            else
            {
                fmNetAdapters_Load(sender, e);
            }
        }

        private void bkRestart_Click(object sender, EventArgs e)
        {
            int i;
            int ret;
            if (lv.SelectedIndices.Count == 0) return;
            i = lv.SelectedIndices[0];
            ret = frm1.WiFi.RestartNetAdapter(i);
            if (ret > ERROR_OFFSET)
            {
                frm1.ShowError("RestartNetAdapter", ret);
            }
            else
            {
                fmNetAdapters_Load(sender, e);
            }
        }

    }

}
