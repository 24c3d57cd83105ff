/*
 * Result envelope carrying a status Code, error and success messages, success and error counts,
 * and an untyped payload.
 */
namespace ElleDor
{
    public class BaseOutputModel
    {
        /// <summary>
        /// Code starts at 200 unless the caller sets it, while the counts start at 0 and the
        /// messages start as null.
        /// </summary>
        public int Code { get; set; } = 200;

        public string ErrorMessage { get; set; }

        public string SuccessMessage { get; set; }

        public int SuccessCount { get; set; }

        public int ErrorCount { get; set; }

        /// <summary>
        /// Because this is typed as object, readers must cast it back to the type the producer
        /// stored.
        /// </summary>
        public object OutputOject { get; set; }
    }
}
