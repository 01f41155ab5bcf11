// Stand-in for the ESPtouch Java library (ONE-ESPtouch-Android-Library-1.1.3-API26), its Java
// side as the binding reaches it through JNI. It sends the Wi-Fi's SSID, BSSID and password in
// UDP datagrams of its own format to port 7001 (at ESPTOUCH_HOST, else the broadcast or multicast
// address) and collects the devices' replies on UDP 18266 until enough devices answered, the
// timeout (ESPTOUCH_TIMEOUT_MS) or interrupt().
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace com.melsarel.iot.esptouch
{
    public interface IEsptouchResult
    {
        string getBssid();
        java.net.InetAddress getInetAddress();
        bool isCancelled();
        bool isSuc();
    }

    public interface IEsptouchListener
    {
        void onEsptouchResultAdded(IEsptouchResult result);
    }

    public class EsptouchResult : IEsptouchResult
    {
        readonly bool suc, cancelled;
        readonly string bssid;
        readonly java.net.InetAddress address;

        public EsptouchResult(bool suc, string bssid, java.net.InetAddress address, bool cancelled)
        {
            (this.suc, this.bssid, this.address, this.cancelled) = (suc, bssid, address, cancelled);
        }

        public string getBssid() => bssid;
        public java.net.InetAddress getInetAddress() => address;
        public bool isCancelled() => cancelled;
        public bool isSuc() => suc;
    }

    public class EsptouchTask
    {
        public const int DevicePort = 7001, ReplyPort = 18266;

        // A datagram: check byte, SSID length, SSID, password length, password, 6-byte BSSID.
        // A reply: the check byte, the device's 6-byte BSSID and its 4-byte IPv4 address.
        readonly byte[] datagram;
        volatile bool cancelled;
        bool broadcast = true;
        IEsptouchListener listener;

        public EsptouchTask(string apSsid, string apBssid, string apPassword, object context)
            : this(Encoding.UTF8.GetBytes(apSsid ?? ""), ParseBssid(apBssid), Encoding.UTF8.GetBytes(apPassword ?? ""), context) { }

        public EsptouchTask(byte[] apSsid, byte[] apBssid, byte[] apPassword, object context)
        {
            datagram = new[] { CheckByte(apSsid.Length, apPassword.Length), (byte)apSsid.Length }.Concat(apSsid)
                .Append((byte)apPassword.Length).Concat(apPassword).Concat(apBssid ?? new byte[6]).ToArray();
        }

        public static byte CheckByte(int ssidLength, int passwordLength) => (byte)(ssidLength + passwordLength + 9);

        static byte[] ParseBssid(string bssid) =>
            bssid == null ? null : bssid.Split(':').Select(b => Convert.ToByte(b, 16)).ToArray();

        public bool isCancelled() => cancelled;

        public void interrupt() => cancelled = true;

        public void setPackageBroadcast(bool broadcast) => this.broadcast = broadcast;

        public void setEsptouchListener(IEsptouchListener listener) => this.listener = listener;

        public IEsptouchResult executeForResult() => (IEsptouchResult)executeForResults(1)[0];

        /// <summary>
        /// A count of zero or less gives only the failure result here, unlike ESPtouch, which then
        /// waits for as many devices as answer; this stub also lets one task run again on each
        /// call, where ESPtouch allows one execution per task.
        /// </summary>
        public java.util.ArrayList executeForResults(int expectResultCount)
        {
            var host = Environment.GetEnvironmentVariable("ESPTOUCH_HOST");
            var target = new IPEndPoint(!string.IsNullOrEmpty(host) ? IPAddress.Parse(host)
                : broadcast ? IPAddress.Broadcast : IPAddress.Parse("234.100.100.100"), DevicePort);
            var timeout = int.Parse(Environment.GetEnvironmentVariable("ESPTOUCH_TIMEOUT_MS") ?? "58000");
            var results = new java.util.ArrayList();
            var found = new HashSet<string>();
            using (var socket = new UdpClient())
            {
                socket.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                socket.Client.Bind(new IPEndPoint(IPAddress.Any, ReplyPort));
                socket.EnableBroadcast = true;
                socket.Client.ReceiveTimeout = 100;
                var clock = Stopwatch.StartNew();
                while (!cancelled && results.Count < expectResultCount && clock.ElapsedMilliseconds < timeout)
                {
                    socket.Send(datagram, datagram.Length, target);
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] reply;
                    try
                    {
                        reply = socket.Receive(ref from);
                    }
                    catch (SocketException)
                    {
                        continue;
                    }
                    var bssid = reply.Length == 11 && reply[0] == datagram[0] ? Convert.ToHexString(reply, 1, 6).ToLowerInvariant() : null;
                    if (bssid != null && found.Add(bssid))
                    {
                        var result = new EsptouchResult(true, bssid, new java.net.InetAddress(new IPAddress(reply.AsSpan(7, 4))), false);
                        results.Add(result);
                        listener?.onEsptouchResultAdded(result);
                    }
                }
            }
            if (results.Count == 0)
                results.Add(new EsptouchResult(false, null, null, cancelled));
            return results;
        }
    }
}
