// Stands in for devices on the home LAN and the camera vendor's cloud login: a controller that
// answers SSDP M-SEARCH, serves its UPnP description, takes a pairing PIN (portal/integration/confirm.cgi)
// and Wi-Fi settings (wifi/apply.cgi); a camera that answers the UDP discovery request on port 8899;
// and the LoginCheck.ashx login BaseCameraService posts to. Loopback only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SmartHome.StubServer
{
    /// <summary>The one controller that sits on the stand-in's LAN.</summary>
    internal sealed class LanController
    {
        public string Name = "Controller-LAN-1";
        public string Udn = "uuid:" + Guid.NewGuid();
        public int Port = 80;
        public string Ssid, SsidPassword, SsidType;

        public string Description() =>
            "<?xml version=\"1.0\"?>\r\n<root xmlns=\"urn:schemas-upnp-org:device-1-0\">" +
            "<specVersion><major>1</major><minor>0</minor></specVersion>" +
            $"<URLBase>http://127.0.0.1:{Port}/</URLBase>" +
            "<device><deviceType>urn:schemas-upnp-org:device:Basic:1</deviceType>" +
            $"<friendlyName>{SecurityElement(Name)}</friendlyName><manufacturer>Stand-in</manufacturer>" +
            $"<modelName>QuadroBase</modelName><modelNumber>1</modelNumber><UDN>{Udn}</UDN>" +
            $"<presentationURL>http://127.0.0.1:{Port}/</presentationURL></device></root>";

        private static string SecurityElement(string s) => System.Security.SecurityElement.Escape(s);

        /// <summary>Answer to an M-SEARCH for the root device, all devices or our device type; null for anything else.</summary>
        public byte[] SearchReply(string request, string location)
        {
            if (!request.StartsWith("M-SEARCH", StringComparison.OrdinalIgnoreCase)) return null;
            var st = request.Split("\r\n").Select(l => l.Split(':', 2)).Where(p => p.Length == 2 && p[0].Trim().Equals("ST", StringComparison.OrdinalIgnoreCase))
                .Select(p => p[1].Trim()).FirstOrDefault() ?? "";
            if (st != "ssdp:all" && st != "upnp:rootdevice" && st != "urn:schemas-upnp-org:device:Basic:1" && st != Udn) return null;
            var answerSt = st == "ssdp:all" ? "upnp:rootdevice" : st;
            var usn = answerSt == Udn ? Udn : $"{Udn}::{answerSt}";
            return Encoding.UTF8.GetBytes(
                "HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=1800\r\nEXT:\r\n" +
                $"LOCATION: {location}\r\nSERVER: Linux/1.0 UPnP/1.0 StandIn/1.0\r\nST: {answerSt}\r\nUSN: {usn}\r\n\r\n");
        }
    }

    internal static class Lan
    {
        /// <summary>Receives datagrams on a loopback address and answers each sender with what reply() makes of it.</summary>
        public static UdpClient Listen(string address, int port, Func<byte[], byte[]> reply, Action<string> log, CancellationToken stop)
        {
            var udp = new UdpClient(AddressFamily.InterNetwork);
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Parse(address), port));
            _ = Task.Run(async () =>
            {
                while (!stop.IsCancellationRequested)
                {
                    try
                    {
                        var r = await udp.ReceiveAsync(stop);
                        if (!IPAddress.IsLoopback(r.RemoteEndPoint.Address)) continue;
                        var answer = reply(r.Buffer);
                        if (answer == null) continue;
                        log?.Invoke($"udp {address}:{port} answered {r.RemoteEndPoint}");
                        await udp.SendAsync(answer, answer.Length, r.RemoteEndPoint);
                    }
                    catch (OperationCanceledException) { break; }
                    catch (ObjectDisposedException) { break; }
                    catch (SocketException e) { log?.Invoke($"udp {address}:{port}: {e.Message}"); }
                }
            });
            return udp;
        }

        /// <summary>
        /// The camera's answer to CameraDiscovery's GET_DEVICE_LIST (Cmd 1): the same 1024-byte layout of
        /// big-endian ints, as RECEIVE_DEVICE_LIST (Cmd 2) with ErrorCode 1 and the camera's id.
        /// </summary>
        public static byte[] CameraReply(byte[] request, int cameraId)
        {
            if (request.Length < 32 || ReadInt(request, 0) != 1 || ReadInt(request, 4) != 0) return null;
            var reply = new byte[1024];
            WriteInt(reply, 0, 2);
            WriteInt(reply, 4, 1);
            WriteInt(reply, 8, ReadInt(request, 8));
            WriteInt(reply, 12, 0);
            WriteInt(reply, 16, cameraId);
            WriteInt(reply, 20, 7);
            WriteInt(reply, 24, 1);
            WriteInt(reply, 80, ReadInt(request, 28));
            return reply;
        }

        private static int ReadInt(byte[] b, int offset) => (b[offset] << 24) | (b[offset + 1] << 16) | (b[offset + 2] << 8) | b[offset + 3];
        private static void WriteInt(byte[] b, int offset, int v) { b[offset] = (byte)(v >> 24); b[offset + 1] = (byte)(v >> 16); b[offset + 2] = (byte)(v >> 8); b[offset + 3] = (byte)v; }

        /// <summary>Camera-cloud LoginCheck.ashx: User = an account e-mail, Pwd = MD5 of its password. One JSON line.</summary>
        public static object CameraCloudLogin(Store store, Form f)
        {
            var u = store.UserByEmail(f.S("User"));
            if (u == null) return new { error_code = "2" };
            var md5 = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(u.Password)));
            if (!string.Equals(md5, f.S("Pwd"), StringComparison.OrdinalIgnoreCase)) return new { error_code = "3" };
            string Digits(int n) => string.Concat(Enumerable.Range(0, n).Select(_ => RandomNumberGenerator.GetInt32(10)));
            return new
            {
                error_code = "0", UserID = (1000000 + u.Id).ToString(), Email = u.Email, SessionID = Digits(9), SessionID2 = Digits(9),
                P2PVerifyCode1 = Digits(9), P2PVerifyCode2 = Digits(9)
            };
        }
    }
}
