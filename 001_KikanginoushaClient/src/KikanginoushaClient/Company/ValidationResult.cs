using System.Collections.Generic;

namespace KikanginoushaClient.Company
{
    /// <summary>
    /// The messages of the checks that failed, in the order they were found.
    /// </summary>
    public class ValidationResult
    {
        private readonly List<string> errors = new List<string>();

        public bool Failure => errors.Count > 0;

        public void SetError(string message)
        {
            errors.Add(message);
        }

        public string First()
        {
            return errors.Count > 0 ? errors[0] : null;
        }
    }
}
