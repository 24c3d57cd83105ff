namespace ElleDor.Base
{
    /// <summary>
    /// One importer per Excel template: InsertRecord stores one read row for userId and tells
    /// whether it was taken.
    /// </summary>
    public interface IExcelImportHandle<T>
    {
        bool InsertRecord(T record, string userId);
    }
}
