namespace RaldaRa.Validation
{
    /// <summary>
    /// One rule of a ValidatableObject: Validate tells whether the value passes, Message is what
    /// the user is shown when it does not.
    /// </summary>
    public interface IValidationRule<T>
    {
        string Message { get; }

        bool Validate(T value);
    }
}
