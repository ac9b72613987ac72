using System;
using System.IO;
using System.Windows.Forms;

namespace VBNETSample
{
  // Example: shows the XML file named on the command line in the fmViewXML dialog.
  static class Program
  {
    [STAThread]
    static void Main(string[] args)
    {
      fmViewXML frm = new fmViewXML();
      frm.Controls["mm"].Text = File.ReadAllText(args[0]);
      frm.ShowDialog();
    }
  }
}
