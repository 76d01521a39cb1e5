using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObbeRia
{
    public partial class App : Application
    {
		public App()
		{
			InitializeComponent();
            // Wrapped in a NavigationPage; MainPage hides that page's navigation bar itself.
            MainPage = new NavigationPage(new MainPage());
        }

		protected override void OnStart()
		{
			// Handle when your app starts
		}

		protected override void OnSleep()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume()
		{
			// Handle when your app resumes
		}
	}
}
