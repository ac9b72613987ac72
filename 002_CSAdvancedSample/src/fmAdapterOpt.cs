/*
 * Dialog that shows and edits three options of one wireless adapter, chosen by AdInd, through
 * frm1.WiFi. On load it reads all three options with one combined mask and checks one radio button
 * in each of three groups. OK packs the checked buttons back into one integer and writes it with
 * that same mask, then asks frm1 to refresh and closes. frm1 and AdInd must be assigned before the
 * form is shown, since Load dereferences frm1 at once.
 */
using System;
using System.Windows.Forms;

namespace CSAdvancedSample
{
    public partial class fmAdapterOpt : Form
    {
        public fmAdapterOpt()
        {
            InitializeComponent();
        }

        public int AdInd = 0;
        public Form1 frm1 = null;

        /// <summary>
        /// Return values greater than this are treated as error codes by bkOK_Click.
        /// </summary>
        public const int ERROR_OFFSET = 0x70000000;
        public const int ADAPTER_NETTYPE = 0x3;
        public const int ADAPTER_USEWINDOWS = 0x8000;
        public const int ADAPTER_CONNECTFLAG = 0x4000;
        public const int NETTYPE_ANY = 0x2;
        public const int NETTYPE_APONLY = 0x1;
        public const int NETTYPE_ADHOCONLY = 0x0;
        public const int USEWINDOWS_FLAG = 0x8000;
        public const int CONNECTFLAG_FLAG = 0x4000;


        private void fmAdapterOpt_Load(object sender, EventArgs e)
        {
            int opts;
            int nettype;
            int usewind;
            int conflag;

            opts = frm1.WiFi.GetAdapterOption(AdInd, ADAPTER_USEWINDOWS | ADAPTER_CONNECTFLAG | ADAPTER_NETTYPE);
            nettype = opts & ADAPTER_NETTYPE;
            usewind = opts & ADAPTER_USEWINDOWS;
            conflag = opts & ADAPTER_CONNECTFLAG;
            // The network type is a two-bit field, so a value of 3 is possible; it matches no case
            // and leaves all three network-type buttons unchecked.
            switch (nettype)
            {
                case NETTYPE_ANY:
                    rb11.Checked = true;
                    break;
                case NETTYPE_APONLY:
                    rb12.Checked = true;
                    break;
                case NETTYPE_ADHOCONLY:
                    rb13.Checked = true;
                    break;
            }

            if ((usewind & USEWINDOWS_FLAG) != 0)
                {
                    rb21.Checked = true;
                } else {
                    rb22.Checked = true;
                }

            if ((conflag & CONNECTFLAG_FLAG) != 0)
            {
                rb31.Checked = true;
            } else {
                rb32.Checked = true;
            }
        }

        private void bkCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bkOK_Click(object sender, EventArgs e)
        {
            int opts;
            int ret;

            // Example: Access point only, Windows Yes and auto-connect No give 0x1 | 0x8000 =
            // 0x8001. A checked No button adds nothing, so its bit stays clear.
            opts = 0;

            // NetType
            if (rb11.Checked)
            {
                opts = opts | NETTYPE_ANY;
            }
            else if (rb12.Checked)
            {
                opts = opts | NETTYPE_APONLY;
            }
            else opts = opts | NETTYPE_ADHOCONLY;

            // Windows
            if (rb21.Checked)
            {
                opts = opts | USEWINDOWS_FLAG;
            }

            // Auto Connect
            if (rb31.Checked)
            {
                opts = opts | CONNECTFLAG_FLAG;
            }

            
            // Writes through the same mask that Load reads.
            ret = frm1.WiFi.SetAdapterOption(AdInd, ADAPTER_USEWINDOWS | ADAPTER_CONNECTFLAG | ADAPTER_NETTYPE, opts);
            if (ret > ERROR_OFFSET)
            {
                // On failure the dialog stays open, so the user can change the choice and retry or
                // cancel.
                frm1.ShowError("SetAdapterOption", ret);
            }
            else
            {
                frm1.DoRefresh();
                Close();
            }
        }


    }
}
