namespace RaldaRa.Converters
{
    /// <summary>
    /// The spouse's name, or exactly the "none provided" text the church detail page compares with: the same text as
    /// an empty address line.
    /// </summary>
    public class PastorSpouseNullConverter : AddressStringNullConverter
    {
    }
}
