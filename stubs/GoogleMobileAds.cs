// Stand-in for the Google Mobile Ads plugin's missing types (an ad service, not rebuilt): the
// interfaces in src/GoogleMobileAds/Common name them, and no file reads a member of them.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
    }

    public class AdSize
    {
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
