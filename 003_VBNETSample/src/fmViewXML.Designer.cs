using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace VBNETSample
{
  [DesignerGenerated()]
  public class fmViewXML : Form
  {
    private System.ComponentModel.IContainer components;

    [DebuggerNonUserCode()]
    public fmViewXML()
    {
      InitializeComponent();
    }

    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
      mm = new TextBox();
      SuspendLayout();
      mm.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      mm.Location = new Point(-1, 0);
      mm.Multiline = true;
      mm.Name = "mm";
      mm.ReadOnly = true;
      mm.ScrollBars = ScrollBars.Both;
      mm.Size = new Size(469, 377);
      mm.TabIndex = 0;
      AutoScaleDimensions = new SizeF(6.0f, 13.0f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(467, 376);
      Controls.Add(mm);
      MinimizeBox = false;
      Name = "fmViewXML";
      StartPosition = FormStartPosition.CenterScreen;
      Text = "View XML";
      ResumeLayout(false);
      PerformLayout();
    }

    [AccessedThroughProperty("mm")]
    private TextBox _mm;

    internal virtual TextBox mm
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mm;
      }
      [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
      set
      {
        _mm = value;
      }
    }
  }
}
