using global::SubwaySurf.Resources;

namespace SubwaySurf
{
    /// <summary>
    /// Provides access to string resources.
    /// </summary>
    public class LocalizedStrings
    {
        /// <summary>
        /// Shared by every instance, so data bindings that create several LocalizedStrings use the
        /// same resources.
        /// </summary>
        private static AppResources _localizedResources = new AppResources();

        public AppResources LocalizedResources { get { return _localizedResources; } }
    }
}
