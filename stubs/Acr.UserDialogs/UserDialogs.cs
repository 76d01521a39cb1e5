// Stand-in for Acr.UserDialogs, which no registry serves: writes the phone's dialogs to the console.
using System;

namespace Acr.UserDialogs
{
    public class UserDialogs
    {
        public static UserDialogs Instance { get; } = new UserDialogs();

        public void Alert(string message, string title, string okText)
        {
            Console.WriteLine($"Alert [{title}] {message} [{okText}]");
        }

        public void ShowLoading(string title)
        {
            Console.WriteLine($"Loading shown {title}".TrimEnd());
        }

        public void HideLoading()
        {
            Console.WriteLine("Loading hidden");
        }
    }
}
