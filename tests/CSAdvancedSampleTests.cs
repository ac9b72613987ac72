using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CSAdvancedSample;
using Xunit;

public class CSAdvancedSampleTests
{
    static Form1 MainWindow()
    {
        Environment.SetEnvironmentVariable("WIFI_ADAPTERS", "/captures/first.pcap:/captures/second.pcap");
        Form1 frm1 = new Form1();
        frm1.Show();
        return frm1;
    }

    static fmAdapterOpt Options(Form1 frm1, int adapter)
    {
        fmAdapterOpt frm = new fmAdapterOpt();
        frm.frm1 = frm1;
        frm.AdInd = adapter;
        frm.Show();
        return frm;
    }

    [Fact]
    public void MainWindowListsTheWiFiAdapters()
    {
        using (Form1 frm1 = MainWindow())
        {
            ComboBox list = UI.Find<ComboBox>(frm1, "cbAdapters");
            Assert.Equal(new[] { "first.pcap", "second.pcap" }, list.Items.Cast<string>());
        }
    }

    [Fact]
    public void NetworkAdapterDisabledThenEnabled()
    {
        using (Form1 frm1 = MainWindow())
        using (fmNetAdapters frm = new fmNetAdapters())
        {
            frm.frm1 = frm1;
            frm.Show();
            ListView lv = UI.Find<ListView>(frm, "lv");
            Assert.Equal(NetworkInterface.GetAllNetworkInterfaces().Length, lv.Items.Count);
            UI.Find<Button>(frm, "bkDisable").PerformClick(); // Load selects the first row
            Assert.Equal("Disabled", lv.Items[0].SubItems[1].Text);
            Assert.Equal(lv.Columns.Count, lv.Items[0].SubItems.Count); // no IP info: a cell a column
            UI.Find<Button>(frm, "bkEnable").PerformClick();
            Assert.StartsWith("Enabled", lv.Items[0].SubItems[1].Text);
        }
    }

    [Fact]
    public void AdapterOptionsAreSavedPerAdapter()
    {
        using (Form1 frm1 = MainWindow())
        {
            using (fmAdapterOpt frm = Options(frm1, 1))
            {
                UI.Find<RadioButton>(frm, "rb11").Checked = true;
                UI.Find<RadioButton>(frm, "rb21").Checked = true;
                UI.Find<RadioButton>(frm, "rb31").Checked = true;
                UI.Find<Button>(frm, "bkOK").PerformClick();
            }
            using (fmAdapterOpt frm = Options(frm1, 1))
                Assert.True(new[] { "rb11", "rb21", "rb31" }.All(rb => UI.Find<RadioButton>(frm, rb).Checked));
            using (fmAdapterOpt frm = Options(frm1, 0))
                Assert.True(new[] { "rb13", "rb22", "rb32" }.All(rb => UI.Find<RadioButton>(frm, rb).Checked));
        }
    }

    [Fact]
    public void EachNetworkTypeChecksItsRadioButton()
    {
        using (Form1 frm1 = MainWindow())
        {
            foreach (var expected in new[] { (fmAdapterOpt.NETTYPE_ANY, "rb11"), (fmAdapterOpt.NETTYPE_APONLY, "rb12"), (fmAdapterOpt.NETTYPE_ADHOCONLY, "rb13") })
            {
                frm1.WiFi.SetAdapterOption(0, fmAdapterOpt.ADAPTER_NETTYPE, expected.Item1);
                using (fmAdapterOpt frm = Options(frm1, 0))
                    Assert.True(UI.Find<RadioButton>(frm, expected.Item2).Checked, expected.Item2);
            }
        }
    }

    [Fact]
    public void PingReportsLoopbackAndUnresolvableHost()
    {
        using (Form1 frm1 = MainWindow())
        using (fmPing frm = new fmPing())
        {
            frm.frm1 = frm1;
            frm.Show();
            Label res = UI.Find<Label>(frm, "lbRes");
            UI.Find<TextBox>(frm, "edPing").Text = "127.0.0.1";
            UI.Find<Button>(frm, "bkPing").PerformClick();
            Assert.StartsWith("Ping OK", res.Text);
            UI.Find<TextBox>(frm, "edPing").Text = "no..such"; // fails in the resolver without a query
            UI.Find<Button>(frm, "bkPing").PerformClick();
            Assert.Equal("Cannot get IP of the Host", res.Text);
        }
    }
}
