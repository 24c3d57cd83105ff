namespace TalneTor.ImportHandle
{
    /// <summary>
    /// A row read from an import template, with the result of storing it.
    /// </summary>
    public interface IImportRow
    {
        bool IsSuccess { get; set; }
        string ErrorMessage { get; set; }
    }
}
