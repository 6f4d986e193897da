using System;
using LorvoNo.Views;
using PhoneStandIn;

namespace LorvoNo.Host
{
    /// <summary>
    /// The start: what the phone's platform project does. It sets the phone going, joins the
    /// app's views to their renderers, loads the app and hands it the user's typed commands.
    /// </summary>
    public static class Program
    {
        public static Phone Start()
        {
            Phone.Register<CookieWebView>(view => new CookieWebViewRenderer(view));
            Phone.Register<LiveStreamView>(view => new LiveStreamViewRenderer(view));
            return Phone.Start(() => new App());
        }

        public static void Main()
        {
            var phone = Start();
            Console.WriteLine(Phone.Help);
            Console.WriteLine(phone.Screen());
            while (!phone.HasQuit)
            {
                Console.Write("> ");
                Console.WriteLine(phone.Do(Console.ReadLine()));
            }
        }
    }
}
