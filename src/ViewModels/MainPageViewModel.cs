/*
 * Supplies the web address a view binds to. The constructor sets it only when the device reports
 * internet access; otherwise it shows an alert and the address stays null. Each change raises
 * PropertyChanged for every property.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Essentials;
using Acr.UserDialogs;

namespace ObbeRia.ViewModels
{
    public class MainPageViewModel : INotifyPropertyChanged
    {
        string url;
        public string Url
        {
            get => url;
            set 
            {
                url = value;
                // An empty property name tells listeners that all properties changed, not just
                // Url.
                OnPropertyChanged("");
            }
        }

        public Command RefreshCommand { get; set; }

        public MainPageViewModel()
        {
            CarregarURL();
        }

        void CarregarURL()
        {
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                Url = "https://events-platform.example/org/main";
            }
            else
            {
                UserDialogs.Instance.Alert("Não há conexão com a internet. Você precisa está conectado para usar o aplicativo!", "Erro de acesso","Ok");
            }
        }

        /// <summary>
        /// Loading and Loaded show and hide the same shared dialog, so they are meant to be called
        /// in pairs.
        /// </summary>
        public void Loading()
        {
            UserDialogs.Instance.ShowLoading(null);
        }

        public void Loaded()
        {
            UserDialogs.Instance.HideLoading();
        }

        // INOTIFYPROPERTYCHANGED IMPLEMTATION
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged is null)
                return;
            PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
