/*
 * Runs a Windows Forms sample that drives a native capture library through P/Invoke. On load it
 * checks a library option, switches capture mode, shows library and driver versions, and fills the
 * adapter and channel lists. Start hands the chosen adapter, channel and the static callback to
 * the library. The callback splits each native buffer into size-prefixed records and, for frames
 * whose control byte marks a data frame, adds up bytes per address and can log hex dumps. Those
 * results live in macs and log, shared under lockThis with the one-second timer that redraws the
 * list boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
namespace CaptureSample {
	//Delegate for CallBackFunc
	public delegate int TCallBackFunc(IntPtr buf, int bufsize, IntPtr UserData);
	public partial class fmMain : Form {
		public const string LIBNAME = "e:\\WiFiMan\\Project\\WifiMan_DLL\\Debug\\WiFiMan.dll ";
		/// <summary>
		/// Native results above this value are treated as error codes; results at or below it are
		/// counts or versions.
		/// </summary>
		public const int ERROR_OFFSET = 0x70000000;
		//
		//Library Option Indexes
		//
		public const int OPT_MODE       = 0;     //Library work mode (auto, vista, win 7, kernel)
		public const int OPT_ADVWIFIMAN = 1;     //Is Advanced WiFi-Manager
		//
		//Library Option Values
		//
		//Library work mode (OPT_MODE)
		public const int OPT_MODE_AUTO  = 0;
		public const int OPT_MODE_NDIS  = 1;
		//InstallCaptureDriverFlags (IMF_XXX)
		public const int IMF_ASKDRIVERVERSION = 1;     //Ask about driver version
		/// <summary>
		/// Set by the constructor so the static callback can reach the form's lists and lock; the
		/// code assumes a single form instance.
		/// </summary>
		public static fmMain frm;
		public bool logAll;
		//Adapter Related
		[DllImport(LIBNAME)]
		public static extern int EnableLogW([MarshalAs(UnmanagedType.LPWStr)] string path, int RemoveOld);
		[DllImport(LIBNAME)]
		public static extern int GetLibraryOption(int OptionIndex);
		[DllImport(LIBNAME)]
		public static extern int SetLibraryOption(int OptionIndex, int Value);
		[DllImport(LIBNAME)]
		public static extern int GetWIFIServiceStatus();
		[DllImport(LIBNAME)]
		public static extern int SetWIFIServiceStatus(int StartService);
		[DllImport(LIBNAME)]
		public static extern int GetWIFIManagerVersion();
		[DllImport(LIBNAME)]
		public static extern int EnumerateAdapters();
		[DllImport(LIBNAME)]
		public static extern int GetAdapterNameW(int AdapterInd, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder Name, int MaxCount);
		[DllImport(LIBNAME)]
		public static extern int InstallCaptureDriver([MarshalAs(UnmanagedType.LPWStr)] string path);
		[DllImport(LIBNAME)]
		public static extern int UninstallCaptureDriver();
		[DllImport(LIBNAME)]
		public static extern int StartPacketCapture(int AdapterInd, int Channel, TCallBackFunc CallBackFunc, int Flags, IntPtr UserData);
		[DllImport(LIBNAME)]
		public static extern int StopPacketCapture(int AdapterInd);
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Keeping the delegate in a field keeps it reachable while the native library may still
		/// call it; a temporary delegate could be collected during capture.
		/// </summary>
		private TCallBackFunc cb = new TCallBackFunc(MyCallBack); //create delegate instance
		/// <summary>
		/// Guards macs and log, which are written by MyCallBack and read or cleared by
		/// OutStatistics and ClearStatistics.
		/// </summary>
		public object lockThis = new object();

		private List<TMacRec> macs = new List<TMacRec>();
		private List<string> log = new List<string>();
		public fmMain() {
			frm = this;
			InitializeComponent();
		}
		public string Space(int len) {
			return new String('\0', len);
		}
		/// <summary>
		/// The code is shown in hex, so 0x70000005 is displayed as "Error #70000005".
		/// </summary>
		public void ShowError(string api, int err) {
			MessageBox.Show(api + " Error #" + err.ToString("X"));
		}
		/// <summary>
		/// Trims whitespace first and then NUL characters, so a name padded with NULs up to the
		/// buffer size comes back as plain text.
		/// </summary>
		public string TrimBuffer(StringBuilder buf) {
			string outstr = buf.ToString();
			outstr = outstr.Trim();
			outstr = outstr.Trim('\0');
			return outstr;
		}
		private void fmMain_Load(object sender, EventArgs e) {
			int err;
			int ver;
			EnableLogW("c:\\Log.txt", 1);
			if (GetLibraryOption(OPT_ADVWIFIMAN) != 1) {
				MessageBox.Show("This sample requires Advanced WiFi-Manager.");
				Close();
				return;
			}
			SetLibraryOption(OPT_MODE, OPT_MODE_NDIS); //This sample uses NDIS capture mode
			//
			//Check if Microsoft's WiFi service is started, and disable it if needed
			//
			if (GetWIFIServiceStatus() == 1) {
				MessageBox.Show("Windows WiFi Service is started, it will be disabled now.");
				SetWIFIServiceStatus(0);
			}
			//
			//Get Advanced WiFi-Manager version and out it to lbAwmVer
			//
			ver = GetWIFIManagerVersion();
			// Splits a decimal-packed version into digits, so 123 gives "1.2.3"; a value over 999
			// puts all higher digits before the first dot.
			lbAwmVer.Text = (ver / 100).ToString() + "."
				+ (ver % 100 / 10).ToString() + "."
				+ (ver % 10).ToString();
			//
			//Check Advanced WiFi-Manager driver version
			//
			// With this flag and no callback, the result is read as the driver version rather than
			// a start status.
			ver = StartPacketCapture(0, 0, null, IMF_ASKDRIVERVERSION, IntPtr.Zero);
			// With IMF_ASKDRIVERVERSION the result is decoded the same way as the library version;
			// an error value shows "FAILED" and loading continues.
			if (ver > ERROR_OFFSET) lbDriverVer.Text = "FAILED";
			else lbDriverVer.Text = (ver / 100).ToString() + "."
				+ (ver % 100 / 10).ToString() + "."
				+ (ver % 10).ToString();
			//
			//Enumerate Network adapters
			//
			cbAdapters.Items.Clear();
			// On success the result is the number of adapters, and it drives the name loop below.
			ver = EnumerateAdapters();
			if (ver > ERROR_OFFSET) {
				ShowError("EnumerateAdapters", ver);
				return;
			}
			for (int i = 0; i < ver; i++) {
				// Each name gets a fresh 256-character buffer, and the same size is passed as
				// MaxCount so the library knows the limit.
				StringBuilder buf = new StringBuilder(256);
				err = GetAdapterNameW(i, buf, 256);
				if (err > ERROR_OFFSET) {
					ShowError("GetAdapterName", err);
					return;
				}
				cbAdapters.Items.Add(TrimBuffer(buf));
			}
			if (cbAdapters.Items.Count > 0) cbAdapters.SelectedIndex = 0;
			//Fill Channel boxes
			cbChannel.Items.Clear();
			// Lists channels 1 to 100; bkStart_Click adds 1 to SelectedIndex, so index 0 maps to
			// channel 1.
			for (int i = 0; i < 100; i++) cbChannel.Items.Add((i + 1).ToString());
			cbChannel.SelectedIndex = 0;
		}

		private void installCaptureDriverToolStripMenuItem_Click(object sender, EventArgs e) {
			int err = InstallCaptureDriver(null);
			if (err > ERROR_OFFSET) ShowError("InstallCaptureDriver", err);
		}

		private void uninstallCaptureDriverToolStripMenuItem_Click(object sender, EventArgs e) {
			int err = UninstallCaptureDriver();
			if (err > ERROR_OFFSET) ShowError("UninstallCaptureDriver", err);
		}

		/// <summary>
		/// Returns the controls to the idle state that bkStart_Click leaves on success, and stops
		/// the timer so the lists stop refreshing.
		/// </summary>
		private void bkStop_Click(object sender, EventArgs e) {
			int ind = cbAdapters.SelectedIndex;
			if (ind < 0) return;
			StopPacketCapture(ind);
			bkStart.Enabled = true;
			cbAdapters.Enabled = true;
			bkStop.Enabled = false;
			tmUpdate.Enabled = false;
			cbChannel.Enabled = true;
		}

		private void tmUpdate_Tick(object sender, EventArgs e) {
			OutStatistics();
		}

		private void cbLogAll_CheckedChanged(object sender, EventArgs e) {
			logAll = cbLogAll.Checked;
		}

		private void bkStart_Click(object sender, EventArgs e) {
			int err;
			// Empties the shared lists and redraws at once, so results from the previous run
			// disappear before capture begins.
			ClearStatistics();
			OutStatistics();

			logAll = cbLogAll.Checked;

			int ind = cbAdapters.SelectedIndex;
			if (ind < 0) return;
			// The controls are locked only after a successful start, so on failure the user can
			// pick another adapter or channel.
			err = StartPacketCapture(ind, cbChannel.SelectedIndex + 1, cb, 0, IntPtr.Zero);
			if (err > ERROR_OFFSET) {
				ShowError("StartPacketCapture", err);
				return;
			}
			bkStart.Enabled = false;
			cbAdapters.Enabled = false;
			bkStop.Enabled = true;
			tmUpdate.Enabled = true;
			cbChannel.Enabled = false;
		}
		public void ClearStatistics() {
			lock (lockThis) {
				macs.Clear();
				log.Clear();
			}
		}
		/// <summary>
		/// Rebuilds lbMacs fully on each tick, but only appends new log lines to lbLog, because log
		/// only grows between clears.
		/// </summary>
		public void OutStatistics() {
			string tmps;
			lbMacs.Items.Clear();
			lock (lockThis) {
				for (int i = 0; i < macs.Count; i++) {
					tmps = macs[i].Mac0.ToString("X2") + ":"
						 + macs[i].Mac1.ToString("X2") + ":"
						 + macs[i].Mac2.ToString("X2") + ":"
						 + macs[i].Mac3.ToString("X2") + ":"
						 + macs[i].Mac4.ToString("X2") + ":"
						 + macs[i].Mac5.ToString("X2") + " - "
						 + macs[i].DataSize.ToString() + " bytes";
					lbMacs.Items.Add(tmps);
				}
				// When log is shorter than the list box, ClearStatistics has run since the last
				// refresh, so lbLog is rebuilt from the start.
				if (lbLog.Items.Count > log.Count) lbLog.Items.Clear();
				while (lbLog.Items.Count < log.Count) {
					lbLog.Items.Add(log[lbLog.Items.Count]);
				}
			}
		}
		private static bool Is80211Packet(byte[] data, int pnt, int sz) {
			// 22 bytes are the minimum because the third address read by MyCallBack starts at
			// offset 16 and ends at offset 21.
			if (sz < 22) return false;
			byte b = data[pnt]; //FrameControl
			//Version=0, type=data(8)
			if (((b & 0x03) != 0) || ((b & 0x0c) != 0x08)) return false;
			return true;
		}

		/// <summary>
		/// Builds the dump by repeated string concatenation, so a long frame makes a long line such
		/// as "3 - 08 01 00 ".
		/// </summary>
		private static string GetPacketStr(byte[] data, int pnt, int sz) {
			string tmps = sz.ToString() + " - ";
			for (int i = 0; i < sz; i++)
				tmps += data[pnt + i].ToString("X2") + " ";
			return tmps;
		}
		/// <summary>
		/// Called with lockThis held; does a linear search over the six address bytes, and a match
		/// adds sz to that record's DataSize.
		/// </summary>
		private static void UpdateMacStatistics(byte[] data, int pnt, int sz, fmMain frm) {
			int i, cnt;
			TMacRec mr;
			cnt = frm.macs.Count;
			for (i = 0; i < cnt; i++) {
				if ( (frm.macs[i].Mac0 == data[pnt]) && (frm.macs[i].Mac1 == data[pnt + 1]) &&
					 (frm.macs[i].Mac2 == data[pnt + 2]) && (frm.macs[i].Mac3 == data[pnt + 3]) &&
					 (frm.macs[i].Mac4 == data[pnt + 4]) && (frm.macs[i].Mac5 == data[pnt + 5]) ) {
					// TMacRec is a struct, so the list indexer returns a copy; the updated copy
					// must be written back or the count is lost.
					mr = frm.macs[i];
					mr.DataSize += sz;
					frm.macs[i] = mr;
					return;
				 }
			}
			//Not found => add new record
			TMacRec newr;
			// An address not seen before gets a new record that starts with this frame's size.
			newr.Mac0 = data[pnt];
			newr.Mac1 = data[pnt + 1];
			newr.Mac2 = data[pnt + 2];
			newr.Mac3 = data[pnt + 3];
			newr.Mac4 = data[pnt + 4];
			newr.Mac5 = data[pnt + 5];
			newr.DataSize = sz;
			frm.macs.Add(newr);
		}
		//==============================================
		//Call Back function
		//==============================================
		public static int MyCallBack(IntPtr buf, int bufsize, IntPtr UserData) {
			// Copies the native buffer into managed memory first, since buf is valid only during
			// this call.
			fmMain frm = fmMain.frm;
			if (bufsize <= 0) return 0;
			byte[] data = new byte[bufsize];
			Marshal.Copy(buf, data, 0, bufsize);
			int i = 0; //Scan data from 0 for all packets
			// Each record is a 4-byte little-endian captured size, a 4-byte original size, then
			// the captured bytes; bytes 40 00 00 00 give 64.
			while (i < bufsize) {
				//Packet header holds two 4-byte sizes
				if (bufsize - i < 8) break;
				//Get size of captured packet
				int cptsize = data[i] + 256 * data[i + 1]
					+ 65536 * data[i + 2] + 16777216 * data[i + 3];
				i += 4;
				//Get size of original packet
				int prsize = data[i] + 256 * data[i + 1]
					+ 65536 * data[i + 2] + 16777216 * data[i + 3];
				i += 4;
				//Captured data must fit in the remaining buffer
				if (cptsize < 0 || cptsize > bufsize - i || prsize < 0) break;
				//
				//Check, is packet 802.11
				//
				if (Is80211Packet(data, i, cptsize)) {
					lock (frm.lockThis) {
						//Update Mac Address statistics
						UpdateMacStatistics(data, i + 4, cptsize, frm); //Destination MAC
						UpdateMacStatistics(data, i + 10, cptsize, frm); //Source MAC
						UpdateMacStatistics(data, i + 16, cptsize, frm); //BSSID MAC
						if (frm.logAll) {
							frm.log.Add(GetPacketStr(data, i, cptsize));
						}
					}
				}
				//skip to packet end
				i += cptsize;
				// After the captured bytes the scan also moves forward by prsize bytes, and it
				// stops if that would run past the buffer.
				if (prsize > bufsize - i) break;
				i += prsize;
			}
			return 0;
		}
		
	}
}
