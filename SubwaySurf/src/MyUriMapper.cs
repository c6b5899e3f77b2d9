using System;
using System.Windows.Navigation;
using Seltalio.Plugins.Facebook;

namespace SubwaySurf
{
    public class MyUriMapper : UriMapperBase
    {
        public override Uri MapUri(Uri uri)
        {
			// Required for Facebook plugin postback to work
			FacebookGateway.MapUri(uri);

            // The incoming URI is ignored here, so every navigation lands on MainPage regardless
            // of its target.
            return new Uri("/MainPage.xaml", UriKind.Relative);
        }
    }
}
