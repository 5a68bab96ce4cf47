// Stand-in for the device's browser (Xamarin.Essentials.Browser): the phone would open the page;
// here each opened address is written to standard output as one line "Browser: <uri>".
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum BrowserLaunchMode
    {
        SystemPreferred = 0,
        External = 1
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri) => OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

        public static Task OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine($"Browser: {uri}");
            return Task.CompletedTask;
        }
    }
}
