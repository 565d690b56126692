using System;
namespace PelsaVik.Core.CommonTypes.Audit
{
    /// <summary>
    /// Аудит. Тип приложения-источника записи аудита. Устанавливается в зависимости от приложения.
    /// </summary>
    /// <remarks>
    /// Значения должны соответствовать аналогичным в БД
    /// При добавлении нового типа также необходимо добавлять (через алтер или букинг) код в соответствующую процедуру биллинга
    /// </remarks>
    [Serializable]
    public enum AuditTrailAppNameTypes
    {
        /// <summary>
        /// Данные AppName из БД не получены
        /// </summary>
        NoSet = -1,
        /// <summary>
        /// These values must match the database, per the remarks above; never renumber them.
        /// </summary>
        ProAct = 0,
        PIE = 1,
        BOOS = 2,
        ProActLite = 3
    }
}
