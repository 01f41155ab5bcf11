/*
 * Opens portal pages in the launched app and checks what it shows. The set-up page gains the
 * network name, plus a flag on 5 GHz, once location permission and location itself are on. Older
 * SDKs skip the permission. The add-device page is rewritten, and an open page reloads when
 * internet access returns.
 */
using System.Linq;
using StandIns;
using Xamarin.Essentials;
using Xunit;

namespace LannoVia.Tests
{
    public class PortalPageTests
    {
        const string Location = "android.permission.ACCESS_COARSE_LOCATION";
        const string SetUp = "https://portal.example/smart-config-init";

        /// <summary>
        /// 2437 MHz lies in the 2.4 GHz band and 5180 MHz in the 5 GHz band, which the set-up page
        /// is told is unsupported.
        /// </summary>
        static Phone OnWifi(int mhz)
        {
            var phone = AppTests.Launch();
            phone.SetWifi("Office", "aa:bb:cc:dd:ee:01", mhz);
            return phone;
        }

        [Fact]
        public void SetUpPageGetsTheWifiName()
        {
            var phone = OnWifi(2437);
            // Granting ahead of time means no permission prompt shows before the page.
            phone.Granted.Add(Location);
            phone.Open(SetUp);
            Assert.Equal("webview: " + SetUp + "?ssid=Office", phone.Shown.Last());

            phone = OnWifi(5180);
            phone.Granted.Add(Location);
            phone.Open(SetUp);
            Assert.Equal("webview: " + SetUp + "?ssid=Office&unsupported=true", phone.Shown.Last());
        }

        [Fact]
        public void SetUpPageAsksForLocation()
        {
            var phone = OnWifi(2437);
            phone.Open(SetUp);
            // Without the grant, the phone asks for coarse location instead of opening the page.
            Assert.Equal("permission: " + Location, phone.Shown.Last());
            phone.Grant();
            Assert.Equal("webview: " + SetUp + "?ssid=Office", phone.Shown.Last());

            phone = OnWifi(2437);
            phone.Open(SetUp);
            phone.Deny();
            // After a denial, the set-up page never gets the network name.
            Assert.DoesNotContain(phone.Shown, s => s.Contains("ssid="));

            // Location off: after the grant in MainActivity, and with the grant in the renderer.
            phone = OnWifi(2437);
            phone.LocationOn = false;
            phone.Open(SetUp);
            phone.Grant();
            Assert.Equal("location dialog", phone.Shown.Last());
            // Accepting the location dialog lets the page open with the network name.
            phone.Accept();
            Assert.Equal("webview: " + SetUp + "?ssid=Office", phone.Shown.Last());

            // The permission is still granted, so turning location off again brings the dialog
            // straight at Open; declining leaves the dialog as the last thing shown.
            phone.LocationOn = false;
            phone.Open(SetUp);
            Assert.Equal("location dialog", phone.Shown.Last());
            phone.Decline();
            Assert.Equal("location dialog", phone.Shown.Last());
        }

        [Fact]
        public void OldPhoneNeedsNoPermission()
        {
            var phone = OnWifi(2437);
            // On SDK 26 the page opens with the network name without any permission being asked.
            phone.Sdk = 26;
            phone.Open(SetUp);
            Assert.Equal("webview: " + SetUp + "?ssid=Office", phone.Shown.Last());
        }

        [Fact]
        public void AddDevicePageIsMarked()
        {
            var phone = AppTests.Launch();
            phone.Open("https://portal.example/devices/add-device.html");
            // The add-device page under /devices/ is shown as /add-device with ma=true.
            Assert.Equal("webview: https://portal.example/add-device?ma=true", phone.Shown.Last());
        }

        [Fact]
        public void PageReloadsWhenTheInternetIsBack()
        {
            var phone = AppTests.Launch();
            phone.Open("https://portal.example/home");
            // Losing and then regaining internet reloads the open page once.
            phone.Network = NetworkAccess.None;
            phone.Network = NetworkAccess.Internet;
            Assert.Equal("webview: https://portal.example/home (reload)", phone.Shown.Last());

            // Setting Internet again while already online is no change, so there is still only one
            // reload.
            phone.Network = NetworkAccess.Internet;
            Assert.Single(phone.Shown, s => s.EndsWith("(reload)"));
        }
    }
}
