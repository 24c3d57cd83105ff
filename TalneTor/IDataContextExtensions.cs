namespace TalneTor
{
    public static class IDataContextExtensions
    {
        /// <summary>
        /// Tạo một MultiQueryBuilder mới từ IDataContext
        /// </summary>
        /// <param name="dc">IDataContext</param>
        /// <returns>MultiQueryBuilder instance mới</returns>
        public static MultiQueryBuilder MultiQuery(this IDataContext dc)
        {
            // Each call creates a new builder over dc; nothing is cached or shared.
            return new MultiQueryBuilder(dc);
        }
    }
}
