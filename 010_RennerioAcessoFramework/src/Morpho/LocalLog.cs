/*
 * Carries Morpho terminal operation-log data in plain string and enum properties. FromMaciLogEntry
 * copies the five fields of an SDK log entry into a LocalLogEntry. LocalLogFilterCriteria holds a
 * query filter, and its ToSigmaCriteria hands only part of that filter to the SDK.
 */
using Morpho.MorphoAccess.Maci;

namespace Rennerio.Acesso.Framework.SDK
{
    /// <summary>Uma linha do log de operações do terminal Morpho.</summary>
    public class LocalLogEntry
    {
        public string Id { get; set; }
        /// <summary>Data e hora no formato yyyyMMddTHHmmss.</summary>
        public string Date { get; set; }
        public string Action { get; set; }
        public string Status { get; set; }
        public string UserId { get; set; }

        /// <summary>
        /// Reads each field by its LogFields key and keeps the value as the string the entry
        /// returns, so Date is not parsed here.
        /// </summary>
        public static LocalLogEntry FromMaciLogEntry(ILogEntry pEntry)
        {
            return new LocalLogEntry
            {
                Id = pEntry.GetField(LogFields.Id),
                Date = pEntry.GetField(LogFields.Date),
                Action = pEntry.GetField(LogFields.Action),
                Status = pEntry.GetField(LogFields.Status),
                UserId = pEntry.GetField(LogFields.UserId)
            };
        }
    }

    /// <summary>Filtro da consulta ao log de operações do terminal Morpho.</summary>
    public class LocalLogFilterCriteria
    {
        public uint LineOffset { get; set; }
        public uint LineCount { get; set; }
        public OperationLogFilter LogFilter { get; set; }
        public LogAction LogAction { get; set; }
        public OperationLogStatus LogStatus { get; set; }
        public ReadStatus ReadStatus { get; set; }
        public string UserId { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public bool HasPhoto { get; set; }
        public ulong StartLogId { get; set; }
        public ulong EndLogId { get; set; }

        /// <summary>
        /// Only StartLogId, EndLogId and UserId reach the SDK criteria. LineOffset, LineCount, the
        /// filter, action, status, read status, dates and HasPhoto are not copied, so they do not
        /// change this result.
        /// </summary>
        public ICriteria ToSigmaCriteria()
        {
            return new Criteria { StartLogId = StartLogId, EndLogId = EndLogId, UserId = UserId };
        }
    }
}
