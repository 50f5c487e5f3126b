// Stand-in for the Google Mobile Ads SDK's types that the interfaces in src/GoogleMobileAds name:
// empty, as nothing calls them.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest { }
	public class AdSize { }
	public class AdFailedToLoadEventArgs : EventArgs { }
	public class CustomNativeEventArgs : EventArgs { }
}
