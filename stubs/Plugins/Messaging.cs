// Stands in for Xam.Plugins.Messaging (Plugin.Messaging): e-mail and phone dialer that can always
// send and call; an e-mail sent and a number dialled are printed on the console.
using System;

namespace Plugin.Messaging
{
    public static class CrossMessaging
    {
        public static MessagingImplementation Current { get; } = new MessagingImplementation();
    }

    public class MessagingImplementation
    {
        public EmailMessenger EmailMessenger { get; } = new EmailMessenger();
        public PhoneDialer PhoneDialer { get; } = new PhoneDialer();
    }

    public class EmailMessenger
    {
        public bool CanSendEmail => true;

        public void SendEmail(string to, string subject, string message) =>
            Console.Out.WriteLine($"E-mail sent{Environment.NewLine}To: {to}{Environment.NewLine}Subject: {subject}{Environment.NewLine}{message}");
    }

    public class PhoneDialer
    {
        public bool CanMakePhoneCall => true;

        public void MakePhoneCall(string number) => Console.Out.WriteLine($"Dialling: {number}");
    }
}
