using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Com.Melsarel.Iot.Esptouch;
using StandIns;
using Xunit;

namespace LannoVia.Tests
{
    public class EsptouchTests
    {
        static EsptouchTests() => Environment.SetEnvironmentVariable("ESPTOUCH_HOST", "127.0.0.1");

        static EsptouchTask NewTask() => new EsptouchTask("Office", "aa:bb:cc:dd:ee:01", "secret", new Android.App.Application());

        // The page URL-encodes the password, the devices join only with the Wi-Fi's own.
        static string Provision(string timeoutMs, params string[] devices)
        {
            // A null timeout removes the variable, so the task runs with whatever default it has;
            // "500" gives the short run used for the fail case.
            Environment.SetEnvironmentVariable("ESPTOUCH_TIMEOUT_MS", timeoutMs);
            using var esp = new EspDevices(devices) { WifiPassword = "my secret+1" };
            var phone = AppTests.Launch();
            phone.SetWifi("Office", "aa:bb:cc:dd:ee:01", 2437);
            // SDK 26 skips the location permission prompt, as OldPhoneNeedsNoPermission shows, so
            // the page goes on without a grant.
            phone.Sdk = 26;
            try
            {
                // The query decodes %20 to a space and %2B to a plus, which gives "my secret+1",
                // the password set on the devices above.
                phone.Open("https://portal.example/smart-config-waiting?password=my%20secret%2B1");
                // Polls up to 100 times, 100 ms each, so about ten seconds in all, and returns
                // whatever shows last even if no response page came.
                for (int i = 0; i < 100 && !phone.Shown.Last().Contains("smart-config-response"); i++)
                    phone.Wait(100);
                return phone.Shown.Last();
            }
            finally
            {
                // The variable is cleared in finally so that a failure still leaves later tests
                // without the short timeout.
                Environment.SetEnvironmentVariable("ESPTOUCH_TIMEOUT_MS", null);
            }
        }

        [Fact]
        public void WaitingPageProvisionsTheDevice()
        {
            // With no timeout set and one device answering, the page reports success; with 500 ms
            // and no device, it reports fail.
            Assert.Equal("webview: https://portal.example/smart-config-response?status=success&serial_number=3M67OYTRYM", Provision(null, "18fe34a1b2c3"));
            Assert.Equal("webview: https://portal.example/smart-config-response?status=fail", Provision("500"));
        }

        [Fact]
        public void OneDeviceThroughTheByteArrayConstructor()
        {
            using var esp = new EspDevices("18:fe:34:a1:b2:c3");
            // Raw bytes for the same SSID, BSSID and password that NewTask passes as strings.
            var task = new EsptouchTask(Encoding.UTF8.GetBytes("Office"), new byte[] { 0xaa, 0xbb, 0xcc, 0xdd, 0xee, 1 }, Encoding.UTF8.GetBytes("secret"), new Android.App.Application());

            var result = task.ExecuteForResult();

            Assert.True(result.IsSuc);
            Assert.False(result.IsCancelled);
            // The BSSID was given with colons but comes back as twelve lowercase hex digits with
            // no separators.
            Assert.Equal("18fe34a1b2c3", result.Bssid);
            Assert.Equal("127.0.0.1", result.InetAddress.HostAddress);
        }

        [Fact]
        public void SeveralDevicesAndTheirEvents()
        {
            using var esp = new EspDevices("18fe34a1b2c3", "18fe34a1b2c4");
            var task = NewTask();
            var answered = new System.Collections.Generic.List<string>();
            EventHandler<EsptouchEventArgs> counter = (sender, e) => { Assert.Same(task, sender); answered.Add(e.P0.Bssid); };
            task.Esptouch += counter;

            var results = task.ExecuteForResults(2);
            // Both lists are sorted before comparing because the two devices may answer in either
            // order.
            Assert.Equal(new[] { "18fe34a1b2c3", "18fe34a1b2c4" }, results.Select(r => r.Bssid).OrderBy(b => b));
            Assert.Equal(new[] { "18fe34a1b2c3", "18fe34a1b2c4" }, answered.OrderBy(b => b));

            // With the handler removed, a second run still finds both devices but adds nothing to
            // answered.
            task.Esptouch -= counter;
            Assert.Equal(2, task.ExecuteForResults(2).Count);
            Assert.Equal(2, answered.Count);
        }

        [Fact]
        public void ResultOfAnotherJavaTypeIsRefused()
        {
            // A handle to a Java string, which GetObject must refuse to wrap as an
            // IEsptouchResult.
            var handle = Android.Runtime.JNIEnv.NewString("not a result");
            Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IEsptouchResult>(handle, Android.Runtime.JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void InterruptCancelsTheTask()
        {
            // No EspDevices exist here, so nothing answers and the task keeps waiting; the 300 ms
            // delay lets it start before Interrupt.
            var task = NewTask();
            var running = Task.Run(() => task.ExecuteForResult());
            Task.Delay(300).Wait();

            task.Interrupt();

            // Wait returns true only if the task ends within five seconds of the interrupt.
            Assert.True(running.Wait(5000));
            Assert.True(running.Result.IsCancelled);
            Assert.False(running.Result.IsSuc);
            Assert.True(task.IsCancelled);
        }
    }
}
