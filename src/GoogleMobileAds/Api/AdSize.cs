namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A banner's size, as the banner client takes it; the game shows no banner.
    /// </summary>
    public class AdSize
    {
    }
}
