// The app's start here: the phone stand-in hosts new App(), signs in the user named by the two
// arguments (name, email) where given, then taps each line of standard input in turn.
using System;
using PhoneHost;
using TELROTEC;

Phone.Start();
var app = new App();
if (args.Length == 2)
    SignInService.SignIn(App.AuthenticationClient, args[0], args[1]);
Phone.Load(app);
Phone.Describe();

string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine($"> {line}");
    Phone.Tap(line);
    Phone.Describe();
}
