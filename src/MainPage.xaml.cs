/*
 * Shows a loading dialog while the web view navigates, hides it when navigation ends, and sends
 * the back button into the web view's history.
 */
using ObbeRia.ViewModels;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObbeRia
{
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void FbaWebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            Acr.UserDialogs.UserDialogs.Instance.HideLoading();
        }

        private void FbaWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            Acr.UserDialogs.UserDialogs.Instance.ShowLoading(null);
        }

        protected override bool OnBackButtonPressed()
        {
            fbaWebView.GoBack();
            // Returning true stops the default back handling, so the page stays open even when the
            // web view has no history to go back to.
            return true;
        }
    }
}
