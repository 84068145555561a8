namespace IISForm
{
    /// <summary>
    /// The answer envelope of the mobile reports: the error flag and message, and the rows under
    /// contents.
    /// </summary>
    public class ResponseModel
    {
        public bool isError { get; set; }
        public string errorMessage { get; set; }
        public object contents { get; set; }
    }
}
