namespace RaldaRa.Converters
{
    /// <summary>
    /// The date the card display was last serviced as "March 15, 2024", or "Never": the same text as the last visit.
    /// </summary>
    public class LastCardServiceDateConverter : ChurchLastVisitDateConverter
    {
    }
}
