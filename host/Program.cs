// Does the phone's part: starts the app, stands in for its WebView's renderer, passes input on.
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ObbeRia.Host
{
    public static class Program
    {
        public static void Main()
        {
            PhonePlatform.Init();
            // The cast expects App's MainPage to be a NavigationPage and throws
            // InvalidCastException otherwise.
            var navigationPage = (NavigationPage)new App().MainPage;
            var page = navigationPage.CurrentPage;
            Console.WriteLine("Navigation bar shown: " + NavigationPage.GetHasNavigationBar(page));

            var webView = page.FindByName<WebView>("fbaWebView");
            IWebViewController controller = webView;
            // The last entry is the page being shown, so more than one entry means there is
            // somewhere to go back to.
            var history = new List<string>();
            // Only NewPage appends to history, so a Back replay does not duplicate its entry;
            // CanGoBack is set between Navigating and Navigated, so Navigated handlers see the new
            // value. For example, history Start, Agenda gives CanGoBack true.
            void Load(string url, WebNavigationEvent navigationEvent)
            {
                if (navigationEvent == WebNavigationEvent.NewPage)
                    history.Add(url);
                var source = new UrlWebViewSource { Url = url };
                controller.SendNavigating(new WebNavigatingEventArgs(navigationEvent, source, url));
                Console.WriteLine("Showing " + url);
                controller.CanGoBack = history.Count > 1;
                controller.SendNavigated(new WebNavigatedEventArgs(navigationEvent, source, url, WebNavigationResult.Success));
            }
            webView.GoBackRequested += (sender, e) =>
            {
                // With one entry, nothing is shown; otherwise Start, Agenda drops Agenda and
                // reloads Start as Back, leaving CanGoBack false.
                if (history.Count > 1)
                {
                    history.RemoveAt(history.Count - 1);
                    Load(history[^1], WebNavigationEvent.Back);
                }
            };
            // Nothing loads at start unless the source is a URL source.
            if (webView.Source is UrlWebViewSource start)
                Load(start.Url, WebNavigationEvent.NewPage);

            string line;
            // Runs until input ends; a false result from SendBackButtonPressed ends Main, empty
            // lines are skipped, and any other line loads as a new page.
            while ((line = Console.ReadLine()) != null)
            {
                if (line == "back")
                {
                    if (!navigationPage.SendBackButtonPressed())
                        return;
                }
                else if (line != "")
                    Load(line, WebNavigationEvent.NewPage);
            }
        }
    }
}
