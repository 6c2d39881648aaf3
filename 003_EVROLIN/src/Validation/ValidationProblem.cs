namespace Validation
{
    /// <summary>
    /// A problem found when a data object is validated (DataObject.Problems).
    /// </summary>
    public class ValidationProblem
    {
        public string ErrorMessage { get; set; }
    }
}
