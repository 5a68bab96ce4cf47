using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PhoneHost;
using Xamarin.Forms;
using Xunit;

// Application.Current, the phone stand-in and the console are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TELROTEC.Tests
{
    /// <summary>
    /// Starts the app on the phone stand-in as the example does, and reads what it shows.
    /// </summary>
    public abstract class PhoneTest
    {
        protected const string Name = "Ada Lovelace";
        protected const string Email = "ada@company.example";
        readonly StringWriter output = new StringWriter();

        protected App Start(bool signedIn, string input = "")
        {
            Phone.Start();
            Console.SetOut(output);
            Console.SetIn(new StringReader(input));
            var app = new App();
            if (signedIn)
                SignInService.SignIn(App.AuthenticationClient, Name, Email);
            Phone.Load(app);
            return app;
        }

        protected static void Tap(params string[] texts)
        {
            foreach (var text in texts)
                Phone.Tap(text);
        }

        protected static T Shown<T>() where T : Page => Assert.IsType<T>(Phone.Shown);

        protected static IEnumerable<string> Labels() =>
            Phone.Views(Phone.Shown).OfType<Label>().Select(label => label.Text);

        /// <summary>
        /// The labels on the page shown that take a tap: its tiles.
        /// </summary>
        protected static List<string> Tiles() =>
            Phone.Views(Phone.Shown).OfType<Label>()
                .Where(label => label.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                .Select(label => label.Text).ToList();

        protected static string WebAddress() =>
            ((UrlWebViewSource)Phone.Views(Phone.Shown).OfType<WebView>().Single().Source).Url;

        protected List<string> Opened() =>
            output.ToString().Split('\n').Where(line => line.StartsWith("Browser: "))
                .Select(line => line.Substring("Browser: ".Length).Trim()).ToList();
    }
}
