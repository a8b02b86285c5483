// Stand-in for Plugin.Fingerprint and Plugin.Fingerprint.Abstractions (the phone's fingerprint sensor):
// available, a fingerprint sensor; each prompt waits on the phone's screen until the user touches the sensor or
// cancels it.
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;

namespace Plugin.Fingerprint.Abstractions
{
    public enum FingerprintAvailability { Available, NoImplementation, NoApi, NoPermission, NoSensor, NoFingerprint, Unknown, Denied }

    public enum AuthenticationType { None, Fingerprint, Face }

    public class AuthenticationHelpTexts
    {
        public string MovedTooFast { get; set; }
    }

    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;
        }

        public string Title { get; }
        public string Reason { get; }
        public bool AllowAlternativeAuthentication { get; set; }
        public bool ConfirmationRequired { get; set; } = true;
        public AuthenticationHelpTexts HelpTexts { get; } = new AuthenticationHelpTexts();
    }

    public class FingerprintAuthenticationResult
    {
        public bool Authenticated { get; set; }
    }

    public interface IFingerprint
    {
        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);
        Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);
        Task<AuthenticationType> GetAuthenticationTypeAsync();
        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default);
    }
}

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        public static IFingerprint Current { get; } = new StandInSensor();

        // Stand-in only: the phone shows each prompt and answers it when the user touches the sensor (true) or
        // cancels (false).
        public static event Action<AuthenticationRequestConfiguration, Action<bool>> Prompted;

        class StandInSensor : IFingerprint
        {
            /// <summary>
            /// Always true in this stub, whatever the argument, while the plugin asks the device
            /// whether a sensor is present and usable.
            /// </summary>
            public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false) => Task.FromResult(true);

            public Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false) =>
                Task.FromResult(FingerprintAvailability.Available);

            public Task<AuthenticationType> GetAuthenticationTypeAsync() => Task.FromResult(AuthenticationType.Fingerprint);

            public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
            {
                var result = new TaskCompletionSource<FingerprintAuthenticationResult>(TaskCreationOptions.RunContinuationsAsynchronously);
                // The cancellation token is ignored here, unlike the plugin, which dismisses the
                // prompt on cancellation. With no Prompted handler, the task never completes.
                Prompted?.Invoke(authRequestConfig, touched => result.TrySetResult(new FingerprintAuthenticationResult { Authenticated = touched }));
                return result.Task;
            }
        }
    }
}
