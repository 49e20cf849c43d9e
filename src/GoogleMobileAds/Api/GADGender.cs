#if (UNITY_ANDROID || UNITY_IPHONE) && !UNITY_EDITOR

using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
    
}
#else


namespace GoogleMobileAds.Api
{
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
#endif
