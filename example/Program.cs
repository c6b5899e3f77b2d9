// Plays the phone: starts the app on a screen of the given size (480 800 160 unless given), then
// passes it the phone's events typed on standard input, one a line:
//   back, rotate <PageOrientation name>, lock, unlock, deactivate, activate, open <uri>, close
// It ends at close, when Back closes the app, or at the end of input.
using System;
using System.IO;
using System.Windows.Interop;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Directory.SetCurrentDirectory(Path.GetDirectoryName(typeof(SubwaySurf.App).Assembly.Location));

            var app = new SubwaySurf.App();
            Content screen = app.Host.Content;
            screen.ActualWidth = args.Length > 0 ? double.Parse(args[0]) : 480;
            screen.ActualHeight = args.Length > 1 ? double.Parse(args[1]) : 800;
            screen.ScaleFactor = args.Length > 2 ? int.Parse(args[2]) : 160;

            PhoneApplicationService.Current.RaiseLaunching();
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                var argument = words.Length > 1 ? words[1] : "";
                switch (words.Length > 0 ? words[0] : "")
                {
                    case "back":
                        if (app.RootFrame.PressBackKey())
                        {
                            return;
                        }
                        break;
                    case "rotate":
                        app.RootFrame.Rotate((PageOrientation)Enum.Parse(typeof(PageOrientation), argument));
                        break;
                    case "lock":
                        app.RootFrame.Obscure(true);
                        break;
                    case "unlock":
                        app.RootFrame.Unobscure();
                        break;
                    case "deactivate":
                        PhoneApplicationService.Current.RaiseDeactivated();
                        break;
                    case "activate":
                        PhoneApplicationService.Current.RaiseActivated();
                        app.RootFrame.Resume();
                        break;
                    case "open":
                        app.RootFrame.Navigate(new Uri(argument, argument.StartsWith("/") ? UriKind.Relative : UriKind.Absolute));
                        break;
                    case "close":
                        PhoneApplicationService.Current.RaiseClosing();
                        return;
                    default:
                        Console.WriteLine("phone: unknown event '" + line + "'");
                        break;
                }
            }
        }
    }
}
