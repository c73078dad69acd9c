using System;
using Brimerel.Xcalibur.Service.Contracts.Auditing;

namespace Brimerel.Xcalibur.Service.Contracts.DataModel
{
    /// <summary>
    /// Accumulates error messages instead of replacing them; protected constructor, so it is only
    /// used through subclasses.
    /// </summary>
    public class SvcErrors : IErrors
    {

        #region Protected Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="SvcErrors"/> class.
        /// </summary>
        protected SvcErrors()
        {
            // Starts empty so that HasError is false and the first append adds no separator.
            _errorMessage = String.Empty;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                // A newline separator goes in only when text is already present, so the first
                // message has no leading blank line.
                if (!String.IsNullOrWhiteSpace(_errorMessage))
                {
                    _errorMessage += Environment.NewLine;
                }
                // Setting appends rather than overwrites; "a" then "b" reads "a" + NewLine + "b".
                // Use ClearErrorMessage to reset.
                _errorMessage += value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance has error.
        /// </summary>
        /// <value><c>true</c> if this instance has error; otherwise, <c>false</c>.</value>
        public bool HasError
        {
            // A message that is only whitespace does not count as an error.
            get { return !String.IsNullOrWhiteSpace(ErrorMessage); }
        }

        /// <summary>
        /// Clears the error message.
        /// </summary>
        public void ClearErrorMessage()
        {
            // The only way to discard the accumulated messages.
            _errorMessage = String.Empty;
        }
        #endregion

        #region Private Fields
        private string _errorMessage;
        #endregion
    }
}
