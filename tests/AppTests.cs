/*
 * Runs the whole host end to end: a test sets the Connectivity stub's state, feeds console input,
 * and compares the console output that Program.Main writes.
 */
using System;
using System.IO;
using ObbeRia.Host;
using Xamarin.Essentials;
using Xunit;

namespace ObbeRia.Tests
{
    public class AppTests
    {
        const string Start = "https://events-platform.example/org/main";
        const string Agenda = "https://events-platform.example/org/agenda";

        /// <summary>
        /// Main returns once the input reader reaches its end, so the input string must cover every
        /// step a test needs.
        /// </summary>
        static string Run(NetworkAccess networkAccess, string input)
        {
            Connectivity.NetworkAccess = networkAccess;
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Program.Main();
            return output.ToString();
        }

        /// <summary>
        /// One successful load writes these three lines, through the loading stub and Load.
        /// </summary>
        static string Shown(string url) => "Loading shown\nShowing " + url + "\nLoading hidden\n";

        [Fact]
        public void OnlineStartShowsTheMainPageWithNoNavigationBar()
        {
            Assert.Equal("Navigation bar shown: False\n" + Shown(Start), Run(NetworkAccess.Internet, ""));
        }

        [Fact]
        public void OfflineStartAlertsAndShowsNoPage()
        {
            var output = Run(NetworkAccess.None, "");
            // The alert must be the first output, ahead of the navigation bar line that Main
            // writes after it builds the app.
            Assert.StartsWith("Alert [Erro de acesso]", output);
            Assert.DoesNotContain("Showing", output);
        }

        [Fact]
        public void LoadingShowsWhileALinkLoads()
        {
            Assert.EndsWith(Shown(Start) + Shown(Agenda), Run(NetworkAccess.Internet, Agenda + "\n"));
        }

        [Fact]
        public void BackStepsThroughHistoryAndNeverLeaves()
        {
            // The first back, with only Start in history, must neither show a page nor end Main;
            // Agenda, back, and Agenda then show Agenda, Start and Agenda.
            var output = Run(NetworkAccess.Internet, "back\n" + Agenda + "\nback\n" + Agenda + "\n");
            Assert.EndsWith(Shown(Start) + Shown(Agenda) + Shown(Start) + Shown(Agenda), output);
        }
    }
}
