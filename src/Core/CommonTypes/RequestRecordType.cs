/*
 * Record kinds in a request listing, stored as a byte and numbered from one.
 */
using PelsaVik.Core.CommonTypes.BusinessLayer;
using PelsaVik.Core.CommonTypes.Base;

namespace PelsaVik.Core.CommonTypes
{
    public enum RequestRecordType : byte
    {
        /// <summary>
        /// Запись заявки
        /// </summary>
        Request = 1,
        SubSet = 2,
        Separator = 3
    }
}
