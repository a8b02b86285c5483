using Xunit;

// Xamarin.Forms state (Application.Current, DependencyService, MessagingCenter) and the stand-in store are
// process-wide, so the tests of this assembly run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
