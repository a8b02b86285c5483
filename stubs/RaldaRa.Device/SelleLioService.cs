// Stand-in for the Sellelio support-chat SDK on the phone (the platform's ISelleLioService): it keeps the user
// it is told about, forgets it on sign-out, and shows that the FAQs open.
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

        public void ShowFAQs() =>
            Phone.Current?.Notify("Support: the FAQs open" + (Email == null ? "" : " for " + string.Join(" ", FirstName, LastName, "<" + Email + ">").Trim()));

        public Task ClearUserInfoAsync()
        {
            Email = FirstName = LastName = null;
            return Task.CompletedTask;
        }
    }
}
