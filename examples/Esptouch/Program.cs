// Switches on stand-in ESP devices, provisions them through the ESPtouch binding and prints each
// result: dotnet run --project examples/Esptouch -- SSID BSSID PASSWORD DEVICE_BSSID...
using System;
using Com.Melsarel.Iot.Esptouch;
using StandIns;

if (args.Length < 4)
{
    Console.Error.WriteLine("usage: SSID BSSID PASSWORD DEVICE_BSSID...");
    return 2;
}
using var devices = new EspDevices(args[3..]);
var task = new EsptouchTask(args[0], args[1], args[2], new Android.App.Application());
task.Esptouch += (sender, e) => Console.WriteLine($"device answered: {e.P0.Bssid}");
foreach (var result in task.ExecuteForResults(args.Length - 3))
    Console.WriteLine(result.IsSuc ? $"{result.Bssid} {result.InetAddress.HostAddress}" : "no device answered" + (result.IsCancelled ? " (cancelled)" : ""));
return 0;
