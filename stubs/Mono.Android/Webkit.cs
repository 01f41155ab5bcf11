// Stand-in for Mono.Android's Android.Webkit: the native WebView loads on the phone's main
// thread, asking its client first, and the CookieManager keeps cookies per host in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using StandIns;

namespace Android.Webkit
{
    public class WebResourceResponse : Java.Lang.Object { }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual WebResourceResponse ShouldInterceptRequest(WebView view, string url) => null;
        public virtual void DoUpdateVisitedHistory(WebView view, string url, bool isReload) { }
    }

    public class WebView : Android.Widget.AbsoluteLayout
    {
        WebViewClient client = new WebViewClient();

        public WebView(Context context) : base(context) { }

        public string Url { get; private set; }

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        // The stand-in loads no content, so it keeps no cache to clear.
        public void ClearCache(bool includeDiskFiles) { }

        public void LoadUrl(string url)
        {
            Phone.Current.Page = this;
            Phone.Current.Post(() => Load(url, false));
        }

        public void Reload() => Phone.Current.Post(() => Load(Url, true));

        // The client sees each request first; the page then counts as loaded.
        void Load(string url, bool isReload)
        {
            client.ShouldInterceptRequest(this, url);
            Url = url;
            Phone.Current.Show("webview: " + url + (isReload ? " (reload)" : ""));
            client.DoUpdateVisitedHistory(this, url, isReload);
        }
    }

    public class CookieManager : Java.Lang.Object
    {
        readonly Dictionary<string, Dictionary<string, string>> hosts = new Dictionary<string, Dictionary<string, string>>();

        public static CookieManager Instance => Phone.Current.Cookies;

        // value is one Set-Cookie header value: its first NAME=VALUE is the cookie.
        public void SetCookie(string url, string value)
        {
            var pair = value.Split(';')[0].Split('=', 2);
            var host = new Uri(url).Host;
            if (!hosts.TryGetValue(host, out var cookies))
                hosts[host] = cookies = new Dictionary<string, string>();
            cookies[pair[0].Trim()] = pair.Length > 1 ? pair[1].Trim() : "";
        }

        public string GetCookie(string url) =>
            hosts.TryGetValue(new Uri(url).Host, out var cookies) && cookies.Count > 0
                ? string.Join("; ", cookies.Select(c => c.Key + "=" + c.Value)) : null;
    }
}
