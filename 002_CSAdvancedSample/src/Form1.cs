using System;
using System.Windows.Forms;

namespace CSAdvancedSample
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The adapter object that every dialog calls through frm1.WiFi.
        /// </summary>
        public WiFiLibrary WiFi = new WiFiLibrary();

        public const int ERROR_OFFSET = 0x70000000;

        public string Space(int len)
        {
            return new String('\0', len);
        }

        public void ShowError(string api, int err)
        {
            MessageBox.Show(api + " Error #" + err.ToString("X"));
        }

        public void TrimBuffer(ref string buf)
        {
            buf = buf.Trim();
            // Trim() leaves '\0' in place, so the null padding is stripped separately.
            buf = buf.Trim('\0');
        }

        public string Hex(int value)
        {
            return value.ToString("X2");
        }

        /// <summary>
        /// Fills the WiFi adapter list, keeping the selected adapter where it still exists.
        /// </summary>
        public void DoRefresh()
        {
            int i;
            int err;
            int count;
            int sel = cbAdapters.SelectedIndex;

            cbAdapters.Items.Clear();
            count = WiFi.EnumerateAdapters();
            if (count > ERROR_OFFSET)
            {
                ShowError("EnumerateAdapters", count);
                return;
            }
            for (i = 0; i < count; i++)
            {
                string name = Space(256);
                err = WiFi.GetAdapterName(i, ref name, 256);
                if (err > ERROR_OFFSET)
                {
                    ShowError("GetAdapterName", err);
                    return;
                }
                TrimBuffer(ref name);
                cbAdapters.Items.Add(name);
            }
            if (count > 0) cbAdapters.SelectedIndex = Math.Max(0, Math.Min(sel, count - 1));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            DoRefresh();
        }

        private void bkNetAdapters_Click(object sender, EventArgs e)
        {
            fmNetAdapters frm = new fmNetAdapters();
            frm.frm1 = this;
            frm.ShowDialog();
        }

        private void bkAdapterOpt_Click(object sender, EventArgs e)
        {
            if (cbAdapters.SelectedIndex < 0) return;
            fmAdapterOpt frm = new fmAdapterOpt();
            frm.AdInd = cbAdapters.SelectedIndex;
            frm.frm1 = this;
            frm.ShowDialog();
        }

        private void bkPing_Click(object sender, EventArgs e)
        {
            fmPing frm = new fmPing();
            frm.frm1 = this;
            frm.ShowDialog();
        }
    }
}
