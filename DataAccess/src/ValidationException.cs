using System;

namespace DataAccess
{
    /// <summary>A value that the database refuses, such as a certificate number that already exists.</summary>
    public class ValidationException : Exception
    {
        public ValidationErrorType ErrorType;

        public ValidationException(ValidationErrorType errorType)
            : base(errorType.ToString())
        {
            ErrorType = errorType;
        }
    }
}
