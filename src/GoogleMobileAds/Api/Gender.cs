namespace GoogleMobileAds.Api
{
    // Specifies the user's gender.
    public enum Gender
    {
        // A value representing an unknown gender.
        Unknown,

        // A value representing the male gender.
        Male,

        // A value representing the female gender.
        Female,
    };
}
