using System;
using System.Collections.Generic;

namespace TalneTor
{
    public static class SqlParamBuilder
    {
        /// <summary>
        /// Converts alternating name, value pairs into a dictionary keyed by name.
        /// @FromDate -> FromDate, etc.
        /// </summary>
        public static object Build(params object[] parameters)
        {
            // Null or empty input yields null, meaning no parameters.
            if (parameters == null || parameters.Length == 0)
                return null;

            var dict = new Dictionary<string, object>();

            for (int i = 0; i < parameters.Length; i += 2)
            {
                // A leading @ is dropped, so "@Id" and "Id" share a key, and a repeated name keeps
                // its last value.
                var name = parameters[i].ToString().TrimStart('@');
                dict[name] = parameters[i + 1];
            }

            return dict;
        }
    }
}
