namespace Brimerel.Xcalibur.Service.Contracts.Auditing
{
    /// <summary>
    /// Errors interface
    /// </summary>
    public interface IErrors
    {
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        string ErrorMessage { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance has error.
        /// </summary>
        /// <value><c>true</c> if this instance has error; otherwise, <c>false</c>.</value>
        bool HasError { get;}

        /// <summary>
        /// Clears the error message.
        /// </summary>
        void ClearErrorMessage();
    }
}
