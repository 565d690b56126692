/*
 * Exception codes held as string constants; the first two values drop the "Exception" word that
 * the last two keep, e.g. "LockDatabase" versus "ExceptionWrongServerName".
 */
namespace PelsaVik.Core.CommonTypes.Exceptions
{
    public static class ExceptionCode
    {
        public const string cException_LockDatabase = "LockDatabase";
        public const string cException_AccountDisabled = "AccountDisabled";
        public const string cExceptionRepliesService = "ExceptionRepliesService";
        public const string cExceptionWrongServerName = "ExceptionWrongServerName";
    }
}
