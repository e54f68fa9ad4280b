/*
 * Writes messages to a Windows event log under one source, and appends lines to a text file
 * instead when the event log can't be used. The constructor registers the source once. The three
 * public writers share one private path that turns to the file only when writing the entry throws.
 * Neither path lets an exception reach the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace Rennerio.Acesso.API.ClassesAuxiliares
{
    public class UtilEventLogWindows<T>
    {
        private readonly string _source;
        private readonly string _logName;
        private readonly string _fallbackFilePath;

        public UtilEventLogWindows(string source = null, string logName = "Application", string fallbackFilePath = null)
        {
            // T only supplies the default source name, which is its full type name.
            _source = source ?? typeof(T).FullName;
            _logName = logName;
            _fallbackFilePath = fallbackFilePath ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "fallback.log");

            try
            {
                // A failure to check or create the source is logged to the file and the object is
                // still built, so later writes still try the event log and fall back entry by
                // entry.
                if (!EventLog.SourceExists(_source))
                {
                    EventLog.CreateEventSource(_source, _logName);
                }
            }
            catch (Exception ex)
            {
                // Primeira falha: tenta fallback direto
                WriteFallback("Erro ao verificar/criar fonte no EventLog: " + ex.Message);
            }
        }

        public Task WriteInfoAsync(string message)
            => WriteEntryAsync(message, EventLogEntryType.Information);

        public Task WriteWarningAsync(string message)
            => WriteEntryAsync(message, EventLogEntryType.Warning);

        public Task WriteErrorAsync(string message)
            => WriteEntryAsync(message, EventLogEntryType.Error);

        /// <summary>
        /// The event log write itself runs synchronously and only the fallback is awaited, so the
        /// returned task is already complete when the entry is written.
        /// </summary>
        private async Task WriteEntryAsync(string message, EventLogEntryType type)
        {
            try
            {
                using (var log = new EventLog(_logName))
                {
                    log.Source = _source;
                    log.WriteEntry(message, type);
                }
            }
            catch (Exception ex)
            {
                // Se der qualquer problema, vai pro arquivo fallback
                await WriteFallbackAsync($"[{type}] {message}\nFallback ativado: {ex.Message}");
            }
        }

        // Versão síncrona do fallback
        private void WriteFallback(string message)
        {
            try
            {
                // CreateDirectory does nothing when the folder already exists, and every file
                // error is swallowed, so logging never throws.
                Directory.CreateDirectory(Path.GetDirectoryName(_fallbackFilePath));
                File.AppendAllText(_fallbackFilePath, $"{DateTime.Now:u} {message}{Environment.NewLine}", Encoding.UTF8);
            }
            catch
            {
            }
        }

        // Versão assíncrona 
        private async Task WriteFallbackAsync(string message)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(_fallbackFilePath));
                await File.AppendAllTextAsync(_fallbackFilePath, $"{DateTime.Now:u} {message}{Environment.NewLine}", Encoding.UTF8);
            }
            catch
            {
            }
        }
    }
}
