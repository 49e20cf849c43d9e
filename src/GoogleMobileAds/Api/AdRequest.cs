namespace GoogleMobileAds.Api
{
    /// <summary>
    /// What an ad load asks for; the game builds it empty, with no targeting.
    /// </summary>
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }
}
