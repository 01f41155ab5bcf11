// Launches lannoVia on the stand-in phone, then reads commands, one a line, and prints what the
// phone shows (the commands are listed in README.md).
using System;
using Android.Webkit;
using StandIns;
using Xamarin.Essentials;

var phone = new Phone(typeof(LannoVia.Droid.MainActivity).Assembly);
// Stays null until the first esp command; each later esp disposes the previous set first, which
// closes its socket and ends its answer thread.
EspDevices devices = null;
phone.Showing += Console.WriteLine;
phone.Launch();
// Ends at the end of input, or on a line that reads quit once surrounding spaces are trimmed.
for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // A blank line gives the empty word, which does nothing but still reaches RunUntilIdle below.
    switch (words.Length == 0 ? "" : words[0])
    {
        case "": break;
        case "sdk": phone.Sdk = int.Parse(words[1]); break;
        case "wifi": phone.SetWifi(words[1], words[2], int.Parse(words[3])); break;
        case "location": phone.LocationOn = words[1] == "on"; break;
        case "network": phone.Network = words[1] == "internet" ? NetworkAccess.Internet : NetworkAccess.None; break;
        case "open": phone.Open(words[1]); break;
        // Must stay above the plain cookie case: with a URL and a value this case sets the cookie,
        // while a URL alone falls through to the next case, which prints the cookie.
        case "cookie" when words.Length > 2: CookieManager.Instance.SetCookie(words[1], words[2]); break;
        case "cookie": Console.WriteLine("cookie: " + CookieManager.Instance.GetCookie(words[1])); break;
        case "grant": phone.Grant(); break;
        case "deny": phone.Deny(); break;
        case "accept": phone.Accept(); break;
        case "decline": phone.Decline(); break;
        case "tap": phone.Tap(int.Parse(words[1])); break;
        case "esp": devices?.Dispose(); devices = new EspDevices(words[1..]); break;
        case "redirect": phone.Redirect(words[1]); break;
        case "sleep": phone.Sleep(); break;
        case "resume": phone.Resume(); break;
        case "restart": phone.Restart(); break;
        case "wait": phone.Wait(int.Parse(words[1])); break;
        default: Console.Error.WriteLine("unknown command: " + line); break;
    }
    phone.RunUntilIdle();
}
