/*
 * Checks the static Log class through what it leaves behind: files under Logs in the base
 * directory, records in Log.CQueue, and log4net.config. Each test tags its messages with a new
 * GUID so it can pick out its own output among records that other tests leave in the same files
 * and queue.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace LogHelper.Tests
{
    public class LogTests
    {
        private static string ReadLogs()
        {
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            return string.Concat(Directory.GetFiles(dir).Select(file =>
            {
                // FileShare.ReadWrite lets the file be read while the logger may still hold it
                // open for writing.
                using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    return reader.ReadToEnd();
                }
            }));
        }

        [Fact]
        public void ErrorWritesMessageAndExceptionToLogFile()
        {
            var id = Guid.NewGuid().ToString("N");
            Log.Error("error " + id, new InvalidOperationException("boom " + id));

            var text = ReadLogs();
            Assert.Contains("error " + id, text);
            Assert.Contains("boom " + id, text);
        }

        [Fact]
        public void WarnErrorFatalAreQueuedInfoIsNotAndToStringCutsAt100()
        {
            var id = Guid.NewGuid().ToString("N");
            Log.Info("info " + id);
            Log.Warn("warn " + id);
            Log.Error("error " + id);
            var fatalMessage = "fatal " + id + new string('x', 150);
            Log.Fatal(fatalMessage);

            // ToArray copies the shared queue without draining it, and the id filter drops records
            // from other tests.
            var records = Log.CQueue.ToArray().Select(r => r.ToString()).Where(s => s.Contains(id)).ToList();
            Assert.Equal(3, records.Count);
            Assert.DoesNotContain(records, s => s.Contains("info " + id));
            // The message is over 100 characters, so the record text must end with a colon
            // followed by only its first 100 characters.
            Assert.EndsWith(":" + fatalMessage.Substring(0, 100), Assert.Single(records, s => s.Contains("fatal " + id)));
        }

        [Fact]
        public void FirstUseWritesLog4NetConfigIntoBaseFolder()
        {
            Log.Info("config " + Guid.NewGuid());

            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log4net.config");
            Assert.True(File.Exists(path));
            Assert.Contains("<log4net>", File.ReadAllText(path));
        }
    }
}
