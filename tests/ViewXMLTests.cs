using System.Windows.Forms;
using VBNETSample;
using Xunit;

public class ViewXMLTests
{
    [Fact]
    public void ShowsTheGivenTextReadOnly()
    {
        using (fmViewXML frm = new fmViewXML())
        {
            TextBox mm = (TextBox)frm.Controls["mm"];
            mm.Text = "<a>\r\n  <b/>\r\n</a>";
            frm.Show();
            Assert.Equal("<a>\r\n  <b/>\r\n</a>", mm.Text);
            Assert.True(mm.ReadOnly);
        }
    }
}
