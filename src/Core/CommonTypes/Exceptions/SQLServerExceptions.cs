using System;
using System.Runtime.Serialization;

namespace PelsaVik.Core.CommonTypes.Exceptions
{
    /// <summary>
    /// Database error codes and exceptions that carry the matching error number.
    /// </summary>
    [DataContract]
    public static class SQLServerExceptions
    {
        /// <summary>
        /// Severity levels associated with error messages. Low level codes for standard database errors.
        /// </summary>
        /// <remarks>Documentation: http://msdn.microsoft.com/en-us/library/dd894080(v=sql.100).aspx </remarks>
        public enum ErrorSeverities : byte
        {
            /// <summary>
            /// Successful.
            /// </summary>
            None = 0,
            /// <summary>
            /// Indicates that the given object or entity does not exist. This error can be generated if a syntax or non-syntax error is encountered when executing a Transact-SQL statement or batch.
            /// </summary>
            Level11 = 11,
            /// <summary>
            /// Indicates that the user does not have permission to perform the action requested.
            /// </summary>
            Level14 = 14,
            /// <summary>
            /// Indicates general errors that can be corrected by the user.
            /// </summary>
            Level16 = 16,
            /// <summary>
            /// Indicates a global error in a table or index caused by a hardware or software problem.
            /// </summary>
            Level20 = 20
        };

        /// <summary>
        /// Database Engine error numbers. Defined in sys.messages
        /// </summary>
        /// <remarks>Documentation: http://msdn.microsoft.com/en-us/library/cc645603(v=sql.110).aspx</remarks>
        public enum ErrorNumbers
        {
            /// <summary>
            /// Used when no specific error nuber was passed.
            /// </summary>
            None = 0,
            /// <summary>
            /// SQL Server error 53. Wrong server name provided.
            /// </summary>
            Error53 = 53,
            /// <summary>
            /// SQL Server Error 229. The permission was denied on the object, database, schema.
            /// </summary>
            Error229 = 229,
            /// <summary>
            /// SQL Server Error 547. An operation has occurred which violated a constraint.
            /// </summary>
            Error547 = 547,
            /// <summary>
            /// SQL Server Error 2601. Cannot insert a duplicate key into the object.
            /// </summary>
            Error2601 = 2601,
            /// <summary>
            /// SQL Server Error 4060. Cannot open database.
            /// </summary>
            Error4060 = 4060
        };

        /// <summary>
        /// Exception thrown whenever it is not possible to connect to a SQL Server because the name of the server is invalid.
        /// </summary>
        [DataContract]
        public class WrongSeverNameException : Exception
        {
            /// <summary>
            /// OOB Exception error number.
            /// </summary>
            public int Number { get; set; }

            /// <summary>
            /// Creates an instance of the WrongSeverNameException class.
            /// </summary>
            /// <param name="message">The SQL Server message error text.</param>
            /// <param name="innerException">Original SQL server exception</param>
            public WrongSeverNameException(string message, Exception innerException)
                : base(message, innerException)
            {
                // The number is fixed by the exception type, not read from the inner exception.
                Number = (int)ErrorNumbers.Error53;
            }
        }

        /// <summary>
        /// Exception thrown whenever a duplicate entry is inserted in the database and the condition fails.
        /// </summary>
        [DataContract]
        public class UniqueConstraintException : Exception
        {
            /// <summary>
            /// OOB Exception error number.
            /// </summary>
            public int Number { get; set; }

            /// <summary>
            /// Creates an instance of the UniqueConstraintException class.
            /// </summary>
            /// <param name="message">The SQL Server message error text.</param>
            /// <param name="innerException">Original SQL server exception</param>
            public UniqueConstraintException(string message, Exception innerException)
                : base(message, innerException)
            {
                // The number is fixed to the duplicate-key value whatever the inner exception
                // holds.
                Number = (int)ErrorNumbers.Error2601;
            }
        }

        /// <summary>
        /// Unlike the other two exceptions, Number here is typed as the enum.
        /// </summary>
        [DataContract]
        public class ConstraintViolationsException : Exception
        {
            /// <summary>
            /// OOB Exception error number.
            /// </summary>
            public ErrorNumbers Number { get; set; }
            /// <summary>
            /// Creates an instance of the ConstraintViolationsException class.
            /// </summary>
            /// <param name="message">The SQL Server message error text.</param>
            /// <param name="innerException">Original SQL server exception</param>
            public ConstraintViolationsException(string message, Exception innerException)
                : base(message, innerException)
            {
                Number = ErrorNumbers.Error547;
            }
        }
    }
}
