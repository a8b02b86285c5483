using System.Threading.Tasks;

namespace RaldaRa.Services
{
    /// <summary>
    /// The Sellelio chat and help service of the platform, resolved through DependencyService:
    /// it is told who is signed in, shows the FAQs, and forgets the user on sign-out.
    /// </summary>
    public interface ISelleLioService
    {
        void SetUserInfo(string email, string firstName = null, string lastName = null);

        void ShowFAQs();

        Task ClearUserInfoAsync();
    }
}
