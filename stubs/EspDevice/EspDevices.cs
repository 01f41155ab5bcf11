// Stand-in for ESP devices waiting to be provisioned: it answers each ESPtouch datagram on UDP
// 7001 (at ESPTOUCH_HOST, else any address) with a reply per device, sent to the phone's UDP
// 18266: the check byte, the device's BSSID and its IPv4 address. One stand-in can stand for
// several devices. Given the Wi-Fi's password, a device answers only a datagram that carries it,
// as a device that could not join the Wi-Fi stays silent.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using com.melsarel.iot.esptouch;

namespace StandIns
{
    public sealed class EspDevices : IDisposable
    {
        readonly Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        readonly byte[][] bssids;

        // The password of the Wi-Fi the devices join; null: any password joins.
        public string WifiPassword { get; set; }

        // bssids: 12 hex digits each, with or without colons.
        public EspDevices(params string[] bssids)
        {
            this.bssids = bssids.Select(b => Convert.FromHexString(b.Replace(":", ""))).ToArray();
            var host = Environment.GetEnvironmentVariable("ESPTOUCH_HOST");
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.Bind(new IPEndPoint(string.IsNullOrEmpty(host) ? IPAddress.Any : IPAddress.Parse(host), EsptouchTask.DevicePort));
            new Thread(Answer) { IsBackground = true }.Start();
        }

        void Answer()
        {
            try
            {
                while (true)
                {
                    EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    var buffer = new byte[1024];
                    var datagram = buffer[..socket.ReceiveFrom(buffer, ref sender)];
                    var from = (IPEndPoint)sender;
                    // Too short for the lengths it carries: not an ESPtouch datagram.
                    if (datagram.Length < 3 || datagram.Length < 3 + datagram[1])
                        continue;
                    int ssidLength = datagram[1], passwordLength = datagram[2 + ssidLength];
                    if (datagram[0] != EsptouchTask.CheckByte(ssidLength, passwordLength))
                        continue;
                    if (WifiPassword != null && WifiPassword != Encoding.UTF8.GetString(datagram, 3 + ssidLength, passwordLength))
                        continue;
                    var address = ((IPEndPoint)socket.LocalEndPoint).Address;
                    address = address.Equals(IPAddress.Any) ? IPAddress.Loopback : address;
                    foreach (var bssid in bssids)
                    {
                        var reply = new[] { datagram[0] }.Concat(bssid).Concat(address.GetAddressBytes()).ToArray();
                        socket.SendTo(reply, new IPEndPoint(from.Address, EsptouchTask.ReplyPort));
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
        }

        public void Dispose() => socket.Close();
    }
}
