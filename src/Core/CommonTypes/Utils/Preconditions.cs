/*
 * Throws ArgumentNullException for a null reference, otherwise returns it, so the check can sit
 * inside an assignment or call.
 */
using System;

namespace PelsaVik.Core.CommonTypes.Utils
{
    public static class Preconditions
    {
        public static T CheckNotNull<T>(T value) where T : class
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            return value;
        }
    }
}
