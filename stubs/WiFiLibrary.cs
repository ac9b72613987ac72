// Stand-in for the vendor's WiFi adapter object (a device library that can't be had here), for
// 002_CSAdvancedSample. Network adapters are this machine's, read through
// System.Net.NetworkInformation; Enable, Disable and Restart change only the state kept here,
// and a disabled adapter has no IP info.
// WiFi adapters are the capture files listed in the environment variable WIFI_ADAPTERS,
// separated by ':', with their options kept in memory. Results above 0x70000000 are error codes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace CSAdvancedSample
{
    public class WiFiLibrary
    {
        public const int ERROR_BADINDEX = 0x70000001;
        public const int ERROR_NOMAC = 0x70000002;
        public const int ERROR_DISABLED = 0x70000003;
        public const int ERROR_PINGTIMEOUT = 0x70000015;
        public const int ERROR_PINGFAIL = 0x70000016;
        public const int ERROR_HOSTRESOLVE = 0x70000017;

        private NetworkInterface[] netAdapters = new NetworkInterface[0];
        private Dictionary<string, bool> netEnabled = new Dictionary<string, bool>();
        private string[] wifiAdapters = new string[0];
        private Dictionary<string, int> wifiOptions = new Dictionary<string, int>();

        // At most len - 1 characters, as a buffer of len characters with its terminator holds.
        private static string Fit(string s, int len)
        {
            return s.Length < len ? s : s.Substring(0, Math.Max(len - 1, 0));
        }

        private NetworkInterface NetAdapter(int ind)
        {
            return ind >= 0 && ind < netAdapters.Length ? netAdapters[ind] : null;
        }

        private int SetNetAdapter(int ind, bool enabled)
        {
            NetworkInterface a = NetAdapter(ind);
            if (a == null) return ERROR_BADINDEX;
            netEnabled[a.Name] = enabled;
            return 0;
        }

        public int EnumerateAllNetAdapters()
        {
            netAdapters = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface a in netAdapters)
                if (!netEnabled.ContainsKey(a.Name)) netEnabled[a.Name] = a.OperationalStatus != OperationalStatus.Down;
            return netAdapters.Length;
        }

        public int GetNetAdapterName(int ind, ref string name, int len)
        {
            NetworkInterface a = NetAdapter(ind);
            if (a == null) return ERROR_BADINDEX;
            name = Fit(a.Name, len);
            return 0;
        }

        public int GetNetAdapterState(int ind)
        {
            NetworkInterface a = NetAdapter(ind);
            if (a == null) return ERROR_BADINDEX;
            return netEnabled[a.Name] ? 1 : 0;
        }

        public int GetNetAdapterMac(int ind, out int mac1, out int mac2, out int mac3, out int mac4, out int mac5, out int mac6)
        {
            mac1 = mac2 = mac3 = mac4 = mac5 = mac6 = 0;
            NetworkInterface a = NetAdapter(ind);
            if (a == null) return ERROR_BADINDEX;
            byte[] mac = a.GetPhysicalAddress().GetAddressBytes();
            if (mac.Length != 6) return ERROR_NOMAC;
            mac1 = mac[0];
            mac2 = mac[1];
            mac3 = mac[2];
            mac4 = mac[3];
            mac5 = mac[4];
            mac6 = mac[5];
            return 0;
        }

        public int GetNetAdapterIPInfo(int ind, ref string ip, ref string mask, ref string gate, out int dhcp, int len)
        {
            NetworkInterface a = NetAdapter(ind);
            dhcp = 0;
            if (a == null) return ERROR_BADINDEX;
            if (!netEnabled[a.Name]) return ERROR_DISABLED;
            IPInterfaceProperties props = a.GetIPProperties();
            ip = "";
            mask = "";
            gate = "";
            foreach (UnicastIPAddressInformation u in props.UnicastAddresses)
            {
                if (u.Address.AddressFamily != AddressFamily.InterNetwork) continue;
                ip = Fit(u.Address.ToString(), len);
                mask = Fit(u.IPv4Mask.ToString(), len);
                break;
            }
            foreach (GatewayIPAddressInformation g in props.GatewayAddresses)
            {
                gate = Fit(g.Address.ToString(), len);
                break;
            }
            IPv4InterfaceProperties v4 = props.GetIPv4Properties();
            dhcp = v4 != null && v4.IsDhcpEnabled ? 1 : 0;
            return 0;
        }

        public int IsNetAdapterWiFi(int ind)
        {
            NetworkInterface a = NetAdapter(ind);
            if (a == null) return ERROR_BADINDEX;
            return a.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ? 1 : 0;
        }

        public int EnableNetAdapter(int ind)
        {
            return SetNetAdapter(ind, true);
        }

        public int DisableNetAdapter(int ind)
        {
            return SetNetAdapter(ind, false);
        }

        // A restart leaves the adapter enabled.
        public int RestartNetAdapter(int ind)
        {
            return SetNetAdapter(ind, true);
        }

        public int EnumerateAdapters()
        {
            string list = Environment.GetEnvironmentVariable("WIFI_ADAPTERS") ?? "";
            wifiAdapters = list.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            return wifiAdapters.Length;
        }

        public int GetAdapterName(int ind, ref string name, int len)
        {
            if (ind < 0 || ind >= wifiAdapters.Length) return ERROR_BADINDEX;
            name = Fit(Path.GetFileName(wifiAdapters[ind]), len);
            return 0;
        }

        public int GetAdapterOption(int ind, int mask)
        {
            int opts;
            if (ind < 0 || ind >= wifiAdapters.Length) return ERROR_BADINDEX;
            wifiOptions.TryGetValue(wifiAdapters[ind], out opts);
            return opts & mask;
        }

        public int SetAdapterOption(int ind, int mask, int value)
        {
            if (ind < 0 || ind >= wifiAdapters.Length) return ERROR_BADINDEX;
            int opts = GetAdapterOption(ind, ~mask);
            wifiOptions[wifiAdapters[ind]] = opts | (value & mask);
            return 0;
        }

        // Returns the round trip in ms.
        public int Ping(string host, int timeout)
        {
            IPAddress[] addrs;
            try
            {
                addrs = Dns.GetHostAddresses(host);
            }
            catch (SocketException)
            {
                return ERROR_HOSTRESOLVE;
            }
            if (addrs.Length == 0) return ERROR_HOSTRESOLVE;
            try
            {
                PingReply reply = new Ping().Send(addrs[0], timeout);
                if (reply.Status == IPStatus.Success) return (int)reply.RoundtripTime;
                return reply.Status == IPStatus.TimedOut ? ERROR_PINGTIMEOUT : ERROR_PINGFAIL;
            }
            catch (PingException)
            {
                return ERROR_PINGFAIL;
            }
        }
    }
}
