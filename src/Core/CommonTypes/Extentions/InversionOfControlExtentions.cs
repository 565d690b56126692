using System.Linq;

namespace PelsaVik.Core.CommonTypes.Extentions
{
    /// <summary>
    /// Small helper for testing whether a value is one of a set of values.
    /// </summary>
    public static class InversionOfControlExtentions
    {
        /// <summary>
        /// Checks if object value is one of specified in parameters
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="self">Object tested</param>
        /// <param name="elems">Possible values</param>
        /// <returns></returns>
        public static bool IsOneOf<T>(this T self, params T[] elems)
        {
            // Uses the default equality; a null elems array throws.
            return elems.Contains(self);
        }
    }
}
