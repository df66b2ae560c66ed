namespace VellaTix.Sdk.Abstractions.Data.AgeRating
{
    /// <summary>
    /// How content is rated by age.
    /// </summary>
    public interface IAgeRatingConfiguration
    {
    }

    /// <summary>
    /// The configuration of an app that rates no content by age.
    /// </summary>
    public class NoAgeRatingConfiguration : IAgeRatingConfiguration
    {
    }
}
