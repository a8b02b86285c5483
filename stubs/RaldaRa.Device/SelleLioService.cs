// Stand-in for the Sellelio support-chat SDK on the phone (the platform's ISelleLioService): it keeps the user
// it is told about, forgets it on sign-out, and shows that the FAQs open and that the user is cleared.
using System.Threading.Tasks;
using RaldaRa.Services;

namespace RaldaRa.Device
{
    public class SelleLioService : ISelleLioService
    {
        public static string Email { get; private set; }
        public static string FirstName { get; private set; }
        public static string LastName { get; private set; }

        public void SetUserInfo(string email, string firstName = null, string lastName = null)
        {
            Email = email;
            FirstName = firstName;
            LastName = lastName;
        }

        static string User => Email == null ? "" : string.Join(" ", FirstName, LastName, "<" + Email + ">").Trim();

        public void ShowFAQs() =>
            Phone.Current?.Notify("Support: the FAQs open" + (Email == null ? "" : " for " + User));

        public Task ClearUserInfoAsync()
        {
            Phone.Current?.Notify("Support: the user is cleared" + (Email == null ? "" : " (was " + User + ")"));
            Email = FirstName = LastName = null;
            return Task.CompletedTask;
        }
    }
}
